/*
 * Per-scene static row holding text ids, the next scene, recommended attack, a star condition with
 * its parameter array, and display resources.
 */
using InParse;
using U3DTools.StaticData;
using UnityEngine.Assertions;

namespace ARunGame {
    /// <summary>
    ///     关卡数据
    /// </summary>
    public class SingleSceneData : StaticDataBase<uint, SingleSceneData> {
        public uint Name;

        public uint Description;

        public uint NextSceneID;

        public uint RecommendAttack;

        public eStarCondition StarCondition;

        public uint[] StarParams;

        public uint StarIcon;

        public uint ShowPicID; //显示用2d图

        public uint IDTipResource;

        public ushort TipNum;


        /// <summary>
        /// The assertion reports an out-of-range index, and the array access below then throws for
        /// it, so callers must pass 0 to StarParams.Length - 1.
        /// </summary>
        public uint GetStarParam(int index) {
            if (index < 0 || index >= StarParams.Length) {
                Assert.IsTrue( false , "Scene starParam Index is Error!");
            }
            return StarParams[index];
        }
    }
}
