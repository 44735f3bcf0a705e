/*
 * Handlers for pause-menu buttons: pausing shows the panel, freezes time and requests an
 * interstitial ad; Resume and Menu unfreeze, while Menu and Play load the CharacterSelection
 * scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Pause : MonoBehaviour
{
    public GameObject PauseMenuUi;
    public GameObject PlayMenuUi;

    public void pause(){
        PauseMenuUi.SetActive(true);
        // A time scale of zero halts scaled time until Resume or Menu restores it.
        Time.timeScale = 0f;
        AdsManager.Instance.ShowIntertitial();
    }
    public void Resume(){
        PauseMenuUi.SetActive(false);
        Time.timeScale = 1f;
        Debug.Log("menu");
    }
    public void Menu(){
        SceneManager.LoadScene("CharacterSelection");
        PauseMenuUi.SetActive(false);
        // Time.timeScale is global and persists across scene loads, so it is reset here, or the
        // loaded scene would start frozen.
        Time.timeScale = 1f;
        Debug.Log("menu");
    }
    public void Quit(){
        Application.Quit();
        Debug.Log("quit");
    }
    public void Play(){
        SceneManager.LoadScene("CharacterSelection");
    }

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
