// Stand-in for UnityEngine, the host engine of these scripts (not rebuilt): the host's side. It runs
// frames the way the engine calls scripts, feeds input, keeps what GUI drew and what levels were
// asked for, and resets everything between tests. The tests and the example play the host through it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public static class Host
    {
        internal sealed record Pending(MonoBehaviour Owner, string Method, float Due);

        sealed class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public float wakeAt;
            public int frame;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> doomed = new List<Object>();
        internal static readonly List<Pending> invokes = new List<Pending>();
        static readonly List<Routine> routines = new List<Routine>();
        internal static readonly List<string> labels = new List<string>();
        internal static readonly List<Texture> textures = new List<Texture>();
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
        internal static float time;
        static int frameCount;

        /// <summary>The label texts the last frame's OnGUI drew.</summary>
        public static IReadOnlyList<string> Labels => labels;

        /// <summary>The textures the last frame's OnGUI drew.</summary>
        public static IReadOnlyList<Texture> Textures => textures;

        /// <summary>The last level asked for (a build index as its number), or null.</summary>
        public static string Level { get; private set; }

        /// <summary>True from Application.LoadLevel until the end of the next frame.</summary>
        internal static bool loading;

        public static bool QuitAsked { get; internal set; }

        internal static void Load(string level)
        {
            Level = level;
            loading = true;
        }

        /// <summary>Presses a button or key: it is down for the next frame only.</summary>
        public static void Press(string name) => Input.pressed.Add(name);

        /// <summary>Holds a button down, or lets it go.</summary>
        public static void Hold(string name, bool down = true)
        {
            if (down) Input.held.Add(name);
            else Input.held.Remove(name);
        }

        public static void SetAxis(string name, float value) => Input.axes[name] = value;

        /// <summary>Runs frames of the given length, this many seconds' worth.</summary>
        public static void Run(float seconds, float frame = 1f / 60)
        {
            for (var t = 0f; t < seconds - frame / 2; t += frame) Frame(frame);
        }

        /// <summary>
        /// One frame: Awake, Start, FixedUpdate and Update, due Invokes and coroutines, OnGUI, then
        /// the destroys and the level load the frame asked for.
        /// </summary>
        public static void Frame(float seconds = 1f / 60)
        {
            frameCount++;
            Time.deltaTime = seconds * Time.timeScale;
            time += Time.deltaTime;

            foreach (var script in Scripts())
                if (!script.awake && script.gameObject.active)
                {
                    script.awake = true;
                    Call(script, "Awake");
                }
            foreach (var script in Scripts())
                if (!script.started && script.awake && Live(script))
                {
                    script.started = true;
                    if (Call(script, "Start") is IEnumerator routine) StartRoutine(script, routine);
                }
            foreach (var message in new[] { "FixedUpdate", "Update" })
                foreach (var script in Scripts().FindAll(s => s.started && Live(s)))
                    if (Live(script)) Call(script, message);

            var due = invokes.FindAll(p => p.Due <= time);
            invokes.RemoveAll(p => p.Due <= time);
            foreach (var pending in due)
                if (pending.Owner) Call(pending.Owner, pending.Method);
            foreach (var routine in routines.ToList())
                if (routine.wakeAt <= time && routine.frame < frameCount)
                {
                    routines.Remove(routine);
                    if (routine.owner && routine.owner.gameObject.active) Step(routine);
                }

            labels.Clear();
            textures.Clear();
            foreach (var script in Scripts().FindAll(s => s.started && Live(s)))
                if (Live(script)) Call(script, "OnGUI");

            foreach (var obj in doomed) Remove(obj);
            doomed.Clear();
            if (loading)
                foreach (var gameObject in objects.Where(o => !o.keptOnLoad).ToList()) Remove(gameObject);
            loading = false;
            Input.pressed.Clear();
        }

        /// <summary>Clears every object, pref, input, timer, setting and record.</summary>
        public static void Reset()
        {
            objects.Clear();
            doomed.Clear();
            invokes.Clear();
            routines.Clear();
            labels.Clear();
            textures.Clear();
            time = 0;
            frameCount = 0;
            Level = null;
            loading = false;
            QuitAsked = false;
            Input.pressed.Clear();
            Input.held.Clear();
            Input.axes.Clear();
            PlayerPrefs.DeleteAll();
            Time.deltaTime = 0;
            Time.timeScale = 1;
            Screen.SetResolution(1280, 720, true);
            QualitySettings.currentLevel = QualityLevel.Fantastic;
            QualitySettings.vSyncCount = 1;
            RenderSettings.ambientLight = RenderSettings.fogColor = new Color(0, 0, 0);
            RenderSettings.fogStartDistance = 0;
            RenderSettings.fogEndDistance = 300;
            AudioListener.volume = 1;
            GUI.skin = null;
            Random.source = new System.Random(1);
            // The Steam stand-in keeps its record here too, so one call resets every stand-in.
            Steamworks.SteamUserStats.achievements.Clear();
            Steamworks.SteamUserStats.stored.Clear();
        }

        internal static void StartRoutine(MonoBehaviour owner, IEnumerator body) =>
            Step(new Routine { owner = owner, body = body });

        static void Step(Routine routine)
        {
            if (!routine.body.MoveNext()) return;
            routine.wakeAt = time + (routine.body.Current is WaitForSeconds wait ? wait.seconds : 0);
            routine.frame = frameCount;
            routines.Add(routine);
        }

        static List<MonoBehaviour> Scripts() => objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();

        static bool Live(MonoBehaviour script) => script && script.enabled && script.gameObject.active;

        static void Remove(Object obj)
        {
            obj.destroyed = true;
            if (obj is GameObject gameObject)
            {
                objects.Remove(gameObject);
                foreach (var component in gameObject.components) component.destroyed = true;
            }
            else if (obj is Component component) component.gameObject.components.Remove(component);
        }

        /// <summary>Calls a message method by name, whatever its access; null when the object has none.</summary>
        internal static object Call(object target, string name, object value = null)
        {
            var key = (target.GetType(), name);
            if (!messages.TryGetValue(key, out var method))
                messages[key] = method = key.Item1.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1);
            if (method == null) return null;
            try
            {
                return method.Invoke(target, method.GetParameters().Length == 1 ? new[] { value } : null);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
