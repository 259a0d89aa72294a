using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Occt
{
    /// <summary>
    /// An algorithm to build Drafts on a shape. <br></br>
    /// A Draft is a skin which is normal to a given Shape <br></br>
    /// crossed by an edge. <br></br>
    /// Styles of transition are available to determine the deformation of the <br></br>
    /// extremities of the Draft.
    /// </summary>
    public unsafe partial class BRepOffsetAPI_MakeDraft : BRepBuilderAPI_MakeShape, ICloneable
    {
        /// <summary>
        /// Converts an IntPtr to a native pointer.
        /// </summary>
        /// <param name="instancePtr">IntPtr</param>
        /// <returns>Native pointer or null if the IntPtr is not valid.</returns>
        public new static unsafe global::BRepOffsetAPI_MakeDraft* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return ((global::BRepOffsetAPI_MakeDraft*)0);
            return ((global::BRepOffsetAPI_MakeDraft*)instancePtr.ToPointer());
        }

        /// <summary>
        /// Wraps a native instance in this class.
        /// </summary>
        /// <param name="instance">Native class pointer.</param>
        /// <param name="deleteOnFinalize">Indicates if the native instance should be deleted when
        /// the finalizer is called</param>
        /// <returns>Instance of this class or null if instance is IntPtr.Zero.</returns>
        public new static unsafe BRepOffsetAPI_MakeDraft? Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return (null);
            return (new BRepOffsetAPI_MakeDraft((global::BRepOffsetAPI_MakeDraft*)instance.ToPointer(), deleteOnFinalize));
        }

        /// <summary>
        /// Wraps a native instance in this class.
        /// </summary>
        /// <param name="instance">Native class pointer.</param>
        /// <returns>Instance of this class or null if instance is IntPtr.Zero.</returns>
        public new static unsafe BRepOffsetAPI_MakeDraft? Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return (null);
            return (new BRepOffsetAPI_MakeDraft((global::BRepOffsetAPI_MakeDraft*)instance.ToPointer()));
        }

        /// <summary>
        /// Provides a copy of this instance.
        /// </summary>
        /// <returns>A new instance with the exact same native class pointer.
        /// This new instance will not manage the underlying native instance.</returns>
        public override unsafe object Clone()
        {
            return (new BRepOffsetAPI_MakeDraft((global::BRepOffsetAPI_MakeDraft*)this.NativeInstance, false));
        }

        /// <summary>
        /// Sets the options for the draft. <br></br>
        ///  Style is the Type of transition at end of the deformation. <br></br>
        /// Angle are the angles of the draft from the vertical and horizontal. <br></br>
        ///   May be     RightCorner, RoundCorner, NoneCorner.
        /// </summary>
        public void SetOptions()
        {
            // Defaults are a right corner, a minimum angle of 0.01 and a maximum angle of 3.0.
            Module1.btyb(
                this.NativeInstance,
                (global::BRepBuilderAPI_TransitionMode) BRepBuilderAPI_TransitionMode.BRepBuilderAPI_RightCorner,
                0.01,
                3.0
            );
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets the options for the draft. <br></br>
        ///  Style is the Type of transition at end of the deformation. <br></br>
        /// Angle are the angles of the draft from the vertical and horizontal. <br></br>
        ///   May be     RightCorner, RoundCorner, NoneCorner.
        /// </summary>
        /// <param name="Style">Style</param>
        public void SetOptions(BRepBuilderAPI_TransitionMode Style)
        {
            Module1.btyb(
                this.NativeInstance,
                (global::BRepBuilderAPI_TransitionMode) Style,
                0.01,
                3.0
            );
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets the options for the draft. <br></br>
        ///  Style is the Type of transition at end of the deformation. <br></br>
        /// Angle are the angles of the draft from the vertical and horizontal. <br></br>
        ///   May be     RightCorner, RoundCorner, NoneCorner.
        /// </summary>
        /// <param name="Style">Style</param>
        /// <param name="AngleMin">AngleMin</param>
        public void SetOptions(BRepBuilderAPI_TransitionMode Style, double AngleMin)
        {
            // AngleMax defaults to 3.0 when only AngleMin is given.
            Module1.btyb(
                this.NativeInstance,
                (global::BRepBuilderAPI_TransitionMode) Style,
                AngleMin,
                3.0
            );
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets the options for the draft. <br></br>
        ///  Style is the Type of transition at end of the deformation. <br></br>
        /// Angle are the angles of the draft from the vertical and horizontal. <br></br>
        ///   May be     RightCorner, RoundCorner, NoneCorner.
        /// </summary>
        /// <param name="Style">Style</param>
        /// <param name="AngleMin">AngleMin</param>
        /// <param name="AngleMax">AngleMax</param>
        public void SetOptions(BRepBuilderAPI_TransitionMode Style, double AngleMin, double AngleMax)
        {
            Module1.btyb(
                this.NativeInstance,
                (global::BRepBuilderAPI_TransitionMode) Style,
                AngleMin,
                AngleMax
            );
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Set Option to build shape only from the section of length to extrude.
        /// </summary>
        public void SetDraft()
        {
            // Without an argument this passes false for IsInternal.
            Module1.btya(
                this.NativeInstance,
                false
            );
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Set Option to build shape only from the section of length to extrude.
        /// </summary>
        /// <param name="IsInternal">IsInternal</param>
        public void SetDraft([MarshalAs(UnmanagedType.U1)] bool IsInternal)
        {
            Module1.btya(
                this.NativeInstance,
                IsInternal
            );
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Initializes the algorithm to build the deformation <br></br>
        /// to stop at a shape.
        /// </summary>
        /// <param name="StopShape">StopShape</param>
        public void Perform(TopoDS_Shape StopShape)
        {
            global::BRepOffsetAPI_MakeDraft* t = NativeInstance;
            global::TopoDS_Shape* p_StopShape = Module1._ToCPP(StopShape);

            // Body
            Module1.btxz(
                t,
                p_StopShape,
                true
            );;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Initializes the algorithm to build the deformation <br></br>
        /// to stop at a shape.
        /// </summary>
        /// <param name="StopShape">StopShape</param>
        /// <param name="KeepOutSide">KeepOutSide</param>
        public void Perform(TopoDS_Shape StopShape, [MarshalAs(UnmanagedType.U1)] bool KeepOutSide)
        {
            global::BRepOffsetAPI_MakeDraft* t = NativeInstance;
            global::TopoDS_Shape* p_StopShape = Module1._ToCPP(StopShape);

            // Body
            Module1.btxz(
                t,
                p_StopShape,
                KeepOutSide
            );;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Initializes the algorithm to build a cylindric shape of infinite radius.
        /// </summary>
        /// <param name="LengthMax">Length of the draft</param>
        public void Perform(double LengthMax)
        {
            // With a length instead of a stop shape, the draft is built out to LengthMax.
            Module1.btxz(
                this.NativeInstance,
                LengthMax
            );
            GC.KeepAlive(this);
        }
    }
}
