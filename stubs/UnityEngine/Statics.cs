// Stand-in for UnityEngine, the host engine of these scripts (not rebuilt): the static services the
// scripts call. Settings keep what is set; input, GUI and level loads hand over to Host.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement { }

namespace UnityEngine
{
    public static class GUI
    {
        public static GUISkin skin { get; set; }

        /// <summary>
        /// Only records the text for Host.Labels and draws nothing, unlike Unity, which renders the
        /// label on screen.
        /// </summary>
        public static void Label(Rect position, string text) => Host.labels.Add(text);

        public static void DrawTexture(Rect position, Texture image) => Host.textures.Add(image);
    }

    public static class Input
    {
        internal static readonly HashSet<string> pressed = new HashSet<string>(), held = new HashSet<string>();
        internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        public static bool GetButtonDown(string buttonName) => pressed.Contains(buttonName);
        public static bool GetButton(string buttonName) => pressed.Contains(buttonName) || held.Contains(buttonName);
        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out var value) ? value : 0;
        public static bool GetKeyDown(string name) => pressed.Contains(name);
        public static bool anyKey => pressed.Count > 0 || held.Count > 0;
        /// <summary>
        /// Always the origin here, unlike Unity, which reports the mouse's current screen position.
        /// </summary>
        public static Vector3 mousePosition => Vector3.zero;
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Prefs live only in memory and hold ints only, unlike Unity, which saves them to disk so
        /// they outlast the run.
        /// </summary>
        internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) => ints.TryGetValue(key, out var value) ? value : 0;
        public static void SetInt(string key, int value) => ints[key] = value;
        public static bool HasKey(string key) => ints.ContainsKey(key);
        public static void DeleteAll() => ints.Clear();
    }

    public static class Application
    {
        /// <summary>Asks for the level; it loads when the frame ends.</summary>
        public static void LoadLevel(string name) => Host.Load(name);
        public static void LoadLevel(int index) => Host.Load(index.ToString());
        public static bool isLoadingLevel => Host.loading;
        /// <summary>
        /// Only records the request in Host.QuitAsked, unlike Unity, which closes the built
        /// application.
        /// </summary>
        public static void Quit() => Host.QuitAsked = true;
    }

    public static class Screen
    {
        public static int width { get; private set; }
        public static int height { get; private set; }
        public static bool fullScreen { get; private set; }

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
            fullScreen = fullscreen;
        }
    }

    public enum QualityLevel { Fastest, Fast, Simple, Good, Beautiful, Fantastic }

    public static class QualitySettings
    {
        public static QualityLevel currentLevel { get; set; }
        public static int vSyncCount { get; set; }
    }

    public static class RenderSettings
    {
        public static Color ambientLight { get; set; }
        public static Color fogColor { get; set; }
        public static float fogStartDistance { get; set; }
        public static float fogEndDistance { get; set; }
    }

    public static class Time
    {
        /// <summary>The frame's length times timeScale.</summary>
        public static float deltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1;
    }

    public static class Mathf
    {
        public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0, 1);
        public static float Min(float a, float b) => Math.Min(a, b);

        /// <summary>Lerp between two angles in degrees, the short way round.</summary>
        public static float LerpAngle(float a, float b, float t)
        {
            var turn = Repeat(b - a, 360);
            return a + (turn > 180 ? turn - 360 : turn) * Math.Clamp(t, 0, 1);
        }

        internal static float Repeat(float value, float length) => value - MathF.Floor(value / length) * length;
    }

    public static class Random
    {
        internal static System.Random source = new System.Random();

        /// <summary>From min up to, not including, max.</summary>
        public static int Range(int min, int max) => max > min ? source.Next(min, max) : min;
        public static float Range(float min, float max) => min + (float)source.NextDouble() * (max - min);
    }

    public static class Physics
    {
        /// <summary>No physics engine is rebuilt, so there is never a collider to hit.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default;
            return false;
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        internal readonly Type type;

        public RequireComponent(Type requiredComponent) => type = requiredComponent;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName) { }
    }
}
