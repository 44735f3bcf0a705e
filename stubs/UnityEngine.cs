// Stand-in for the game engine, which cannot run here: only the members that the scripts in src/
// call, doing their plain work in memory, and what the host (example/Player.cs) sets or reads.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        public bool activeSelf { get; private set; }
        /// <summary>
        /// A new GameObject here starts inactive, unlike Unity, where a new GameObject is active.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;
    }

    public static class Time
    {
        public static float timeScale = 1f;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Application
    {
        public static string identifier = "", openedURL;
        public static bool quitAsked;

        public static void OpenURL(string url)
        {
            openedURL = url;
            Debug.Log("open URL " + url);
        }

        public static void Quit()
        {
            // Only sets a flag and logs, unlike Unity, which closes the player.
            quitAsked = true;
            Debug.Log("application quit asked");
        }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live only in memory for this run, unlike Unity, which keeps them between runs.
        /// </summary>
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        public static int GetInt(string key, int defaultValue) => ints.TryGetValue(key, out int value) ? value : defaultValue;
        public static void SetInt(string key, int value) => ints[key] = value;
    }
}

namespace UnityEngine.UI
{
    public class Button
    {
        public bool interactable = true;
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex;
        public string name;
    }

    public static class SceneManager
    {
        public static List<string> scenesInBuild = new List<string>();
        public static Action<Scene> sceneLoaded;
        static Scene active;

        public static Scene GetActiveScene() => active;

        public static void LoadScene(string sceneName) => LoadScene(scenesInBuild.IndexOf(sceneName));

        public static void LoadScene(int sceneBuildIndex)
        {
            if (sceneBuildIndex < 0 || sceneBuildIndex >= scenesInBuild.Count)
            {
                Debug.Log("scene " + sceneBuildIndex + " is not in the build; nothing loads");
                return;
            }
            active = new Scene { buildIndex = sceneBuildIndex, name = scenesInBuild[sceneBuildIndex] };
            sceneLoaded?.Invoke(active);
        }
    }
}
