using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Occt
{
    /// <summary>
    /// The datatype MakeEvolved known from v9 and v10<br></br>
    /// where makeEvolved uses a profile whose vertex form<br></br>
    /// a closed or open wire.<br></br>
    /// The motion of the profile is defined by the wire spine<br></br>
    /// myEvol is an Evolved that defines a NewShell and a NewSolid<br></br>
    /// The parametric space is a Transformation around the spine<br></br>
    /// followed by a translation along it. This doesn't imply that<br></br>
    /// the spine is a circle: no constaint on it.
    /// </summary>
    public unsafe partial class BRepOffsetAPI_MakeEvolved : BRepBuilderAPI_MakeShape
    {
        /// <summary>
        /// Converts an IntPtr to a native pointer.
        /// </summary>
        /// <param name="instancePtr">IntPtr</param>
        /// <returns>Native pointer or null if the IntPtr is not valid.</returns>
        public new static unsafe global::BRepOffsetAPI_MakeEvolved* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return ((global::BRepOffsetAPI_MakeEvolved*)0);
            return ((global::BRepOffsetAPI_MakeEvolved*)instancePtr.ToPointer());
        }

        /// <summary>
        /// Wraps a native instance in this class.
        /// </summary>
        /// <param name="instance">Native class pointer.</param>
        /// <param name="deleteOnFinalize">Indicates if the native instance should be deleted when
        /// the finalizer is called</param>
        /// <returns>Instance of this class or null if instance is IntPtr.Zero.</returns>
        public new static unsafe BRepOffsetAPI_MakeEvolved? Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return (null);
            return (new BRepOffsetAPI_MakeEvolved((global::BRepOffsetAPI_MakeEvolved*)instance.ToPointer(), deleteOnFinalize));
        }

        /// <summary>
        /// Wraps a native instance in this class.
        /// </summary>
        /// <param name="instance">Native class pointer.</param>
        /// <returns>Instance of this class or null if instance is IntPtr.Zero.</returns>
        public new static unsafe BRepOffsetAPI_MakeEvolved? Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return (null);
            return (new BRepOffsetAPI_MakeEvolved((global::BRepOffsetAPI_MakeEvolved*)instance.ToPointer()));
        }

        /// <summary>
        /// Provides a copy of this instance.
        /// </summary>
        /// <returns>A new instance with the exact same native class pointer.
        /// This new instance will not manage the underlying native instance.</returns>
        public override unsafe object Clone()
        {
            // The clone borrows the pointer; it is invalid after this wrapper is released.
            return (new BRepOffsetAPI_MakeEvolved((global::BRepOffsetAPI_MakeEvolved*)this.NativeInstance, false));
        }

        /// <summary>
        /// Evolved
        /// </summary>
        public BRepFill_Evolved Evolved
        {
            get
            {
                // Body
                BRepFill_Evolved __result0 = new BRepFill_Evolved(Module1.btyh(
                    this.NativeInstance
                ));
                GC.KeepAlive(this);
                return (__result0);
            }
        }

        /// <summary>
        /// Returns the list of new topologies <br></br>
        /// generated from the SpineShape and the ProfShape.
        /// </summary>
        /// <param name="SpineShape">SpineShape</param>
        /// <param name="ProfShape">ProfShape</param>
        public unsafe TopTools_ListOfShape GeneratedShapes(TopoDS_Shape SpineShape, TopoDS_Shape ProfShape)
        {
            global::BRepOffsetAPI_MakeEvolved* t = NativeInstance;
            global::TopoDS_Shape* p_SpineShape;
            global::TopoDS_Shape* p_ProfShape = Module1._ToCPP(ProfShape);
            // Both shapes are converted before the call; an empty list means nothing was generated
            // from that spine and profile pair.
            p_SpineShape = Module1._ToCPP(SpineShape);

            // Body
            TopTools_ListOfShape __result0 = new TopTools_ListOfShape(Module1.btye(
                t,
                p_SpineShape,
                p_ProfShape
            ));;
            GC.KeepAlive(this);
            return (__result0);
        }

        /// <summary>
        /// TopFace
        /// </summary>
        public TopoDS_Shape? Top
        {
            get
            {
                // Body
                TopoDS_Shape? __result0 = Module1._ToNET(Module1.btyg(
                    this.NativeInstance
                ));
                GC.KeepAlive(this);
                return (__result0);
            }
        }

        /// <summary>
        /// BottomFace
        /// </summary>
        public TopoDS_Shape? Bottom
        {
            get
            {
                // Body
                TopoDS_Shape? __result0 = Module1._ToNET(Module1.btyf(
                    this.NativeInstance
                ));
                GC.KeepAlive(this);
                return (__result0);
            }
        }
    }
}
