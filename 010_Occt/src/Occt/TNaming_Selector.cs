using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using NativeHandles;
namespace Occt
{
    public partial class TNaming_Selector :  SelectorObjectBase
    {
        public static unsafe global::TNaming_Selector* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return null;
            return (global::TNaming_Selector*)instancePtr.ToPointer();
        }

        /// <summary>
        /// A zero handle yields null rather than a wrapper around a null pointer.
        /// </summary>
        public static unsafe TNaming_Selector Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == System.IntPtr.Zero ? null : new TNaming_Selector((global::TNaming_Selector*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// The wrapper takes ownership and frees the handle on disposal.
        /// </summary>
        public static unsafe TNaming_Selector Cast(System.IntPtr instance)
        {
            return instance == System.IntPtr.Zero ? null : new TNaming_Selector((global::TNaming_Selector*)instance.ToPointer());
        }

        /// <summary>
        /// The copy shares the same native pointer, so disposing this wrapper frees the memory
        /// the clone still uses. The clone does not own it.
        /// </summary>
        public override unsafe System.Object Clone()
        {
            return new TNaming_Selector(NativeInstance, false);
        }
    }
}
