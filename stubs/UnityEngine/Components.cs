// Stand-in for UnityEngine, the host engine of these scripts (not rebuilt): the built-in components
// and assets the scripts touch. They keep what is set and what was played; nothing is rendered,
// heard or simulated.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public float fieldOfView { get; set; } = 60;
        public float farClipPlane { get; set; } = 1000;
        public Color backgroundColor { get; set; }

        /// <summary>The first enabled Camera on an active object tagged "MainCamera".</summary>
        public static Camera main => Host.objects.Where(o => o.active && o.tag == "MainCamera")
            .Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c && c.enabled);

        public Ray ScreenPointToRay(Vector3 position) => new Ray();
    }

    public class Light : Behaviour { }

    public class Renderer : Component
    {
        Material ownMaterial;

        public bool enabled { get; set; } = true;
        public Material material { get => ownMaterial ??= new Material(); set => ownMaterial = value; }
    }

    public class MeshRenderer : Renderer { }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class CharacterController : Collider
    {
        public float height { get; set; } = 2;
    }

    public class AudioSource : Behaviour
    {
        /// <summary>How many times Play was called.</summary>
        public int played { get; private set; }
        public bool mute { get; set; }

        public void Play() => played++;
    }

    public class Animation : Behaviour
    {
        /// <summary>The clips played, in order.</summary>
        public readonly List<string> played = new List<string>();

        public void Play(string animation) => played.Add(animation);
    }

    public static class AudioListener
    {
        public static float volume { get; set; } = 1;
    }

    public class Material : Object
    {
        readonly Dictionary<string, float> floats = new Dictionary<string, float>();

        public Color color { get; set; } = Color.white;
        public void SetFloat(string name, float value) => floats[name] = value;
        public float GetFloat(string name) => floats.TryGetValue(name, out var value) ? value : 0;
    }

    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    public class AudioClip : Object { }

    public class GUISkin : Object { }
}
