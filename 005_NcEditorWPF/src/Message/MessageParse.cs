/*
 * Turns commands into Lua text and parses Lua text from the engine back into answer and notify
 * objects, all through one static CLua state. GetCmdMsgRequest wraps a command in a PRequest and
 * serializes it by its Lua attributes. ParseAnswer and ParseNotify run the text in the shared
 * state and push the named global table. They then check header and verify and read content in
 * that order, restoring the saved stack top on every exit. For notifications, ParseContent swaps
 * in the param object registered under the notify_event name, and the array helpers enter a named
 * table, read items and leave it.
 */
using System;
using System.Collections.Generic;
using LuaNet;

namespace NcEditorWPF.Message
{
    /// <summary>
    /// Receive And Send Msg
    /// </summary>
    public static class MessageParse
    {
        /// <summary>
        /// Creates the single Lua state every parse runs in; MaxBufferSize is the buffer size
        /// passed to every string Read.
        /// </summary>
        static MessageParse()
        {
            Lua = new CLua();
            StackTop = 0;
            MaxBufferSize = 1024;
        }

        public static CLua Lua {
            get; private set;
        }

        public static int StackTop
        {
            get; private set;
        }

        public static int MaxBufferSize
        {
            get; private set;
        }
        
        /// <summary>
        /// 根据所给命令参数序列化为Lua字符串
        /// </summary>
        /// <param name="cmd">命令参数</param>
        public static string GetCmdMsgRequest(PCommand cmd)
        {
            // A null command gives null rather than an empty request.
            if(cmd == null) return null;

            // The request's header comes from PHeader's default constructor, so it carries the
            // all-F guid and the current time.
            PRequest request = new PRequest { Command = cmd };

            // PRequest序列化
            LuaSerializer serializer = new LuaSerializer(typeof(PRequest));
            return serializer.Serializer(request);
        }

        public static bool ParseAnswer(PAnswer answer,string content)
        {
            // The text is run as Lua and must define a global named answer; a null answer or a
            // script error returns false before the stack is touched.
            if(answer == null || !DoString(content))
            {
                return false;
            }
            
            // StackTop is one static value saved here so every exit can pop the pushed table;
            // parses therefore must not overlap.
            StackTop = CLuaDLL.LuaGetTop(Lua.LuaState);
            CLuaDLL.GetGlobal(Lua.LuaState, "answer");    // global table 1
            // The first failing stage stops the rest, and fields already written, such as ErrCode,
            // stay set in the answer.
            if (!ParseHeader(answer.Header))
            {
                CLuaDLL.LuaSetTop(Lua.LuaState, StackTop);
                return false;
            }
            if(!ParseVerify(answer.Verify))
            {
                CLuaDLL.LuaSetTop(Lua.LuaState, StackTop);
                return false;
            }
            if(!ParseContent(answer.Content))
            {
                CLuaDLL.LuaSetTop(Lua.LuaState, StackTop);
                return false;
            }

            CLuaDLL.LuaSetTop(Lua.LuaState, StackTop);
            return true;
        }

        /// <summary>
        /// Same sequence as ParseAnswer, but it reads the global notify and passes true so
        /// ParseContent attaches the param registered for the event.
        /// </summary>
        public static bool ParseNotify(PNotify notify, string content)
        {
            if(notify == null || !DoString(content))
            {
                return false;
            }

            StackTop = CLuaDLL.LuaGetTop(Lua.LuaState);
            CLuaDLL.GetGlobal(Lua.LuaState, "notify");    // global table 1
            if (!ParseHeader(notify.Header))
            {
                CLuaDLL.LuaSetTop(Lua.LuaState, StackTop);
                return false;
            }
            if(!ParseVerify(notify.Verify))
            {
                CLuaDLL.LuaSetTop(Lua.LuaState, StackTop);
                return false;
            }
            if(!ParseContent(notify.Content, true))
            {
                CLuaDLL.LuaSetTop(Lua.LuaState, StackTop);
                return false;
            }

            CLuaDLL.LuaSetTop(Lua.LuaState, StackTop);
            return true;
        }

