/*
 * Each wrapper works on the Lua stack of the state L: values are pushed, read by stack index, and
 * table functions use the value on top as key or value. Strings go into C either as a
 * NUL-terminated copy from CString or as a byte array with an explicit length. Strings come back
 * out through ToLString, which copies the bytes Lua holds. The type checks compare lua_type
 * against the tag constants below. DoString runs a chunk by loading it and then calling it through
 * Call.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace LuaNet
{
    /// <summary>
    /// P/Invoke declarations of the Lua 5.4 C API that CLua uses. The library is "lua54", the same
    /// one KeraLua (under NLua) loads: lua54.dll on Windows, liblua54.so beside the output on Linux.
    /// The C header's macros (lua_pop, lua_newtable, lua_is*, lua_tostring, luaL_dostring,
    /// lua_pcall) are written below as the small wrappers the header makes of them. Strings cross
    /// as UTF-8.
    /// </summary>
    public static class CLuaDLL
    {
        private const string LUADLL = "lua54";

        /// <summary>
        /// Passed as nresults so that a call keeps however many values the function returns.
        /// </summary>
        private const int LUA_MULTRET = -1;
        /// <summary>
        /// Type tags as lua_type returns them; only the four that the checks below compare are
        /// declared.
        /// </summary>
        private const int LUA_TNIL = 0;
        private const int LUA_TBOOLEAN = 1;
        private const int LUA_TLIGHTUSERDATA = 2;
        private const int LUA_TTABLE = 5;

        #region 状态
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "luaL_newstate")]
        public static extern IntPtr NewState();

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "luaL_openlibs")]
        public static extern void OpenLibs(IntPtr L);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_close")]
        public static extern void Close(IntPtr L);
        #endregion

        #region 栈
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_gettop")]
        public static extern int LuaGetTop(IntPtr L);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_settop")]
        public static extern void LuaSetTop(IntPtr L, int idx);

        /// <summary>
        /// Setting the top to -n-1 keeps everything below the top n values: for n = 2 it calls
        /// lua_settop(L, -3), and for n = 0 it calls lua_settop(L, -1), which changes nothing.
        /// </summary>
        public static void Pop(IntPtr L, int n)
        {
            LuaSetTop(L, -n - 1);
        }

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_pushvalue")]
        public static extern void PushValue(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_type")]
        private static extern int LuaType(IntPtr L, int idx);
        #endregion

        #region 表
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_getglobal")]
        private static extern int lua_getglobal(IntPtr L, byte[] name);

        /// <summary>
        /// Pushes the global's value, or nil when no global of that name exists; the type code that
        /// lua_getglobal returns is dropped.
        /// </summary>
        public static void GetGlobal(IntPtr L, string name)
        {
            lua_getglobal(L, CString(name));
        }

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_getfield")]
        private static extern int lua_getfield(IntPtr L, int idx, byte[] k);

        public static void GetField(IntPtr L, int idx, string k)
        {
            lua_getfield(L, idx, CString(k));
        }

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_setfield")]
        private static extern void lua_setfield(IntPtr L, int idx, byte[] k);

        /// <summary>
        /// The value must already be on top of the stack; lua_setfield pops it after storing it as
        /// t[k].
        /// </summary>
        public static void SetField(IntPtr L, int idx, string k)
        {
            lua_setfield(L, idx, CString(k));
        }

        /// <summary>
        /// Replaces the key on top with t[key], where t is the table at idx, and returns the type
        /// of the value pushed.
        /// </summary>
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_gettable")]
        public static extern int GetTable(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_settable")]
        public static extern void SetTable(IntPtr L, int idx);

        /// <summary>
        /// Raw access skips metamethods, so __index and __newindex on the table are not consulted.
        /// </summary>
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_rawgeti")]
        public static extern int LuaRawGetI(IntPtr L, int idx, long n);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_rawseti")]
        public static extern void LuaRawSetI(IntPtr L, int idx, long n);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_createtable")]
        private static extern void lua_createtable(IntPtr L, int narr, int nrec);

        public static void NewTable(IntPtr L)
        {
            lua_createtable(L, 0, 0);
        }
        #endregion

        #region 压栈
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_pushnil")]
        public static extern void LuaPushNil(IntPtr L);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_pushnumber")]
        public static extern void PushNumber(IntPtr L, double n);

        /// <summary>
        /// The explicit length lets NUL bytes inside the string reach Lua intact; the returned
        /// internal pointer is not used.
        /// </summary>
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_pushlstring")]
        private static extern IntPtr lua_pushlstring(IntPtr L, byte[] s, UIntPtr len);

        /// <summary>
        /// A null string becomes nil, not an empty string. The length is the UTF-8 byte count, not
        /// the char count: "é" is one char but two bytes.
        /// </summary>
        public static void PushString(IntPtr L, string s)
        {
            if (s == null)
            {
                LuaPushNil(L);
                return;
            }
            byte[] b = Encoding.UTF8.GetBytes(s);
            lua_pushlstring(L, b, new UIntPtr((uint)b.Length));
        }

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_pushboolean")]
        private static extern void lua_pushboolean(IntPtr L, int b);

        public static void PushBoolean(IntPtr L, bool b)
        {
            lua_pushboolean(L, b ? 1 : 0);
        }

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_pushlightuserdata")]
        public static extern void LuaPushLightUserData(IntPtr L, IntPtr p);
        #endregion

        #region 类型检查
        /// <summary>
        /// An index above the top has type LUA_TNONE (-1), so every tag check answers false there,
        /// IsNil included.
        /// </summary>
        public static bool IsTable(IntPtr L, int idx)
        {
            return LuaType(L, idx) == LUA_TTABLE;
        }

        public static bool IsNil(IntPtr L, int idx)
        {
            return LuaType(L, idx) == LUA_TNIL;
        }

        public static bool IsBoolean(IntPtr L, int idx)
        {
            return LuaType(L, idx) == LUA_TBOOLEAN;
        }

        public static bool IsLightUserData(IntPtr L, int idx)
        {
            return LuaType(L, idx) == LUA_TLIGHTUSERDATA;
        }

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_isnumber")]
        private static extern int lua_isnumber(IntPtr L, int idx);

        /// <summary>
        /// Unlike the tag checks above, lua_isnumber also answers true for a string that converts
        /// to a number, such as "12".
        /// </summary>
        public static bool IsNumber(IntPtr L, int idx)
        {
            return lua_isnumber(L, idx) != 0;
        }

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_isstring")]
        private static extern int lua_isstring(IntPtr L, int idx);

        /// <summary>
        /// Also true for numbers, because Lua can convert them to strings.
        /// </summary>
        public static bool IsString(IntPtr L, int idx)
        {
            return lua_isstring(L, idx) != 0;
        }
        #endregion

        #region 取值
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_tonumberx")]
        private static extern double lua_tonumberx(IntPtr L, int idx, IntPtr isnum);

        /// <summary>
        /// A null isnum pointer means failure is not reported: a value that cannot convert reads as
        /// 0, the same as a real 0.
        /// </summary>
        public static double ToNumber(IntPtr L, int idx)
        {
            return lua_tonumberx(L, idx, IntPtr.Zero);
        }

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_toboolean")]
        private static extern int lua_toboolean(IntPtr L, int idx);

        /// <summary>
        /// Only nil and false read as false; a Lua number 0 reads as true.
        /// </summary>
        public static bool ToBoolean(IntPtr L, int idx)
        {
            return lua_toboolean(L, idx) != 0;
        }

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_tolstring")]
        private static extern IntPtr lua_tolstring(IntPtr L, int idx, out UIntPtr len);

        /// <summary>
        /// For a number, lua_tolstring turns the stack value itself into a string. A null pointer
        /// means the value is neither a string nor a number, and null is returned.
        /// </summary>
        public static string ToLString(IntPtr L, int idx)
        {
            UIntPtr len;
            IntPtr p = lua_tolstring(L, idx, out len);
            if (p == IntPtr.Zero)
                return null;
            // The bytes are copied at once, because Lua owns the buffer only while the value stays
            // on the stack. Copying by length keeps any NUL bytes inside the string.
            byte[] b = new byte[(int)len.ToUInt32()];
            Marshal.Copy(p, b, 0, b.Length);
            return Encoding.UTF8.GetString(b);
        }

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_topointer")]
        public static extern IntPtr ToPointer(IntPtr L, int idx);
        #endregion

        #region 执行
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "luaL_loadbufferx")]
        private static extern int luaL_loadbufferx(IntPtr L, byte[] buff, UIntPtr sz, byte[] name, IntPtr mode);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_pcallk")]
        private static extern int lua_pcallk(IntPtr L, int nargs, int nresults, int errfunc, IntPtr ctx, IntPtr k);

        /// <summary>
        /// lua_pcall: 0 on success; otherwise the error object is left on the stack.
        /// </summary>
        public static int Call(IntPtr L, int nargs, int nresults, int errfunc)
        {
            // With no continuation context or function, a yield cannot cross this call. An errfunc
            // of 0 means no message handler.
            return lua_pcallk(L, nargs, nresults, errfunc, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// luaL_dostring: loads the chunk and calls it with every result kept; 0 on success.
        /// </summary>
        public static int DoString(IntPtr L, string chunk)
        {
            byte[] b = Encoding.UTF8.GetBytes(chunk);
            // The chunk text is also passed as the chunk name, so load and runtime error messages
            // quote the source. A null mode accepts both text and binary chunks.
            int ret = luaL_loadbufferx(L, b, new UIntPtr((uint)b.Length), CString(chunk), IntPtr.Zero);
            // On a load failure the error message is already on the stack and the chunk is not
            // run.
            if (ret != 0)
                return ret;
            return Call(L, 0, LUA_MULTRET, 0);
        }
        #endregion

        /// <summary>
        /// A NUL-terminated UTF-8 copy of s for the C API's const char* parameters.
        /// </summary>
        private static byte[] CString(string s)
        {
            // A NUL character inside s ends the C string there, so C reads only the part before
            // it.
            return Encoding.UTF8.GetBytes(s + "\0");
        }
    }
}
