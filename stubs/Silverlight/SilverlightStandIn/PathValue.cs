// Stand-in for the Silverlight binding engine's property-path walker: reads and writes "A.B[key].C" on plain
// objects by reflection (properties, indexers, lists, dictionaries).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace SilverlightStandIn
{
    /// <summary>
    /// Steps splits a path into property names and bracketed keys, and Get resolves one step at a
    /// time. Read stops at the first null or missing step and reports it as not found. Write walks
    /// every step but the last and then hands that last step to Set. A missing member, a null along
    /// the way or a read-only target makes Write return without an error.
    /// </summary>
    internal static class PathValue
    {
        public static object Read(object source, string path)
        {
            bool found;
            return Read(source, path, out found, null);
        }

        /// <summary>Reads the path; found is false when a step is missing or null before the end. Objects along the way that tell of changes (INotifyPropertyChanged, DependencyObject) are added to listen.</summary>
        public static object Read(object source, string path, out bool found, List<object> listen)
        {
            found = source != null;
            object current = source;
            foreach (string step in Steps(path))
            {
                if (current == null)
                {
                    found = false;
                    return null;
                }
                if (listen != null && (current is INotifyPropertyChanged || current is System.Windows.DependencyObject) && !listen.Contains(current))
                {
                    listen.Add(current);
                }
                bool ok;
                current = Get(current, step, out ok);
                if (!ok)
                {
                    found = false;
                    return null;
                }
            }
            return current;
        }

        public static void Write(object source, string path, object value)
        {
            List<string> steps = new List<string>(Steps(path));
            if (source == null || steps.Count == 0)
            {
                return;
            }
            object current = source;
            for (int i = 0; i < steps.Count - 1; i++)
            {
                bool ok;
                current = Get(current, steps[i], out ok);
                if (current == null) return;
            }
            Set(current, steps[steps.Count - 1], value);
        }

        /// <summary>The declared type at the end of the path, or null.</summary>
        public static Type TypeOf(object source, string path)
        {
            List<string> steps = new List<string>(Steps(path));
            if (source == null || steps.Count == 0)
            {
                return source == null ? null : source.GetType();
            }
            object current = source;
            for (int i = 0; i < steps.Count - 1; i++)
            {
                bool ok;
                current = Get(current, steps[i], out ok);
                if (current == null) return null;
            }
            string last = steps[steps.Count - 1];
            if (last.StartsWith("["))
            {
                object value = Read(current, last);
                return value == null ? null : value.GetType();
            }
            PropertyInfo p = current.GetType().GetProperty(last, BindingFlags.Public | BindingFlags.Instance);
            return p == null ? null : p.PropertyType;
        }

        /// <summary>"A.B[1].C" -> A, B, [1], C.</summary>
        private static IEnumerable<string> Steps(string path)
        {
            if (string.IsNullOrEmpty(path) || path == ".")
            {
                yield break;
            }
            int i = 0;
            while (i < path.Length)
            {
                if (path[i] == '.')
                {
                    i++;
                    continue;
                }
                int end;
                if (path[i] == '[')
                {
                    end = path.IndexOf(']', i);
                    end = end < 0 ? path.Length : end + 1;
                }
                else
                {
                    end = path.IndexOfAny(new[] { '.', '[' }, i);
                    if (end < 0) end = path.Length;
                }
                yield return path.Substring(i, end - i).Trim();
                i = end;
            }
        }

        private static object Get(object obj, string step, out bool ok)
        {
            ok = true;
            if (step.StartsWith("["))
            {
                string key = step.Trim('[', ']');
                // Any IDictionary is asked for the bracket text as a string, so a dictionary keyed
                // by int reports [1] as not found, whereas Silverlight's binding engine uses the
                // type's Int32 indexer for such a key.
                IDictionary dictionary = obj as IDictionary;
                if (dictionary != null)
                {
                    ok = dictionary.Contains(key);
                    return ok ? dictionary[key] : null;
                }
                IList list = obj as IList;
                int index;
                if (list != null && int.TryParse(key, out index))
                {
                    ok = index >= 0 && index < list.Count;
                    return ok ? list[index] : null;
                }
                PropertyInfo indexer = Indexer(obj.GetType(), key, out object arg);
                if (indexer != null)
                {
                    return indexer.GetValue(obj, new[] { arg });
                }
                ok = false;
                return null;
            }
            PropertyInfo property = obj.GetType().GetProperty(step, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
            if (property == null || property.GetIndexParameters().Length > 0)
            {
                ok = false;
                return null;
            }
            return property.GetValue(obj, null);
        }

        private static void Set(object obj, string step, object value)
        {
            if (step.StartsWith("["))
            {
                string key = step.Trim('[', ']');
                IDictionary dictionary = obj as IDictionary;
                if (dictionary != null)
                {
                    dictionary[key] = value;
                    return;
                }
                IList list = obj as IList;
                int index;
                if (list != null && int.TryParse(key, out index))
                {
                    list[index] = value;
                    return;
                }
                PropertyInfo indexer = Indexer(obj.GetType(), key, out object arg);
                if (indexer != null && indexer.CanWrite)
                {
                    indexer.SetValue(obj, value, new[] { arg });
                }
                return;
            }
            PropertyInfo property = obj.GetType().GetProperty(step, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
            if (property != null && property.CanWrite)
            {
                property.SetValue(obj, value, null);
            }
        }

        private static PropertyInfo Indexer(Type type, string key, out object arg)
        {
            arg = null;
            foreach (PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                ParameterInfo[] parameters = p.GetIndexParameters();
                if (parameters.Length != 1) continue;
                if (parameters[0].ParameterType == typeof(string))
                {
                    arg = key;
                    return p;
                }
                int index;
                if (parameters[0].ParameterType == typeof(int) && int.TryParse(key, out index))
                {
                    arg = index;
                    return p;
                }
            }
            return null;
        }
    }
}
