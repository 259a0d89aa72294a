/*
 * Exercises the notification path with the NotifyTest event. ParseParam reads an int, a string, an
 * int array and a string array from the param table by hand. The static constructor subscribes
 * NotifyTest, so each such notification shows its err_msg in a message box.
 */
using LuaNet;
using System;
using System.Collections.Generic;
using System.Windows;

namespace NcEditorWPF.Message
{
    public class NotifyTestParam : NotifyParam
    {
        public static event NotifyMessage.NotifyMsgHandle TestNotifyEvent;

        static NotifyTestParam()
        {
            NotifyMessage.RegisterNofifyParam("NotifyTest", new NotifyTestParam());

            TestNotifyEvent += NotifyTest;
        }

        /// <summary>
        /// This ParseParam calls no Reset, so the sample values persist and arrays are appended to.
        /// Three ints read into IntArray give 10, 20, 50 followed by those three.
        /// </summary>
        public NotifyTestParam()
        {
            IntArray = new List<int>();
            StrArray = new List<string>();

            IntValue = 45;
            StrValue = "StrValue 字符串";

            IntArray.Add(10);
            IntArray.Add(20);
            IntArray.Add(50);

            StrArray.Add("StrArray-1");
            StrArray.Add("StrArray-2");
            StrArray.Add("StrArray-3");
            StrArray.Add("字符串1");
            StrArray.Add("字符串2");
            StrArray.Add("字符串3");
        }

        public override bool ParseParam(CLua lua)
        {
            if (lua.Enter("param"))
            {
                int value = 0;
                // Scalars are overwritten only when their field reads successfully.
                if (lua.Read(ref value, "intvalue"))
                {
                    IntValue = value;
                }

                string strvalue = "";
                if (MessageParse.ParseLuaString(lua, "stringvalue", ref strvalue))
                {
                    StrValue = strvalue;
                }

                MessageParse.ParseLuaIntArray(lua, "arrayvalue", IntArray);
                MessageParse.ParseLuaStrArray(lua, "arraystring", StrArray);
            }
            lua.Leave();
            return true;
        }

        /// <summary>
        /// Parsing ignores these attributes; ParseParam reads the same keys directly.
        /// </summary>
        [LuaValue("intvalue")]
        public  int IntValue { get; set; }

        [LuaStringValue("stringvalue")]
        public string StrValue { get; set; }

        [LuaValueArray("arrayvalue")]
        public List<int> IntArray { get; set; }

        [LuaStringArray("arraystring")]
        public List<string> StrArray { get; set; }

        public override void OnNotify(PNotify notify)
        {
            TestNotifyEvent(notify);
        }

        /// <summary>
        /// Sender is the PNotify from OnNotify; the box shows its err_msg, not the parsed param
        /// values.
        /// </summary>
        private static void NotifyTest(object sender, EventArgs args)
        {
            PNotify notify = sender as PNotify;
            if (notify != null)
                MessageBox.Show(notify.Content.ErrMsg, "NotifyTest!");
        }
    }
}
