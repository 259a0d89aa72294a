using System;
using System.Collections.Generic;
using System.Reflection;

namespace LuaNet
{
    /// <summary>
    /// Registers the [LuaFunction] methods of CLR types into an NLua state.
    /// </summary>
    public static class LUA_CLR
    {
        private const BindingFlags AllMethods = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;

        /// <summary>
        /// Registers the host's own [LuaFunction] methods (those of the NLua object's type) as
        /// globals; instance methods are bound to lua.
        /// </summary>
        public static void RegistFunctions(NLua lua)
        {
            for (Type type = lua.GetType(); type != null && type != typeof(object); type = type.BaseType)
            {
                Regist(lua, type, lua, null);
            }
        }

        /// <summary>
        /// Registers each [LuaFunction] static method of type, private ones too, into the Lua table
        /// named tag, so that scripts call tag.Method(...).
        /// </summary>
        public static void RegistFunctionsWithTag(NLua lua, Type type, string tag)
        {
            if (lua == null || type == null || string.IsNullOrEmpty(tag))
                throw new ArgumentNullException("lua, type, tag");
            lua.NewTable(tag);
            Regist(lua, type, null, tag);
        }

        private static void Regist(NLua lua, Type type, object target, string tag)
        {
            var groups = new Dictionary<string, List<MethodInfo>>();
            foreach (MethodInfo method in type.GetMethods(AllMethods))
            {
                if (!method.IsDefined(typeof(LuaFunctionAttribute), false))
                    continue;
                if (!method.IsStatic && target == null)
                    continue;
                if (!groups.ContainsKey(method.Name))
                    groups[method.Name] = new List<MethodInfo>();
                groups[method.Name].Add(method);
            }
            string table = tag ?? "_G";
            foreach (var group in groups)
            {
                string path = table + "." + group.Key;
                if (group.Value.Count == 1)
                {
                    Register(lua, path, target, group.Value[0]);
                    continue;
                }
                // Overloads (Math.Log, Math.Round) are kept as Name#argc and picked by the number
                // of arguments the script passes.
                foreach (MethodInfo method in group.Value)
                    Register(lua, path + "#" + method.GetParameters().Length, target, method);
                lua.DoString(string.Format("local t, n = {0}, '{1}' t[n] = function(...) return t[n .. '#' .. select('#', ...)](...) end", table, group.Key));
            }
        }

        private static void Register(NLua lua, string path, object target, MethodInfo method)
        {
            // The returned handle is released at once; the table keeps the function.
            (lua.RegisterFunction(path, method.IsStatic ? null : target, method) as IDisposable)?.Dispose();
        }
    }
}
