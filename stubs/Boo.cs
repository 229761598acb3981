// Stand-in for the Boo and UnityScript runtimes (not served by any registry here). The scripts call
// only RuntimeServices; the other namespaces are named by their `using`s and hold nothing.
using System;
using System.Reflection;

namespace Boo { }

namespace Boo.Lang { }

namespace UnityScript { }

namespace UnityScript.Lang { }

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        /// <summary>Late-bound assignment: sets the public property or field of that name, inherited ones too.</summary>
        public static void SetProperty(object target, string name, object value)
        {
            var type = target.GetType();
            var property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (property != null) property.SetValue(target, value);
            else (type.GetField(name, BindingFlags.Public | BindingFlags.Instance) ?? throw new MissingMemberException(type.Name, name)).SetValue(target, value);
        }

        public static bool EqualityOperator(object lhs, object rhs) => Equals(lhs, rhs);
    }
}
