namespace Occt
{
    using System;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using System.Xml.Serialization;
    
    
    
    /// <summary>
    /// Wrapper over the native incremental allocator; it derives from the base allocator wrapper,
    /// so it can stand wherever one is expected.
    /// </summary>
    unsafe public class NCollection_IncAllocator : NCollection_BaseAllocator
    {
        /// <summary>
        /// Return pointer to native instance for for interop purpose.
        /// LIFETIME of the object must be maintained externally.
        /// </summary>
        public unsafe NCollection_IncAllocator(global::NCollection_IncAllocator* instance) : 
                base(((global::NCollection_BaseAllocator*)(instance)))
        {
        }
        
        /// <summary>
        /// Return pointer to native instance for for interop purpose.
        /// LIFETIME of the object must be maintained externally or 
        /// or will be destroyed when .NET wrapper is disposed.
        /// </summary>
        public NCollection_IncAllocator(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        /// <summary> Type Descriptor LIFETIME managed by OCCT </summary>
        static public unsafe Standard_Type type_descriptor
        {
            get
            {
                // The descriptor is owned by the kernel and must not be freed through this
                // wrapper.
                return Module1._ToNET(Module1.btwx());
            }
        }
        
        /// <summary> DownCast macro </summary>
        static public unsafe NCollection_IncAllocator DownCast(global::NCollection_IncAllocator* val)
        {
            // A null pointer yields a null wrapper.
            if ((val == null))
            {
                return null;
            }
            object ret;
            object[] args;
            Type t = typeof(NCollection_IncAllocator);
            // Registered subclasses are asked first, each through its public static
            // DownCast(IntPtr), and the first non-null result is returned.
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
                        return ((NCollection_IncAllocator)(ret));
                    }
                }
            }
            // With no matching subclass, a plain allocator wrapper is returned.
            return new NCollection_IncAllocator(val);
        }
        
        /// <summary> DownCast macro </summary>
        static public unsafe NCollection_IncAllocator DownCast(System.IntPtr val)
        {
            // The IntPtr overload is the signature found by the reflective lookup, so it must stay
            // public and static.
            return DownCast(((global::NCollection_IncAllocator*)(val.ToPointer())));
        }
    }
}
