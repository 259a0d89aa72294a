/*
 * Wraps a native BRep_CurveRepresentation on Standard_Transient, adding its native type
 * descriptor, a DownCast that prefers the most specific registered wrapper, and a Location
 * property that reads and writes a native field directly by byte offset.
 */
using System;
using System.Xml.Serialization;
using NativeHandles;
using System.Reflection;
using Occt;

namespace Occt
{
    /// <summary>
    /// 包：BRep
    /// <para>类型：类</para>
    /// </summary>
    public unsafe partial class BRep_CurveRepresentation : Standard_Transient
    {
        #region 构造函数
        public BRep_CurveRepresentation(System.IntPtr intPtr)
            : base((global::Standard_Transient*)intPtr.ToPointer())
        {

        }
        /// <summary>
        /// Reinterpreted as Standard_Transient* for the base.
        /// </summary>
        public BRep_CurveRepresentation(global::BRep_CurveRepresentation* instance)
            : base((global::Standard_Transient*)instance)
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="init">初始化值模式</param>
        public BRep_CurveRepresentation(NativeInit.InitMode init)
            : base(init)
        {
        }
        #endregion
		
		#region 属性
        public static Standard_Type type_descriptor
        {
            get
            {
                // New Standard_Type wrapper from Module1.bukj on each read.
                return Module1._ToNET(Module1.bukj());
            }
        }
        #endregion

        #region 静态方法
        public static BRep_CurveRepresentation DownCast(global::BRep_CurveRepresentation* val)
        {
            if (val == null) { return null; }
            object ret;
            object[] resultArgs=new object[1];
            Type type = typeof(BRep_CurveRepresentation);
            // Each registered subclass's public static DownCast is tried with the same IntPtr; the
            // first non-null result wins, otherwise a plain BRep_CurveRepresentation wraps the
            // pointer.
            if(Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type sonType in Standard_Transient.classTree.subclassMap[type])
                {
                    resultArgs[0]=new System.IntPtr(val);
                    ret=sonType.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, resultArgs);
                    if(ret!=null)
                    {
                        return (BRep_CurveRepresentation)ret;
                    }
                }
            }
            return new BRep_CurveRepresentation(val);

        }

        public static BRep_CurveRepresentation DownCast(System.IntPtr val)
        {
            return DownCast((global::BRep_CurveRepresentation*)val.ToPointer());
        }
        #endregion

        #region 调用方法
        public TopLoc_Location Location
        {
            get
            {
                // The getter views the bytes at offset 8 from this.Transient as a TopLoc_Location
                // and converts them with Module1._ToNET, passing false.
                TopLoc_Location ret = Module1._ToNET((global::TopLoc_Location*)(((byte*)this.Transient) + 8), false);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                global::BRep_CurveRepresentation* native = this.Transient;
                global::TopLoc_Location* A_0 = Module1._ToCPP(value);
                // The setter addresses the same offset 8 and hands it, with the converted value,
                // both viewed as TopLoc_SListOfItemLocation*, to Module1.bqid; getter and setter
                // must keep the same offset, or they read and write different native memory.
                Module1.bqid((global::TopLoc_SListOfItemLocation*)(((byte*)native) + 8), (global::TopLoc_SListOfItemLocation*)A_0);
                GC.KeepAlive(this);
            }
        }

        #endregion
    }
}
