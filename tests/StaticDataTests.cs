/*
 * Loads the game's static tables through the StaticDataManager singleton and checks single rows,
 * values derived from several rows, and references between tables against known contents. Load
 * resets the engine host and then runs Init before each test. Some tests build a table straight
 * from tab-separated text to check the parser's fallback for a missing word and its error
 * messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ARunGame;
using UnityEngine;
using Xunit;

public class StaticDataTests
{
    static StaticDataManager Load()
    {
        // Reset first, so Init runs on a fresh engine host.
        EngineHost.Reset();
        StaticDataManager.instance.Init();
        return StaticDataManager.instance;
    }

    [Fact]
    public void BadgeSumsTheAttributesOfItsRow()
    {
        Load();
        PlayerBadge badge = StaticDataManager.instance.GetBadge(2);

        // Attributes 33 and 35 are both Attack (3 + 2); attribute types are given by name.
        Assert.Equal(5u, badge.Attack);
        Assert.Equal(2000u, badge.ClearScore);
        Assert.Equal(1u, badge.Revive);
        Assert.Equal(2u, badge.GetSkill(0));
    }

    [Fact]
    public void CharacterAttributesFollowTheLevel()
    {
        Load();
        PlayerCharacter character = StaticDataManager.instance.GetSpecificCharacter(2, 3);

        Assert.Equal(3, character.Level);
        Assert.Equal(14u, character.Attack);
        Assert.Equal(500u, character.Critical);
    }

    [Fact]
    public void GridStylesGiveTheResourceOfTypeAndStyle()
    {
        GridStylesData styles = Load().gridStylesData;

        // The resource depends on both type and style: type 30 with styles 1 and 2 gives 31031 and
        // 31032, and an unknown type gives 0 instead of throwing.
        Assert.Equal(31031u, styles.GetResourceIDByType(30, 1));
        Assert.Equal(31032u, styles.GetResourceIDByType(30, 2));
        Assert.Equal(0u, styles.GetResourceIDByType(99, 1));
        List<uint> all = styles.GetAllResources();
        Assert.Equal(16, all.Count);
        Assert.Contains(31072u, all);
    }

    [Fact]
    public void MidBuildingsSplitIntoLeftAndRight()
    {
        MidBuildingData buildings = Load().midBuildingData;

        // Sorted here so the check does not depend on the order the getters return.
        Assert.Equal(new uint[] { 1, 3, 5 }, buildings.GetLeftBuildings().OrderBy(id => id));
        Assert.Equal(new uint[] { 2, 4 }, buildings.GetRightBuildings().OrderBy(id => id));
    }

    [Fact]
    public void SceneRowReadsItsFieldsAndStarParams()
    {
        SingleSceneData scene = Load().sceneData.GetValue(3);

        Assert.Equal(3u, scene.GetKey());
        Assert.Equal(eStarCondition.eStarCondition_Injure, scene.StarCondition);
        // For an injury condition the three params are injury limits, from most to fewest.
        Assert.Equal(new uint[] { 3, 1, 0 }, new[] { scene.GetStarParam(0), scene.GetStarParam(1), scene.GetStarParam(2) });
        Assert.Equal(10713u, scene.ShowPicID);
        Assert.Equal(20101u, scene.IDTipResource);
        Assert.Equal((ushort)3, scene.TipNum);
    }

    [Fact]
    public void LanguageGivesTheWordOrFallsBackToTheKey()
    {
        LanguagesData languages = Load().languagesData;
        int errors = 0;
        // Counts error logs to show that only the short row below reports one.
        Application.logMessageReceived += (condition, stackTrace, type) => { if (type == LogType.Error) errors++; };

        languages.SetLanguage(1);
        // Language 1 picks the second word column; an ID with no row comes back as its own number.
        Assert.Equal("Red", languages.GetString(1001));
        Assert.Equal("9999", languages.GetString(9999));
        Assert.Equal("小红", languages.GetValue(1001).GetString(0));
        Assert.Equal(0, errors);

        // A row without the English word.
        Assert.Equal("5", new LanguagesData("ID\tcn\ten\n5\ta\n").GetValue(5).GetString(1));
        Assert.Equal(1, errors);
    }

    [Fact]
    public void ResourcePathFollowsTheDisplayQuality()
    {
        ResourcesData resources = Load().resourcesData;
        // The ID is looked up by name once; only the quality changes the path.
        uint id = resources.GetIDByName("Skybox_City");

        resources.SetDisplayQuality(eDisplayDuality.eDisplayDuality_Low);
        Assert.Equal("Skyboxes/City_Low", resources.GetPath(id));
        resources.SetDisplayQuality(eDisplayDuality.eDisplayDuality_High);
        Assert.Equal("Skyboxes/City_High", resources.GetPath(id));
    }

    [Fact]
    public void BranchesPointAtExistingRows()
    {
        StaticDataManager data = Load();
        foreach (uint branchID in new uint[] { 0, 1, 2, 3, 4 })
        {
            SingleBranchData branch = data.branchsData.GetValue(branchID);
            // The result is unused; the call itself checks that the skybox resource resolves.
            data.resourcesData.GetPath(branch.SkyboxResourceID);
            // Each branch's building style needs at least one left and one right building.
            Assert.Contains(data.midBuildingData.GetLeftBuildings(), id => data.midBuildingData.GetValue(id).Style == branch.MidBuildingStyle);
            Assert.Contains(data.midBuildingData.GetRightBuildings(), id => data.midBuildingData.GetValue(id).Style == branch.MidBuildingStyle);
            // Only the first ExitCount exits and GridSetCount sets are checked.
            for (int i = 0; i < branch.ExitCount; i++)
                Assert.NotNull(data.branchsData.GetValue(branch.Exits[i].ExitID));
            for (int i = 0; i < branch.GridSetCount; i++)
            {
                uint setID = branch.GridSets[i].SetID;
                Assert.NotNull(data.mapGridsData.GetValue(setID));
                // Every grid object row of the set must resolve to a resource in this branch's
                // style.
                foreach (uint rowID in data.gridObjectSetsData.GetIDs().Where(id => data.gridObjectSetsData.GetValue(id).SetID == setID))
                    data.resourcesData.GetPath(data.gridStylesData.GetResourceIDByType(data.gridObjectSetsData.GetValue(rowID).Type, branch.StyleID));
            }
        }
    }

    /// <summary>
    /// Messages name the table, the row with the header counted as row 1, the column and the cause:
    /// a short row, or a name that is not a value of the enum.
    /// </summary>
    [Theory]
    [InlineData("ID\tAttributeType\tValue\n1\teAttributeType_Attack\n", "Table AttributesData, row 2, column Value: missing")]
    [InlineData("ID\tAttributeType\tValue\n1\tAttack\t3\n", "Table AttributesData, row 2, column AttributeType: 'Attack' is not a eAttributeType")]
    public void ParserNamesTableRowAndColumnOfABadColumn(string text, string message)
    {
        // The text is parsed in the constructor, so a bad table fails when the object is built.
        FormatException error = Assert.Throws<FormatException>(() => new AttributesData(text));

        Assert.Equal(message, error.Message);
    }
}
