// Stand-in for the members that LuaNet's NLua.cs calls on NLua.Lua and NLua.Diagnosis, which
// NuGet's NLua 1.7.9 lacks. They do their work through the package's Lua state (KeraLua): memory
// and collection through lua_gc, reference counts from the registry, and the queue of references
// that finalized handles left behind through the package's ObjectTranslator.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Reflection;
using KeraLua;

namespace NLua
{
    public static class LuaDiagnosticsExtensions
    {
        private const BindingFlags Inner = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        extension(Lua lua)
        {
            /// <summary>Releases the references queued by finalized LuaTable/LuaFunction handles.</summary>
            public void Tick()
            {
                object translator = Translator(lua);
                translator?.GetType().GetMethod("CleanFinalizedReferences", Inner)?.Invoke(translator, new object[] { lua.State });
            }

            /// <summary>A full Lua garbage collection.</summary>
            public void GcCollect()
            {
                lua.State.GarbageCollector(LuaGC.Collect, 0);
            }

            /// <summary>Memory in use by the Lua state, in KB.</summary>
            public int Memory => lua.State.GarbageCollector(LuaGC.Count, 0);

            public long RefCount => Diagnosis.CountRefs(lua.State, LuaType.None);
            public long FuncRefCount => Diagnosis.CountRefs(lua.State, LuaType.Function);
            public long TableRefCount => Diagnosis.CountRefs(lua.State, LuaType.Table);
            public long UserDataRefCount => Diagnosis.CountRefs(lua.State, LuaType.UserData);

            /// <summary>References left by finalized handles that Tick has not released yet.</summary>
            public long RefQueueLength
            {
                get
                {
                    object translator = Translator(lua);
                    object queue = translator?.GetType().GetField("finalizedReferences", Inner)?.GetValue(translator);
                    return (queue as ConcurrentQueue<int>)?.Count ?? 0;
                }
            }
        }

        private static object Translator(Lua lua)
        {
            return typeof(Lua).GetField("_translator", Inner)?.GetValue(lua);
        }
    }

    public static class Diagnosis
    {
        /// <summary>References held in the registries of every live Lua state.</summary>
        public static long RefCount
        {
            get
            {
                Type poolType = typeof(Lua).Assembly.GetType("NLua.ObjectTranslatorPool");
                object pool = poolType?.GetProperty("Instance", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static)?.GetValue(null);
                IDictionary translators = poolType?.GetField("translators", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(pool) as IDictionary;
                long count = 0;
                if (translators == null)
                    return count;
                foreach (object state in translators.Keys)
                    count += CountRefs((KeraLua.Lua)state, LuaType.None);
                return count;
            }
        }

        /// <summary>
        /// Counts the values that luaL_ref put in the registry (integer keys past LUA_RIDX_GLOBALS;
        /// free slots hold numbers), of the given type, or of any reference type for None.
        /// </summary>
        internal static long CountRefs(KeraLua.Lua state, LuaType type)
        {
            long count = 0;
            state.PushNil();
            while (state.Next((int)LuaRegistry.Index))
            {
                LuaType t = state.Type(-1);
                if (state.IsInteger(-2) && state.ToInteger(-2) > 2 && t != LuaType.Number
                    && (type == LuaType.None || t == type))
                    count++;
                state.Pop(1);
            }
            return count;
        }
    }
}
