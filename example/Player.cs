// The engine player's part: opens the build's scenes, makes the scripts that they hold with their
// inspector fields, runs Start and hands each command-line press to its handler.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Player
{
    /// <summary>
    /// Matches only public instance methods declared on the script's own class, so a press such as
    /// "ToString" or "GetType" finds no handler.
    /// </summary>
    const BindingFlags Handler = BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly;

    public static void Build()
    {
        Application.identifier = "com.example.program";
        // Build indices: Menu 0, CharacterSelection 1, Game 2, then "Game 0" to "Game 9" at 3 to
        // 12, so LoadScene(0) opens Menu.
        SceneManager.scenesInBuild = new[] { "Menu", "CharacterSelection", "Game" }
            .Concat(Enumerable.Range(0, 10).Select(i => "Game " + i)).ToList();
        SceneManager.LoadScene(0);
    }

    static void RunStart(MonoBehaviour script)
    {
        // Only a non-public Start is found; a script with no such method is skipped by the null
        // check, and a public Start would not run.
        script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
    }

    // What opening the level-select scene does to its LevelSelector: ten fresh buttons, then Start.
    public static void OpenLevelSelect(LevelSelector selector)
    {
        // The new buttons are all interactable, so Start alone decides which stay open.
        selector.levelButtons = Enumerable.Range(0, 10).Select(i => new Button()).ToArray();
        RunStart(selector);
    }

    public static void Main(string[] presses)
    {
        var pause = new Pause { PauseMenuUi = new GameObject() };
        var selector = new LevelSelector();
        // These three scripts are made once and kept across all presses. When two of them declare
        // the same handler name, the earlier one in this array gets the press.
        MonoBehaviour[] scripts = { pause, new continub(), selector };
        // Set before Build so every scene load passes through it. Each entry into
        // CharacterSelection opens level select again with new buttons and prints the 1-based
        // levels whose buttons are interactable.
        SceneManager.sceneLoaded = scene =>
        {
            if (scene.name != "CharacterSelection")
                return;
            OpenLevelSelect(selector);
            Console.WriteLine("level select: open levels " + string.Join(" ",
                Enumerable.Range(1, 10).Where(level => selector.levelButtons[level - 1].interactable)));
        };
        Build();
        RunStart(pause);
        foreach (string press in presses)
        {
            MonoBehaviour script = scripts.FirstOrDefault(s => s.GetType().GetMethod(press, Handler) != null);
            // "Select4" gives 4; "Selected" fails to parse and "Select0" parses to 0, so neither
            // counts as a level press.
            int level = press.StartsWith("Select") && int.TryParse(press.Substring(6), out int n) ? n : 0;
            if (script == null)
                Console.WriteLine(press + ": no button calls it");
            else if (level > 0 && selector.levelButtons?.ElementAtOrDefault(level - 1)?.interactable != true)
                Console.WriteLine(press + ": level " + level + " has no interactable button here; nothing happens");
            else
                script.GetType().GetMethod(press, Handler).Invoke(script, null);
            // Printed after every press, handled or not. levelReached reads 1 until something
            // saves it.
            Console.WriteLine(press + " -> scene " + SceneManager.GetActiveScene().name + ", timeScale " + Time.timeScale
                + ", pause panel " + (pause.PauseMenuUi.activeSelf ? "open" : "closed")
                + ", levelReached " + PlayerPrefs.GetInt("levelReached", 1)
                + ", interstitials " + AdsManager.Instance.interstitialsShown);
            // Stops only after the state line of the press that asked to quit.
            if (Application.quitAsked)
                return;
        }
    }
}
