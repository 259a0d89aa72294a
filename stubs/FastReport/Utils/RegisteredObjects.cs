// Stands in for FastReport.Utils.RegisteredObjects: the types and functions that report expressions may use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace FastReport.Utils
{
    public static class RegisteredObjects
    {
        static readonly Dictionary<string, string> categories = new Dictionary<string, string>();
        static readonly Dictionary<Type, string> types = new Dictionary<Type, string>();
        static readonly List<KeyValuePair<string, MethodInfo>> functions = new List<KeyValuePair<string, MethodInfo>>();

        public static void AddFunctionCategory(string category, string text)
        {
            lock (functions)
            {
                categories[category] = text;
            }
        }

        public static bool IsTypeRegistered(Type type)
        {
            lock (functions)
            {
                return types.ContainsKey(type);
            }
        }

        public static void Add(Type type, string category, int imageIndex)
        {
            lock (functions)
            {
                types[type] = category;
            }
        }

        /// <summary>A static public method that expressions can call by its name; its category must be added first.</summary>
        public static void AddFunction(MethodInfo function, string category)
        {
            if (function == null)
            {
                throw new ArgumentNullException(nameof(function));
            }
            lock (functions)
            {
                if (!categories.ContainsKey(category))
                {
                    throw new ArgumentException("Unknown function category: " + category, nameof(category));
                }
                functions.Add(new KeyValuePair<string, MethodInfo>(category, function));
            }
        }

        /// <summary>Calls the registered function of that name whose parameter count matches.</summary>
        internal static object Invoke(string name, object[] args)
        {
            MethodInfo method;
            lock (functions)
            {
                method = functions.Select(f => f.Value).FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length);
            }
            if (method == null)
            {
                throw new MissingMethodException("No function " + name + " with " + args.Length + " arguments");
            }
            var parameters = method.GetParameters();
            var values = args.Select((a, i) => Convert.ChangeType(a, parameters[i].ParameterType)).ToArray();
            return method.Invoke(null, values);
        }
    }
}
