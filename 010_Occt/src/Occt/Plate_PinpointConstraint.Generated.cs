namespace Occt {
    using System;
    using System.Runtime.InteropServices;
    using NativeHandles;
    
    
    public  partial class Plate_PinpointConstraint : PinpointConstraintHandle
    {
        /// <summary>
        /// Converts a native instance pointer to the actual instance.
        /// </summary>
        public new static unsafe global::Plate_PinpointConstraint* To(IntPtr instancePtr)
        {
            // Hides the base To with the same behaviour: zero gives null, and any other value is
            // cast unchecked.
            if ((instancePtr == IntPtr.Zero))
            {
                return null;
            }
            return ((global::Plate_PinpointConstraint*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// Converts the IntPtr to the corresponding instance.
        /// </summary>
        public static unsafe Plate_PinpointConstraint Cast(IntPtr instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero pointer gives null instead of a wrapper around null. The ownership flag is
            // passed through as it stands.
            Plate_PinpointConstraint ret;
            if ((instance == IntPtr.Zero))
            {
                ret = null;
            }
            else
            {
                ret = new Plate_PinpointConstraint(((global::Plate_PinpointConstraint*)(instance.ToPointer())), deleteOnFinalize);
            }
            return ret;
        }
        
        /// <summary>
        /// Converts the IntPtr to the corresponding instance.
        /// </summary>
        public static unsafe Plate_PinpointConstraint Cast(IntPtr instance)
        {
            Plate_PinpointConstraint ret;
            if ((instance == IntPtr.Zero))
            {
                ret = null;
            }
            else
            {
                // This overload owns the pointer and frees it when released. Wrapping memory held
                // by an array this way leads to a double free.
                ret = new Plate_PinpointConstraint(((global::Plate_PinpointConstraint*)(instance.ToPointer())));
            }
            return ret;
        }
        
        /// <summary>
        /// Performs copy on the instance.
        /// </summary>
        public override unsafe object Clone()
        {
            // The new wrapper shares the same native object but does not own it.
            return new Plate_PinpointConstraint(NativeInstance, false);
        }
        
        /// <summary>
        /// Point2d
        /// </summary>
        public unsafe gp_XY Pnt2d
        {
            get
            {
                // The 2D point is read at byte offset 24 of the native object and converted to a
                // managed gp_XY.
                gp_XY ret = Module1._ToNET(((global::gp_XY*)((byte*)NativeInstance+24)), false);
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// Order of the derivation
        /// </summary>
        public unsafe int Idu
        {
            get
            {
                // Idu is the int at offset 40 and Idv is the int just after it, at offset 44.
                int ret = *(int*)((byte*)NativeInstance+40);
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// Order of the derivation
        /// </summary>
        public unsafe int Idv
        {
            get
            {
                int ret = *(int*)((byte*)NativeInstance+44);
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// Value required at the sampling point.
        /// </summary>
        public unsafe gp_XYZ Value
        {
            get
            {
                // The required value is stored at offset 0, the start of the native object.
                gp_XYZ ret = Module1._ToNET(((global::gp_XYZ*)(NativeInstance)), false);
                GC.KeepAlive(this);
                return ret;
            }
        }
    }
}
