/*
 * Drives the engine through one scene: Main resets Host, builds the objects through Obj, wires the
 * scripts' public fields, then steps frames 0 to 240 and runs each scripted action just before its
 * frame's Host.Frame call. Inputs must come before Host.Frame because a Press is only seen during
 * the next frame and is cleared when it ends. After each frame Main snapshots captions, player
 * depth, door yaw, time scale, volume, the saved sound pref and every object's on/off flag. It
 * prints only keys whose text differs from the previous snapshot, so the first line lists every
 * key.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// Plays Unity's part for one small scene: builds its objects from the game's own scripts, sets their
/// fields as the inspector would, runs four seconds of frames with scripted input, and prints what
/// changed, frame by frame.
/// </summary>
public static class Program
{
    /// <summary>
    /// Holds every object built through Obj, in creation order; each snapshot records each one's
    /// active flag under its name, so two objects sharing a name would share one key.
    /// </summary>
    static readonly List<GameObject> shown = new List<GameObject>();

    /// <summary>
    /// The GameObject constructor already registers the object with Host, so it joins the frame
    /// loop; z sets its depth, and the player's walk along z later reaches the bartender at 2 and
    /// the door at 4.
    /// </summary>
    static GameObject Obj(string name, bool active = true, float z = 0)
    {
        var gameObject = new GameObject(name) { active = active };
        gameObject.transform.position = new Vector3(0, 0, z);
        shown.Add(gameObject);
        return gameObject;
    }

    public static void Main()
    {
        // Clears state left in the static engine classes, prefs included, so the pref set next is
        // the only one present.
        Host.Reset();
        PlayerPrefs.SetInt("aAudioMain", 1); // saved by an earlier run: sound on

        var player = Obj("player");
        player.tag = "Player";
        var playerCollider = player.AddComponent<CharacterController>();
        player.AddComponent<FPSInputController>();
        var camera = Obj("camera");
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();

        // AddComponent returns the script, so bar is the component; bar.gameObject gives the
        // object back for the trigger check.
        var bar = Obj("bartender", z: 2).AddComponent<BartenderDialogue>();
        bar.BarOriginal = Obj("bar step 1");
        bar.BarReplacement = Obj("bar step 2", false);
        var door = Obj("door", z: 4);
        door.AddComponent<AudioSource>();
        door.AddComponent<DoorController>();

        var pause = Obj("pause").AddComponent<PAUSEFINAL>();
        pause.PauseMenu = Obj("pause menu", false);
        pause.CharacterYo = player;
        pause.CharacterYoCam = camera;
        pause.OPMenu = Obj("options menu", false);
        pause.OP2Menu = Obj("options menu 2", false);
        pause.AreYouSure = Obj("are you sure", false);
        pause.AreYouSure2 = Obj("are you sure 2", false);
        pause.AreYouSure3 = Obj("are you sure 3", false);
        pause.invmenu = Obj("inventory icon");
        pause.systemmenu = Obj("system menu", false);
        pause.controlmenu = Obj("control menu", false);
        pause.menumusic = Obj("menu music", false);
        var soundOff = Obj("sound off button").AddComponent<vd_AudioOff>();
        soundOff.gameObject.AddComponent<MeshRenderer>();
        var dots = Obj("sound dots").AddComponent<zAudioDots>();
        dots.dots1 = Obj("sound on dot", false);
        dots.dots2 = Obj("sound off dot", false);

        // Keyed by frame number, so at 60 frames a second frame 150 is 2.50s. An axis value stays
        // until it is set again, while a Press lasts one frame only.
        var script = new Dictionary<int, (string what, Action act)>
        {
            [0] = ("walk forward", () => Host.SetAxis("Vertical", 1)),
            [60] = ("click", () => Host.Press("Fire1")),
            [90] = ("stop; click", () => { Host.SetAxis("Vertical", 0); Host.Press("Fire1"); }),
            [150] = ("pause", () => Host.Press("Pausing")),
            [180] = ("click the sound off button", () => soundOff.gameObject.SendMessage("OnMouseUp")),
            [210] = ("resume", () => Host.Press("Pausing")),
        };
        var entered = new HashSet<GameObject>();
        var last = new Dictionary<string, string>();
        // Counting 0 through 240 inclusive gives 241 frames, the last printed as 240 / 60 = 4.00s.
        for (var frame = 0; frame <= 240; frame++)
        {
            var changes = new List<string>();
            if (script.TryGetValue(frame, out var step))
            {
                changes.Add("> " + step.what);
                step.act();
            }
            // Runs one 1/60 s frame, so the trigger check below reads positions after this frame's
            // updates.
            Host.Frame();
            // The host's physics: a trigger hears of the player once the player walks past it.
            foreach (var trigger in new[] { bar.gameObject, door })
                if (player.transform.position.z >= trigger.transform.position.z && entered.Add(trigger))
                    trigger.SendMessage("OnTriggerEnter", playerCollider);

            // Door yaw is rounded to the nearest 15 degrees, so 37 gives 37 / 15 = 2.47, which
            // rounds to 2 and prints 30; player z prints with no decimals. The invariant culture
            // keeps the decimal point the same on every machine.
            var now = new Dictionary<string, string>
            {
                ["captions"] = string.Join(" | ", Host.Labels.Select(l => l.Replace("\n", " / "))),
                ["player z"] = player.transform.position.z.ToString("0", CultureInfo.InvariantCulture),
                ["door yaw"] = (Math.Round(door.transform.eulerAngles.y / 15) * 15).ToString(CultureInfo.InvariantCulture),
                ["Time.timeScale"] = Time.timeScale.ToString(CultureInfo.InvariantCulture),
                ["AudioListener.volume"] = AudioListener.volume.ToString(CultureInfo.InvariantCulture),
                ["pref aAudioMain"] = PlayerPrefs.GetInt("aAudioMain").ToString(),
            };
            foreach (var gameObject in shown) now[gameObject.name] = gameObject.active ? "on" : "off";
            // A key prints when it is new or its text changed, so changes hidden by the formatting
            // stay silent; z moving from 1.6 to 2.4 prints "2" both times.
            foreach (var (key, value) in now)
                if (!last.TryGetValue(key, out var before) || before != value)
                    changes.Add($"{key}: {value}");
            // Each printed line shows only what changed since the frame before.
            last = now;
            if (changes.Count > 0)
                Console.WriteLine($"{frame / 60f,5:0.00}s  " + string.Join("; ", changes));
        }
    }
}
