/*
 * Wraps a native Approx_SweepFunction as a Standard_Transient and maps native pointers to the most
 * specific registered managed wrapper. DownCast asks each subclass registered for this type in
 * Standard_Transient.classTree to convert the pointer. If none answers, it falls back to a plain
 * Approx_SweepFunction over the same address.
 */
using System;
using System.Xml.Serialization;
using System.Runtime;

namespace Occt
{
    public class Approx_SweepFunction : Standard_Transient
    {
        #region 构造析构

        /// <summary>
        /// The pointer is passed up as a Standard_Transient pointer; this class keeps no state of
        /// its own.
        /// </summary>
        public unsafe Approx_SweepFunction(global::Approx_SweepFunction* instance)
            : base((global::Standard_Transient*)instance)
        {

        }

        public Approx_SweepFunction(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
            unsafe
            {

            }
        }

        #endregion
        #region 内部使用函数

        #endregion
        #region 对外接口

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.brem());
            }
        }

        /// <summary>
        /// A null pointer returns null at once, and no subclass is consulted.
        /// </summary>
        public static unsafe Approx_SweepFunction DownCast(global::Approx_SweepFunction* val)
        {
            if (val == null)
            {
                return null;
            }

            object obj;
            object[] paraArray;
            Type childClassType = typeof(Approx_SweepFunction);

            // 此类是否在类型字典里
            if (Standard_Transient.classTree.subclassMap.ContainsKey(childClassType))
            {
                foreach (Type driveClassType in Standard_Transient.classTree.subclassMap[childClassType])
                {
                    paraArray = new object[1];
                    // A pointer cannot be stored in an object array, so the address travels as an
                    // IntPtr. Each registered subclass must therefore expose a public static
                    // DownCast that accepts one, or InvokeMember throws.
                    IntPtr intPtr = new IntPtr((void*)val);
                    paraArray[0] = intPtr;
                    obj = driveClassType.InvokeMember("DownCast",
                                                      System.Reflection.BindingFlags.InvokeMethod |
                                                      System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public,
                                                      null,
                                                      null,
                                                      paraArray);
                    // The first non-null result wins, so the order of the subclass list in the map
                    // decides which wrapper type comes back.
                    if (obj != null) return (Approx_SweepFunction)obj;
                }
            }

            return new Approx_SweepFunction(val);
        }

        /// <summary>
        /// IntPtr.Zero becomes a null pointer, so this overload also returns null for it.
        /// </summary>
        public static unsafe Approx_SweepFunction DownCast(IntPtr val)
        {
            return Approx_SweepFunction.DownCast((global::Approx_SweepFunction*)val.ToPointer());
        }

        #endregion
    }
}
