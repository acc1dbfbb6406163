using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using U3DTools.Assets;

namespace ARunGame
{
    /// <summary>
    /// The player's profile, kept in one save file under Application.persistentDataPath. Every
    /// change saves the whole file.
    /// </summary>
    public class PlayerManager
    {
        private static PlayerManager m_instance = null;
        public static PlayerManager instance
        {
            get
            {
                if (m_instance == null) m_instance = new PlayerManager();
                return m_instance;
            }
        }

        private const string SAVE_FILE_NAME = "player.sav";
        private const uint FIRST_SCENE_ID = 1;

        private bool m_bInited = false;
        private uint m_dwSelectedCharacter;
        private Dictionary<uint, PlayerCharacter> m_dicCharacters;
        private uint m_dwGold;
        private uint m_dwHighScore;
        private Dictionary<uint, eSceneType> m_dicSceneStates;
        private eDisplayDuality m_eDisplayQuality;
        private eOperationType m_eOperationType;

        public uint SelectedChatacter { get { return m_dwSelectedCharacter; } }

        public uint Gold { get { return m_dwGold; } }

        public uint HighScore { get { return m_dwHighScore; } }

        public eDisplayDuality DisplayQuality { get { return m_eDisplayQuality; } }

        public eOperationType OperationType { get { return m_eOperationType; } }

        public PlayerGuide pGuide { get; private set; }

        public PlayerFakeRanking PlayerRanking { get; private set; }

        public PlayerFakeFriends PlayerFriends { get; private set; }

        public Achievement PlayerAchievement { get; private set; }

        public DailyTask PlayerDailyTask { get; private set; }

        private string SavePath
        {
            get { return Path.Combine(Application.persistentDataPath, SAVE_FILE_NAME); }
        }

        /// <summary>
        /// Loads the save file and returns true, or starts a new player, saves it and returns false.
        /// </summary>
        public bool InitPlayerManager()
        {
            m_bInited = false;
            m_dicCharacters = new Dictionary<uint, PlayerCharacter>();
            m_dicSceneStates = new Dictionary<uint, eSceneType>();
            pGuide = new PlayerGuide();
            PlayerRanking = new PlayerFakeRanking();
            PlayerFriends = new PlayerFakeFriends();
            PlayerAchievement = new Achievement();
            PlayerDailyTask = new DailyTask();

            bool bLoaded = File.Exists(SavePath);
            if (bLoaded)
                Init(new List<byte>(File.ReadAllBytes(SavePath)));
            else
                InitData();

            // Reading the friend list saves on each friend; nothing is written until all is read.
            m_bInited = true;
            if (!bLoaded)
                SaveFile();
            return bLoaded;
        }

        /// <summary>
        /// A new player: the character of lowest ID owned and selected, only the first scene
        /// unlocked, middle quality, key controls.
        /// </summary>
        private void InitData()
        {
            uint characterID = StaticDataManager.instance.charactersData.GetIDs().Min();
            m_dicCharacters.Add(characterID, new PlayerCharacter(characterID, 1));
            m_dwSelectedCharacter = characterID;
            m_dwGold = 0;
            m_dwHighScore = 0;
            m_dicSceneStates.Add(FIRST_SCENE_ID, eSceneType.eSceneType_Unlocked);
            m_eDisplayQuality = eDisplayDuality.Middle;
            m_eOperationType = eOperationType.eOperationType_Key;
            pGuide.InitData();
            PlayerRanking.InitData();
            PlayerFriends.InitData();
            PlayerAchievement.InitData();
            PlayerDailyTask.InitData();
        }

        public void SaveFile()
        {
            if (!m_bInited)
                return;
            File.WriteAllBytes(SavePath, GetBytes());
        }

        public bool CheckCharacter(uint id)
        {
            return m_dicCharacters.ContainsKey(id);
        }

        public PlayerCharacter GetCharacter(uint id)
        {
            return m_dicCharacters[id];
        }

        public void SetSelectedCharacter(uint id)
        {
            m_dwSelectedCharacter = id;
            SaveFile();
        }

        public void SetDisplayQuality(int quality)
        {
            m_eDisplayQuality = (eDisplayDuality)quality;
            SaveFile();
        }

        public void SetOperationType(int type)
        {
            m_eOperationType = (eOperationType)type;
            SaveFile();
        }

