namespace Occt
{
    using System;
    
    /// <summary>
    /// * The Hidden Line Removal algorithm receives a shape (Hlr::Algo::Load), a 
    /// projector (Hlr::Projector::Set), then you can add faces to be hidden
    /// (Hlr::Algo::Hide) and  update the algorithm parameters (Hlr::Algo::Update)
    /// After those operations, the hiding structure is computed and
    /// the visible and/or hidden parts of the shape can be extracted.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    public class HLRBRep_Algo : HLRBRep_InternalAlgo
    {
        /// <summary>
        /// Wraps an existing native algorithm pointer, passing it to the base as the internal
        /// algorithm.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "init")]
        public unsafe HLRBRep_Algo(global::HLRBRep_Algo* instance) : base(((global::HLRBRep_InternalAlgo*)(instance)))
        {
        }

        /// <summary>
        /// Passes the init mode through to the base constructor.
        /// </summary>
        public HLRBRep_Algo(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Returns the kernel's runtime type descriptor for this class.
                return Module1._ToNET(Module1.bxlr());
            }
        }
        
        /// <summary>
        /// Registered subclasses are tried first, in map order; the first non-null result wins.
        /// Otherwise a plain wrapper is returned, and a null pointer gives null.
        /// </summary>
        public static new unsafe HLRBRep_Algo DownCast(global::HLRBRep_Algo* val)
        {
            if ((val == null))
            {
                return null;
            }
            object newObj;
            object[] param;
            System.Type t = typeof(HLRBRep_Algo);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (System.Type subT in Standard_Transient.classTree.subclassMap[t])
                {
                    param = new object[1];
                    IntPtr val_ptr = new System.IntPtr(val);
                    param[0] = val_ptr;
                    newObj = subT.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, param);
                    if ((newObj != null))
                    {
                        return ((HLRBRep_Algo)(newObj));
                    }
                }
            }
            return new HLRBRep_Algo(val);
        }
        
        public static new unsafe HLRBRep_Algo DownCast(IntPtr val)
        {
            // Converts the handle and reuses the pointer overload, including its null check.
            return DownCast(((global::HLRBRep_Algo*)(val.ToPointer())));
        }
    }
}
