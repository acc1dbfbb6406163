/*
 * Collects the reg functions of the generated Lua wrappers into one array for SLua to run against
 * a Lua state. Each entry, given the state pointer, builds the Lua table and metatable for one C#
 * type or enum, and running them makes those types usable from scripts. The list covers UI,
 * assets, sound, timers and game types such as tasks, achievements, shops and monsters.
 */
using System;


namespace SLua
{
    /// <summary>
    /// The attribute lets SLua locate this class and call GetBindList, and its argument 2 is passed
    /// to SLua as given.
    /// </summary>
    [LuaBinderAttribute(2)]
    public class BindDll
    {

        public BindDll()
        {
        }

        /// <summary>
        /// The array initializer builds a new array on each call, and the caller runs each Action
        /// with the Lua state pointer.
        /// </summary>
        public static Action<IntPtr>[] GetBindList()
        {

            // ActiveTaskStateBase.reg comes before AchievementState.reg, whose metatable names it
            // as the base type. Keep that order when adding entries, so that a base is registered
            // before the types built on it.
            Action<IntPtr>[] list = 
			{
				Lua_U3DTools_Utility_SupportBehaviour.reg,
				Lua_U3DTools_UISystem_UICachedData.reg,
				Lua_U3DTools_UISystem_UIWidget.reg,
				Lua_U3DTools_UISystem_UIDialog.reg,
				Lua_U3DTools_UISystem_UIEventHandle.reg,
				Lua_U3DTools_UISystem_UIManager.reg,
				Lua_U3DTools_UISystem_UITools.reg,
				Lua_U3DTools_Assets_AssetsManager.reg,
				Lua_U3DTools_SoundSystem_SoundManager.reg,
				Lua_ARunGame_ObjectPoolManager.reg,
				Lua_U3DTools_TimerSystem_SingleTimer.reg,
				Lua_U3DTools_TimerSystem_Timer.reg,
				Lua_ARunGame_GameManager.reg,
				Lua_ARunGame_InputManager.reg,
				Lua_ARunGame_CharGameObjectControl.reg,
				Lua_ARunGame_MainScene.reg,
				Lua_ARunGame_eOperationType.reg,
				Lua_ARunGame_eDisplayDuality.reg,
				Lua_ARunGame_eSkillType.reg,
				Lua_ARunGame_eSceneType.reg,
				Lua_ARunGame_eSkillValueType.reg,
				Lua_ARunGame_eStarCondition.reg,
				Lua_ARunGame_ObjectBase.reg,
				Lua_ARunGame_SingleCharacterData.reg,
				Lua_ARunGame_SingleBadgeData.reg,
				Lua_ARunGame_SingleItemData.reg,
				Lua_ARunGame_SingleEquipData.reg,
				Lua_ARunGame_ItemsData.reg,
				Lua_ARunGame_EquipData.reg,
				Lua_ARunGame_CharactersData.reg,
				Lua_ARunGame_SingleDependencyData.reg,
				Lua_ARunGame_DependencyData.reg,
				Lua_ARunGame_SingleLanguageData.reg,
				Lua_ARunGame_LanguagesData.reg,
				Lua_ARunGame_SingleResourceData.reg,
				Lua_ARunGame_ResourcesData.reg,
				Lua_ARunGame_SingleSkillData.reg,
				Lua_ARunGame_SingleSceneData.reg,
				Lua_ARunGame_SceneData.reg,
				Lua_ARunGame_SkillsData.reg,
				Lua_ARunGame_StaticDataManager.reg,
				Lua_ARunGame_LevelExpData.reg,
				Lua_ARunGame_EquipLevelExpData.reg,
				Lua_ARunGame_eTaskState.reg,
				Lua_ARunGame_ActiveTaskStateBase.reg,
				Lua_ARunGame_AchievementState.reg,
				Lua_ARunGame_DailyTaskState.reg,
				Lua_ARunGame_DailyTask.reg,
				Lua_ARunGame_Achievement.reg,
				Lua_ARunGame_Signin.reg,
				Lua_ARunGame_AttributeBaseObject.reg,
				Lua_ARunGame_ExpableObject.reg,
				Lua_ARunGame_PlayerEquip.reg,
				Lua_ARunGame_PlayerCharacter.reg,
				Lua_ARunGame_PlayerBadge.reg,
				Lua_ARunGame_RankList.reg,
				Lua_ARunGame_SingleRank.reg,
				Lua_ARunGame_PlayerFakeRanking.reg,
				Lua_ARunGame_PlayerFakeFriends.reg,
				Lua_ARunGame_FriendList.reg,
				Lua_ARunGame_PlayerManager.reg,
				Lua_ARunGame_GameDrop.reg,
				Lua_ARunGame_MonsterAction.reg,
				Lua_ARunGame_EffectedMonsterAction.reg,
				Lua_ARunGame_MonsterAction_Summon.reg,
				Lua_ARunGame_MonsterAction_Attack.reg,
				Lua_ARunGame_MonsterAction_Move.reg,
				Lua_ARunGame_eMonsterControlState.reg,
				Lua_ARunGame_MonsterControl.reg,
				Lua_ARunGame_MonsterAttackBase.reg,
				Lua_ARunGame_MonsterAttack_MultipleBullet.reg,
				Lua_ARunGame_MonsterAttack_Angle.reg,
				Lua_ARunGame_MonsterAttack_Parallel.reg,
				Lua_ARunGame_MonsterAttack_Curve.reg,
				Lua_ARunGame_MonsterAttack_Lightning.reg,
				Lua_ARunGame_RandomBottomSet.reg,
				Lua_ARunGame_SingleLevelExp.reg,
				Lua_ARunGame_SingleEquipLevelExp.reg,
				Lua_ARunGame_eQuality.reg,
				Lua_ARunGame_eShopElementType.reg,
				Lua_ARunGame_eShopPriceType.reg,
				Lua_ARunGame_ShopPackageElement.reg,
				Lua_ARunGame_DropPackageElement.reg,
				Lua_ARunGame_IconAbleElement.reg,
				Lua_ARunGame_ShowAbleElement.reg,
				Lua_ARunGame_DropDataElement.reg,
				Lua_ARunGame_ShopElement.reg,
				Lua_ARunGame_ShopPackage.reg,
				Lua_ARunGame_SceneGuide.reg,
			};
            // Adding a wrapper means adding its reg to the array above; a reg left out there is
            // not run by this list.
            return list;
        }
    }
}
