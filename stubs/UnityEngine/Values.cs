// Stand-in for UnityEngine, the host engine of these scripts (not rebuilt): the value types the
// scripts use, with only the members they call.
using System;

namespace UnityEngine
{
    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a = 1)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color gray => new Color(0.5f, 0.5f, 0.5f);
        public static Color red => new Color(1, 0, 0);
        public static Color white => new Color(1, 1, 1);
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 zero => new Vector3(0, 0, 0);
        public float magnitude => MathF.Sqrt(Dot(this, this));

        public static Vector3 operator *(Vector3 v, float d) => new Vector3(v.x * d, v.y * d, v.z * d);
        public static Vector3 operator /(Vector3 v, float d) => new Vector3(v.x / d, v.y / d, v.z / d);
        /// <summary>
        /// Compares components exactly, unlike Unity, whose == also counts vectors a tiny distance
        /// apart as equal.
        /// </summary>
        public static bool operator ==(Vector3 a, Vector3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
        public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);
        public override bool Equals(object other) => other is Vector3 v && this == v;
        public override int GetHashCode() => HashCode.Combine(x, y, z);

        internal static float Dot(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;

        internal static Vector3 Cross(Vector3 a, Vector3 b) =>
            new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);

        /// <summary>a * ka + b * kb.</summary>
        internal static Vector3 Sum(Vector3 a, float ka, Vector3 b, float kb) =>
            new Vector3(a.x * ka + b.x * kb, a.y * ka + b.y * kb, a.z * ka + b.z * kb);
    }

    /// <summary>
    /// Its components are private here, where Unity's x, y, z and w are public fields.
    /// </summary>
    public struct Quaternion
    {
        float x, y, z, w;

        Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        /// <summary>Rotation by euler angles in degrees: about z, then x, then y.</summary>
        internal static Quaternion FromEuler(Vector3 degrees) =>
            Times(Times(Axis(0, 1, 0, degrees.y), Axis(1, 0, 0, degrees.x)), Axis(0, 0, 1, degrees.z));

        static Quaternion Axis(float ax, float ay, float az, float degrees)
        {
            var half = degrees * MathF.PI / 360;
            var sin = MathF.Sin(half);
            return new Quaternion(ax * sin, ay * sin, az * sin, MathF.Cos(half));
        }

        static Quaternion Times(Quaternion a, Quaternion b) => new Quaternion(
            a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
            a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
            a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
            a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

        public static Vector3 operator *(Quaternion q, Vector3 v)
        {
            var u = new Vector3(q.x, q.y, q.z);
            var turned = Vector3.Sum(u, 2 * Vector3.Dot(u, v), v, q.w * q.w - Vector3.Dot(u, u));
            return Vector3.Sum(turned, 1, Vector3.Cross(u, v), 2 * q.w);
        }
    }

    /// <summary>
    /// Carries no origin or direction, unlike Unity's Ray; here it only fills the parameter of
    /// Physics.Raycast, which never hits.
    /// </summary>
    public struct Ray { }

    public struct RaycastHit { }
}
