/*
 * Tests the NLua wrapper: scripts calling the Math, IO and Process tables it registers, indexer
 * access by bracketed path, CallFunction, and reading and writing table items through a table's
 * __original field.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace LuaNet.Tests
{
    public class NLuaTests
    {
        [Fact]
        public void Script_CallsRegisteredMathIoAndProcessTables()
        {
            using (var lua = new NLua())
            {
                // A random folder under the temp path keeps runs apart; it is deleted in the
                // finally block even if an assertion fails.
                string dir = Path.Combine(Path.GetTempPath(), "luanet-" + Path.GetRandomFileName());
                lua["dir"] = dir;
                // The script returns several values, which come back in order as one object array.
                object[] r = lua.DoString(@"
                    IO.CreateDirectory(dir)
                    local f = IO.Combine(dir, 'a.txt')
                    IO.WriteAllText(f, 'abc')
                    return Math.Sqrt(16), Math.EQ(0.1 + 0.2, 0.3), IO.ExistsFile(f), IO.ReadAllText(f),
                           IO.GetFileLength(f), Process.GetCurrentProcess().Id,
                           Math.Round(2.5), Math.Round(1.2345, 2), Math.Log(8, 2)");
                try
                {
                    Assert.Equal(4.0, r[0]);
                    // 0.1 + 0.2 differs from 0.3 in binary floating point, so Math.EQ returning
                    // true shows that it compares within a tolerance.
                    Assert.Equal(true, r[1]);
                    Assert.Equal(true, r[2]);
                    Assert.Equal("abc", r[3]);
                    // The integer type a value comes back as is not fixed, so it is converted
                    // before comparing.
                    Assert.Equal(3L, System.Convert.ToInt64(r[4]));
                    Assert.Equal((long)Process.GetCurrentProcess().Id, System.Convert.ToInt64(r[5]));
                    // Round(2.5) gives 2, so halves go to the even neighbour.
                    Assert.Equal(2.0, r[6]);
                    Assert.Equal(1.23, r[7]);
                    // Log(8, 2) is 3 only up to rounding, so it is compared to 9 decimal places.
                    Assert.Equal(3.0, (double)r[8], 9);
                }
                finally
                {
                    Directory.Delete(dir, true);
                }
            }
        }

        [Fact]
        public void BracketPath_SetThenGet()
        {
            using (var lua = new NLua())
            {
                lua.DoString("cfg = { items = {} }");
                lua["cfg.items[\"k\"]"] = "v";
                lua["cfg.items[1]"] = 5.0;
                Assert.Equal("v", lua["cfg.items[\"k\"]"]);
                // The quoted bracket key is the same as the field k, as plain Lua reads it.
                Assert.Equal("v", lua.DoString("return cfg.items.k")[0]);
                Assert.Equal(5L, System.Convert.ToInt64(lua["cfg.items[1]"]));
                // A missing key reads as null, without an error.
                Assert.Null(lua["cfg.items[\"none\"]"]);
            }
        }

        [Fact]
        public void CallFunction_MissingPathThrows()
        {
            using (var lua = new NLua())
            {
                lua.DoString("function add(a, b) return a + b end");
                Assert.Equal(5L, System.Convert.ToInt64(lua.CallFunction("add", 2, 3)[0]));
                // Calling a path that holds no function throws.
                Assert.Throws<System.Exception>(() => lua.CallFunction("nothing"));
            }
        }

        [Fact]
        public void TableItems_ReadAndWriteThroughOriginal()
        {
            using (var lua = new NLua())
            {
                // mirror holds no fields of its own, only __original pointing at src.
                lua.DoString("src = { a = 1 } mirror = { __original = src }");
                lua.SetTableItemsByPath("mirror", new System.Collections.Generic.Dictionary<object, object> { { "b", "x" } });
                // The write went to src through __original, leaving mirror itself unchanged.
                Assert.Equal("x", lua.DoString("return src.b")[0]);
                var items = lua.GetTableItemsByPath("mirror");
                // Two items, a and b, both read from src.
                Assert.Equal(2, items.Count);
                // A missing path gives null, not an empty dictionary.
                Assert.Null(lua.GetTableItemsByPath("nothing"));
            }
        }
    }
}
