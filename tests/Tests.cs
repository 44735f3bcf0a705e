/*
 * These xUnit tests call the scripts' handlers directly through the stub engine and check the
 * scene, time scale, pause panel, saved level and ad count. Because the constructor runs before
 * each test, every test starts in Menu with the ad count at zero. PlayerPrefs, Time.timeScale and
 * Application.quitAsked are static, and the constructor does not reset them, so they carry over
 * from one test to the next.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class Tests
{
    public Tests()
    {
        Player.Build();
        AdsManager.Instance.interstitialsShown = 0;
    }

    static string Scene => SceneManager.GetActiveScene().name;
    static int Ads => AdsManager.Instance.interstitialsShown;

    /// <summary>
    /// Opens level select on a new selector and returns one flag per level, with level 1 at index
    /// 0.
    /// </summary>
    static bool[] OpenLevels()
    {
        var selector = new LevelSelector();
        Player.OpenLevelSelect(selector);
        return selector.levelButtons.Select(button => button.interactable).ToArray();
    }

    [Fact]
    public void LevelSelectLocksLevelsAboveTheOneReached()
    {
        PlayerPrefs.SetInt("levelReached", 3);
        // With level 3 reached, only the first three buttons stay interactable.
        Assert.Equal(new[] { true, true, true, false, false, false, false, false, false, false }, OpenLevels());
    }

    [Fact]
    public void SelectOpensItsLevelWithAnAd()
    {
        var selector = new LevelSelector();
        for (int level = 1; level <= 10; level++)
        {
            // SelectN opens "Game N-1". Ads pile up through the loop, so after SelectN the count
            // equals N.
            typeof(LevelSelector).GetMethod("Select" + level).Invoke(selector, null);
            Assert.Equal("Game " + (level - 1), Scene);
            Assert.Equal(level, Ads);
        }
    }

    [Fact]
    public void LevOpensTheNextLevelAndSavesItForLevelSelect()
    {
        var script = new continub();
        // The loop starts at 2, so after levN the ad count is N-1. levN also saves N as reached,
        // and N buttons then open.
        for (int level = 2; level <= 10; level++)
        {
            typeof(continub).GetMethod("lev" + level).Invoke(script, null);
            Assert.Equal("Game " + (level - 1), Scene);
            Assert.Equal(level, PlayerPrefs.GetInt("levelReached", 1));
            Assert.Equal(level - 1, Ads);
            Assert.Equal(level, OpenLevels().Count(open => open));
        }
        // After lev10, calling lev2 must still leave all ten levels open: the saved level is
        // expected not to drop.
        script.lev2();
        Assert.Equal(10, OpenLevels().Count(open => open));
    }

    [Fact]
    public void PressContinuOpensTheNextSceneInBuildOrderUntilTheLast()
    {
        var script = new continub();
        // "Game 0" has index 3, so the next scene is index 4, "Game 1". "Game 9" has index 12, the
        // last, so the scene stays put.
        SceneManager.LoadScene("Game 0");
        script.pressContinu();
        Assert.Equal("Game 1", Scene);
        Assert.Equal(1, Ads);

        SceneManager.LoadScene("Game 9");
        script.pressContinu();
        Assert.Equal("Game 9", Scene);
    }

    [Fact]
    public void ContinuRateOpensGameWithAnAd()
    {
        new continub().continuRate();
        Assert.Equal("Game", Scene);
        Assert.Equal(1, Ads);
    }

    [Fact]
    public void RateAppOpensTheStorePageOfTheBuild()
    {
        new continub().RateApp();
        // The id in the URL comes from the identifier that Build sets.
        Assert.Equal("http://play.google.com/store/apps/details?id=com.example.program", Application.openedURL);
    }

    [Fact]
    public void JustAdsShowsAnAdAndStays()
    {
        new continub().justAds();
        Assert.Equal("Menu", Scene);
        Assert.Equal(1, Ads);
    }

    [Fact]
    public void PauseStopsTimeWithAnAdAndResumeRestoresIt()
    {
        var pause = new Pause { PauseMenuUi = new GameObject() };
        pause.pause();
        Assert.True(pause.PauseMenuUi.activeSelf);
        // Pausing sets the time scale to 0. Resume must set it back to 1, or later tests would
        // start with time stopped.
        Assert.Equal(0f, Time.timeScale);
        Assert.Equal(1, Ads);

        pause.Resume();
        Assert.False(pause.PauseMenuUi.activeSelf);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void MenuFromPauseOpensCharacterSelectionRunning()
    {
        var pause = new Pause { PauseMenuUi = new GameObject() };
        pause.pause();
        pause.Menu();
        Assert.Equal("CharacterSelection", Scene);
        // Going to the menu from pause must close the panel and bring the time scale back to 1.
        Assert.False(pause.PauseMenuUi.activeSelf);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void PlayOpensCharacterSelection()
    {
        new Pause().Play();
        Assert.Equal("CharacterSelection", Scene);
    }

    [Fact]
    public void QuitAsksTheApplicationToQuit()
    {
        // The quit flag is static and nothing else clears it, so it is cleared here first.
        Application.quitAsked = false;
        new Pause().Quit();
        Assert.True(Application.quitAsked);
    }
}
