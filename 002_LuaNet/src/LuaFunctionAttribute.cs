using System;

namespace LuaNet
{
    /// <summary>
    /// Marks a method that LUA_CLR registers into a Lua state.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class LuaFunctionAttribute : Attribute
    {
    }
}
