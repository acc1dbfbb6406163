using U3DTools.StaticData;

namespace ARunGame
{
    public class SceneData : StaticDataBase<uint, SingleSceneData>
    {
        /// <summary>
        /// Scene table keyed by scene ID.
        /// </summary>
        public SceneData(string fileData) : base(fileData) { }
    }
}
