/*
 * Handles end-of-level buttons. They advance to the next scene by build index, open the store
 * page, show an ad, or load a named level while raising the saved "levelReached" progress that
 * LevelSelector reads. Every handler that loads a scene also requests an interstitial through the
 * AdsManager singleton.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class continub : MonoBehaviour
{
    public string nextLevel = "Game 1"; // Numele următorului nivel (asigură-te că ai scena cu acest nume)
    public int levelToUnlock = 2; // Nivel deblocat 

	
	public void pressContinu()
	{ 
		// The next level is whatever scene follows the current one in the build order, so
		// reordering Build Settings changes where this leads.
		SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
        AdsManager.Instance.ShowIntertitial();
    }

    public void RateApp()
    {
        // Application.identifier supplies the app's package name for the Play Store details query.
        Application.OpenURL("http://play.google.com/store/apps/details?id=" + Application.identifier);
    }

    public void justAds()
    {
        AdsManager.Instance.ShowIntertitial();
    }

    /// <summary>
    /// Loads a scene named "Game", separate from the numbered "Game 0" to "Game 9" scenes.
    /// </summary>
    public void continuRate()
    {
        SceneManager.LoadScene("Game");
        AdsManager.Instance.ShowIntertitial();
    }

    /// <summary>
    /// Loads "Game 1" and records level 2, matching LevelSelector, where button 2 opens "Game 1".
    /// </summary>
    public void lev2()
    {
        SceneManager.LoadScene("Game 1");
        // Progress only rises: a stored 5 stays 5, while a stored 1, or no value, becomes 2.
        if (PlayerPrefs.GetInt("levelReached", 1) < 2) PlayerPrefs.SetInt("levelReached", 2);
        AdsManager.Instance.ShowIntertitial();
    }

    public void lev3()
    {
        SceneManager.LoadScene("Game 2");
        if (PlayerPrefs.GetInt("levelReached", 1) < 3) PlayerPrefs.SetInt("levelReached", 3);
        AdsManager.Instance.ShowIntertitial();
    }

    public void lev4()
    {
        SceneManager.LoadScene("Game 3");
        if (PlayerPrefs.GetInt("levelReached", 1) < 4) PlayerPrefs.SetInt("levelReached", 4);
        AdsManager.Instance.ShowIntertitial();
    }

    public void lev5()
    {
        SceneManager.LoadScene("Game 4");
        if (PlayerPrefs.GetInt("levelReached", 1) < 5) PlayerPrefs.SetInt("levelReached", 5);
        AdsManager.Instance.ShowIntertitial();
    }

    public void lev6()
    {
        SceneManager.LoadScene("Game 5");
        if (PlayerPrefs.GetInt("levelReached", 1) < 6) PlayerPrefs.SetInt("levelReached", 6);
        AdsManager.Instance.ShowIntertitial();
    }

    public void lev7()
    {
        SceneManager.LoadScene("Game 6");
        if (PlayerPrefs.GetInt("levelReached", 1) < 7) PlayerPrefs.SetInt("levelReached", 7);
        AdsManager.Instance.ShowIntertitial();
    }

    public void lev8()
    {
        SceneManager.LoadScene("Game 7");
        if (PlayerPrefs.GetInt("levelReached", 1) < 8) PlayerPrefs.SetInt("levelReached", 8);
        AdsManager.Instance.ShowIntertitial();
    }

    public void lev9()
    {
        SceneManager.LoadScene("Game 8");
        if (PlayerPrefs.GetInt("levelReached", 1) < 9) PlayerPrefs.SetInt("levelReached", 9);
        AdsManager.Instance.ShowIntertitial();
    }

    /// <summary>
    /// Level 10 is the highest value written, which matches the ten SelectN methods in
    /// LevelSelector.
    /// </summary>
    public void lev10()
    {
        SceneManager.LoadScene("Game 9");
        if (PlayerPrefs.GetInt("levelReached", 1) < 10) PlayerPrefs.SetInt("levelReached", 10);
        AdsManager.Instance.ShowIntertitial();
    }
}
