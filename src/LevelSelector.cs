/*
 * Disables the level buttons beyond saved progress and, when a button is pressed, loads that
 * level's scene and requests an interstitial ad. Progress is the PlayerPrefs integer
 * "levelReached", which the continub lev methods raise. Each SelectN method loads scene "Game
 * N-1".
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class LevelSelector : MonoBehaviour
{
     public Button[] levelButtons;

     
    void Start()
    {
        // A default of 1 means that on a fresh install only the first button stays usable.
        int levelReached = PlayerPrefs.GetInt("levelReached", 1);

        for (int i = 0; i < levelButtons.Length; i++)
        {
            // Adding 1 turns the zero-based index into a level number. With levelReached 3,
            // indexes 0 to 2 stay enabled and index 3 onward is disabled. Buttons are only
            // disabled here, never re-enabled.
            if (i + 1 > levelReached)
                levelButtons[i].interactable = false;
        }
    }

  public void Select1()
   {
      SceneManager.LoadScene("Game 0");
      // LoadScene takes effect on the next frame, so this ad call still runs after the scene
      // request.
      AdsManager.Instance.ShowIntertitial();
   }

   public void Select2()
   {
      SceneManager.LoadScene("Game 1");
      AdsManager.Instance.ShowIntertitial();
   }

   public void Select3()
   {
      SceneManager.LoadScene("Game 2");
      AdsManager.Instance.ShowIntertitial();
   }

   public void Select4()
   {
      SceneManager.LoadScene("Game 3");
      AdsManager.Instance.ShowIntertitial();
   }

    public void Select5()
    {
        SceneManager.LoadScene("Game 4");
        AdsManager.Instance.ShowIntertitial();
    }

    public void Select6()
    {
        SceneManager.LoadScene("Game 5");
        AdsManager.Instance.ShowIntertitial();
    }

    public void Select7()
    {
        SceneManager.LoadScene("Game 6");
        AdsManager.Instance.ShowIntertitial();
    }

    public void Select8()
    {
        SceneManager.LoadScene("Game 7");
        AdsManager.Instance.ShowIntertitial();
    }

    public void Select9()
    {
        SceneManager.LoadScene("Game 8");
        AdsManager.Instance.ShowIntertitial();
    }

    public void Select10()
    {
        SceneManager.LoadScene("Game 9");
        AdsManager.Instance.ShowIntertitial();
    }
}
