/*
 * Wraps a native Message_Report, a Standard_Transient whose native calls go through the Transient
 * pointer cast to the report type. DownCast resolves a native pointer to the first registered
 * subclass wrapper that accepts it, found by reflection over
 * Standard_Transient.classTree.subclassMap, and falls back to a plain Message_Report. Alerts are
 * fetched per gravity as a new Message_ListOfAlert and cleared either per gravity or all at once.
 * Limit reads and writes an int at byte offset 112 of the native object directly. Every instance
 * member ends with GC.KeepAlive so the wrapper stays reachable until native access completes.
 */
using System;
using Occt;

namespace Occt
{
    unsafe public class Message_Report : Standard_Transient
    {
        #region 继承基类及公开方法

        public Message_Report(global::Message_Report* instance) : base((global::Standard_Transient*)instance)
        {
        }

        public Message_Report(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        //-------------------------------------------------------------------------
        // 判断类型匹配
        //-------------------------------------------------------------------------
        public new static Standard_Type type_descriptor 
        {
            get
            {
                // Static access to the native descriptor; no instance is involved.
                var __ret__ = Module1._ToNET(Module1.brob());
                return __ret__;

            }
        }

        //-------------------------------------------------------------------------
        // 尝试投影到给定类型。如果不可用，则为空
        //-------------------------------------------------------------------------
        public static Message_Report DownCast(global::Message_Report* val)
        {
            if(val == null)
            {
                // A null pointer yields null rather than an empty wrapper.
                return null;
            }

            System.Type t = typeof(Message_Report);
            // Without registered subclasses the search is skipped and the plain wrapper is
            // returned.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                System.Collections.Generic.List<System.Type>.Enumerator tIt = Standard_Transient.classTree.subclassMap[t].GetEnumerator();
                if (tIt.MoveNext())
                {
                    while (true)
                    {
                        var dt = tIt.Current;
                        // Each registered subclass must offer a public static DownCast taking
                        // IntPtr; list order decides which one wins.
                        System.Object down_cast_result = dt.InvokeMember("DownCast",
                            System.Reflection.BindingFlags.InvokeMethod |
                            System.Reflection.BindingFlags.Public |
                            System.Reflection.BindingFlags.Static,
                            null,
                            null,
                            new object[] { (IntPtr)val });
                        if (down_cast_result == null)
                        {
                            // A null result means this subclass declined; try the next, and after
                            // the last fall back.
                            if (tIt.MoveNext())
                            {
                                continue;
                            }

                            break;
                        }
                        return (Message_Report)down_cast_result;
                    }
                }
            }
            // Fallback when no registered subclass accepted the pointer.
            return new Message_Report(val); 
        }

        //------------------------------------------------------------------------
        // 类型强转
        //-------------------------------------------------------------------------
        public static Message_Report DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer and hence a null result.
            return DownCast((global::Message_Report*)(val.ToPointer()));
        }
        #endregion

        #region 属性
        //-------------------------------------------------------------------------
        // 得到(指定)的报警级别列表
        //-------------------------------------------------------------------------
        public Message_ListOfAlert GetAlerts(Message_Gravity theGravity)
        {
            // Each call wraps the returned native list in a new wrapper built with the
            // single-argument constructor and its default ownership; the managed gravity is cast
            // to the native enum.
            var __ret__ = new Message_ListOfAlert(Module1.broe((global::Message_Report*)Transient, (global::Message_Gravity)theGravity));
            GC.KeepAlive(this);
            return __ret__;
        }

        //-------------------------------------------------------------------------
        // 清除指定级别的报警
        //------------------------------------------------------------------------
        public void Clear(Message_Gravity theGravity)
        {
            // The gravity overload of Module1.brof clears only that level.
            Module1.brof((global::Message_Report*)Transient, (global::Message_Gravity)theGravity);
            GC.KeepAlive(this);
        }

        //-------------------------------------------------------------------------
        // 清除所有报警
        //-------------------------------------------------------------------------
        public void Clear()
        {
            // The overload without a gravity clears alerts of every level.
            Module1.brof((global::Message_Report*)Transient);
            GC.KeepAlive(this);
        }

        public void SetActiveMetric(Message_MetricType theMetricType, bool theActivate)
        {
            // The metric type is cast to the native enum and passed with the flag to Module1.bytk.
            Module1.bytk((global::Message_Report*)Transient, (global::Message_MetricType)theMetricType, theActivate);
            GC.KeepAlive(this);
        }

        //-------------------------------------------------------------------------
        // 设置或得到限制报警列表，内部方法
        //---------------------------------------------------------------------
        public int Limit
        {
            get
            {
                // Read straight from the int 112 bytes into the native report, with no native
                // call.
                int __ret__ = *(int*)((byte*)Transient + 112);
                GC.KeepAlive(this);
                return __ret__;
            }

            // Stores the value as given at the same offset the getter reads, including zero or
            // negative numbers.
            set
            {
                *(int*)((byte*)Transient + 112) = value;
                GC.KeepAlive(this);
            }
        }
        #endregion
    }
}
