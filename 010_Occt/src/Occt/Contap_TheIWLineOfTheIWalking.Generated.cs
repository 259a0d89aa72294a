/*
 * Wraps a native transient object and resolves it to the most derived managed type. DownCast looks
 * up registered subclasses of this type in classTree.subclassMap. It calls each subclass's public
 * static DownCast through reflection, with the pointer boxed as an IntPtr, and returns the first
 * non-null result. If none matches, it wraps the pointer in this type itself. The IntPtr overload
 * casts and forwards to the pointer overload.
 */
using Occt;
using System;
using System.Reflection;

namespace Occt
{
    public class Contap_TheIWLineOfTheIWalking : Standard_Transient
    {
        #region Methods

        public unsafe Contap_TheIWLineOfTheIWalking(global::Contap_TheIWLineOfTheIWalking* instance)
            : base((global::Standard_Transient*)instance)
        {
        }

        /// <summary>
        /// Forwards the init mode to the base constructor without any native pointer.
        /// </summary>
        public Contap_TheIWLineOfTheIWalking(NativeHandles.NativeInit.InitMode init) : base(init) { }

        /// <summary>
        /// Fetched from native code again on each read.
        /// </summary>
        public static unsafe Standard_Type type_descriptor { get { return Module1._ToNET(Module1.Contap_TheIWLineOfTheIWalking_type_descriptor()); } }

        /// <summary>
        /// Implementation of the DownCast method to cast from
        /// Standard_Transient to the actual type.
        ///  
        /// CASCADE RTTI
        /// </summary>
        public static new unsafe  Contap_TheIWLineOfTheIWalking DownCast(global::Contap_TheIWLineOfTheIWalking* val)
        {
            // A null pointer yields null rather than an empty wrapper.
            if (null == val)
            {
                return null;
            }
            object val_ret;
            object[] args;
            Type type_this = typeof(Contap_TheIWLineOfTheIWalking);
            if (classTree.subclassMap.ContainsKey(type_this))
            {
                foreach (var type in classTree.subclassMap[type_this])
                {
                    // A fresh argument array is built for each subclass tried.
                    args = new object[1];
                    args[0] = new IntPtr(val);
                    val_ret = type.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, args);
                    if (val_ret != null)
                    {
                        return (Contap_TheIWLineOfTheIWalking)val_ret;
                    };
                }
            }
            // Reached when no subclass is registered or every registered subclass returned null.
            return new Contap_TheIWLineOfTheIWalking(val);
        }

        /// <summary>
        /// Cast from IntPtr to Contap_TheIWLineOfTheIWalking
        /// </summary>
        public static unsafe new Contap_TheIWLineOfTheIWalking DownCast(IntPtr val) { return DownCast((global::Contap_TheIWLineOfTheIWalking*)val.ToPointer()); }

        #endregion
    }
}