        /// <summary>
        /// Scenes the player has no state for are locked.
        /// </summary>
        public eSceneType GetSceneState(uint sceneID)
        {
            eSceneType state;
            if (m_dicSceneStates.TryGetValue(sceneID, out state))
                return state;
            return eSceneType.eSceneType_Locked;
        }

        /// <summary>
        /// Keeps the better of the stored and the new state, and unlocks the next scene when it is
        /// still locked (a NextSceneID of 0 names none).
        /// </summary>
        public void PassScene(uint sceneID, eSceneType state)
        {
            if (state > GetSceneState(sceneID))
                m_dicSceneStates[sceneID] = state;

            uint nextID = StaticDataManager.instance.sceneData.GetValue(sceneID).NextSceneID;
            if (nextID != 0 && GetSceneState(nextID) == eSceneType.eSceneType_Locked)
                m_dicSceneStates[nextID] = eSceneType.eSceneType_Unlocked;
            SaveFile();
        }

        /// <summary>
        /// Adds or takes the gold; the caller checks that enough is there to take.
        /// </summary>
        public void GoldChange(uint gold, bool add)
        {
            if (add)
                m_dwGold += gold;
            else
                m_dwGold -= gold;
            SaveFile();
        }

        public void SetHighScore(uint score)
        {
            m_dwHighScore = score;
            SaveFile();
        }

        /// <summary>
        /// Takes what a cleared scene gives: gold elements add their count to the gold.
        /// </summary>
        public void ProcessSceneDrop(GameDrop drop)
        {
            for (int i = 0; i < drop.GetDropCount(); i++)
            {
                ShopPackageElement element = drop.GetDrop(i).PackageElement;
                if (element.ShopElementType == eShopElementType.eShopElementType_Gold)
                    m_dwGold += element.Count;
            }
            SaveFile();
        }

        #region Save & Init

        /// <summary>
        /// Layout: selected character, the owned characters (count, then each), gold, high score,
        /// the scene states (count, then ID and state), display quality, operation type, then the
        /// guide, the ranking, the friends, the achievements and the daily tasks.
        /// </summary>
        private byte[] GetBytes()
        {
            List<byte> retList = new List<byte>();
            retList.AddRange(CustomConvert.GetBytes(m_dwSelectedCharacter));
            retList.AddRange(CustomConvert.GetBytes(m_dicCharacters.Count));
            foreach (PlayerCharacter character in m_dicCharacters.Values)
                retList.AddRange(character.GetBytes());
            retList.AddRange(CustomConvert.GetBytes(m_dwGold));
            retList.AddRange(CustomConvert.GetBytes(m_dwHighScore));
            retList.AddRange(CustomConvert.GetBytes(m_dicSceneStates.Count));
            foreach (var pair in m_dicSceneStates)
            {
                retList.AddRange(CustomConvert.GetBytes(pair.Key));
                retList.AddRange(CustomConvert.GetBytes((int)pair.Value));
            }
            retList.AddRange(CustomConvert.GetBytes((int)m_eDisplayQuality));
            retList.AddRange(CustomConvert.GetBytes((int)m_eOperationType));
            retList.AddRange(pGuide.GetBytes());
            retList.AddRange(PlayerRanking.GetBytes());
            retList.AddRange(PlayerFriends.GetBytes());
            retList.AddRange(PlayerAchievement.GetBytes());
            retList.AddRange(PlayerDailyTask.GetBytes());
            return retList.ToArray();
        }

        private void Init(List<byte> list)
        {
            m_dwSelectedCharacter = CustomConvert.GetUInt32(list);
            int count = CustomConvert.GetInt32(list);
            for (int i = 0; i < count; ++i)
            {
                PlayerCharacter character = new PlayerCharacter();
                character.Init(list);
                m_dicCharacters.Add(character.ID, character);
            }
            m_dwGold = CustomConvert.GetUInt32(list);
            m_dwHighScore = CustomConvert.GetUInt32(list);
            count = CustomConvert.GetInt32(list);
            for (int i = 0; i < count; ++i)
            {
                uint sceneID = CustomConvert.GetUInt32(list);
                m_dicSceneStates.Add(sceneID, (eSceneType)CustomConvert.GetInt32(list));
            }
            m_eDisplayQuality = (eDisplayDuality)CustomConvert.GetInt32(list);
            m_eOperationType = (eOperationType)CustomConvert.GetInt32(list);
            pGuide.Init(list);
            PlayerRanking.Init(list);
            PlayerFriends.Init(list);
            PlayerAchievement.Init(list);
            PlayerDailyTask.Init(list);
        }

        #endregion
    }
}
