/*
 * Turns an NLua table into Lua table-constructor text and appends it to a StringBuilder, recursing
 * into nested tables. Numeric keys are written as [n]. Values that parse as a double or a bool are
 * written bare and lowercased; all other values are wrapped in [[ ]] long brackets.
 */
using NLua;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Bravevia.Laser.CommonControls
{
   public static class HandleLua
    {
        public static void LuaTableToString(Lua lua, LuaTable luaTable, StringBuilder luaString, int deep = 1)
        {
            // Braces use deep tabs and entries use deep+1 tabs. Example with deep=1: {1="a"}
            // becomes "\r\n\t{", then "\r\n\t\t[1]=[[a]],", then "\r\n\t},".
            StringBuilder indent = new StringBuilder();
            for (int i = 0; i < deep; i++)
            {
                indent.Append("\t");
            }
            luaString.AppendFormat("\r\n{0}{1}", indent, "{");
            foreach (KeyValuePair<object, object> dictElement in lua.GetTableDict(luaTable))
            {
                Type tableType = typeof(LuaTable);
                Type valueType = dictElement.Value.GetType();
                int a = -1;
                // Only keys that parse as an int get brackets; other keys, such as "x", are
                // emitted as bare names.
                string key = int.TryParse(dictElement.Key.ToString(), out a) ? string.Format("[{0}]", dictElement.Key.ToString()) : dictElement.Key.ToString();
                if (valueType == tableType)
                {
                    luaString.Append(string.Format("\r\n\t{0}{1}=", indent, key));
                    // The nested table's text follows the "key=" part, one indent level deeper.
                    LuaTableToString(lua, (LuaTable)dictElement.Value, luaString, deep + 1);
                }
                else
                {
                    double d;
                    bool b;
                    luaString.Append((double.TryParse(dictElement.Value.ToString(), out d) || bool.TryParse(dictElement.Value.ToString(), out b)) ? string.Format("\r\n\t{0}{1}={2},", indent, key, dictElement.Value.ToString().ToLower()) : string.Format("\r\n\t{0}{1}=[[{2}]],", indent, key, dictElement.Value.ToString()));
                }
            }
            // Each table ends with "},". That closing comma also separates a nested table from the
            // next entry in its parent.
            luaString.AppendFormat("\r\n{0}{1},", indent, "}");
        }
    }

}
