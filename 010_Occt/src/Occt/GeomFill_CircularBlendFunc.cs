/*
 * Presents a native circular blend sweep function as a managed Approx_SweepFunction and picks
 * which registered managed type should represent a given pointer. DownCast walks the subclasses
 * listed for this type in Standard_Transient.classTree, invoking each one's DownCast by
 * reflection. If every subclass returns null or none are registered, the pointer is wrapped as
 * this class.
 */
using System;
using System.Drawing.Design;
using System.Reflection;

namespace Occt
{
    public class GeomFill_CircularBlendFunc : Approx_SweepFunction
    {
        /// <summary>
        /// Upcasts to the native sweep function type expected by the base constructor.
        /// </summary>
        public unsafe GeomFill_CircularBlendFunc (global::GeomFill_CircularBlendFunc* instance)
            : base((global::Approx_SweepFunction*)instance)
        {
        }

        public GeomFill_CircularBlendFunc (NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// Each access converts the native descriptor again through _ToNET.
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET (Module1.bwkh ());
            }
        }

        public static unsafe GeomFill_CircularBlendFunc DownCast (global::GeomFill_CircularBlendFunc* val)
        {
            // Null input returns null straight away.
            if (val == null) {
                return null;
            }

            System.Type self = typeof(GeomFill_CircularBlendFunc);

            Type[] subClasses = null;
            // Types missing from subclassMap never reach the reflective loop.
            if (Standard_Transient.classTree.subclassMap.ContainsKey (self)) {
                subClasses = Standard_Transient.classTree.subclassMap [self].ToArray ();
                object res;

                object[] args;
                IntPtr native_instance;
                foreach (Type subClass in subClasses) {
                    args = new object[1];
                    native_instance = new IntPtr ((void*)val);
                    args [0] = native_instance;
                    // The pointer is boxed as an IntPtr so the subclass's IntPtr overload is
                    // chosen, and that overload can search deeper subclasses. The list order
                    // decides which subclass gets the first chance.
                    res = subClass.InvokeMember ("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
                    if (res == null)
                        continue;
                    else
                        return (GeomFill_CircularBlendFunc)res;
                }
            }

            // Fallback: wraps the pointer as this exact class.
            return new GeomFill_CircularBlendFunc (val);
        }

        public static unsafe GeomFill_CircularBlendFunc DownCast (IntPtr val)
        {
            // A zero address is turned into a null pointer and gives null.
            return DownCast ((global::GeomFill_CircularBlendFunc*)val.ToPointer ());
        }
    }

}
