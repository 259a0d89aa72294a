/*
 * Wraps a native 3D polygon. Most fields are read and written directly at fixed byte offsets from
 * the address in Transient, and only array assignment goes through Module1 routines. DownCast maps
 * a native pointer to the most specific registered managed subclass. Each accessor ends with
 * GC.KeepAlive, so the wrapper is not finalized while the raw address is still being used.
 */
namespace Occt
{
    using System;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    
    
    
    /// <summary>
    /// A polygon in 3D space.
    /// </summary>
    public unsafe class Poly_Polygon3D : Standard_Transient
    {
        /// <summary>
        /// Return pointer to native instance for for interop purpose.
        /// LIFETIME of the object must be maintained externally.
        /// </summary>
        public unsafe Poly_Polygon3D(global::Poly_Polygon3D* instance) : 
                base(((global::Standard_Transient*)(instance)))
        {
        }
        
        /// <summary>
        /// Return pointer to native instance for for interop purpose.
        /// LIFETIME of the object must be maintained externally or 
        /// or will be destroyed when .NET wrapper is disposed.
        /// </summary>
        public Poly_Polygon3D(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        /// <summary> Type Descriptor LIFETIME managed by OCCT </summary>
        static public unsafe Standard_Type type_descriptor
        {
            get
            {
                // Each read builds a new managed Standard_Type from the descriptor pointer
                // returned by btwo.
                return Module1._ToNET(Module1.btwo());
            }
        }
        
        /// <summary> DownCast macro </summary>
        static public unsafe Poly_Polygon3D DownCast(global::Poly_Polygon3D* val)
        {
            if ((val == null))
            {
                return null;
            }
            object ret;
            object[] args;
            Type t = typeof(Poly_Polygon3D);
            // Registered subclasses are tried in list order through their own public static
            // DownCast taking an IntPtr, and the first non-null result is returned. If no subclass
            // is registered or none accepts the pointer, a plain Poly_Polygon3D wrapper is built.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                IntPtr ptr;
                foreach (Type type in Standard_Transient.classTree.subclassMap[t])
                {
                    args = new object[1];
                    ptr = new System.IntPtr(val);
                    args[0] = ptr;
                    ret = type.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
                    if ((ret != null))
                    {
                        return ((Poly_Polygon3D)(ret));
                    }
                }
            }
            return new Poly_Polygon3D(val);
        }
        
        /// <summary> DownCast macro </summary>
        static public unsafe Poly_Polygon3D DownCast(System.IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, which the other overload turns into a null
            // result.
            return DownCast(((global::Poly_Polygon3D*)(val.ToPointer())));
        }
        
        public unsafe double Deflection
        {
            get
            {
                // The double at byte 8 is read straight from native memory; the setter writes the
                // same slot with no range check.
                double __ret = *((double*)(((byte*)(Transient)) + 8));
                GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                *((double*)(((byte*)(Transient)) + 8)) = value;
                GC.KeepAlive(this);
            }
        }
        
        public unsafe int NbNodes
        {
            get
            {
                // Reads the int at byte 24; nothing here writes it.
                int __ret = *((int*)(((byte*)(Transient)) + 24));
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        public unsafe global::Occt.TColgp_Array1OfPnt Nodes
        {
            get
            {
                // The array is built on the address at byte 16 inside the polygon's own memory, so
                // it must not outlive this polygon.
                global::Occt.TColgp_Array1OfPnt __ret = new Occt.TColgp_Array1OfPnt(((global::NativeArrayElement*)(((byte*)(Transient)) + 16)), false);
                GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                if ((object.ReferenceEquals(value, null)))
                {
                    throw new System.NullReferenceException();
                }
                global::NativeArrayElement* __value = value.NativeInstance;
                // The embedded array's address at byte 16 and the new array's native pointer go to
                // btwd; a null value throws first.
                Module1.btwd(((global::NativeArrayElement*)(((byte*)(Transient)) + 16)), __value);
                GC.KeepAlive(this);
            }
        }
        
        public unsafe global::Occt.TColgp_Array1OfPnt ChangeNodes
        {
            get
            {
                global::NativeArrayElement* ptr = ((global::NativeArrayElement*)(((byte*)(Transient)) + 16));
                global::Occt.TColgp_Array1OfPnt __ret;
                // This is the same address as Nodes, so the null branch is taken only when that
                // computed address is itself null.
                if ((ptr != null))
                {
                    __ret = new Occt.TColgp_Array1OfPnt(ptr, false);
                }
                else
                {
                    __ret = null;
                }
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        public unsafe bool HasParameters
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                // Reads the same slot at byte 36 that Parameters reads as a pointer, so any
                // non-zero value there counts as having parameters.
                bool __ret = (0 != *((int*)(((byte*)(Transient)) + 36)));
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        public unsafe global::Occt.TColStd_Array1OfReal Parameters
        {
            get
            {
                // The pointer stored at byte 36 has 20 subtracted from its address to give lenght,
                // which is then wrapped as a NativeRealArray pointer. For example, a stored
                // address of 1000 gives 980. A null slot gives 0, and then the uint constructor is
                // called with 0.
                global::TColStd_HArray1OfReal* ptr = *((global::TColStd_HArray1OfReal**)(((byte*)(Transient)) + 36));
                uint lenght;
                if ((ptr != ((global::TColStd_HArray1OfReal*)(0))))
                {
                    lenght = (((uint)(ptr)) - 20);
                }
                else
                {
                    lenght = 0;
                }
                global::Occt.TColStd_Array1OfReal __ret = (lenght != 0) ? new Occt.TColStd_Array1OfReal(((global::NativeRealArray*)(lenght)), false) : new Occt.TColStd_Array1OfReal(lenght);
                GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                if ((object.ReferenceEquals(value, null)))
                {
                    throw new System.NullReferenceException();
                }
                global::NativeRealArray* __value = value.NativeInstance;
                global::TColStd_HArray1OfReal* ptr = *((global::TColStd_HArray1OfReal**)(((byte*)(Transient)) + 36));
                uint lenght;
                if ((ptr != ((global::TColStd_HArray1OfReal*)(0))))
                {
                    lenght = (((uint)(ptr)) - 20);
                }
                else
                {
                    lenght = 0;
                }
                // The same derived address, or 0 for a null slot, goes to btwe together with the
                // new array's native pointer.
                Module1.btwe(lenght, __value);
                GC.KeepAlive(this);
            }
        }
        
        public unsafe global::Occt.TColStd_Array1OfReal ChangeParameters
        {
            get
            {
                global::TColStd_HArray1OfReal* ptr = *((global::TColStd_HArray1OfReal**)(((byte*)(Transient)) + 36));
                uint lenght;
                global::Occt.TColStd_Array1OfReal __ret = null;
                // Unlike Parameters, a null slot or a zero result gives null instead of a new
                // array, so callers must check for null.
                if ((ptr != ((global::TColStd_HArray1OfReal*)(0))))
                {
                    lenght = (((uint)(ptr)) - 20);
                    if ((lenght != 0))
                    {
                        __ret = new Occt.TColStd_Array1OfReal(((global::NativeRealArray*)(lenght)), false);
                    }
                }
                GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
