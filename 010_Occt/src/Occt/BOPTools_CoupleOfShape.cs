namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    using NativeHandles;

    public unsafe partial class BOPTools_CoupleOfShape : NativeOwnedObject
    {
        /// <summary>
        /// Returns pointer of native instance
        /// </summary>
        /// <param name="instancePtr"></param>
        /// <returns></returns>
        public static global::BOPTools_CoupleOfShape* To(IntPtr instancePtr)
        {
            // A zero pointer maps to null, so callers can pass an unset handle without a separate
            // check.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::BOPTools_CoupleOfShape*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Cast IntPtr to Instance
        /// </summary>
        /// <param name="instance"></param>
        /// <returns></returns>
        public static BOPTools_CoupleOfShape Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }

            // The caller chooses whether this wrapper frees the native pair when it is disposed.
            return new BOPTools_CoupleOfShape((global::BOPTools_CoupleOfShape*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Cast IntPtr to Instance
        /// </summary>
        /// <param name="instance"></param>
        /// <returns></returns>
        public static BOPTools_CoupleOfShape Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }

            // This overload always takes ownership, so the native pair must not be freed anywhere
            // else as well.
            return new BOPTools_CoupleOfShape((global::BOPTools_CoupleOfShape*)instance.ToPointer());
        }

        /// <summary>
        /// Implements the C# ICloneable pattern for opencascade Value and Handle types copying.
        /// </summary>
        /// <returns>The copy.</returns>
        public override object Clone()
        {
            // Makes a second wrapper over the same native pair, not a deep copy. The clone does
            // not own it.
            return new BOPTools_CoupleOfShape(NativeInstance, false);
        }

        /// <summary>
        /// Access, Get Field Shape1
        /// </summary>
        public TopoDS_Shape Shape1
        {
            get
            {
                // The first shape sits at the start of the native pair.
                TopoDS_Shape __ret = Module1._ToNET((global::TopoDS_Shape*)NativeInstance, false);

                // Keeps this wrapper alive until the native read ends, so finalization cannot free
                // the pair while it is being read.
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// Access, Get Field Shape2
        /// </summary>
        public TopoDS_Shape Shape2
        {
            get
            {
                // The second shape sits 12 bytes in, which assumes a 32-bit layout where each
                // shape takes 12 bytes.
                TopoDS_Shape __ret = Module1._ToNET((global::TopoDS_Shape*)((IntPtr)NativeInstance + 12), false);

                GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
