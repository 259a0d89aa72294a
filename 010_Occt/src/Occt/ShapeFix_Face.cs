/*
 * Wraps a native face-repair object. Init binds a face and Add appends wires to the same native
 * object that Perform and the individual Fix methods later work on. Each of those returns the
 * native bool. The mode properties are not reached through accessor calls; they read and write
 * ints directly at fixed byte offsets inside the native object. Status reads a status int at
 * another fixed offset and hands that value to a native test.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public unsafe partial class ShapeFix_Face : Standard_Transient
    {
        /// <summary>
        /// Adopts an existing native face-fixer, upcast to Standard_Transient for the base class.
        /// </summary>
        public unsafe ShapeFix_Face(global::ShapeFix_Face* instance) : base((global::Standard_Transient*)instance)
        {
        }

        public ShapeFix_Face(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public new unsafe static Standard_Type type_descriptor
        {
            get { return OcctDLL._ToNET(OcctDLL.ShapeFix_Face_type_descriptor()); }
        }

        /// <summary>
        /// Null gives null. Otherwise each registered subclass's public static DownCast(IntPtr) is
        /// invoked in turn, and the first non-null result is returned before falling back to a
        /// plain ShapeFix_Face.
        /// </summary>
        public new unsafe static ShapeFix_Face DownCast(global::ShapeFix_Face* val)
        {
            if (val == null)
            {
                return null;
            }

            Type thisType = typeof(ShapeFix_Face);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(thisType))
            {
                foreach (var c in Standard_Transient.classTree.subclassMap[thisType])
                {
                    var result =
                        c.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public,
                            null,
                            null,
                            new object[] { new IntPtr(val) });
                    if (result != null)
                    {
                        return (ShapeFix_Face)result;
                    }
                }
            }

            return new ShapeFix_Face(val);
        }

        public new unsafe static ShapeFix_Face DownCast(IntPtr val)
        {
            return DownCast((global::ShapeFix_Face*)val.ToPointer());
        }


        /// <summary>
        /// A null face throws NullReferenceException before the native Init is called.
        /// </summary>
        public unsafe void Init(TopoDS_Face face)
        {
            if (Object.ReferenceEquals(face, null))
            {
                throw new System.NullReferenceException();
            }

            var _face_nativeInstance = face.NativeInstance;

            OcctDLL.ShapeFix_Face_Init(Transient, _face_nativeInstance);
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Reads the int at byte offset 96 from the native object pointer. These offsets must match
        /// the native class layout exactly: a wrong one silently reads or overwrites a neighbouring
        /// field. The setter also writes in place.
        /// </summary>
        public unsafe int FixWireMode
        {
            get
            {
                var ret = *(int*)(((IntPtr)Transient) + 96);
                GC.KeepAlive(this);
                return ret;
            }
            set { *(int*)(((IntPtr)Transient) + 96) = value; GC.KeepAlive(this); }
        }

        public unsafe int FixOrientationMode
        {
            get
            {
                var ret = *(int*)(((IntPtr)Transient) + 100);
                GC.KeepAlive(this);
                return ret;
            }
            set { *(int*)(((IntPtr)Transient) + 100) = value; GC.KeepAlive(this); }
        }

        public unsafe int FixAddNaturalBoundMode
        {
            get
            {
                var ret = *(int*)(((IntPtr)Transient) + 104);
                GC.KeepAlive(this);
                return ret;
            }
            set { *(int*)(((IntPtr)Transient) + 104) = value; GC.KeepAlive(this); }
        }

        public unsafe int FixMissingSeamMode
        {
            get
            {
                var ret = *(int*)(((IntPtr)Transient) + 108);
                GC.KeepAlive(this);
                return ret;
            }
            set { *(int*)(((IntPtr)Transient) + 108) = value; GC.KeepAlive(this); }
        }

        public unsafe int FixSmallAreaWireMode
        {
            get
            {
                var ret = *(int*)(((IntPtr)Transient) + 112);
                GC.KeepAlive(this);
                return ret;
            }
            set { *(int*)(((IntPtr)Transient) + 112) = value; GC.KeepAlive(this); }
        }

        public unsafe int RemoveSmallAreaFaceMode
        {
            get
            {
                var ret = *(int*)(((IntPtr)Transient) + 116);
                GC.KeepAlive(this);
                return ret;
            }
            set { *(int*)(((IntPtr)Transient) + 116) = value; GC.KeepAlive(this); }
        }

        /// <summary>
        /// Offsets do not follow declaration order. FixIntersectingWiresMode uses 124, while
        /// FixLoopWiresMode, declared after it, uses 120. Take offsets from the native layout, not
        /// from position here; the run from 96 to 136 steps by 4, one int each.
        /// </summary>
        public unsafe int FixIntersectingWiresMode
        {
            get
            {
                var ret = *(int*)(((IntPtr)Transient) + 124);
                GC.KeepAlive(this);
                return ret;
            }
            set { *(int*)(((IntPtr)Transient) + 124) = value; GC.KeepAlive(this); }
        }

        public unsafe int FixLoopWiresMode
        {
            get
            {
                var ret = *(int*)(((IntPtr)Transient) + 120);
                GC.KeepAlive(this);
                return ret;
            }
            set { *(int*)(((IntPtr)Transient) + 120) = value; GC.KeepAlive(this); }
        }

        public unsafe int FixSplitFaceMode
        {
            get
            {
                var ret = *(int*)(((IntPtr)Transient) + 128);
                GC.KeepAlive(this);
                return ret;
            }
            set { *(int*)(((IntPtr)Transient) + 128) = value; GC.KeepAlive(this); }
        }

        public unsafe int AutoCorrectPrecisionMode
        {
            get
            {
                var ret = *(int*)(((IntPtr)Transient) + 132);
                GC.KeepAlive(this);
                return ret;
            }
            set { *(int*)(((IntPtr)Transient) + 132) = value; GC.KeepAlive(this); }
        }

        public unsafe int FixPeriodicDegeneratedMode
        {
            get
            {
                var ret = *(int*)(((IntPtr)Transient) + 136);
                GC.KeepAlive(this);
                return ret;
            }
            set { *(int*)(((IntPtr)Transient) + 136) = value; GC.KeepAlive(this); }
        }


        /// <summary>
        /// A null wire throws before the native Add; otherwise the wire's native instance is
        /// appended through the native call.
        /// </summary>
        public unsafe void Add(TopoDS_Wire wire)
        {
            if (Object.ReferenceEquals(wire, null))
            {
                throw new System.NullReferenceException();
            }

            var _wire_nativeInstance = wire.NativeInstance;

            OcctDLL.ShapeFix_Face_Add(Transient, _wire_nativeInstance);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Perform()
        {
            var __ret = OcctDLL.ShapeFix_Face_Perform(Transient);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// A new map is created and assigned to the out parameter first. Its native instance is
        /// then passed to the native call, so the caller holds the same map object the native
        /// routine received.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FixOrientation(out TopTools_DataMapOfShapeListOfShape MapWires)
        {
            MapWires = new TopTools_DataMapOfShapeListOfShape();
            if (Object.ReferenceEquals(MapWires, null))
            {
                throw new System.NullReferenceException();
            }

            var _MapWires_nativeInstance = MapWires.NativeInstance;

            var __ret = OcctDLL.ShapeFix_Face_FixOrientation(Transient, _MapWires_nativeInstance);
            GC.KeepAlive(this);
            return __ret;
        }
        /// <summary>
        /// The parameterless form uses the separate _1 entry point and gives the caller no map.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FixOrientation()
        {
            var __ret = OcctDLL.ShapeFix_Face_FixOrientation_1(Transient);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FixAddNaturalBound()
        {
            var __ret = OcctDLL.ShapeFix_Face_FixAddNaturalBound(Transient);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FixMissingSeam()
        {
            var __ret = OcctDLL.ShapeFix_Face_FixMissingSeam(Transient);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// theIsRemoveSmallFace is marshalled as one byte and passed straight to the native call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FixSmallAreaWire([MarshalAs(UnmanagedType.U1)] bool theIsRemoveSmallFace)
        {
            var __ret = OcctDLL.ShapeFix_Face_FixSmallAreaWire(Transient, theIsRemoveSmallFace);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Same pattern as FixOrientation(out ...): a fresh sequence is assigned to the out
        /// parameter and its native instance is given to the native routine.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FixLoopWire(out TopTools_SequenceOfShape aResWires)
        {
            aResWires = new TopTools_SequenceOfShape();
            if (Object.ReferenceEquals(aResWires, null))
            {
                throw new System.NullReferenceException();
            }

            var ___aResWires_nativeInstance = aResWires.NativeInstance;

            var __ret = OcctDLL.ShapeFix_Face_FixLoopWire(Transient, ___aResWires_nativeInstance);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FixIntersectingWires()
        {
            var __ret = OcctDLL.ShapeFix_Face_FixIntersectingWires(Transient);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FixWiresTwoCoincEdges()
        {
            var __ret = OcctDLL.ShapeFix_Face_FixWiresTwoCoincEdges(Transient);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Unlike FixOrientation, the caller supplies the map here. A map obtained from
        /// FixOrientation(out ...) has the matching type and can be passed in; a null map throws.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FixSplitFace(TopTools_DataMapOfShapeListOfShape MapWires)
        {
            if (Object.ReferenceEquals(MapWires, null))
            {
                throw new System.NullReferenceException();
            }

            var _MapWires_nativeInstance = MapWires.NativeInstance;

            var __ret = OcctDLL.ShapeFix_Face_FixSplitFace(Transient, _MapWires_nativeInstance);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FixPeriodicDegenerated()
        {
            var __ret = OcctDLL.ShapeFix_Face_FixPeriodicDegenerated(Transient);
            GC.KeepAlive(this);
            return __ret;
        }


        /// <summary>
        /// Unlike the other members, this reads the int at offset 92 and passes that value, not the
        /// object pointer, to ShapeFix_Face__Status. The test works on the field's value as read at
        /// call time.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Status(ShapeExtend_Status status)
        {
            var ret = OcctDLL.ShapeFix_Face__Status(*(int*)(((IntPtr)Transient) + 92), (global::ShapeExtend_Status)status);
            GC.KeepAlive(this);
            return ret;
        }
        
    }
}
