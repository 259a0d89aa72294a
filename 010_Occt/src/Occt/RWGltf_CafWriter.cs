/*
 * Exposes a native glTF writer object to .NET by reading and writing its fields directly at fixed
 * byte offsets from the Transient pointer. Scalar settings are copied out on each get and written
 * in place on each set. Struct-like members such as the coordinate converter, default style and
 * compression parameters come back as non-owning wrappers over memory inside the writer, so they
 * are valid only while the writer is. Instance accessors call GC.KeepAlive after touching native
 * memory so the writer is not finalized mid-access. DownCast returns the first registered managed
 * subclass that accepts a native pointer.
 */
namespace Occt
{
    using std;
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;

    public partial class RWGltf_CafWriter : Standard_Transient
    {
        public unsafe RWGltf_CafWriter(global::RWGltf_CafWriter* instance) : base((global::Standard_Transient*) instance)
        {
        }

        public RWGltf_CafWriter(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Each read calls Module1.bztb and converts its result with Module1._ToNET;
                // nothing is cached.
                return Module1._ToNET(Module1.bztb());
            }
        }

        /// <summary>
        /// A null pointer gives null. Otherwise each managed subclass registered for this type in
        /// classTree.subclassMap is asked in map order through its public static DownCast, and the
        /// first non-null result is returned. Only when none is registered or none answers is a
        /// plain RWGltf_CafWriter wrapper created. Subclasses built on this same pattern return a
        /// wrapper for any non-null pointer, so the map's order then decides which managed type is
        /// returned.
        /// </summary>
        public static unsafe RWGltf_CafWriter DownCast(global::RWGltf_CafWriter* val)
        {
            object obj2;
            if (val == null)
            {
                return null;
            }
            Type key = typeof(RWGltf_CafWriter);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(key))
            {
                foreach (Type type in Standard_Transient.classTree.subclassMap[key])
                {
                    // The pointer is boxed as an IntPtr, so the subclass's DownCast(IntPtr)
                    // overload is the one invoked.
                    object[] args = new object[] { new IntPtr((void*) val) };
                    obj2 = type.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, args);
                    if (obj2 != null)
                    {
                        return (RWGltf_CafWriter) obj2;
                    }
                }
            }
            return new RWGltf_CafWriter(val);
        }

        public static unsafe RWGltf_CafWriter DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so this returns null for it as well.
            return DownCast((global::RWGltf_CafWriter*) val.ToPointer());
        }

        public unsafe RWMesh_CoordinateSystemConverter ChangeCoordinateSystemConverter
        {
            get
            {
                // The converter lies inline in the writer at offset 0x38. The wrapper is created
                // non-owning (second argument false) and points into the writer's memory, so it
                // must not outlive the writer.
                global::RWMesh_CoordinateSystemConverter* convertPtr = (global::RWMesh_CoordinateSystemConverter*) (((IntPtr) this.Transient) + 0x38);
                RWMesh_CoordinateSystemConverter converter = (convertPtr != null) ? new RWMesh_CoordinateSystemConverter(convertPtr, false) : null;
                GC.KeepAlive(this);
                return converter;
            }
        }

        public unsafe RWMesh_CoordinateSystemConverter CoordinateSystemConverter
        {
            get
            {
                // This points at the same field as ChangeCoordinateSystemConverter and does not
                // own it either.
                RWMesh_CoordinateSystemConverter converter = new RWMesh_CoordinateSystemConverter((global::RWMesh_CoordinateSystemConverter*) (((IntPtr) this.Transient) + 0x38), false);
                GC.KeepAlive(this);
                return converter;
            }
        }

        public unsafe bool IsBinary
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Reads a single byte at 0x2c, and any nonzero value counts as true. There is no
                // setter, so this flag cannot be changed through this class.
                bool flag = (((byte*) (((IntPtr) this.Transient) + 0x2c))[0] != 0) ? true : false;
                GC.KeepAlive(this);
                return flag;
            }
        }

        public unsafe RWGltf_WriterTrsfFormat TransformationFormat
        {
            get
            {
                // The int at 0x20 is cast to the enum without a range check, and the setter
                // likewise stores any value, defined or not.
                int num = ((int*) (((IntPtr) this.Transient) + 0x20))[0];
                GC.KeepAlive(this);
                return (RWGltf_WriterTrsfFormat) num;
            }
            set
            {
                ((int*) (((IntPtr) this.Transient) + 0x20))[0] = (int) value;
                GC.KeepAlive(this);
            }
        }

        public unsafe RWMesh_NameFormat NodeNameFormat
        {
            get
            {
                // Same layout as TransformationFormat: a 4-byte int at 0x24, with MeshNameFormat
                // right after it at 0x28.
                int num = ((int*) (((IntPtr) this.Transient) + 0x24))[0];
                GC.KeepAlive(this);
                return (RWMesh_NameFormat) num;
            }
            set
            {
                ((int*) (((IntPtr) this.Transient) + 0x24))[0] = (int) value;
                GC.KeepAlive(this);
            }
        }

        public unsafe RWMesh_NameFormat MeshNameFormat
        {
            get
            {
                int num = ((int*) (((IntPtr) this.Transient) + 0x28))[0];
                GC.KeepAlive(this);
                return (RWMesh_NameFormat) num;
            }
            set
            {
                ((int*) (((IntPtr) this.Transient) + 0x28))[0] = (int) value;
                GC.KeepAlive(this);
            }
        }

        public unsafe bool IsForcedUVExport
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // One byte at 0x2d, next to IsBinary at 0x2c. EmbedTexturesInGlb, MergeFaces and
                // SplitIndices16 follow at 0x2e through 0x30.
                bool flag = (((byte*) (((IntPtr) this.Transient) + 0x2d))[0] != 0) ? true : false;
                GC.KeepAlive(this);
                return flag;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                ((bool*) (((IntPtr) this.Transient) + 0x2d))[0] = value ? true : false;
                GC.KeepAlive(this);
            }
        }

        public unsafe XCAFPrs_Style DefaultStyle
        {
            get
            {
                // A non-owning view of the style stored inline at 0x240, so it reflects later
                // changes to the writer and must not be used after the writer is released.
                XCAFPrs_Style style = new XCAFPrs_Style((global::XCAFPrs_Style*) (((IntPtr) this.Transient) + 0x240), false);
                GC.KeepAlive(this);
                return style;
            }
            set
            {
                // The setter does not repoint the inline style. It hands the field address and the
                // value's native object to Module1.bjce, and the managed value is not kept by this
                // wrapper.
                global::RWGltf_CafWriter* writerPtr = (global::RWGltf_CafWriter*) this.Transient;
                if (object.ReferenceEquals(value, null))
                {
                    // A null value is rejected before any native memory is touched.
                    throw new NullReferenceException();
                }
                global::XCAFPrs_Style* stylePtr = value.NativeInstance;
                global::XCAFPrs_Style* stylePtr2 = (global::XCAFPrs_Style*) (((byte*) writerPtr) + 0x240);
                Module1.bjce(stylePtr2, stylePtr);
                GC.KeepAlive(this);
            }
        }

        public unsafe bool EmbedTexturesInGlb
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool flag = (((byte*) (((IntPtr) this.Transient) + 0x2e))[0] != 0) ? true : false;
                GC.KeepAlive(this);
                return flag;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                ((bool*) (((IntPtr) this.Transient) + 0x2e))[0] = value ? true : false;
                GC.KeepAlive(this);
            }
        }

        public unsafe bool MergeFaces
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool flag = (((byte*) (((IntPtr) this.Transient) + 0x2f))[0] != 0) ? true : false;
                GC.KeepAlive(this);
                return flag;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                ((bool*) (((IntPtr) this.Transient) + 0x2f))[0] = value ? true : false;
                GC.KeepAlive(this);
            }
        }

        public unsafe bool SplitIndices16
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool flag = (((byte*) (((IntPtr) this.Transient) + 0x30))[0] != 0) ? true : false;
                GC.KeepAlive(this);
                return flag;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                ((bool*) (((IntPtr) this.Transient) + 0x30))[0] = value ? true : false;
                GC.KeepAlive(this);
            }
        }

        public unsafe bool Parallel
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Parallel lies apart from the other flags at 0x324, just before the compression
                // parameters at 0x328.
                bool flag = (((byte*) (((IntPtr) this.Transient) + 0x324))[0] != 0) ? true : false;
                GC.KeepAlive(this);
                return flag;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                ((bool*) (((IntPtr) this.Transient) + 0x324))[0] = value ? true : false;
                GC.KeepAlive(this);
            }
        }

        public unsafe RWGltf_DracoParameters CompressionParameters
        {
            get
            {
                // A non-owning view over the parameters at 0x328 inside the writer. There is no
                // setter for replacing them.
                RWGltf_DracoParameters parameters = new RWGltf_DracoParameters((global::RWGltf_DracoParameters*) (((IntPtr) this.Transient) + 0x328), false);
                GC.KeepAlive(this);
                return parameters;
            }
        }

        public partial class Mesh : NativeHandles.OwnedNativeMesh
        {
            /// <summary>
            /// Zero maps to a null pointer, and any other value is reinterpreted without checks.
            /// </summary>
            public static unsafe global::RWGltf_CafWriter.Mesh* To(IntPtr instancePtr)
            {
                if (instancePtr == IntPtr.Zero)
                {
                    return null;
                }
                return (global::RWGltf_CafWriter.Mesh*) instancePtr.ToPointer();
            }

            /// <summary>
            /// Returns null for IntPtr.Zero instead of a wrapper around a null pointer; otherwise
            /// deleteOnFinalize is passed on with the pointer.
            /// </summary>
            public static unsafe RWGltf_CafWriter.Mesh Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
            {
                return ((instance != IntPtr.Zero) ? new RWGltf_CafWriter.Mesh((global::RWGltf_CafWriter.Mesh*) instance.ToPointer(), deleteOnFinalize) : null);
            }

            public static unsafe RWGltf_CafWriter.Mesh Cast(IntPtr instance)
            {
                return ((instance != IntPtr.Zero) ? new RWGltf_CafWriter.Mesh((global::RWGltf_CafWriter.Mesh*) instance.ToPointer()) : null);
            }

            public override unsafe object Clone()
            {
                // Wraps the same native pointer again rather than copying the data but does not
                // own it.
                return new RWGltf_CafWriter.Mesh(NativeInstance, false);
            }

            public unsafe List<Graphic3d_Vec3> NodesVec
            {
                get
                {
                    // The four vectors sit back to back at offsets 0, 12, 0x18 and 0x24, 12 bytes
                    // apart. Each getter returns the List that Module1._ToNET builds from one of
                    // them on that call.
                    List<Graphic3d_Vec3> list = Module1._ToNET((global::std.NativeVec3Vector*) NativeInstance);
                    GC.KeepAlive(this);
                    return list;
                }
            }

            public unsafe List<Graphic3d_Vec3> NormalsVec
            {
                get
                {
                    List<Graphic3d_Vec3> list = Module1._ToNET((global::std.NativeVec3Vector*) (((IntPtr) NativeInstance) + 12));
                    GC.KeepAlive(this);
                    return list;
                }
            }

            public unsafe List<Graphic3d_Vec2> TexCoordsVec
            {
                get
                {
                    List<Graphic3d_Vec2> list = Module1._ToNET((global::std.NativeVec2Vector*) (((IntPtr) NativeInstance) + 0x18));
                    GC.KeepAlive(this);
                    return list;
                }
            }

            public unsafe List<Poly_Triangle> IndicesVec
            {
                get
                {
                    List<Poly_Triangle> list = Module1._ToNET((global::std.NativeTriangleVector*) (((IntPtr) NativeInstance) + 0x24));
                    GC.KeepAlive(this);
                    return list;
                }
            }
        }
    }
}
