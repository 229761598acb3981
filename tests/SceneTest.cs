using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine stand-in holds static state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the host: each test starts from a reset stand-in, builds the objects a scene would hold,
/// sets their fields as the inspector would, then runs frames and feeds input.
/// </summary>
public abstract class SceneTest
{
    protected SceneTest() => Host.Reset();

    protected static GameObject Make(string name = "object", bool active = true, string tag = null)
    {
        var gameObject = new GameObject(name) { active = active };
        if (tag != null) gameObject.tag = tag;
        return gameObject;
    }

    /// <summary>A scene object holding one script (and a renderer, as menu buttons have).</summary>
    protected static T Add<T>() where T : Component
    {
        var gameObject = Make(typeof(T).Name);
        gameObject.AddComponent<MeshRenderer>();
        return gameObject.AddComponent<T>();
    }

    /// <summary>Add, for a script type known only at run time.</summary>
    protected static Component Add(Type script) => (Component)typeof(SceneTest)
        .GetMethod(nameof(Add), 1, BindingFlags.NonPublic | BindingFlags.Static, null, Type.EmptyTypes, null)
        .MakeGenericMethod(script).Invoke(null, null);

    /// <summary>
    /// Fills every empty GameObject field of the script with a new scene object named after the
    /// field, as the inspector would link them.
    /// </summary>
    protected static T Wire<T>(T script, bool active = true) where T : Component
    {
        foreach (var field in script.GetType().GetFields())
            if (field.FieldType == typeof(GameObject) && field.GetValue(script) == null)
                field.SetValue(script, Make(field.Name, active));
        return script;
    }

    /// <summary>Whether each GameObject field of the script whose name starts so is active, in field order.</summary>
    protected static bool[] Active(Component script, string prefix = "") => script.GetType().GetFields()
        .Where(f => f.FieldType == typeof(GameObject) && f.Name.StartsWith(prefix))
        .Select(f => ((GameObject)f.GetValue(script)).active).ToArray();

    protected static bool[] Flags(params bool[] flags) => flags;

    /// <summary>A mouse click on the object: press, then release.</summary>
    protected static void Click(Component target)
    {
        target.gameObject.SendMessage("OnMouseDown");
        target.gameObject.SendMessage("OnMouseUp");
    }

    /// <summary>A player with a collider and the given tag.</summary>
    protected static Collider Player(string tag = "Player") => Make("player", tag: tag).AddComponent<CharacterController>();

    protected static Camera MainCamera() => Make("main camera", tag: "MainCamera").AddComponent<Camera>();

    /// <summary>Presses a button and runs the frame that sees it.</summary>
    protected static void Press(string button)
    {
        Host.Press(button);
        Host.Frame();
    }
}
