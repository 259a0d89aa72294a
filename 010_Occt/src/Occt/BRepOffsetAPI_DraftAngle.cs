using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Occt
{
    /// <summary>
    /// A framework to perform transformation of a solido adding draft angles on its faces<br></br>
    /// (optionnaly modifies iso-parametric "outer" edges )<br></br>
    ///     * Adds a list of faces to the solido then perfoms computation and construction<br></br>
    /// of new faces<br></br>
    ///     * Adjacent faces are "intersected" to keep the couture<br></br>
    /// line in the modified solido.<br></br>
    /// Faces may also be removed from the analyse to compute the transformation,<br></br>
    /// while keeping them in the solido. (these are faces with no draft angle)
    /// </summary>
    public unsafe partial class BRepOffsetAPI_DraftAngle : BRepBuilderAPI_ModifyShape, ICloneable
    {
        /// <summary>
        /// Converts an IntPtr to a native pointer.
        /// </summary>
        /// <param name="instancePtr">IntPtr</param>
        /// <returns>Native pointer or null if the IntPtr is not valid.</returns>
        public new static unsafe global::BRepOffsetAPI_DraftAngle* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return ((global::BRepOffsetAPI_DraftAngle*)0);
            return ((global::BRepOffsetAPI_DraftAngle*)instancePtr.ToPointer());
        }

        /// <summary>
        /// Wraps a native instance in this class.
        /// </summary>
        /// <param name="instance">Native class pointer.</param>
        /// <param name="deleteOnFinalize">Indicates if the native instance should be deleted when
        /// the finalizer is called</param>
        /// <returns>Instance of this class or null if instance is IntPtr.Zero.</returns>
        public new static unsafe BRepOffsetAPI_DraftAngle? Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return (null);
            return (new BRepOffsetAPI_DraftAngle((global::BRepOffsetAPI_DraftAngle*)instance.ToPointer(), deleteOnFinalize));
        }

        /// <summary>
        /// Wraps a native instance in this class.
        /// </summary>
        /// <param name="instance">Native class pointer.</param>
        /// <returns>Instance of this class or null if instance is IntPtr.Zero.</returns>
        public new static unsafe BRepOffsetAPI_DraftAngle? Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return (null);
            return (new BRepOffsetAPI_DraftAngle((global::BRepOffsetAPI_DraftAngle*)instance.ToPointer()));
        }

        /// <summary>
        /// Provides a copy of this instance.
        /// </summary>
        /// <returns>A new instance with the exact same native class pointer.
        /// This new instance will not manage the underlying native instance.</returns>
        public override unsafe object Clone()
        {
            // The clone borrows this pointer and becomes invalid once this wrapper is disposed.
            return (new BRepOffsetAPI_DraftAngle((global::BRepOffsetAPI_DraftAngle*)this.NativeInstance, false));
        }

        /// <summary>
        /// Initializes the draft object without defining S. <br></br>
        /// We must have : <br></br>
        /// Visitor.Init(S);<br></br>
        /// Visitor.Add(..);<br></br>
        /// Visitor.Add(..);<br></br>
        /// Visitor.Build(), ...
        /// </summary>
        public void Clear()
        {
            Module1.btxg(
                this.NativeInstance
            );
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets the shape to be visited.
        /// </summary>
        /// <param name="S">S</param>
        public void Init(TopoDS_Shape S)
        {
            global::BRepOffsetAPI_DraftAngle* t = NativeInstance;
            // Init must run before Add; the comment above gives Init, Add and Build as the
            // required order.
            global::TopoDS_Shape* p_S = Module1._ToCPP(S);

            // Body
            Module1.btxf(
                t,
                p_S
            );;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Adds a couple of faces to be tapered.
        /// </summary>
        /// <param name="F">F</param>
        /// <param name="Direction">Direction</param>
        /// <param name="Angle">Angle</param>
        /// <param name="NeutralPlane">NeutralPlane</param>
        public void Add(TopoDS_Face F, gp_Dir Direction, double Angle, gp_Pln NeutralPlane)
        {
            global::BRepOffsetAPI_DraftAngle* t = NativeInstance;
            global::TopoDS_Face* p_F;
            global::gp_Dir* p_Direction;
            // All native pointers are obtained before the native call; F is checked for null, but
            // Direction and NeutralPlane are passed to _ToCPP as they are.
            global::gp_Pln* p_NeutralPlane = Module1._ToCPP(NeutralPlane);
            p_Direction = Module1._ToCPP(Direction);
            if (ReferenceEquals(F, null))
                throw new NullReferenceException();
            p_F = F.NativeInstance;

            // Body
            Module1.btxe(
                t,
                p_F,
                p_Direction,
                Angle,
                p_NeutralPlane,
                true
            );;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Adds a couple of faces to be tapered. <br></br>
        /// - 'F' is the face to be tapered. <br></br>
        /// - 'Direction' is the pulling direction. <br></br>
        /// - 'Angle' is the draft angle. <br></br>
        /// - 'InternalTaper' is a boolean value, <br></br>
        ///     * True means that 'F' is an internal face of current shape, <br></br>
        ///  only the largest portion of shape containing 'F' will be considered,<br></br>
        ///  'F' will become deeper in new shape.<br></br>
        ///     * False means that 'F' is an external face of current shape,<br></br>
        /// only the largest portion of shape containing 'F' will be considered,<br></br>
        /// 'F' may arise in new shape.<br></br>
        /// - 'LFPlane' is a plane normal to 'Direction'. <br></br>
        /// This plane is the boundary between two sets of faces :<br></br>
        /// 'SFace' one left near, one right far (but we will not insist here on 'near' and 'far').
        /// </summary>
        /// <param name="F">F</param>
        /// <param name="Direction">Direction</param>
        /// <param name="Angle">Angle</param>
        /// <param name="NeutralPlane">NeutralPlane</param>
        /// <param name="Flag">Flag</param>
        public void Add(TopoDS_Face F, gp_Dir Direction, double Angle, gp_Pln NeutralPlane, [MarshalAs(UnmanagedType.U1)] bool Flag)
        {
            global::BRepOffsetAPI_DraftAngle* t = NativeInstance;
            global::TopoDS_Face* p_F;
            global::gp_Dir* p_Direction;
            global::gp_Pln* p_NeutralPlane = Module1._ToCPP(NeutralPlane);
            p_Direction = Module1._ToCPP(Direction);
            if (ReferenceEquals(F, null))
                throw new NullReferenceException();
            p_F = F.NativeInstance;

            // Body
            Module1.btxe(
                t,
                p_F,
                p_Direction,
                Angle,
                p_NeutralPlane,
                Flag
            );;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// AddDone
        /// </summary>
        public bool AddDone
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Body
                bool __result0 = Module1.btxk(
                    this.NativeInstance
                );
                GC.KeepAlive(this);
                return (__result0);
            }
        }

        /// <summary>
        /// Removes the face F from the analyse. It is NOT removed
        /// from the result.
        /// </summary>
        /// <param name="F">F</param>
        public void Remove(TopoDS_Face F)
        {
            global::BRepOffsetAPI_DraftAngle* t = NativeInstance;
            if (ReferenceEquals(F, null))
                throw new NullReferenceException();
            global::TopoDS_Face* p_F = F.NativeInstance;

            // Body
            Module1.btxd(
                t,
                p_F
            );;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// ProblematicShape
        /// </summary>
        public TopoDS_Shape? ProblematicShape
        {
            get
            {
                // Body
                TopoDS_Shape? __result0 = Module1._ToNET(Module1.btxj(
                    this.NativeInstance
                ));
                GC.KeepAlive(this);
                return (__result0);
            }
        }

        /// <summary>
        /// Status
        /// </summary>
        public Draft_ErrorStatus Status
        {
            get
            {
                // Body
                global::Draft_ErrorStatus __result0 = Module1.btxi(
                    this.NativeInstance
                );
                GC.KeepAlive(this);
                return ((Draft_ErrorStatus)__result0);
            }
        }

        /// <summary>
        /// Returns the faces connected to the face F.
        /// </summary>
        /// <param name="F">F</param>
        public unsafe TopTools_ListOfShape ConnectedFaces(TopoDS_Face F)
        {
            global::BRepOffsetAPI_DraftAngle* t = NativeInstance;
            if (ReferenceEquals(F, null))
                throw new NullReferenceException();
            global::TopoDS_Face* p_F = F.NativeInstance;

            // Body
            TopTools_ListOfShape __result0 = new TopTools_ListOfShape(Module1.btxc(
                t,
                p_F
            ));;
            GC.KeepAlive(this);
            return (__result0);
        }

        /// <summary>
        /// ModifiedFaces
        /// </summary>
        public TopTools_ListOfShape? ModifiedFaces
        {
            get
            {
                // Body
                TopTools_ListOfShape __result0 = new TopTools_ListOfShape(Module1.btxh(
                    this.NativeInstance
                ));
                GC.KeepAlive(this);
                return (__result0);
            }
        }

        /// <summary>
        /// Correct problematic wires.
        /// </summary>
        public void CorrectWires()
        {
            Module1.btxb(
                this.NativeInstance
            );
            GC.KeepAlive(this);
        }
    }
}
