/*
 * Exposes a native linear scalar constraint. Its pinpoint array and coefficient grid are read
 * straight from fields of the native object, while writes go through Module1 calls. The arrays
 * returned by PPC and Coeff do not own their storage, so disposing them leaves the constraint
 * intact.
 */
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using NativeHandles;

    public partial class Plate_LinearScalarConstraint : LinearConstraintBase
    {
        /// <summary>
        /// Zero gives null; otherwise the address is reinterpreted unchanged.
        /// </summary>
        public static unsafe global::Plate_LinearScalarConstraint* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::Plate_LinearScalarConstraint*)(instancePtr.ToPointer());
        }

        /// <summary>
        /// A zero pointer returns null rather than a wrapper, so callers must check the result for
        /// null.
        /// </summary>
        public static unsafe Plate_LinearScalarConstraint Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            Plate_LinearScalarConstraint constraint;
            if (instance == IntPtr.Zero)
            {
                constraint = null;
            }
            else
            {
                constraint = new Plate_LinearScalarConstraint((global::Plate_LinearScalarConstraint*)(instance.ToPointer()), deleteOnFinalize);
            }
            return constraint;
        }

        public static unsafe Plate_LinearScalarConstraint Cast(IntPtr instance)
        {
            Plate_LinearScalarConstraint constraint;
            if (instance == IntPtr.Zero)
            {
                constraint = null;
            }
            else
            {
                constraint = new Plate_LinearScalarConstraint((global::Plate_LinearScalarConstraint*)(instance.ToPointer()));
            }
            return constraint;
        }

        /// <summary>
        /// The clone shares the same native constraint without owning it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new Plate_LinearScalarConstraint(this.NativeInstance, false);
        }

        public unsafe Plate_Array1OfPinpointConstraint PPC
        {
            get
            {
                // The first 32-bit field is read as an address. When it is nonzero, it is moved
                // back 20 bytes before wrapping: for example, 0x1000 becomes 0xFEC. A zero field
                // skips the subtraction and builds the array from 0 instead of from a pointer.
                uint num = (uint) (*((int*)this.NativeInstance));
                uint num2 = (0 != num) ? (num - 20) : 0;
                Plate_Array1OfPinpointConstraint pinpoints = (num2 != 0) ? new Plate_Array1OfPinpointConstraint((global::NativePinpointArray*)num2, false) : new Plate_Array1OfPinpointConstraint(num2);
                GC.KeepAlive(this);
                return pinpoints;
            }
        }

        public unsafe TColgp_Array2OfXYZ Coeff
        {
            get
            {
                // Follows the same scheme as PPC, with the field at offset 4 and a 0x24
                // adjustment: for example, 0x2000 becomes 0x1FDC.
                uint num = (uint) (*((int*)(((long) this.NativeInstance) + 4)));
                uint num2 = (0 != num) ? (num - 0x24) : 0;
                TColgp_Array2OfXYZ coefficients = (num2 != 0) ? new TColgp_Array2OfXYZ((global::XyzArray2Native*)num2, false) : new TColgp_Array2OfXYZ(num2);
                GC.KeepAlive(this);
                return coefficients;
            }
        }

        public unsafe void SetPPC(int Index, Plate_PinpointConstraint Value)
        {
            global::Plate_LinearScalarConstraint* nativeInstance = this.NativeInstance;
            // A null Value is rejected before any native call, so the constraint is left
            // unchanged.
            if (object.ReferenceEquals(Value, null))
            {
                throw new NullReferenceException();
            }
            global::Plate_PinpointConstraint* instance = Value.NativeInstance;
            Module1.LinearScalarConstraintSetPPC(nativeInstance, Index, instance);
            // Keeps the wrapper alive until the native call has returned.
            GC.KeepAlive(this);
        }

        public unsafe void SetCoeff(int Row, int Col, gp_XYZ Value)
        {
            global::Plate_LinearScalarConstraint* nativeInstance = this.NativeInstance;
            // The managed point is first converted to a native one, then stored at Row, Col.
            global::gp_XYZ* nativePoint = Module1._ToCPP(Value);
            Module1.LinearScalarConstraintSetCoeff(nativeInstance, Row, Col, nativePoint);
            GC.KeepAlive(this);
        }
    }
}
