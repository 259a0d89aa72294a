/*
 * Wraps one Lua state as a nested key/value store that .NET code reads and writes through dotted
 * and bracketed paths. A path string goes through ParsePath and becomes a list of string and int
 * keys. GetValue and SetValue push the global table, walk every key but the last with EnterTable
 * and Enter, call the typed Read or Write overload on the final key, and then unwind with Leave.
 * Each level entered leaves one value on the Lua stack. The lower-level Enter, Read and Write
 * members always act on whatever table is on top of the stack, so a direct caller must keep pushes
 * and pops balanced. The m_bAllWrite flag decides whether missing tables and keys are created or
 * refused, and GetTableString runs an embedded Lua script that turns a global table back into Lua
 * source.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace LuaNet
{
    /// <summary>
    /// Every public method leaves the Lua stack at the height it found it, except Enter and Leave.
    /// Enter always adds exactly one value, and Leave removes exactly one, so callers must pair
    /// them.
    /// </summary>
    public class CLua : IDisposable
    {
        /// <summary>
        /// Counts the Enter calls that have no matching Leave yet. It also indexes the next free
        /// slot in overStacks, so Enter throws before it can pass 16.
        /// </summary>
        private int m_nLevel;
        /// <summary>
        /// Handle of the native Lua state. Dispose closes it and resets it to IntPtr.Zero, so a
        /// later dispose call skips the close.
        /// </summary>
        private IntPtr state = IntPtr.Zero;
        /// <summary>
        /// Holds the key of each level entered, stored as text at its depth. The array length of 16
        /// is the nesting limit that both Enter overloads check.
        /// </summary>
        private string[] overStacks = new string[16];

        public CLua()
        {
            // Opening the standard libraries gives the state the base and string functions
            // (tostring, type, pairs, string.format) that the serializer script in Get_G_String
            // calls.
            state = CLuaDLL.NewState();
            CLuaDLL.OpenLibs(state);
            // The permissive mode is the default, so path writes create missing intermediate
            // tables and add new keys.
            m_bAllWrite = true;
        }

        /// <summary>
        /// The finalizer passes false, so only the native state is released on this path.
        /// </summary>
        ~CLua()
        {
            Dispose(false);
        }

        /// <summary>
        /// Gives typed access by full path: flag 'D' reads or writes a double, 'B' a bool and 'S' a
        /// string, and any other flag throws. A missing path or key is not reported by the getter;
        /// it returns the starting value (0.0, false or null) because GetValue leaves its ref
        /// argument untouched on failure.
        /// </summary>
        public object this[string fullPath, char flag]
        {
            get
            {
                switch (flag)
                {
                    case 'D' :
                        {
                            double value = 0.0;
                            GetValue(fullPath, ref value);
                            return value;
                        }
                    case 'B' :
                        {
                            bool value = false;
                            GetValue(fullPath, ref value);
                            return value;
                        }
                    case 'S':
                        {
                            string value = null;
                            // A length of -1 switches off the size check in Read, so strings of
                            // any length come back.
                            GetValue(fullPath, -1, ref value);
                            return value;
                        }
                    default :
                        throw new System.Collections.Generic.KeyNotFoundException("无效的类型标记");
                }
            }
            set
            {
                // Assigning null is ignored and the stored value stays as it was.
                if (value == null)
                    return;
                switch (flag)
                {
                    case 'D' :
                        // Unboxing needs a boxed double. A boxed int or float raises
                        // InvalidCastException here before anything reaches Lua.
                        SetValue(fullPath, (double)value);
                        break;
                    case 'B' :
                        SetValue(fullPath, (bool)value);
                        break;
                    case 'S' :
                        // Any non-null object is stored as its ToString text, so assigning the int
                        // 42 stores the Lua string "42".
                        SetValue(fullPath, value.ToString());
                        break;
                    default :
                        throw new System.Exception("无效的类型标记");
                }
            }
        }

        public IntPtr LuaState
        {
            get
            {
                return state;
            }
        }

        /// <summary>
        /// When false, Enter does not create missing tables, and Write only overwrites keys that
        /// already hold a non-nil value. A key holding false still counts as present, because only
        /// nil is treated as absent.
        /// </summary>
        public bool m_bAllWrite
        {
            get;
            set;
        }

        /// <summary>
        /// 查询是否有某个表
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <returns>返回查询结果</returns>
        public bool FindTable(string tableName)
        {
            //栈顶最好是一张表.
            if (!CLuaDLL.IsTable(LuaState, -1))
                return false;
            // GetField pushes the field's value. That value is popped on both the success and the
            // failure branch, so the table stays on top exactly as before.
            CLuaDLL.GetField(LuaState, -1, tableName);
            //栈顶最好是一张表.
            if (!CLuaDLL.IsTable(LuaState, -1))
            {
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            CLuaDLL.Pop(LuaState, 1);
            return true;
        }

        /// <summary>
        /// 查询是否有某个表
        /// </summary>
        /// <param name="index">查询序号</param>
        /// <returns>返回查询结果</returns>
        public bool FindTable(int index)
        {
            //栈顶最好是一张表.
            if (!CLuaDLL.IsTable(LuaState, -1))
                return false;
            // The index is pushed as a key, and GetTable at -2 (the table, now just below the key)
            // replaces the key with the value found, so one pop restores the stack.
            CLuaDLL.PushNumber(LuaState, index);
            CLuaDLL.GetTable(LuaState, -2);
            //栈顶最好是一张表.
            if (!CLuaDLL.IsTable(LuaState, -1))
            {
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            CLuaDLL.Pop(LuaState, 1);
            return true;
        }

        /// <summary>
        /// 进入一张表
        /// </summary>
        /// <param name="tableName">表名字</param>
        public bool Enter(string tableName)
        {
            // The depth is checked and recorded before anything is pushed, so this throw leaves
            // the Lua stack untouched.
            if (m_nLevel >= overStacks.Length)
                throw new System.Exception("表格嵌套太深");
            overStacks[m_nLevel++] = tableName;
            // When no table is on top, a nil is pushed anyway. That keeps the rule that each Enter
            // adds exactly one value, which the matching Leave pops.
            if (!CLuaDLL.IsTable(LuaState, -1))
            {
                CLuaDLL.LuaPushNil(LuaState);
                return false;
            }
            CLuaDLL.GetField(LuaState, -1, tableName);
            if (!CLuaDLL.IsTable(LuaState, -1))
            {
                // A nil result means the key is absent. Any other non-table value, such as a
                // number or string, is a type conflict and throws below.
                if (CLuaDLL.IsNil(LuaState, -1) == true)
                {
                    if (m_bAllWrite == true)
                    {
                        //如果没有该表，构建一张表
                        CLuaDLL.Pop(LuaState, 1);
                        // Creation sequence: the nil was popped, a new table is pushed, and
                        // PushValue adds a second reference to it. SetField at -3 (the parent, now
                        // below both references) stores one reference under the name and pops it,
                        // which leaves the new table on top as if it had been found.
                        CLuaDLL.NewTable(LuaState);
                        CLuaDLL.PushValue(LuaState, -1);
                        CLuaDLL.SetField(LuaState, -3, tableName);
                        return true;
                    }
                    // The nil stays on the stack as this level's value, so the caller's Leave
                    // still balances.
                    return false;
                }
                throw new System.Exception("不是表");
            }
            return true;
        }

        /// <summary>
        /// 进入一张表
        /// </summary>
        /// <param name="index">序号</param>
        public bool Enter(int index)
        {
            if (m_nLevel >= overStacks.Length)
                throw new System.Exception("表格嵌套太深");
            // Integer keys are recorded as their decimal text, so index 3 is stored as "3".
            overStacks[m_nLevel++] = index.ToString();
            if (!CLuaDLL.IsTable(LuaState, -1))
            {
                // As in the string overload, a nil is pushed so the stack still grows by exactly
                // one.
                CLuaDLL.LuaPushNil(LuaState);
                return false;
            }
            // The raw get and set used by this overload skip metamethods, unlike Enter(string),
            // which uses GetField and SetField.
            CLuaDLL.LuaRawGetI(LuaState, -1, index);
            if (!CLuaDLL.IsTable(LuaState, -1))
            {
                if (CLuaDLL.IsNil(LuaState, -1) == true)
                {
                    if (m_bAllWrite == true)
                    {
                        //如果没有该表，构建一张表
                        CLuaDLL.Pop(LuaState, 1);
                        // Same creation sequence as the string overload, but the new table is
                        // stored at the integer slot with a raw set at -3.
                        CLuaDLL.NewTable(LuaState);
                        CLuaDLL.PushValue(LuaState, -1);
                        CLuaDLL.LuaRawSetI(LuaState, -3, index);
                        return true;
                    }
                    return false;
                }
                throw new System.Exception("不是表");
            }
            return true;
        }

        /// <summary>
        /// 离开一张表
        /// </summary>
        public void Leave()
        {
            // Pops one value whatever Enter pushed, whether that was a table or the placeholder
            // nil.
            m_nLevel--;
            CLuaDLL.Pop(LuaState, 1);
        }

        /// <summary>
        /// 读取一个布尔量
        /// </summary>
        /// <param name="b">返回的布尔量</param>
        /// <param name="name">键名</param>
        public bool Read(ref bool b, string name)
        {
            //栈顶最好是一张表.
            if (!CLuaDLL.IsTable(LuaState, -1))
                return false;
            // Pushes the key, then GetTable at -2 swaps the key for its value, so the stack is one
            // higher until the pop on either branch.
            CLuaDLL.PushString(LuaState, name);
            CLuaDLL.GetTable(LuaState, -2);
            // Only a real boolean counts. A missing key (nil), a number or a string returns false
            // and leaves b unchanged.
            if (!CLuaDLL.IsBoolean(LuaState, -1))
            {
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            b = CLuaDLL.ToBoolean(LuaState, -1);
            CLuaDLL.Pop(LuaState, 1);
            return true;
        }

        /// <summary>
        /// 读取一个布尔量
        /// </summary>
        /// <param name="b">返回的布尔量</param>
        /// <param name="name">键值</param>
        public bool Read(ref bool b, int name)
        {
            //栈顶最好是一张表.
            if (!CLuaDLL.IsTable(LuaState, -1))
                return false;
            // Integer keys are pushed as numbers, so Read(ref b, 1) reads the first array element
            // of the table on top.
            CLuaDLL.PushNumber(LuaState, name);
            CLuaDLL.GetTable(LuaState, -2);
            if (!CLuaDLL.IsBoolean(LuaState, -1))
            {
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            b = CLuaDLL.ToBoolean(LuaState, -1);
            CLuaDLL.Pop(LuaState, 1);
            return true;
        }

        /// <summary>
        /// 读取一个浮点数
        /// </summary>
        /// <param name="v">返回的浮点数</param>
        /// <param name="name">键名</param>
        /// <param name="min">最小值</param>
        /// <param name="max">最大值</param>
        public bool Read(ref double v, string name, double min, double max)
        {
            //栈顶最好是一张表.
            if (!CLuaDLL.IsTable(LuaState, -1))
                return false;
            CLuaDLL.PushString(LuaState, name);
            CLuaDLL.GetTable(LuaState, -2);
            // A non-number, including a missing key, returns false with v unchanged.
            if (!CLuaDLL.IsNumber(LuaState, -1))
            {
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            v = CLuaDLL.ToNumber(LuaState, -1);
            CLuaDLL.Pop(LuaState, 1);
            // The range check runs after the pop, so an out-of-range value throws with the stack
            // already restored but v already overwritten. For example, with min 0 and max 10, a
            // stored 12 sets v to 12 and then throws.
            if (v < min || v > max)
            {
                throw new System.Exception("不在合法值范围");
            }

            return true;
        }

        /// <summary>
        /// 读取一个浮点数
        /// </summary>
        /// <param name="v">返回的浮点数</param>
        /// <param name="name">键值</param>
        /// <param name="min">最小值</param>
        /// <param name="max">最大值</param>
        public bool Read(ref double v, int name, double min, double max)
        {
            //栈顶最好是一张表.
            if (!CLuaDLL.IsTable(LuaState, -1))
                return false;
            CLuaDLL.PushNumber(LuaState, name);
            CLuaDLL.GetTable(LuaState, -2);
            // Same flow as the named-key overload, with the key pushed as a number.
            if (!CLuaDLL.IsNumber(LuaState, -1))
            {
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            v = CLuaDLL.ToNumber(LuaState, -1);
            CLuaDLL.Pop(LuaState, 1);
            // v has been assigned before this check, so a caller that catches the exception still
            // sees the rejected value.
            if (v < min || v > max)
            {
                throw new System.Exception("不在合法值范围");
            }

            return true;
        }

        /// <summary>
        /// 读取一个整形数
        /// </summary>
        /// <param name="v">返回的整形数</param>
        /// <param name="name">键名</param>
        /// <param name="min">最小值</param>
        /// <param name="max">最大值</param>
        public bool Read(ref int v, string name, double min, double max)
        {
            // The -1.0 placeholder is only used if the double read succeeds, so on failure v keeps
            // its old value. The bounds are tested on the double before truncation, so min 0
            // rejects -0.5 even though the cast would give 0. The cast truncates toward zero: 3.9
            // gives 3 and -2.5 gives -2.
            double tmp = -1.0;
            if (Read(ref tmp, name, min, max))
            {
                v = (int)tmp;
                return true;
            }

            return false;
        }

        /// <summary>
        /// 读取一个整形数
        /// </summary>
        /// <param name="v">返回的整形数</param>
        /// <param name="name">键值</param>
        /// <param name="min">最小值</param>
        /// <param name="max">最大值</param>
        public bool Read(ref int v, int name, double min, double max)
        {
            // Same as the named-key version: bounds are checked on the double, then the cast
            // truncates toward zero.
            double tmp = -1.0;
            if (Read(ref tmp, name, min, max))
            {
                v = (int)tmp;
                return true;
            }

            return false;
        }

        /// <summary>
        /// 读取一个正整形数
        /// </summary>
        /// <param name="v">返回的正整形数</param>
        /// <param name="name">键名</param>
        /// <param name="min">最小值</param>
        /// <param name="max">最大值</param>
        public bool Read(ref uint v, string name, double min, double max)
        {
            // The bounds guard the cast. With the default 0 to uint.MaxValue range, a stored -1
            // throws in the double Read instead of being cast.
            double tmp = -1.0;
            if (Read(ref tmp, name, min, max))
            {
                v = (uint)tmp;
                return true;
            }

            return false;
        }

        /// <summary>
        /// 读取一个正整形数
        /// </summary>
        /// <param name="v">返回的正整形数</param>
        /// <param name="name">键值</param>
        /// <param name="min">最小值</param>
        /// <param name="max">最大值</param>
        public bool Read(ref uint v, int name, double min, double max)
        {
            // Same flow as the named-key version, with the index pushed as a number key.
            double tmp = -1.0;
            if (Read(ref tmp, name, min, max))
            {
                v = (uint)tmp;
                return true;
            }

            return false;
        }

        /// <summary>
        /// 读取一个浮点数
        /// </summary>
        /// <param name="v">返回的浮点数</param>
        /// <param name="name">键名</param>
        public bool Read(ref double v, string name)
        {
            // Infinite values fail this range test and throw. NaN passes, because every comparison
            // with NaN is false.
            return Read(ref v, name, double.MinValue, double.MaxValue);
        }

        /// <summary>
        /// 读取一个浮点数
        /// </summary>
        /// <param name="v">返回的浮点数</param>
        /// <param name="name">键值</param>
        public bool Read(ref double v, int name)
        {
            return Read(ref v, name, double.MinValue, double.MaxValue);
        }

        /// <summary>
        /// 读取一个整形数
        /// </summary>
        /// <param name="v">返回的整形数</param>
        /// <param name="name">键名</param>
        public bool Read(ref int v, string name)
        {
            // The full int range is the default bound, so a stored 3e9 throws rather than being
            // cast.
            return Read(ref v, name, int.MinValue, int.MaxValue);
        }

        /// <summary>
        /// 读取一个整形数
        /// </summary>
        /// <param name="v">返回的整形数</param>
        /// <param name="name">键值</param>
        public bool Read(ref int v, int name)
        {
            return Read(ref v, name, int.MinValue, int.MaxValue);
        }

        /// <summary>
        /// 读取一个正整形数
        /// </summary>
        /// <param name="v">返回的正整形数</param>
        /// <param name="name">键名</param>
        public bool Read(ref uint v, string name)
        {
            // A negative stored value fails the lower bound of 0 and throws.
            return Read(ref v, name, uint.MinValue, uint.MaxValue);
        }

        /// <summary>
        /// 读取一个正整形数
        /// </summary>
        /// <param name="v">返回的正整形数</param>
        /// <param name="name">键值</param>
        public bool Read(ref uint v, int name)
        {
            return Read(ref v, name, uint.MinValue, uint.MaxValue);
        }

        /// <summary>
        /// 读取一个字符串
        /// </summary>
        /// <param name="v">返回的字符串</param>
        /// <param name="length">该字符串允许的最大长度, length=-1表示该字符串的长度没有限制.</param>
        /// <param name="name">键名</param>
        public bool Read(ref string v, int length, string name)
        {
            //栈顶最好是一张表.
            if (!CLuaDLL.IsTable(LuaState, -1))
                return false;
            CLuaDLL.PushString(LuaState, name);
            CLuaDLL.GetTable(LuaState, -2);
            // A non-string value or a missing key returns false and leaves v unchanged.
            if (!CLuaDLL.IsString(LuaState, -1))
            {
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            v = CLuaDLL.ToLString(LuaState, -1);
            CLuaDLL.Pop(LuaState, 1);
            // The limit counts UTF-16 chars of the converted .NET string. For example, length 5
            // accepts "hello" and throws on "hello!", and the message includes the offending text.
            if (length >= 0) //如果<0, 则认为字符串的长度无限制.
            {
                if (v.Length > length)
                {
                    throw new System.Exception(v + "：字符串长度超过规定长度");
                }
            }

            return true;
        }

        /// <summary>
        /// 读取一个字符串
        /// </summary>
        /// <param name="v">返回的字符串</param>
        /// <param name="length">该字符串允许的最大长度, length=-1表示该字符串的长度没有限制.</param>
        /// <param name="name">键值</param>
        public bool Read(ref string v, int length, int name)
        {
            //栈顶最好是一张表.
            if (!CLuaDLL.IsTable(LuaState, -1))
                return false;
            CLuaDLL.PushNumber(LuaState, name);
            CLuaDLL.GetTable(LuaState, -2);
            if (!CLuaDLL.IsString(LuaState, -1))
            {
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            // v is overwritten before the length test, so a caller that catches the exception sees
            // the long string.
            v = CLuaDLL.ToLString(LuaState, -1);
            CLuaDLL.Pop(LuaState, 1);
            if (length >= 0) //如果<0, 则认为字符串的长度无限制.
            {
                if (v.Length > length)
                {
                    throw new System.Exception(v + "：字符串长度超过规定长度");
                }
            }

            return true;
        }

        /// <summary>
        /// 读取一个LightUserData
        /// </summary>
        /// <param name="v">返回的指针</param>
        /// <param name="index">键值</param>
        public bool Read(ref IntPtr v, int index)
        {
            //栈顶最好是一张表.
            if (!CLuaDLL.IsTable(LuaState, -1))
                return false;
            CLuaDLL.PushNumber(LuaState, index);
            CLuaDLL.GetTable(LuaState, -2);
            // Only a light userdata counts; any other value, or a missing key, returns false.
            if (!CLuaDLL.IsLightUserData(LuaState, -1))
            {
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            v = CLuaDLL.ToPointer(LuaState, -1);
            CLuaDLL.Pop(LuaState, 1);

            return true;
        }

        /// <summary>
        /// 读取一个LightUserData
        /// </summary>
        /// <param name="v">返回的指针</param>
        /// <param name="name">键名</param>
        public bool Read(ref IntPtr v, string name)
        {
            //栈顶最好是一张表.
            if (!CLuaDLL.IsTable(LuaState, -1))
                return false;
            CLuaDLL.PushString(LuaState, name);
            CLuaDLL.GetTable(LuaState, -2);
            // Same check as the index overload, with the key pushed as a string.
            if (!CLuaDLL.IsLightUserData(LuaState, -1))
            {
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            v = CLuaDLL.ToPointer(LuaState, -1);
            CLuaDLL.Pop(LuaState, 1);

            return true;
        }

        /// <summary>
        /// 写入一个布尔量
        /// </summary>
        /// <param name="v_">要写入的布尔量</param>
        /// <param name="pszVar_">键名</param>
        public bool Write(bool v_, string pszVar_)
        {
            //栈顶最好是一张表.
            if (!CLuaDLL.IsTable(LuaState, -1))
                return false;
            // The key is pushed first. In the restrictive mode a copy of it is looked up, which
            // keeps the original key in place for SetTable.
            CLuaDLL.PushString(LuaState, pszVar_);
            if (!m_bAllWrite)
            {
                // The stack is table, key, key copy, so GetTable at -3 replaces the copy with the
                // current value.
                CLuaDLL.PushValue(LuaState, -1);
                CLuaDLL.GetTable(LuaState, -3);
                if (CLuaDLL.IsNil(LuaState, -1))
                {
                    // Pops the nil and the key and leaves only the table, so a new key is refused
                    // when m_bAllWrite is false.
                    CLuaDLL.Pop(LuaState, 2);
                    return false;
                }
                // Drops the looked-up value, so the stack is back to table, key.
                CLuaDLL.Pop(LuaState, 1);
            }
            CLuaDLL.PushBoolean(LuaState, v_);
            // SetTable at -3 assigns table[key] = value and pops both, so the stack ends as it
            // started.
            CLuaDLL.SetTable(LuaState, -3);
            return true;
        }

        /// <summary>
        /// 写入一个布尔量
        /// </summary>
        /// <param name="v_">要写入的布尔量</param>
        /// <param name="pszVar_">键值</param>
        public bool Write(bool v_, int pszVar_)
        {
            //栈顶最好是一张表.
            if (!CLuaDLL.IsTable(LuaState, -1))
                return false;
            // Same sequence as the named-key overload, with the key pushed as a number.
            CLuaDLL.PushNumber(LuaState, pszVar_);
            if (!m_bAllWrite)
            {
                CLuaDLL.PushValue(LuaState, -1);
                CLuaDLL.GetTable(LuaState, -3);
                if (CLuaDLL.IsNil(LuaState, -1))
                {
                    CLuaDLL.Pop(LuaState, 2);
                    return false;
                }
                CLuaDLL.Pop(LuaState, 1);
            }
            CLuaDLL.PushBoolean(LuaState, v_);
            CLuaDLL.SetTable(LuaState, -3);
            return true;
        }

        /// <summary>
        /// 写入一个浮点数
        /// </summary>
        /// <param name="v_">要写入的浮点数</param>
        /// <param name="pszVar_">键名</param>
        public bool Write(double v_, string pszVar_)
        {
            //栈顶最好是一张表.
            if (!CLuaDLL.IsTable(LuaState, -1))
                return false;
            CLuaDLL.PushString(LuaState, pszVar_);
            if (!m_bAllWrite)
            {
                CLuaDLL.PushValue(LuaState, -1);
                CLuaDLL.GetTable(LuaState, -3);
                if (CLuaDLL.IsNil(LuaState, -1))
                {
                    CLuaDLL.Pop(LuaState, 2);
                    return false;
                }
                CLuaDLL.Pop(LuaState, 1);
            }
            // NaN is written as nil, which removes the key from the Lua table instead of storing a
            // value.
            if (double.IsNaN(v_))
                CLuaDLL.LuaPushNil(LuaState);
            else
                CLuaDLL.PushNumber(LuaState, v_);
            CLuaDLL.SetTable(LuaState, -3);

            return true;
        }

        /// <summary>
        /// 写入一个浮点数
        /// </summary>
        /// <param name="v_">要写入的浮点数</param>
        /// <param name="pszVar_">键值</param>
        public bool Write(double v_, int pszVar_)
        {
            //栈顶最好是一张表.
            if (!CLuaDLL.IsTable(LuaState, -1))
                return false;
            // Integer-key version with the same existence check and the same NaN-to-nil rule.
            CLuaDLL.PushNumber(LuaState, pszVar_);
            if (!m_bAllWrite)
            {
                CLuaDLL.PushValue(LuaState, -1);
                CLuaDLL.GetTable(LuaState, -3);
                if (CLuaDLL.IsNil(LuaState, -1))
                {
                    CLuaDLL.Pop(LuaState, 2);
                    return false;
                }
                CLuaDLL.Pop(LuaState, 1);
            }
            if (double.IsNaN(v_))
                CLuaDLL.LuaPushNil(LuaState);
            else
                CLuaDLL.PushNumber(LuaState, v_);
            CLuaDLL.SetTable(LuaState, -3);

            return true;
        }

        /// <summary>
        /// 写入一个字符串
        /// </summary>
        /// <param name="pszBuffer_">要写在配置表中的字符串</param>
        /// <param name="pszVar_">键名</param>
        public bool Write(string pszBuffer_, string pszVar_)
        {
            //栈顶最好是一张表.
            if (!CLuaDLL.IsTable(LuaState, -1))
                return false;
            // The stored value is pushed as a Lua string after the same optional existence check.
            CLuaDLL.PushString(LuaState, pszVar_);
            if (!m_bAllWrite)
            {
                CLuaDLL.PushValue(LuaState, -1);
                CLuaDLL.GetTable(LuaState, -3);
                if (CLuaDLL.IsNil(LuaState, -1))
                {
                    CLuaDLL.Pop(LuaState, 2);
                    return false;
                }
                CLuaDLL.Pop(LuaState, 1);
            }
            CLuaDLL.PushString(LuaState, pszBuffer_);
            CLuaDLL.SetTable(LuaState, -3);

            return true;
        }

        /// <summary>
        /// 写入一个字符串
        /// </summary>
        /// <param name="pszBuffer_">要写在配置表中的字符串</param>
        /// <param name="pszVar_">键值</param>
        public bool Write(string pszBuffer_, int pszVar_)
        {
            //栈顶最好是一张表.
            if (!CLuaDLL.IsTable(LuaState, -1))
                return false;
            // Integer-key version of the string write.
            CLuaDLL.PushNumber(LuaState, pszVar_);
            if (!m_bAllWrite)
            {
                CLuaDLL.PushValue(LuaState, -1);
                CLuaDLL.GetTable(LuaState, -3);
                if (CLuaDLL.IsNil(LuaState, -1))
                {
                    CLuaDLL.Pop(LuaState, 2);
                    return false;
                }
                CLuaDLL.Pop(LuaState, 1);
            }
            CLuaDLL.PushString(LuaState, pszBuffer_);
            CLuaDLL.SetTable(LuaState, -3);

            return true;
        }

        /// <summary>
        ///  写入一个LightUserData
        /// </summary>
        /// <param name="v">指针</param>
        /// <param name="name">键名</param>
        public bool Write(IntPtr v, string name)
        {
            //栈顶最好是一张表.
            if (!CLuaDLL.IsTable(LuaState, -1))
                return false;
            // Stores a raw pointer as light userdata. Read(ref IntPtr, ...) accepts only that type
            // back.
            CLuaDLL.PushString(LuaState, name);
            if (!m_bAllWrite)
            {
                CLuaDLL.PushValue(LuaState, -1);
                CLuaDLL.GetTable(LuaState, -3);
                if (CLuaDLL.IsNil(LuaState, -1))
                {
                    CLuaDLL.Pop(LuaState, 2);
                    return false;
                }
                CLuaDLL.Pop(LuaState, 1);
            }
            CLuaDLL.LuaPushLightUserData(LuaState, v);
            CLuaDLL.SetTable(LuaState, -3);

            return true;
        }

        /// <summary>
        /// 写入一个LightUserData
        /// </summary>
        /// <param name="v">指针</param>
        /// <param name="index">键值</param>
        public bool Write(IntPtr v, int index)
        {
            //栈顶最好是一张表.
            if (!CLuaDLL.IsTable(LuaState, -1))
                return false;
            // Integer-key version of the light userdata write.
            CLuaDLL.PushNumber(LuaState, index);
            if (!m_bAllWrite)
            {
                CLuaDLL.PushValue(LuaState, -1);
                CLuaDLL.GetTable(LuaState, -3);
                if (CLuaDLL.IsNil(LuaState, -1))
                {
                    CLuaDLL.Pop(LuaState, 2);
                    return false;
                }
                CLuaDLL.Pop(LuaState, 1);
            }
            CLuaDLL.LuaPushLightUserData(LuaState, v);
            CLuaDLL.SetTable(LuaState, -3);

            return true;
        }

        /// <summary>
        /// 获得某一个浮点数
        /// </summary>
        /// <param name="path">键名(全路径)</param>
        /// <param name="value">返回的浮点数</param>
        public bool GetValue(string path, ref double value)
        {
            // _G is pushed as the root table. Every exit path pops it after undoing the levels
            // entered.
            CLuaDLL.GetGlobal(LuaState, "_G");
            List<object> ps = new List<object>();
            // ParsePath returns false for an empty or malformed path, and then only _G has to be
            // popped.
            bool bRet = ParsePath(path, ref ps);
            if (!bRet)
            {
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            int nCount = ps.Count;
            int indent = 0;
            // For example, "cfg.window[2].width" parses to ["cfg", "window", 2, "width"].
            // EnterTable pushes cfg, window and window[2] (indent becomes 3), and Read looks up
            // "width" in the top table. A one-segment path such as "speed" enters nothing and
            // reads straight from _G.
            if (!EnterTable(ps, ref indent))
            {
                // indent counts only the levels entered successfully. EnterTable has already
                // popped the value of the level that failed.
                for (int i = 0; i < indent; i++)
                {
                    Leave();
                }
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            // ParsePath never yields a string key that parses as an int, so TryParse on the text
            // tells the two kinds apart. An int segment 2 becomes "2" and selects the index
            // overload.
            string lastKey = ps[nCount - 1].ToString();
            int lastIndex = -1;
            bool ret;
            // The try/finally still unwinds the stack when Read throws for an out-of-range value,
            // so catching the exception does not leave tables behind.
            try
            {
                ret = System.Int32.TryParse(lastKey, out lastIndex) ? Read(ref value, lastIndex) : Read(ref value, lastKey);
            }
            finally
            {
                for (int i = 0; i < indent; i++)
                {
                    Leave();
                }
                CLuaDLL.Pop(LuaState, 1);
            }
            return ret;
        }

        /// <summary>
        /// 获得某一个整形数
        /// </summary>
        /// <param name="path">键名(全路径)</param>
        /// <param name="value">返回的整形数</param>
        public bool GetValue(string path, ref int value)
        {
            CLuaDLL.GetGlobal(LuaState, "_G");
            List<object> ps = new List<object>();
            bool bRet = ParsePath(path, ref ps);
            if (!bRet)
            {
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            int nCount = ps.Count;
            int indent = 0;
            // Same walk as the double version; a failure in the middle unwinds the levels already
            // entered.
            if (!EnterTable(ps, ref indent))
            {
                for (int i = 0; i < indent; i++)
                {
                    Leave();
                }
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            string lastKey = ps[nCount - 1].ToString();
            int lastIndex = -1;
            bool ret;
            try
            {
                // The int Read overloads throw on out-of-range values, so the stack is unwound in
                // finally.
                ret = System.Int32.TryParse(lastKey, out lastIndex) ? Read(ref value, lastIndex) : Read(ref value, lastKey);
            }
            finally
            {
                for (int i = 0; i < indent; i++)
                {
                    Leave();
                }
                CLuaDLL.Pop(LuaState, 1);
            }
            return ret;
        }

        /// <summary>
        /// 获得某一个正整形数
        /// </summary>
        /// <param name="path">键名(全路径)</param>
        /// <param name="value">返回的正整形数</param>
        public bool GetValue(string path, ref uint value)
        {
            CLuaDLL.GetGlobal(LuaState, "_G");
            List<object> ps = new List<object>();
            bool bRet = ParsePath(path, ref ps);
            if (!bRet)
            {
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            int nCount = ps.Count;
            int indent = 0;
            if (!EnterTable(ps, ref indent))
            {
                for (int i = 0; i < indent; i++)
                {
                    Leave();
                }
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            string lastKey = ps[nCount - 1].ToString();
            int lastIndex = -1;
            bool ret;
            try
            {
                // The uint overloads throw for negative values under their default bounds; finally
                // restores the stack.
                ret = Int32.TryParse(lastKey, out lastIndex) ? Read(ref value, lastIndex) : Read(ref value, lastKey);
            }
            finally
            {
                for (int i = 0; i < indent; i++)
                {
                    Leave();
                }
                CLuaDLL.Pop(LuaState, 1);
            }
            return ret;
        }

        /// <summary>
        /// 获得某一个布尔量
        /// </summary>
        /// <param name="path">键名(全路径)</param>
        /// <param name="value">返回的布尔量</param>
        public bool GetValue(string path, ref bool value)
        {
            CLuaDLL.GetGlobal(LuaState, "_G");
            List<object> ps = new List<object>();
            bool bRet = ParsePath(path, ref ps);
            if (!bRet)
            {
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            int nCount = ps.Count;
            int indent = 0;
            if (!EnterTable(ps, ref indent))
            {
                for (int i = 0; i < indent; i++)
                {
                    Leave();
                }
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            string lastKey = ps[nCount - 1].ToString();
            int lastIndex = -1;
            // This version has no try/finally, because the boolean Read overloads shown have no
            // throwing path.
            bool ret = Int32.TryParse(lastKey, out lastIndex) ? Read(ref value, lastIndex) : Read(ref value, lastKey);
            for (int i = 0; i < indent; i++)
            {
                Leave();
            }
            CLuaDLL.Pop(LuaState, 1);
            return ret;
        }

        /// <summary>
        /// 获得某一个字符串
        /// </summary>
        /// <param name="path">键名(全路径)</param>
        /// <param name="size">该字符串允许的最大长度, size=-1表示该字符串的长度没有限制.</param>
        /// <param name="value">返回的字符串</param>
        public bool GetValue(string path, int size, ref string value)
        {
            CLuaDLL.GetGlobal(LuaState, "_G");
            List<object> ps = new List<object>();
            bool bRet = ParsePath(path, ref ps);
            if (!bRet)
            {
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            int nCount = ps.Count;
            int indent = 0;
            if (!EnterTable(ps, ref indent))
            {
                for (int i = 0; i < indent; i++)
                {
                    Leave();
                }
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }            
            string lastKey = ps[nCount - 1].ToString();
            int lastIndex = -1;
            bool ret;
            try
            {
                // A length violation throws from Read, and finally still pops every level and _G.
                ret = Int32.TryParse(lastKey, out lastIndex) ? Read(ref value, size, lastIndex) : Read(ref value, size, lastKey);
            }
            finally
            {
                for (int i = 0; i < indent; i++)
                {
                    Leave();
                }
                CLuaDLL.Pop(LuaState, 1);
            }
            return ret;
        }        

        /// <summary>
        /// Enters every key except the last one, which is the value key. On success indent equals
        /// ps.Count - 1, with that many values on the stack above _G. On failure the value pushed
        /// by Enter for the failing key is removed by Leave here, so the caller only unwinds indent
        /// levels.
        /// </summary>
        private bool EnterTable(List<object> ps, ref int indent)
        {
            int nCount = ps.Count;
            for (int i = 0; i < nCount - 1; ++i)
            {
                object key = ps[i];
                // Boxed ints come only from bracketed numbers and select the raw integer overload.
                // Every other key is entered by name.
                if (key is int)
                {
                    if (!Enter((int)key))
                    {
                        Leave();
                        return false;
                    }
                }
                else
                {
                    string name = key.ToString();
                    if (!Enter(name))
                    {
                        Leave();
                        return false;
                    }
                }

                indent++;
            }

            return true;
        }

        /// <summary>
        /// 设置某一个浮点数
        /// </summary>
        /// <param name="path">键名(全路径)</param>
        /// <param name="value">要设置的浮点数</param>
        public bool SetValue(string path, double value)
        {
            // With m_bAllWrite true, Enter creates missing tables, so SetValue("a.b.c", 1.0) on an
            // empty state builds a and a.b and then sets c. With it false, a missing table or key
            // makes this return false and nothing is written.
            CLuaDLL.GetGlobal(LuaState, "_G");

            List<object> ps = new List<object>();
            bool bRet = ParsePath(path, ref ps);
            if (!bRet)
            {
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            int nCount = ps.Count;
            int indent = 0;
            if (!EnterTable(ps, ref indent))
            {
                for (int i = 0; i < indent; i++)
                {
                    Leave();
                }
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            string lastKey = ps[nCount - 1].ToString();
            int lastIndex = -1;
            // The last key picks the int or string Write overload the same way GetValue picks
            // Read.
            bool ret = System.Int32.TryParse(lastKey, out lastIndex) ? Write(value, lastIndex) : Write(value, lastKey);
            for (int i = 0; i < indent; i++)
            {
                Leave();
            }
            CLuaDLL.Pop(LuaState, 1);
            return ret;
        }

        /// <summary>
        /// 设置某一个整形数
        /// </summary>
        /// <param name="path">键名(全路径)</param>
        /// <param name="value">要设置的整形数</param>
        public bool SetValue(string path, int value)
        {
            CLuaDLL.GetGlobal(LuaState, "_G");

            List<object> ps = new List<object>();
            bool bRet = ParsePath(path, ref ps);
            if (!bRet)
            {
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            int nCount = ps.Count;
            int indent = 0;
            if (!EnterTable(ps, ref indent))
            {
                for (int i = 0; i < indent; i++)
                {
                    Leave();
                }
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            string lastKey = ps[nCount - 1].ToString();
            int lastIndex = -1;
            // The int value widens to double, so Write(double, ...) stores it as a Lua number.
            bool ret = System.Int32.TryParse(lastKey, out lastIndex) ? Write(value, lastIndex) : Write(value, lastKey);
            for (int i = 0; i < indent; i++)
            {
                Leave();
            }
            CLuaDLL.Pop(LuaState, 1);
            return ret;
        }

        /// <summary>
        /// 设置某一个正整形数
        /// </summary>
        /// <param name="path">键名(全路径)</param>
        /// <param name="value">要设置的正整形数</param>
        public bool SetValue(string path, uint value)
        {
            CLuaDLL.GetGlobal(LuaState, "_G");

            List<object> ps = new List<object>();
            bool bRet = ParsePath(path, ref ps);
            if (!bRet)
            {
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            int nCount = ps.Count;
            int indent = 0;
            if (!EnterTable(ps, ref indent))
            {
                for (int i = 0; i < indent; i++)
                {
                    Leave();
                }
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            string lastKey = ps[nCount - 1].ToString();
            int lastIndex = -1;
            // The uint value also widens to double, and every uint value fits exactly in a double.
            bool ret = System.Int32.TryParse(lastKey, out lastIndex) ? Write(value, lastIndex) : Write(value, lastKey);
            for (int i = 0; i < indent; i++)
            {
                Leave();
            }
            CLuaDLL.Pop(LuaState, 1);
            return ret;
        }

        /// <summary>
        /// 设置某一个布尔量
        /// </summary>
        /// <param name="path">键名(全路径)</param>
        /// <param name="value">要设置的布尔量</param>
        public bool SetValue(string path, bool value)
        {
            CLuaDLL.GetGlobal(LuaState, "_G");

            List<object> ps = new List<object>();
            bool bRet = ParsePath(path, ref ps);
            if (!bRet)
            {
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            int nCount = ps.Count;
            int indent = 0;
            if (!EnterTable(ps, ref indent))
            {
                for (int i = 0; i < indent; i++)
                {
                    Leave();
                }
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            string lastKey = ps[nCount - 1].ToString();
            int lastIndex = -1;
            // Booleans go through the boolean Write overloads; the existence check depends on
            // m_bAllWrite.
            bool ret = System.Int32.TryParse(lastKey, out lastIndex) ? Write(value, lastIndex) : Write(value, lastKey);
            for (int i = 0; i < indent; i++)
            {
                Leave();
            }
            CLuaDLL.Pop(LuaState, 1);
            return ret;
        }

        /// <summary>
        /// 设置某一个字符串
        /// </summary>
        /// <param name="path">键名(全路径)</param>
        /// <param name="value">要设置的字符串</param>
        public bool SetValue(string path, string value)
        {
            CLuaDLL.GetGlobal(LuaState, "_G");

            List<object> ps = new List<object>();
            bool bRet = ParsePath(path, ref ps);
            if (!bRet)
            {
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            int nCount = ps.Count;
            int indent = 0;
            if (!EnterTable(ps, ref indent))
            {
                for (int i = 0; i < indent; i++)
                {
                    Leave();
                }
                CLuaDLL.Pop(LuaState, 1);
                return false;
            }
            string lastKey = ps[nCount - 1].ToString();
            int lastIndex = -1;
            // Missing intermediate tables are created only in the permissive mode, as in the other
            // SetValue overloads.
            bool ret = System.Int32.TryParse(lastKey, out lastIndex) ? Write(value, lastIndex) : Write(value, lastKey);
            for (int i = 0; i < indent; i++)
            {
                Leave();
            }
            CLuaDLL.Pop(LuaState, 1);
            return ret;
        }

        /// <summary>
        /// 弹出所有栈元素
        /// </summary>
        public bool PopAll()
        {
            // LuaGetTop gives the current stack height, and an empty stack needs no pop.
            int n = CLuaDLL.LuaGetTop(LuaState);
            if (n <= 0)
                return true;
            CLuaDLL.Pop(LuaState, n);
            // Checks the height again after popping and reports success only when nothing is left.
            n = CLuaDLL.LuaGetTop(LuaState);
            if (n > 0)
                return false;
            return true;
        }

        #region IDisposable 成员
        /// <summary>
        /// Makes Dispose idempotent, so a second call, or the finalizer after an explicit Dispose,
        /// does nothing.
        /// </summary>
        private bool _disposed = false;//是否被Dispose过.
        public void Dispose()
        {
            Dispose(true);
            // The native state is already closed, so the finalizer is suppressed.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // 检查是否以前调用过。
            if (!_disposed)
            {
                // 如果释放=真，则释放托管和未托管资源。
                if (disposing)
                {
                    // 在这里释放任何托管资源。
                }

                // 在这里释放任何未托管的资源。
                if (state != IntPtr.Zero)
                {
                    // The native state is released on both the Dispose and the finalizer path,
                    // because it is unmanaged.
                    CLuaDLL.Close(state);
                    state = IntPtr.Zero;
                }

                _disposed = true;
            }
        }
        #endregion

        #region 遍历Lua表
        /// <summary>
        /// 遍历指定的lua表,输出表结构(遍历结果是一个lua脚本),变量名是表名
        /// </summary>
        /// <param name="key">全局表名</param>
        /// <returns>遍历结果是一个lua脚本</returns>
        public string GetTableString(string key)
        {
            string _G_String = "Get_G_String";
            // The serializer function is kept as a Lua global, so its script only runs when that
            // global is nil.
            CLuaDLL.GetGlobal(LuaState, _G_String);
            if (CLuaDLL.IsNil(LuaState, -1))
            {
                //函数不存在,先注册
                CLuaDLL.Pop(LuaState, 1);
                // DoString runs the script, which defines Get_G_String as a global function. Its
                // result is not checked here; success is confirmed by looking the global up again.
                CLuaDLL.DoString(LuaState, Get_G_String);
                CLuaDLL.GetGlobal(LuaState, _G_String);
                if (CLuaDLL.IsNil(LuaState, -1))
                {
                    //注册失败
                    CLuaDLL.Pop(LuaState, 1);
                    throw new Exception("内部错误，注册遍历函数Get_G_String失败！");
                }
            }

            // Two arguments are passed: the global name to serialize, and the label written as
            // _G[...] at the top of the output. Both are the same key here.
            CLuaDLL.PushString(LuaState, key);
            CLuaDLL.PushString(LuaState, key);
            // Calls with 2 arguments and 1 result. On a nonzero code the single value on top is
            // the error object, which is popped before throwing.
            if (CLuaDLL.Call(LuaState, 2, 1, 0) != 0)
            {
                CLuaDLL.Pop(LuaState, 1);
                throw new Exception("遍历Lua表出现异常！");
            }


            // The script returns nil when the named global does not exist.
            string result = CLuaDLL.ToLString(LuaState, -1);

            // Pops the result, so the stack is back to the height it had on entry.
            CLuaDLL.Pop(LuaState, 1);

            return result;
        }

        /// <summary>
        /// 遍历Lua表函数,lua脚本
        /// </summary>
        /// <remarks>
        /// 遍历的结果是一段给"_G[表名]"赋值的lua脚本(等同布局结构的原表).
        /// </remarks>
        public string Get_G_String
        {
            get
            {
                // serialize_item renders numbers and booleans with tostring and quotes everything
                // else with %q. serialize_table writes the top level as _G[name]={ and nested
                // tables as [key]={, indents by (d+1) times four spaces, and recurses through
                // pairs, whose order is unspecified. For example, cfg = {a=1, b={true}} gives
                // _G["cfg"]={, then ["a"] = 1, at eight spaces, then a ["b"]={ block holding [1] =
                // true,. Both helpers are declared without local, so each call redefines them as
                // globals.
                return @"
                  function Get_G_String(name, k)
                    local t = _G[name]
                    if t == nil then
                      return nil
                    end
                    function serialize_item(o)
	                    if type(o) == 'number' or  type(o) == 'boolean' then
		                    return tostring(o)
		                else 
		                    return string.format('%q', o)
		                end
	                end
	
                    function serialize_table(o, n, d)
	                    local indent =''
		                for i=0, d  do
		                    indent = indent ..'    '
		                end
		
		                local s = nil
		                if d==0 then
			                s = '_G[' .. serialize_item(n) .. ']' .. '={  \n'    
		                else
			                s = indent .. '[' .. serialize_item(n) .. ']' .. '={  \n'    
		                end

		                local __org = o;
		                if __org == nil or type(__org) ~= 'table' then
		                    s = s .. '}; \n'
			                return s
		                end

		                for k, v in pairs(__org) do
			                if type(v) == 'table' then
			                    s=s .. serialize_table(v, k, d+1)
			                else
				                s =  s .. indent .. '    ' .. '[' .. serialize_item(k) .. '] = ' .. serialize_item(v) .. ',\n'
			                end
		                end
		                s=s .. indent .. '}; \n'
		                return s
	                end
	                return serialize_table(t, k, 0)
                end ";
            }
        }
        #endregion

        /// <summary>
        /// 解析lua表路径
        /// </summary>
        /// <param name="str">表路径</param>
        /// <param name="address">解析出的各级键</param>
        public bool ParsePath(string str, ref List<object> address)
        {
            // The caller's list is cleared first, so on a false result it may hold the segments
            // parsed before the error.
            address.Clear();
            if (string.IsNullOrEmpty(str))
                return false;
            // Surrounding whitespace is ignored before the first and last characters are checked.
            str = str.Trim();
            StringBuilder sb = new StringBuilder();
            //条件假设:str是合法的标识符
            //检测前后缀
            char start = str[0], end = str[str.Length - 1];
            // The first character must be an ASCII letter or an underscore, so a path cannot begin
            // with a bracket, digit or dot.
            bool validStart = ('A' <= start && start <= 'Z') || ('a' <= start && start <= 'z') || start == '_';
            // The last character must be a letter, digit, underscore or ']', so a trailing dot or
            // an open quote is rejected.
            bool validEnd = ('A' <= end && end <= 'Z') || ('a' <= end && end <= 'z') || end == ']' || ('0' <= end && end <= '9') || end == '_';
            if (!validStart || !validEnd) return false;

            //开始变量的表路径解析
            int square = 0;
            // lastCh is used only to reject consecutive dots such as "a..b". It starts as a letter
            // so the first character never matches.
            char lastCh = 'a';
            foreach (var ch in str)
            {
                switch (ch)
                {
                    // Backslashes are allowed only inside brackets and are dropped, not kept, so
                    // ['a\b'] yields the key "ab".
                    case '\\':
                        if (!(square > 0)) return false; break;
                    // Quote characters are allowed only inside brackets and are kept in the
                    // buffer, so the ']' branch can check and strip them.
                    case '"':
                    case '\'':
                        if (!(square > 0)) return false;
                        sb.Append(ch); break;
                    case '.': //e.g. ...'.'...
                        // Outside brackets a dot ends a name segment. A numeric name such as the 5
                        // in "a.5" is rejected, because numbers must be written as [5]. An empty
                        // buffer, as right after "]", is skipped, so "a[1].b" works.
                        if (square == 0)
                        {
                            if (lastCh == '.') return false;
                            int v1; string addr = sb.ToString();
                            if (addr != "")
                            {
                                if (System.Int32.TryParse(addr, out v1))
                                    return false;
                                address.Add(addr);
                                sb.Clear();
                            }
                        }
                        else
                        {
                            sb.Append(ch);
                        }   //'.' in '[...]'
                        break;
                    case '[':
                        // An opening bracket flushes the pending name in the same way. Nested
                        // brackets are copied into the buffer, so only the outermost pair delimits
                        // a key.
                        if (square == 0)
                        {
                            int v1; string addr = sb.ToString();
                            if (addr != "")
                            {
                                if (System.Int32.TryParse(addr, out v1))
                                    return false;
                                address.Add(addr);
                                sb.Clear();
                            }
                        }
                        else
                        {
                            sb.Append(ch);
                        }
                        square++; break;
                    case ']':
                        // More closing than opening brackets fails at once, and empty brackets
                        // such as "a[]" fail below.
                        square--;
                        if (square < 0) return false;
                        if (square == 0)
                        {
                            string addr = sb.ToString();
                            if (addr == "")
                                return false;
                            char ach = addr[0], bch = addr[addr.Length - 1];

                            //处理字符串
                            if (ach == '\'' || ach == '"' || bch == '\'' || bch == '"')
                            {
                                if (ach != bch)
                                    return false;
                                sb.Remove(0, 1);
                                sb.Remove(sb.Length - 1, 1);
                                int v2; string str1 = sb.ToString(); //添加解析字符串的功能
                                if (System.Int32.TryParse(str1, out v2))
                                    return false;
                                address.Add(str1);
                                sb.Clear();
                            }
                            else
                            {
                                // An unquoted bracket key must parse as Int32: a[3] adds the int
                                // 3, while a[x] or a[3000000000] makes the whole parse fail.
                                int v1;
                                //int和uint的范围不兼容,暂时代表一个错误
                                if (!System.Int32.TryParse(addr, out v1))
                                    return false;
                                address.Add(v1);
                                sb.Clear();
                            }
                        }
                        else
                        {
                            sb.Append(ch);
                        }  //']' in '[...]'
                        break;
                    default: sb.Append(ch); break;
                }

                lastCh = ch;
            }

            // A bracket still open at the end, as in "a[1", fails.
            if (square != 0)    //e.g. '...[...'
                return false;

            // Flushes the trailing name. For example, "a['b.c'][3].d" parses to "a", "b.c", 3 and
            // "d", and a trailing numeric name is rejected like any other.
            if (sb.Length > 0)
            {
                int v1;
                string addr = sb.ToString();
                if (System.Int32.TryParse(addr, out v1))
                    return false;
                address.Add(addr);
                sb.Clear();
            }

            return true;
        }
    }
}
