/*
 * Exposes a native triangulation object, held through Standard_Transient, to managed code. Counts,
 * deflection, mesh purpose and the cached-box flag are read or written straight at fixed byte
 * offsets, while node, UV node, triangle, normal and bounding-box operations go through Module1
 * calls. Triangles are handed out as non-owning Poly_Triangle wrappers over the triangle array
 * embedded at offset 40, using the same lookup and store calls as Poly_Array1OfTriangle. DownCast
 * picks a registered subclass wrapper by reflection before falling back to this class. The node
 * setters shift their index down by one, while the triangle and normal calls pass it unchanged.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NativeHandles;
using Occt;

namespace Occt
{
    public unsafe class Poly_Triangulation : Standard_Transient
    {
        /// <summary>
        /// The native pointer is passed to the Standard_Transient base; every member below reads it
        /// back through Transient.
        /// </summary>
        public Poly_Triangulation(global::Poly_Triangulation* instance) : base((global::Standard_Transient*)instance)
        {
        }

        public Poly_Triangulation(NativeInit.InitMode init) : base(init)
        {
        }

        public static Standard_Type type_descriptor
        {
            get
            {
                // Each read converts the native type descriptor from Module1.bsng into a managed
                // Standard_Type.
                return Module1._ToNET(Module1.bsng());
            }
        }

        public static Poly_Triangulation DownCast(global::Poly_Triangulation* val)
        {
            // A null pointer gives null rather than a wrapper around nothing.
            if (val == null)
            {
                return null;
            }
            Type type_raw = typeof(Poly_Triangulation);
            // Each subclass registered for this type in classTree.subclassMap is asked in list
            // order through its static DownCast; the first non-null answer wins, and with no
            // subclasses or no answer a plain Poly_Triangulation wrapper is built.
            if (classTree.subclassMap.ContainsKey(type_raw))
            {
                foreach (Type type in classTree.subclassMap[type_raw])
                {
                    object[] parameters = new object[]
                    {
                        new IntPtr((void*)val)
                    };
                    // A registered subclass without a public static DownCast accepting an IntPtr
                    // makes InvokeMember throw MissingMethodException.
                    object result = type.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod, null, null, parameters);
                    if (result != null)
                    {
                        return (Poly_Triangulation)result;
                    }
                }
            }
            return new Poly_Triangulation(val);
        }

        public static Poly_Triangulation DownCast(IntPtr val)
        {
            // The IntPtr is reinterpreted and handed to the pointer overload, so IntPtr.Zero also
            // yields null.
            return DownCast((global::Poly_Triangulation*)val.ToPointer());
        }

        public double Deflection
        {
            get
            {
                // Deflection is a double at offset 16; the setter only overwrites it, and no other
                // data is recomputed here.
                double result = *(double*)((IntPtr)this.Transient + 16);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                *(double*)((IntPtr)this.Transient + 16) = value;
                GC.KeepAlive(this);
            }
        }

        public void RemoveUVNodes()
        {
            Module1.bzkj((global::Poly_Triangulation*)this.Transient);
            GC.KeepAlive(this);
        }

        public int NbNodes
        {
            get
            {
                // The node count is read from offset 32, eight bytes past the node array that
                // starts at offset 24.
                int result = *(int*)((IntPtr)this.Transient + 32);
                GC.KeepAlive(this);
                return result;
            }
        }

        public int NbTriangles
        {
            get
            {
                // Offset 48 is the count field at offset 8 of the triangle array at offset 40, the
                // same header layout Poly_Array1OfTriangle reads.
                int result = *(int*)((IntPtr)this.Transient + 48);
                GC.KeepAlive(this);
                return result;
            }
        }

        public bool HasUVNodes
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.avig((global::Poly_Triangulation*)this.Transient);
                GC.KeepAlive(this);
                return result;
            }
        }

        public void SetNode(int theIndex, gp_Pnt node)
        {
            global::Poly_Triangulation* self = (global::Poly_Triangulation*)this.Transient;
            global::gp_Pnt* _node = Module1._ToCPP(node);
            // theIndex is treated as 1-based and lowered by one for the node array at offset 24,
            // so SetNode(1, p) writes element 0.
            Module1.bdzv((global::Poly_ArrayOfNodes*)((IntPtr)self + 24), theIndex - 1, _node);
            GC.KeepAlive(this);
        }

        public void SetUVNode(int theIndex, gp_Pnt2d uvNode)
        {
            global::Poly_Triangulation* self = (global::Poly_Triangulation*)this.Transient;
            global::gp_Pnt2d* _uvnode = Module1._ToCPP(uvNode);
            // The UV node array at offset 60 gets the same shift: SetUVNode(3, uv) writes element
            // 2.
            Module1.binh((global::Poly_ArrayOfUVNodes*)((IntPtr)self + 60), theIndex - 1, _uvnode);
            GC.KeepAlive(this);
        }

        public Poly_Triangle Triangle(int theIndex)
        {
            // theIndex goes unchanged to the triangle array at offset 40, and the wrapper does not
            // own the element, so edits made through it land in this triangulation.
            Poly_Triangle result = new Poly_Triangle((global::Poly_Triangle*)Module1.bsne((NativeArray1OfTriangle*)((IntPtr)this.Transient + 40), theIndex), false);
            GC.KeepAlive(this);
            return result;
        }

        public void SetTriangle(int theIndex, Poly_Triangle triangle)
        {
            global::Poly_Triangulation* self = (global::Poly_Triangulation*)this.Transient;
            // A null triangle throws NullReferenceException before the native store; otherwise
            // theIndex is passed unchanged, unlike the node setters.
            if (ReferenceEquals(triangle, null))
            {
                throw new NullReferenceException();
            }
            global::Poly_Triangle* _triangle = triangle.NativeInstance;
            Module1.bsnd((NativeArray1OfTriangle*)((IntPtr)self + 40), theIndex, _triangle);
            GC.KeepAlive(this);
        }

        public bool HasNormals
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.avih((global::Poly_Triangulation*)this.Transient);
                GC.KeepAlive(this);
                return result;
            }
        }

        public void SetNormal(int theIndex, gp_Dir theNormal)
        {
            global::Poly_Triangulation* self = (global::Poly_Triangulation*)this.Transient;
            global::gp_Dir* _theNormal = Module1._ToCPP(theNormal);
            // theIndex is passed as is, without the minus-one shift SetNode and SetUVNode apply.
            Module1.bini(self, theIndex, _theNormal);
            GC.KeepAlive(this);
        }

        public Poly_MeshPurpose MeshPurpose
        {
            get
            {
                // The purpose is an int at offset 96 cast to the enum, so values with no named
                // member pass through unchanged.
                int result = *(int*)((IntPtr)this.Transient + 96);
                GC.KeepAlive(this);
                return (Poly_MeshPurpose)result;
            }
            set
            {
                *(int*)((IntPtr)this.Transient + 96) = (int)value;
                GC.KeepAlive(this);
            }
        }

        public Bnd_Box CachedMinMax
        {
            get
            {
                // Each read converts the box from Module1.bsnf into a new managed Bnd_Box; the
                // setter converts value with _ToCPP and hands it to Module1.bsni.
                Bnd_Box result = Module1._ToNET(Module1.bsnf((global::Poly_Triangulation*)this.Transient));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Poly_Triangulation* self = (global::Poly_Triangulation*)this.Transient;
                global::Bnd_Box* _theBox = Module1._ToCPP(value);
                Module1.bsni(self, _theBox);
                GC.KeepAlive(this);
            }
        }

        public bool HasCachedMinMax
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The flag is an int at offset 8, and any nonzero value means a cached box is
                // present.
                int result = (*(int*)((IntPtr)this.Transient + 8) == 0) ? 0 : 1;
                GC.KeepAlive(this);
                return (byte)result != 0;
            }
        }

        public void UpdateCachedMinMax()
        {
            Module1.binj((global::Poly_Triangulation*)this.Transient);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool MinMax(ref Bnd_Box theBox, gp_Trsf theTrsf)
        {
            global::Poly_Triangulation* self = (global::Poly_Triangulation*)this.Transient;
            global::gp_Trsf* _theTrsf = Module1._ToCPP(theTrsf);
            global::Bnd_Box* _theBox = Module1._ToCPP(theBox);
            // This overload passes false for the accuracy flag to the same native call the
            // three-argument overload uses.
            bool result = Module1.bzkk(self, _theBox, _theTrsf, false);
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool MinMax(ref Bnd_Box theBox, gp_Trsf theTrsf, [MarshalAs(UnmanagedType.U1)] bool theIsAccurate)
        {
            global::Poly_Triangulation* self = (global::Poly_Triangulation*)this.Transient;
            global::gp_Trsf* _theTrsf = Module1._ToCPP(theTrsf);
            global::Bnd_Box* _theBox = Module1._ToCPP(theBox);
            bool result = Module1.bzkk(self, _theBox, _theTrsf, theIsAccurate);
            GC.KeepAlive(this);
            return result;
        }
    }
}
