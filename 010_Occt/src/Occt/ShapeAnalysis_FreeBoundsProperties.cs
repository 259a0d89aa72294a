using NativeHandles;
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class ShapeAnalysis_FreeBoundsProperties : FreeBoundsPropertiesNativeBase
    {

        public static unsafe global::ShapeAnalysis_FreeBoundsProperties* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::ShapeAnalysis_FreeBoundsProperties*)instancePtr.ToPointer();
        }

        public static unsafe Occt.ShapeAnalysis_FreeBoundsProperties Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new Occt.ShapeAnalysis_FreeBoundsProperties((global::ShapeAnalysis_FreeBoundsProperties*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe Occt.ShapeAnalysis_FreeBoundsProperties Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new Occt.ShapeAnalysis_FreeBoundsProperties((global::ShapeAnalysis_FreeBoundsProperties*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // The clone does not own it.
            return new ShapeAnalysis_FreeBoundsProperties(NativeInstance, false);
        }

        /// <summary>
		///  Initializes properties with shape and splitting options
		/// </summary>
        public unsafe void Init(global::Occt.TopoDS_Shape shape)
        {
            var _impThis = NativeInstance;
            var shapePtr = Module1._ToCPP(shape);
            // Both split options default to false when they are not given.
            Module1.cadq(_impThis, shapePtr, false, false);
            GC.KeepAlive(this);
        }

        /// <summary>
		///  Initializes properties with shape and splitting options
		/// </summary>
        public unsafe void Init(global::Occt.TopoDS_Shape shape, [MarshalAs(UnmanagedType.U1)] bool splitclosed)
        {
            var _impThis = NativeInstance;
            var shapePtr = Module1._ToCPP(shape);
            Module1.cadq(_impThis, shapePtr, splitclosed, false);
            GC.KeepAlive(this);
        }

        /// <summary>
		///  Initializes properties with shape and splitting options
		/// </summary>
        public unsafe void Init(global::Occt.TopoDS_Shape shape, [MarshalAs(UnmanagedType.U1)] bool splitclosed, [MarshalAs(UnmanagedType.U1)] bool splitopen)
        {
            var _impThis = NativeInstance;
            var shapePtr = Module1._ToCPP(shape);
            Module1.cadq(_impThis, shapePtr, splitclosed, splitopen);
            GC.KeepAlive(this);
        }

        /// <summary>
		///  Initializes properties with shape, tolerance and splitting options
		/// </summary>
        public unsafe void Init(global::Occt.TopoDS_Shape shape, double tolerance)
        {
            var _impThis = NativeInstance;
            var shapePtr = Module1._ToCPP(shape);
            // This overload also passes the tolerance; any split option left out is false.
            Module1.cadq(_impThis, shapePtr, tolerance, false, false);
            GC.KeepAlive(this);
        }

        /// <summary>
		///  Initializes properties with shape, tolerance and splitting options
		/// </summary>
        public unsafe void Init(global::Occt.TopoDS_Shape shape, double tolerance, [MarshalAs(UnmanagedType.U1)] bool splitclosed)
        {
            var _impThis = NativeInstance;
            var shapePtr = Module1._ToCPP(shape);
            Module1.cadq(_impThis, shapePtr, tolerance, splitclosed, false);
            GC.KeepAlive(this);
        }

        /// <summary>
		///  Initializes properties with shape, tolerance and splitting options
		/// </summary>
        public unsafe void Init(global::Occt.TopoDS_Shape shape, double tolerance, [MarshalAs(UnmanagedType.U1)] bool splitclosed, [MarshalAs(UnmanagedType.U1)] bool splitopen)
        {
            var _impThis = NativeInstance;
            var shapePtr = Module1._ToCPP(shape);
            Module1.cadq(_impThis, shapePtr, tolerance, splitclosed, splitopen);
            GC.KeepAlive(this);
        }

        /// <summary>
		///  Performs the analysis
		/// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Perform()
        {
            // Init must be called first, because this works on the loaded shape.
            var _result = Module1.cadp(NativeInstance);
            GC.KeepAlive(this);
            return _result;
        }

        /// <summary>
		///  Checks if properties are loaded with shape
		/// </summary>
        public unsafe bool IsLoaded
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var _result = Module1.ShapeAnalysis_FreeBoundsProperties_IsLoaded(NativeInstance);
                GC.KeepAlive(this);
                return _result;
            }
        }

        /// <summary>
		///  Returns tolerance
		/// </summary>
        public unsafe double Tolerance
        {
            get
            {
                // The tolerance is read as a double 16 bytes into the native object, with no
                // native call.
                var _result = *(double*)((IntPtr)NativeInstance + 16);
                GC.KeepAlive(this);
                return _result;
            }
        }

        /// <summary>
		///  Returns number of free bounds found
		/// </summary>
        public unsafe int NbFreeBounds
        {
            get
            {
                var _result = Module1.bkdn(NativeInstance);
                GC.KeepAlive(this);
                return _result;
            }
        }

        public unsafe bool DispatchBounds
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var _result = Module1.cadr(NativeInstance);
                GC.KeepAlive(this);
                return _result;
            }
        }

        /// <summary>
		///  Gets contours of wires, precision 0. is used
		/// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool CheckContours()
        {
            // A precision of 0 is passed when the caller gives none.
            var _result = Module1.cado(NativeInstance, 0.000000D);
            GC.KeepAlive(this);
            return _result;
        }

        /// <summary>
		///  Gets contours of wires using the given precision value
		/// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool CheckContours(double prec)
        {
            var _result = Module1.cado(NativeInstance, prec);
            GC.KeepAlive(this);
            return _result;
        }

        /// <summary>
		///  Gets notches of wires, precision 0. is used
		/// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool CheckNotches()
        {
            // A precision of 0 is passed when the caller gives none.
            var _result = Module1.cadn(NativeInstance, 0.000000D);
            GC.KeepAlive(this);
            return _result;
        }

        /// <summary>
		///  Gets notches of wires using the given precision value
		/// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool CheckNotches(double prec)
        {
            var _result = Module1.cadn(NativeInstance, prec);
            GC.KeepAlive(this);
            return _result;
        }
    }
}
