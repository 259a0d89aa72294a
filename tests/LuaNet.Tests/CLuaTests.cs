/*
 * Tests CLua, a wrapper over a Lua state driven through CLuaDLL, and its dotted and bracketed
 * paths. SetValue creates the tables a path needs, and GetValue fills a ref argument and returns
 * false on missing or wrongly typed values. After each call the Lua stack must be as it was,
 * checked by LuaGetTop being 0. The tests also cover the indexer that picks a type by a flag
 * character, GetTableString as a script run in a second state, and how ParsePath splits paths and
 * which paths it rejects.
 */
using System.Collections.Generic;
using Xunit;

namespace LuaNet.Tests
{
    public class CLuaTests
    {
        [Fact]
        public void PathSetThenGet_CreatesTablesAndKeepsStackBalanced()
        {
            using (var lua = new CLua())
            {
                Assert.True(lua.SetValue("cfg.speed", 12.5));
                Assert.True(lua.SetValue("cfg.name", "切割"));
                // The bracketed 2 is a numeric key in the list table that SetValue creates.
                Assert.True(lua.SetValue("cfg.list[2]", true));
                Assert.True(lua.SetValue("cfg.count", 7));

                double speed = 0; string name = null; bool flag = false; int count = 0;
                Assert.True(lua.GetValue("cfg.speed", ref speed));
                Assert.True(lua.GetValue("cfg.name", -1, ref name));
                Assert.True(lua.GetValue("cfg.list[2]", ref flag));
                Assert.True(lua.GetValue("cfg.count", ref count));
                Assert.Equal(12.5, speed);
                Assert.Equal("切割", name);
                Assert.True(flag);
                Assert.Equal(7, count);
                // A top of 0 shows that every push made by the sets and gets was popped again.
                Assert.Equal(0, CLuaDLL.LuaGetTop(lua.LuaState));
            }
        }

        [Fact]
        public void GetValue_MissingOrMistyped_ReturnsFalse()
        {
            using (var lua = new CLua())
            {
                lua.SetValue("cfg.name", "x");
                double d = 3;
                // A string value does not convert to double, so the get fails and, as checked
                // below, leaves d at 3.
                Assert.False(lua.GetValue("cfg.name", ref d));
                Assert.False(lua.GetValue("cfg.none", ref d));
                Assert.Equal(3, d);
            }
        }

        [Fact]
        public void GetValue_MissingTableWithoutAllWrite_KeepsStackBalanced()
        {
            using (var lua = new CLua())
            {
                // With m_bAllWrite off, a get through the missing table cfg.none must fail.
                lua.m_bAllWrite = false;
                double d = 0;
                // Twenty misses in a row make any slot a failed call leaves on the stack show up
                // in the top count.
                for (int i = 0; i < 20; i++)
                    Assert.False(lua.GetValue("cfg.none.x", ref d));
                Assert.Equal(0, CLuaDLL.LuaGetTop(lua.LuaState));
            }
        }

        [Fact]
        public void Indexer_ReadsAndWritesByFlag()
        {
            using (var lua = new CLua())
            {
                // The flag picks the type: D double, B bool, S string; a value of 42 written under
                // S reads back as the string "42".
                lua["m.d", 'D'] = 2.25;
                lua["m.b", 'B'] = true;
                lua["m.s", 'S'] = 42;
                Assert.Equal(2.25, lua["m.d", 'D']);
                Assert.Equal(true, lua["m.b", 'B']);
                Assert.Equal("42", lua["m.s", 'S']);
                // A missing value read under D gives 0.0 instead of throwing, while an unknown
                // flag throws KeyNotFoundException.
                Assert.Equal(0.0, lua["m.missing", 'D']);
                Assert.Throws<KeyNotFoundException>(() => lua["m.d", 'X']);
            }
        }

        [Fact]
        public void GetTableString_GivesScriptThatRebuildsTheTable()
        {
            string script;
            using (var lua = new CLua())
            {
                lua.SetValue("cfg.a", 1.5);
                lua.SetValue("cfg.sub.ok", true);
                lua.SetValue("cfg.sub.text", "hi \"q\"");
                script = lua.GetTableString("cfg");
                // The script assigns the table to _G["cfg"], so running it in any state rebuilds
                // the global.
                Assert.StartsWith("_G[\"cfg\"]={", script);
            }
            using (var copy = new CLua())
            {
                // 0 is Lua's success status, so the script parses and runs, escaped quotes
                // included.
                Assert.Equal(0, CLuaDLL.DoString(copy.LuaState, script));
                double a = 0; bool ok = false; string text = null;
                Assert.True(copy.GetValue("cfg.a", ref a));
                Assert.True(copy.GetValue("cfg.sub.ok", ref ok));
                Assert.True(copy.GetValue("cfg.sub.text", -1, ref text));
                Assert.Equal(1.5, a);
                Assert.True(ok);
                Assert.Equal("hi \"q\"", text);
            }
        }

        /// <summary>
        /// Rejected: a leading digit, an empty segment, empty brackets, an unquoted name in
        /// brackets, a number after a dot, mismatched quotes and an unclosed bracket.
        /// </summary>
        [Theory]
        [InlineData("1a")]
        [InlineData("a..b")]
        [InlineData("a[]")]
        [InlineData("a[x]")]
        [InlineData("a.5")]
        [InlineData("a['x\"]")]
        [InlineData("a[1")]
        public void ParsePath_RejectsInvalidPaths(string path)
        {
            using (var lua = new CLua())
            {
                var keys = new List<object>();
                Assert.False(lua.ParsePath(path, ref keys));
            }
        }

        [Fact]
        public void ParsePath_SplitsDotsAndBrackets()
        {
            using (var lua = new CLua())
            {
                var keys = new List<object>();
                Assert.True(lua.ParsePath("cfg.list[3]['name'].x", ref keys));
                // Bracketed numbers become int keys and quoted names become string keys, in the
                // same list as the dotted names.
                Assert.Equal(new object[] { "cfg", "list", 3, "name", "x" }, keys);
            }
        }
    }
}
