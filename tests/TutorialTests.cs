/*
 * Plays the tutorial by tapping wherever the guiding hand points, then checks GameManager
 * progress, the visible objects and the active scene after each group of taps. Phase 0 goes from
 * the menu to the first battle. Phases 1 and 2 upgrade, buy and start stage 1, and the saved
 * Tutorial value is checked in playerprefs.txt. A resumed phase 1 must restart at the character
 * upgrade.
 */
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// The tutorial's phases, clicked through the same scene layout as the start.
/// </summary>
public class TutorialTests : Fresh
{
    /// <summary>
    /// Clicks the hand the given number of times, each once it has arrived.
    /// </summary>
    static void Click(int times = 1)
    {
        for (int i = 0; i < times; i++)
        {
            Assert.True(Scenes.Click());
            Scenes.Sync();
            // The 0.6 s wait lets the hand reach its next target, because a tap made before it
            // arrives returns false, as the resume test shows.
            Frames.Run(0.6f);
        }
    }

    [Fact]
    public void Phase0PicksStageAndTeamThenStartsTheBattle()
    {
        Scenes.Load("Menu");
        Click();
        Assert.NotNull(Live("mapList"));
        Click();
        Assert.NotNull(Live("stageList0"));
        Click();
        Assert.Equal(0, GameManager.stage);
        Assert.Equal(1001, GameManager.levelID);
        Assert.NotNull(Live("characterSelect"));
        Click(2);
        // The two taps pick characters 0 and 5, in that order.
        Assert.Equal(new[] { 0, 5 }, GameManager.team);
        Click();
        Assert.NotNull(Live("heroSupport"));
        Click();
        Assert.Equal("Battle", SceneManager.GetActiveScene().name);
        Assert.Equal(1, GameManager.Tutorial);
    }

    [Fact]
    public void Phases1And2UpgradeAndBuyThenStartTheNextStage()
    {
        GameManager.Tutorial = 1;
        Scenes.Load("Menu");
        Click(2);
        // The first two taps raise the hero base to level 2 and record TutorialSave 1.
        Assert.Equal(2, GameManager.levelHeroesBase);
        Assert.Equal(1, GameManager.TutorialSave);
        Assert.NotNull(Live("heroScreen"));
        Click();
        Assert.Null(Live("heroScreen"));
        Click(3);
        Assert.Equal(2, GameManager.levelCharacters[1008]);
        Assert.Equal(2, GameManager.TutorialSave);
        Click(3);
        Assert.Equal(1, GameManager.levelCharacters[1026]);
        Assert.Equal(3, GameManager.TutorialSave);
        Assert.Equal(2, GameManager.Tutorial);
        Click();
        Assert.Null(Live("upgradeDialog"));
        Assert.NotNull(Live("characterScreen"));
        Click();
        Assert.Null(Live("characterScreen"));
        Click(3);
        Assert.Equal(1, GameManager.stage);
        Assert.Equal(1002, GameManager.levelID);
        Click(3);
        Assert.Equal(new[] { 9 }, GameManager.team);
        Assert.Equal(new[] { 0 }, GameManager.heroesSupport);
        Click();
        Assert.Equal("Battle", SceneManager.GetActiveScene().name);
        // Checks the value written to the prefs file, not only the static field, by matching an
        // exact line.
        Assert.Contains("Tutorial=3", File.ReadAllLines("playerprefs.txt"));
    }

    [Fact]
    public void ResumedPhase1StartsAtTheCharacterUpgradeAndTakesOneClickPerMove()
    {
        // Saves 1 and 2 must both resume with the hand on UpgradeCharac.
        foreach (int save in new[] { 1, 2 })
        {
            GameManager.Tutorial = 1;
            GameManager.TutorialSave = save;
            Scenes.Load("Menu");
            Assert.Equal(Live("UpgradeCharac").transform.position, Live("Hand").transform.position);
            Assert.True(Scenes.Click());
            Assert.NotNull(Live("characterScreen"));
            // A tap made before the hand moves on is refused and opens no dialog. After 0.6 s the
            // tap opens upgradeDialog.
            Assert.False(Scenes.Click());
            Frames.Run(0.6f);
            Assert.Null(Live("upgradeDialog"));
            Assert.True(Scenes.Click());
            Assert.NotNull(Live("upgradeDialog"));
        }
    }
}
