/*
 * Holds every static table of the game in one shared manager, created on first use of instance.
 * The table properties stay null until Init runs, so Init must come before any read. Init builds
 * each table from the text of a TextAsset in the Resources/Data folder, named after the table
 * class. The three Get methods build new player objects from ids and levels and take nothing from
 * the tables themselves.
 */
using System.Collections.Generic;
using UnityEngine;

namespace ARunGame
{
    /// <summary>
    /// Every static table of the game, loaded by Init from Resources/Data/<table class name>.
    /// </summary>
    public class StaticDataManager
    {
        /// <summary>
        /// Null until the first read of instance creates the one manager that every caller then
        /// shares; nothing sets it back.
        /// </summary>
        private static StaticDataManager m_instance = null;
        public static StaticDataManager instance
        {
            get
            {
                // The new manager's tables are still null here; creating it does not load them.
                if (m_instance == null) m_instance = new StaticDataManager();
                return m_instance;
            }
        }

        /// <summary>
        /// Language ID (the column of a text in LanguagesData) to its language code.
        /// </summary>
        public static Dictionary<int, string> LanguageIDToLanguage = new Dictionary<int, string>
        {
            { 0, "cn" },
            { 1, "en" },
        };

        /// <summary>
        /// Only Init sets these, because the setters are private, so each one reads null until Init
        /// has run.
        /// </summary>
        public ResourcesData resourcesData { get; private set; }
        public DependencyData dependencyData { get; private set; }
        public CharactersData charactersData { get; private set; }
        public SkillsData skillsData { get; private set; }
        public LanguagesData languagesData { get; private set; }
        public LevelExpData levelExpData { get; private set; }
        public EquipLevelExpData equipLevelExpData { get; private set; }
        public CharacterAttributesData characterAttributesData { get; private set; }
        public SceneData sceneData { get; private set; }
        public ItemsData itemsData { get; private set; }
        public EquipData equipData { get; private set; }
        public EquipAttributes equipAttributes { get; private set; }
        public AchievementsData achievementsData { get; private set; }
        public DailyTasksData dailyTasksData { get; private set; }
        public BadgesData badgesData { get; private set; }
        public AttributesData attributesData { get; private set; }
        public GridStylesData gridStylesData { get; private set; }
        public MidBuildingData midBuildingData { get; private set; }
        public BranchsData branchsData { get; private set; }
        public GridObjectSetsData gridObjectSetsData { get; private set; }
        public MapGridsData mapGridsData { get; private set; }

        /// <summary>
        /// Builds the tables one after another in this fixed order; a second call replaces every
        /// table with a newly parsed one. If a table's asset is missing, Resources.Load returns
        /// null and reading its text throws, so Init stops there and the tables after it stay null.
        /// </summary>
        public void Init()
        {
            resourcesData = new ResourcesData(Load(nameof(ResourcesData)));
            dependencyData = new DependencyData(Load(nameof(DependencyData)));
            charactersData = new CharactersData(Load(nameof(CharactersData)));
            // Unlike the other tables, SkillsData is created empty and then filled by its own Init
            // with the loaded text.
            skillsData = new SkillsData();
            skillsData.Init(Load(nameof(SkillsData)));
            languagesData = new LanguagesData(Load(nameof(LanguagesData)));
            levelExpData = new LevelExpData(Load(nameof(LevelExpData)));
            equipLevelExpData = new EquipLevelExpData(Load(nameof(EquipLevelExpData)));
            characterAttributesData = new CharacterAttributesData(Load(nameof(CharacterAttributesData)));
            sceneData = new SceneData(Load(nameof(SceneData)));
            itemsData = new ItemsData(Load(nameof(ItemsData)));
            equipData = new EquipData(Load(nameof(EquipData)));
            equipAttributes = new EquipAttributes(Load(nameof(EquipAttributes)));
            achievementsData = new AchievementsData(Load(nameof(AchievementsData)));
            dailyTasksData = new DailyTasksData(Load(nameof(DailyTasksData)));
            badgesData = new BadgesData(Load(nameof(BadgesData)));
            attributesData = new AttributesData(Load(nameof(AttributesData)));
            gridStylesData = new GridStylesData(Load(nameof(GridStylesData)));
            midBuildingData = new MidBuildingData(Load(nameof(MidBuildingData)));
            branchsData = new BranchsData(Load(nameof(BranchsData)));
            gridObjectSetsData = new GridObjectSetsData(Load(nameof(GridObjectSetsData)));
            mapGridsData = new MapGridsData(Load(nameof(MapGridsData)));
        }

        /// <summary>
        /// The path has no extension and is taken from under a Resources folder, so
        /// Load(nameof(SkillsData)) reads the asset at Resources/Data/SkillsData.
        /// </summary>
        private static string Load(string tableName)
        {
            return Resources.Load<TextAsset>("Data/" + tableName).text;
        }

        /// <summary>
        /// Creates a new object on each call and caches nothing, so two calls with the same
        /// arguments give two separate objects.
        /// </summary>
        public PlayerCharacter GetSpecificCharacter(uint id, byte level)
        {
            return new PlayerCharacter(id, level);
        }

        public PlayerEquip GetSpecificEquip(uint id, byte level)
        {
            return new PlayerEquip(id, level);
        }

        public PlayerBadge GetBadge(uint id)
        {
            return new PlayerBadge(id);
        }
    }
}
