using Occt;
using System;

namespace Occt
{
    public partial class Contap_Contour : NativeHandles.ContapContourOwningHandle
    {
        #region Methods

        /// <summary>
        /// Returns a pointer to the type Contap_Contour instance.
        /// </summary>
        /// <param name="instancePtr">Type instance</param>
        public static unsafe global::Contap_Contour* ToNative(IntPtr instancePtr) { if (instancePtr == IntPtr.Zero) { return null; } return (global::Contap_Contour*)instancePtr.ToPointer(); }

        /// <summary>
        /// Cast from IntPtr to Contap_Contour
        /// </summary>
        /// <param name="instance">Native instance</param>
        /// <param name="deleteOnFinalize">Has ownership</param>
        public static unsafe Contap_Contour Cast(IntPtr instance, bool deleteOnFinalize) { if (instance == IntPtr.Zero) { return null; } else { return new Contap_Contour((global::Contap_Contour*)instance.ToPointer(), deleteOnFinalize); } }

        /// <summary>
        /// Cast from IntPtr to Contap_Contour
        /// </summary>
        /// <param name="instance">Native instance</param>
        public static unsafe Contap_Contour Cast(IntPtr instance) { if (instance == IntPtr.Zero) { return null; } else { return new Contap_Contour((global::Contap_Contour*)instance.ToPointer()); } }

        /// <summary>
        /// Creates a deep copy of the current instance.
        /// </summary>
        public override unsafe Object Clone() { return new Contap_Contour(NativeInstance, false); }

        /// <summary>
        /// Initializes the field myEyePoint with the current eye,
        /// Work with surface and a Perspective view.
        /// </summary>
        public unsafe void Init(gp_Pnt Eye)
        {
            // Each Init overload sets the eye or direction on the native contour; which overload
            // is used selects perspective or parallel view.
            var ___this__ = this.NativeInstance;
            var _Eye = Module1._ToCPP(Eye);
            Module1.Contap_Contour_Init(___this__, _Eye);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Work with surface:
        /// Creates an instances of the class specialized to the offset 
        /// between the point of the surface and the eye by the constant. 
        /// This function is good with a Perspective view.
        /// </summary>
        public unsafe void Init(gp_Vec Direction, double Angle)
        {
            var ___this__ = this.NativeInstance;
            var _Direction = Module1._ToCPP(Direction);
            Module1.Contap_Contour_Init(___this__, _Direction, Angle);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Initializes the field myEyePoint with the direction,
        /// Work with surface and Parallel view.
        /// </summary>
        public unsafe void Init(gp_Vec Direction)
        {
            var ___this__ = this.NativeInstance;
            var _Direction = Module1._ToCPP(Direction);
            Module1.Contap_Contour_Init(___this__, _Direction);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns true if lines are calculated yet.
        /// </summary>
        public unsafe bool IsDone
        {
            get
            {
                // IsDone reads the first byte of the native object directly; any nonzero value
                // counts as true.
                var ret_val = *(byte*)this.NativeInstance != 0;
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// Returns True if the contour is empty.
        /// </summary>
        public unsafe bool IsEmpty
        {
            get
            {
                // Zero lines means empty, whether or not the computation has run.
                var ret_val = (Module1.Contap_Contour_NbLines(this.NativeInstance) == 0);
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// returns the number of solution curves. if it is 0 one returns a point
        /// </summary>
        public unsafe int NbLines
        {
            get
            {
                var ret_val = Module1.Contap_Contour_NbLines(this.NativeInstance);
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// returns the line of range index on this look Line
        /// </summary>
        public unsafe Contap_Line Line(int Index)
        {
            Contap_Line ret_val;
            var _Index = Index;
            // The index is passed unchecked; the line wrapper points into memory owned by this
            // contour.
            ret_val = new Contap_Line(Module1.Contap_Contour_Line(this.NativeInstance, _Index), false);
            GC.KeepAlive(this);
            return ret_val;
        }

        /// <summary>
        /// Returns a field on the surfolane function
        /// </summary>
        public unsafe Contap_SurfFunction SurfaceFunction
        {
            set
            {
                // A null function is rejected before its native pointer is read.
                if (object.ReferenceEquals(value,null))
                {
                    throw new NullReferenceException();
                }
                var __F__ = value.NativeInstance;
                // Copies the given function's state into the contour's own function object; the
                // caller keeps its object.
                Module1.Contap_SurfFunction_Assign(Module1.Contap_Contour_SurfaceFunction(this.NativeInstance), __F__);
                GC.KeepAlive(this);
            }
            get
            {
                // The returned wrapper points at the function inside this contour, not at a copy.
                var ret_val = new Contap_SurfFunction(Module1.Contap_Contour_SurfaceFunction(this.NativeInstance), false);
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        #endregion

    }
}
