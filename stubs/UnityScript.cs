// Stand-in for the UnityScript/Boo runtime that the decompiled scripts call (Boo.Lang.Runtime,
// UnityScript.Lang): string concatenation, unboxing, coercion, a growable dynamic array, enumeration.
using System;
using System.Collections;
using System.Globalization;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        static string Str(object o) => o == null ? "" : Convert.ToString(o, CultureInfo.InvariantCulture);

        public static string op_Addition(string a, string b) => a + b;
        public static string op_Addition(object a, string b) => Str(a) + b;
        public static string op_Addition(string a, object b) => a + Str(b);

        public static bool EqualityOperator(object a, object b)
        {
            if (a == null || b == null) return a == b;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
                return Convert.ToDouble(a, CultureInfo.InvariantCulture) == Convert.ToDouble(b, CultureInfo.InvariantCulture);
            return a.Equals(b);
        }

        public static bool UnboxBoolean(object o) => Convert.ToBoolean(o, CultureInfo.InvariantCulture);
        public static float UnboxSingle(object o) => Convert.ToSingle(o, CultureInfo.InvariantCulture);
        public static int UnboxInt32(object o) => Convert.ToInt32(o, CultureInfo.InvariantCulture);
        public static string UnboxString(object o) => (string)o;

        public static object Coerce(object value, Type toType)
        {
            if (value == null || toType.IsInstanceOfType(value)) return value;
            return Convert.ChangeType(value, toType, CultureInfo.InvariantCulture);
        }
    }
}

namespace UnityScript.Lang
{
    // UnityScript's dynamic array: grows when set past its end; made from any System.Array.
    public class Array : CollectionBase
    {
        public Array() { }
        public Array(params object[] items) { foreach (object o in items) InnerList.Add(o); }

        public static implicit operator Array(System.Array a)
        {
            Array r = new Array();
            foreach (object o in a) r.InnerList.Add(o);
            return r;
        }

        public object this[int index]
        {
            get => InnerList[index];
            set
            {
                while (InnerList.Count <= index) InnerList.Add(null);
                InnerList[index] = value;
            }
        }
    }

    public static class UnityRuntimeServices
    {
        public static IEnumerator GetEnumerator(object o) => ((IEnumerable)o).GetEnumerator();

        // UnityScript writes a changed loop value back to the collection; the game only loops over
        // objects (transforms), which change in place, so there is nothing to write back.
        public static void Update(IEnumerator e, object newValue) { }
    }
}
