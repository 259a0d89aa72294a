namespace Occt {
    using System;
    using System.Runtime.InteropServices;
    using NativeHandles;
    
    
    /// <summary>
    /// To perform the plate algorithm with linear constraints on XYZ.
    /// </summary>
    public  partial class Plate_LinearXYZConstraint : LinearXYZConstraintHandle
    {
        /// <summary>
        /// Converts a native instance pointer to the actual instance.
        /// </summary>
        public new static unsafe global::Plate_LinearXYZConstraint* To(IntPtr instancePtr)
        {
            // Zero gives null. Other values are cast unchecked.
            if ((instancePtr == IntPtr.Zero))
            {
                return null;
            }
            return ((global::Plate_LinearXYZConstraint*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// Converts the IntPtr to the corresponding instance.
        /// </summary>
        public static unsafe Plate_LinearXYZConstraint Cast(IntPtr instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
        {
            Plate_LinearXYZConstraint ret;
            if ((instance == IntPtr.Zero))
            {
                ret = null;
            }
            else
            {
                // A zero pointer yields null. Ownership follows the flag the caller passes.
                ret = new Plate_LinearXYZConstraint(((global::Plate_LinearXYZConstraint*)(instance.ToPointer())), deleteOnFinalize);
            }
            return ret;
        }
        
        /// <summary>
        /// Converts the IntPtr to the corresponding instance.
        /// </summary>
        public static unsafe Plate_LinearXYZConstraint Cast(IntPtr instance)
        {
            Plate_LinearXYZConstraint ret;
            if ((instance == IntPtr.Zero))
            {
                ret = null;
            }
            else
            {
                ret = new Plate_LinearXYZConstraint(((global::Plate_LinearXYZConstraint*)(instance.ToPointer())));
            }
            return ret;
        }
        
        /// <summary>
        /// Performs copy on the instance.
        /// </summary>
        public override unsafe object Clone()
        {
            // The clone shares the native object but does not own it.
            return new Plate_LinearXYZConstraint(NativeInstance, false);
        }
        
        /// <summary>
        /// Table of Pinpoint constraints.
        /// </summary>
        public unsafe Plate_Array1OfPinpointConstraint PinpointConstraints
        {
            get
            {
                // The first int of the native object is read as an address. A non-zero value is
                // moved back 20 bytes to reach the array object. For example, 5020 becomes 5000,
                // and zero stays zero.
                uint handleAddress = ((uint)(*(int*)NativeInstance));
                uint arrayAddress;
                if ((handleAddress != 0))
                {
                    arrayAddress = unchecked((uint)(((int)(handleAddress))-20));
                }
                else
                {
                    arrayAddress = 0;
                }
                // The array belongs to this constraint, so the wrapper does not own it. It is valid
                // only while this constraint lives.
                Plate_Array1OfPinpointConstraint ret = new Plate_Array1OfPinpointConstraint((global::NativePinpointArray*)arrayAddress, false);
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// Table of coefficients to solve the linear problem.
        /// </summary>
        public unsafe TColStd_Array2OfReal Coeff
        {
            get
            {
                // The int at offset 4 is read as an address and, when non-zero, moved back 36
                // bytes. For example, 7036 becomes 7000, and zero stays zero.
                uint handleAddress = ((uint)(*(int*)((byte*)NativeInstance+4)));
                uint arrayAddress;
                if ((handleAddress != 0))
                {
                    arrayAddress = unchecked((uint)(((int)(handleAddress))-36));
                }
                else
                {
                    arrayAddress = 0;
                }
                // Each read makes a new wrapper over the constraint's own coefficient table.
                TColStd_Array2OfReal ret = (arrayAddress != 0) ? new TColStd_Array2OfReal((global::NativeArray2*)arrayAddress, false) : new TColStd_Array2OfReal(arrayAddress);
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        public unsafe void SetPPC(int Index, Plate_PinpointConstraint Value)
        {
            global::Plate_LinearXYZConstraint* __nativeThis = NativeInstance;
            // The native pointer is read before Value is checked. A null Value throws
            // NullReferenceException.
            if (object.ReferenceEquals(Value, null))
            {
                throw new NullReferenceException();
            }
            global::Plate_PinpointConstraint* ptr = Value.NativeInstance;
            // Index bounds are left to the native call.
            Module1.bzip(__nativeThis, Index, ptr);
            GC.KeepAlive(this);
        }
        
        public unsafe void SetCoeff(int Row, int Col, double Value)
        {
            // Row and column bounds are left to the native call.
            Module1.bzio(NativeInstance, Row, Col, Value);
            GC.KeepAlive(this);
        }
    }
}
