/*
 * Tests HandleLua.LuaTableToString by a round trip: the text it writes for a table is run back in
 * the same Lua state as a table constructor, and the values are read from the rebuilt table. The
 * text ends in a trailing comma, so it is trimmed before it is evaluated.
 */
using System.Text;
using Bravevia.Laser.CommonControls;
using NLua;
using Xunit;

namespace CommonControls.Tests
{
    public class HandleLuaTests
    {
        [Fact]
        public void LuaTableToString_NestedTable_IsATableConstructorThatLuaReadsBack()
        {
            using (var lua = new Lua())
            {
                lua.DoString("t = { speed = 1.5, name = 'cut', on = true, sub = { depth = 3 }, [2] = { v = 'x' } }");
                var sb = new StringBuilder();
                // The LuaTable is disposed once written, releasing its reference into the Lua
                // state.
                using (var t = lua.GetTable("t"))
                {
                    HandleLua.LuaTableToString(lua, t, sb);
                }
                string text = sb.ToString();
                Assert.EndsWith("},", text);
                // Strings are written in long-bracket form [[...]].
                Assert.Contains("name=[[cut]],", text);
                Assert.Contains("on=true,", text);
                // Numeric keys are written in square brackets, so the nested table at index 2
                // stays keyed by number.
                Assert.Contains("[2]=", text);

                // The text ends "}," as an entry of an enclosing table would, so the comma is
                // trimmed to make an expression Lua accepts.
                lua.DoString("r = " + text.TrimEnd(','));
                Assert.Equal(1.5, lua.GetNumber("r.speed"));
                Assert.Equal("cut", lua.GetString("r.name"));
                Assert.Equal(true, lua["r.on"]);
                Assert.Equal(3, lua.GetInteger("r.sub.depth"));
                Assert.Equal("x", lua.DoString("return r[2].v")[0]);
            }
        }

        [Fact]
        public void LuaTableToString_ArrayOfPlainValues_LuaReadsBack()
        {
            using (var lua = new Lua())
            {
                lua.DoString("t = { 4, 'a' }");
                var sb = new StringBuilder();
                using (var t = lua.GetTable("t"))
                {
                    HandleLua.LuaTableToString(lua, t, sb);
                }

                lua.DoString("r = " + sb.ToString().TrimEnd(','));
                // The Lua integer 4 comes back as a long, not a double or an int.
                Assert.Equal(4L, lua.DoString("return r[1]")[0]);
                Assert.Equal("a", lua.DoString("return r[2]")[0]);
            }
        }
    }
}