        /// <summary>
        /// Reads a string field of the current table; on a missing field or an exception value is
        /// left unchanged, so callers can preset a default.
        /// </summary>
        public static bool ParseLuaString(CLua lua, string name, ref string value)
        {
            if (lua == null)
                return false;

            try
            {
                string str = "";
                if (!lua.Read(ref str, MaxBufferSize, name))
                {
                    return false;
                }

                value = str;

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the table named by the attribute at indices counting up from 0 until the first
        /// failed Read. A table read at 0, 1 and 2 that fails at 3 adds three items. String items
        /// go through the attribute's Convert, and items are appended to what the list already
        /// holds.
        /// </summary>
        public static bool ParseValueArray(CLua lua, System.Collections.IList list, DeserializeLuaValueArrayAttribute luaArray)
        {
            if (lua == null || list == null)
                return false;

            if (!lua.Enter(luaArray.Name))
            {
                lua.Leave();
                return false;
            }
            int i = 0;
            if(luaArray.IsInt32)
            {
                int value = 0;
                while (lua.Read(ref value, i))
                {
                    ++i;
                    list.Add(value);
                }
            }
            else
            {
                string value = "";
                while (lua.Read(ref value, MaxBufferSize, i))
                {
                    ++i;
                    list.Add(luaArray.Convert(value));
                }
            }
            lua.Leave();
            return true;
        }

        /// <summary>
        /// Uses the same index loop for int items only; it returns false only for a null argument
        /// or an absent table, not for an empty array.
        /// </summary>
        public static bool ParseLuaIntArray(CLua lua, string name, List<int> array)
        {
            if (lua == null || array == null)
                return false;

            if (!lua.Enter(name))
            {
                lua.Leave();
                return false;
            }
            int i = 0;
            int value = 0;
            while (lua.Read(ref value, i))
            {
                ++i;
                array.Add(value);
            }
            lua.Leave();
            return true;
        }

        /// <summary>
        /// String form of ParseLuaIntArray; value is emptied before each next read, and an
        /// exception leaves the table and returns false, keeping the items read so far.
        /// </summary>
        public static bool ParseLuaStrArray(CLua lua, string name, List<string> array)
        {
            if (lua == null || array == null)
                return false;

            if (!lua.Enter(name))
            {
                lua.Leave();
                return false;
            }
            try
            {
                int i = 0;
                string value = "";
                while (lua.Read(ref value, MaxBufferSize, i))
                {
                    ++i;
                    array.Add(value);
                    value = "";
                }
                lua.Leave();
                return true;
            }
            catch (Exception)
            {
                lua.Leave();
                return false;
            }
        }

        /// <summary>
        /// A non-zero status from the Lua DoString call means the chunk failed to load or run; it
        /// is traced and reported as false.
        /// </summary>
        private static bool DoString(string content)
        {
            if (CLuaDLL.DoString(Lua.LuaState, content) != 0)
            {
                System.Diagnostics.Trace.WriteLine("Parse: Do Lua String Error!");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks only that a header table exists in the pushed table; nothing is copied into the
        /// PHeader argument, and ParseVerify does the same for verify.
        /// </summary>
        private static bool ParseHeader(PHeader header)
        {
            if (!Lua.Enter("header"))
            {
                Lua.Leave();
                System.Diagnostics.Trace.WriteLine("Parse header Error!");
                return false;
            }
            Lua.Leave();

            return true;
        }

        private static bool ParseVerify(PVerify verify)
        {
            if (!Lua.Enter("verify"))
            {
                Lua.Leave();
                System.Diagnostics.Trace.WriteLine("Parse verify Error!");
                return false;
            }
            Lua.Leave();

            return true;
        }

        /// <summary>
        /// err_code (int), err_msg and notify_event (strings) are all required and read in that
        /// order; a missing one fails the parse.
        /// </summary>
        private static bool ParseContent(PContent content, bool notify = false)
        {
            if (!Lua.Enter("content"))
            {
                Lua.Leave();
                System.Diagnostics.Trace.WriteLine("Parse content Error!");
                return false;
            }

            int errcode = 0;
            if (!Lua.Read(ref errcode, "err_code"))
            {
                Lua.Leave();
                System.Diagnostics.Trace.WriteLine("Parse content err_code Error!");
                return false;
            }
            content.ErrCode = errcode;

            string errmsg = "";
            if (!ParseLuaString(Lua, "err_msg", ref errmsg))
            {
                Lua.Leave();
                System.Diagnostics.Trace.WriteLine("Parse content err_msg Error!");
                return false;
            }
            content.ErrMsg = errmsg;

            errmsg = "";
            if (!ParseLuaString(Lua, "notify_event", ref errmsg))
            {
                Lua.Leave();
                System.Diagnostics.Trace.WriteLine("Parse content notify_event Error!");
                return false;
            }
            content.NotifyEventName = errmsg;
            // The registered, shared instance replaces the default param, so every notification of
            // one name refills the same object; an unregistered name keeps the plain PParam.
            if (notify && NotifyMessage.NotifyParams.ContainsKey(content.NotifyEventName))
            {
                content.Param = NotifyMessage.NotifyParams[content.NotifyEventName];
            }

            // The param fills itself from the param sub-table, and a false result fails the whole
            // content.
            if (content.Param != null)
            {
                if (!content.Param.ParseParam(Lua))
                {
                    Lua.Leave();
                    System.Diagnostics.Trace.WriteLine("Parse content param Error!");
                    return false;
                }
            }
            Lua.Leave();

            return true;
        }
    }

    #region PHeader
    /// <summary>
    /// When no guid is given, the all-F value is used; time is the current moment as a Windows file
    /// time, in 100-nanosecond ticks since 1601 UTC, written as a decimal string.
    /// </summary>
    [LuaTable("header")]
    public class PHeader
    {
        public PHeader()
        {
            Guid = "FFFF-FFFF-FFFF-FFFF";
            Time = DateTime.Now.ToFileTime().ToString();
        }

        public PHeader(string guid)
        {
            if(guid != null)
            {
                Guid = guid;
            }
            else
            {
                Guid = "FFFF-FFFF-FFFF-FFFF";
            }

            Time = DateTime.Now.ToFileTime().ToString();
        }

        [LuaStringValue("guid")]
        public string Guid { get; set; }

        [LuaStringValue("time")]
        public string Time { get; set; }
    }
    #endregion

    #region PParam
    [LuaTable("param")]
    public class PParam
    {
        public PParam()
        {
        }
        public virtual void Reset() {
        }

        /// <summary>
        /// Resets first, then maps this object's attributed properties from the param sub-table
        /// through LuaDeserializer; a missing param table is not an error and leaves the reset
        /// values.
        /// </summary>
        public virtual bool ParseParam(CLua lua) {
            Reset();
            if (lua.Enter("param"))
            {
                LuaDeserializer des = new LuaDeserializer(lua, this);
                if (!des.Deserialize())
                {
                    lua.Leave();
                    return false;
                }
            }
            lua.Leave();
            return true;
        }
    }
    #endregion

    #region PCommand
    [LuaTable("command")]
    public class PCommand
    {
        public PCommand()
        {
            Param = new PParam();
        }
        
        /// <summary>
        /// Name becomes the enum member's name and Group comes from its GroupAttribute if present;
        /// unlike the default constructor, this one and the string constructors leave Param null.
        /// </summary>
        public PCommand(CommandType cmd)
        {
            foreach (CommandType type in Enum.GetValues(typeof(CommandType)))
            {
                if (type == cmd)
                {
                    Name = type.ToString();
                    object[] attrs = type.GetType().GetField(type.ToString()).GetCustomAttributes(typeof(GroupAttribute), true);
                    if (null != attrs && attrs.Length > 0)
                    {
                        var group = attrs[0] as GroupAttribute;
                        Group = group.Group;
                    }
                }
            }
        }
        
        public PCommand(string group,string name)
        {
            Group = group;
            Name = name;
        }

        /// <summary>
        /// "A.B" gives Group A and Name B; with no dot or several dots, as in "a.b.c", the whole
        /// text becomes Name and Group stays null.
        /// </summary>
        public PCommand(string cmd)
        {
            var arr = cmd.Split('.');
            Name = cmd;
            if(arr.Length == 2)
            {
                Group = arr[0];
                Name = arr[1];
            }
        }

        [LuaStringValue("group")]
        public string Group { get; set; }

        [LuaStringValue("name")]
        public string Name { get; set; }

        [LuaTable("param")]
        public PParam Param { get; set; }
    }
    #endregion

    #region PContent
    /// <summary>
    /// Filled by ParseContent; Param starts as a plain PParam and, for notifications, may be
    /// swapped for a registered subclass.
    /// </summary>
    [LuaTable("content")]
    public class PContent
    {
        public PContent()
        {
            Param = new PParam();
        }

        [LuaStringValue("notify_event")]
        public string NotifyEventName { get; set; }

        [LuaTable("param")]
        public PParam Param { get; set; }

        [LuaValue("err_code")]
        public int ErrCode { get; set; }

        [LuaStringValue("err_msg")]
        public string ErrMsg { get; set; }
    }
    #endregion

    #region PVerify
    /// <summary>
    /// Has no fields; parsing only checks that a verify table exists.
    /// </summary>
    [LuaTable("verify")]
    public class PVerify
    {
        public PVerify()
        {
        }
    }
    #endregion

    #region PRequest
    /// <summary>
    /// Root table serialized by GetCmdMsgRequest, where the constructor's empty command is replaced
    /// by the caller's.
    /// </summary>
    [LuaTable("request")]
    public class PRequest
    {
        public PRequest()
        {
            Header = new PHeader();
            Command = new PCommand();
            Verify = new PVerify();
        }

        [LuaTable("header")]
        public PHeader Header { get; set; }

        [LuaTable("command")]
        public PCommand Command { get; set; }

        [LuaTable("verify")]
        public PVerify Verify { get; set; }
    }
    #endregion

    #region PAnswer
    /// <summary>
    /// ParseAnswer reads the global answer table into this; PNotify has the same shape for the
    /// global notify table.
    /// </summary>
    [LuaTable("answer")]
    public class PAnswer
    {
        public PAnswer()
        {
            Header = new PHeader();
            Content = new PContent();
            Verify = new PVerify();
        }

        [LuaTable("header")]
        public PHeader Header { get; set; }

        [LuaTable("content")]
        public PContent Content { get; set; }

        [LuaTable("verify")]
        public PVerify Verify { get; set; }
    }
    #endregion

    #region PNotify
    [LuaTable("notify")]
    public class PNotify
    {
        public PNotify()
        {
            Header = new PHeader();
            Content = new PContent();
            Verify = new PVerify();
        }

        [LuaTable("header")]
        public PHeader Header { get; set; }

        [LuaTable("content")]
        public PContent Content { get; set; }

        [LuaTable("verify")]
        public PVerify Verify { get; set; }
        
    }
    #endregion
}
