// Stand-in for the public single-file "DeepCopyByExpressionTrees" extension (namespace
// DeepCopyExtensions), which no package registry serves. A deep copy by reflection: value types
// and strings are copied as they are, arrays and objects field by field, shared references stay
// shared, and delegate and [NonSerialized] fields are left null.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace DeepCopyExtensions
{
    public static class DeepCopyByExpressionTrees
    {
        public static T DeepCopyByExpressionTree<T>(this T original, Dictionary<object, object> copiedReferencesDict = null)
        {
            return (T)Copy(original, copiedReferencesDict ?? new Dictionary<object, object>(ReferenceComparer.Instance));
        }

        private static object Copy(object original, Dictionary<object, object> copied)
        {
            if (original == null || original is string || original is Delegate)
            {
                return original is Delegate ? null : original;
            }
            Type type = original.GetType();
            if (type.IsPrimitive || type.IsEnum || type == typeof(decimal))
            {
                return original;
            }
            if (!type.IsValueType && copied.TryGetValue(original, out object done))
            {
                return done;
            }
            if (type.IsArray)
            {
                Array source = (Array)original;
                Array array = (Array)source.Clone();
                copied[original] = array;
                int[] index = new int[array.Rank];
                for (int i = 0; i < array.Length; i++)
                {
                    int rest = i;
                    for (int d = array.Rank - 1; d >= 0; d--)
                    {
                        index[d] = rest % array.GetLength(d);
                        rest /= array.GetLength(d);
                    }
                    array.SetValue(Copy(source.GetValue(index), copied), index);
                }
                return array;
            }
            object copy = FormatterServices.GetUninitializedObject(type);
            if (!type.IsValueType)
            {
                copied[original] = copy;
            }
            for (Type t = type; t != null; t = t.BaseType)
            {
                foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    bool skip = field.IsNotSerialized || typeof(Delegate).IsAssignableFrom(field.FieldType);
                    field.SetValue(copy, skip ? null : Copy(field.GetValue(original), copied));
                }
            }
            return copy;
        }

        private class ReferenceComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();
            public new bool Equals(object x, object y) => ReferenceEquals(x, y);
            public int GetHashCode(object obj) => RuntimeHelpers.GetHashCode(obj);
        }
    }
}
