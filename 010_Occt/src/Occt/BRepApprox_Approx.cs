/*
 * Adds managed wrappers for the native BRepApprox_Approx handle and for BRepApprox_ApproxLine, a
 * class derived from Standard_Transient. BRepApprox_ApproxLine.DownCast asks the DownCast of each
 * registered managed subclass in turn and returns the first wrapper one of them produces. If none
 * does, it falls back to a plain BRepApprox_ApproxLine.
 */
namespace Occt
{
    #region Generated Code

    using System;
    using System.Runtime;
    using System.Runtime.ExceptionServices;
    using System.Runtime.CompilerServices;

    using nint = System.IntPtr;
    using nuint = System.UIntPtr;
    using nchar = System.Char;

        /// <summary>
    /// 类BRepApprox_Approx
    /// </summary>
    public partial class BRepApprox_Approx : NativeHandles.ApproxHandleBase
    {
        #region 构造函数

        public static new unsafe global::BRepApprox_Approx* To(nint instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return null;
            return (global::BRepApprox_Approx*)instancePtr;
        }

        /// <summary>
        /// Zero maps to null; any other address gets a wrapper with the requested ownership.
        /// </summary>
        public static unsafe BRepApprox_Approx Cast(nint instance, bool deleteOnFinalize)
        {
            return instance == System.IntPtr.Zero ? null : new BRepApprox_Approx((global::BRepApprox_Approx*)instance, deleteOnFinalize);
        }

        public static unsafe BRepApprox_Approx Cast(nint instance)
        {
            return instance == System.IntPtr.Zero ? null : new BRepApprox_Approx((global::BRepApprox_Approx*)instance);
        }

        #endregion

        public override unsafe object Clone()
        {
            // Clone wraps the same native pointer and does not copy the native object. The
            // clone does not own it.
            return new BRepApprox_Approx(this.NativeInstance, false);
        }
    }

    public class BRepApprox_ApproxLine : Standard_Transient
    {
        /// <summary>
        /// The pointer is upcast to Standard_Transient* and handed to the base constructor.
        /// </summary>
        public unsafe BRepApprox_ApproxLine(global::BRepApprox_ApproxLine* instance)
            : base((global::Standard_Transient*)instance)
        {
        }
        public BRepApprox_ApproxLine(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        #region 构造函数

        public static new unsafe BRepApprox_ApproxLine DownCast(global::BRepApprox_ApproxLine* val)
        {
            if (val == null)
                return null;
            Type type = typeof(BRepApprox_ApproxLine);
            // Subclasses listed for this type in Standard_Transient.classTree.subclassMap are
            // tried in their listed order. Reflection calls each one's public static DownCast with
            // the address as nint, and the first non-null result wins.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[type])
                {
                    object obj = t.InvokeMember(
                        "DownCast",
                        System.Reflection.BindingFlags.Static |
                        System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.InvokeMethod, null, null,
                        new object[] { (nint)val });
                    if (obj != null)
                        return (BRepApprox_ApproxLine)obj;
                }
            }

            // Reached when no subclass is registered or none returned a wrapper. For example, with
            // an empty subclass list the pointer is wrapped as a plain BRepApprox_ApproxLine.
            return new BRepApprox_ApproxLine(val);
        }
        public static new unsafe BRepApprox_ApproxLine DownCast(nint val)
        {
            // A zero val becomes a null pointer, which the other overload returns as null.
            return DownCast((global::BRepApprox_ApproxLine*)val.ToPointer());
        }
        #endregion

        #region 公共属性
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Each read fetches the native type descriptor and converts it with
                // Module1._ToNET.
                return Module1._ToNET(Module1.bsjm());
            }
        }
        #endregion
    }
    #endregion
}
