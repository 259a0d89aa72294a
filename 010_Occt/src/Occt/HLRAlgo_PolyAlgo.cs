namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// * The Poly Hidden Line Removal algorithm receives a polygonal presentation 
    /// </summary>
    public partial class HLRAlgo_PolyAlgo : Standard_Transient
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "init")]
        public unsafe HLRAlgo_PolyAlgo(global::HLRAlgo_PolyAlgo* instance) : base(((global::Standard_Transient*)(instance)))
        {
        }

        public HLRAlgo_PolyAlgo(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Returns the kernel's runtime type descriptor for this class.
                return Module1._ToNET(Module1.bxmc());
            }
        }
        
        /// <summary>
        /// Registered subclasses are tried first, in map order; the first non-null result wins.
        /// Otherwise a plain wrapper is returned, and a null pointer gives null.
        /// </summary>
        public static new unsafe HLRAlgo_PolyAlgo DownCast(global::HLRAlgo_PolyAlgo* val)
        {
            if ((val == null))
            {
                return null;
            }
            object newObj;
            object[] param;
            System.Type t = typeof(HLRAlgo_PolyAlgo);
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
                        return ((HLRAlgo_PolyAlgo)(newObj));
                    }
                }
            }
            return new HLRAlgo_PolyAlgo(val);
        }
        
        public static new unsafe HLRAlgo_PolyAlgo DownCast(IntPtr val)
        {
            // Converts the handle and reuses the pointer overload.
            return DownCast(((global::HLRAlgo_PolyAlgo*)(val.ToPointer())));
        }
        
        /// <summary>
        /// * Initialize the Hidden Line Removal for NbShells. The non-
        /// parametric surfaces have normal surfaces.
        /// </summary>
        public unsafe void Init(int theNbShells)
        {
            Module1.bzbf(this.Transient, theNbShells);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// * clears the data structures and the arguments.
        /// </summary>
        public unsafe void Clear()
        {
            Module1.bzbe(this.Transient);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// * update the view with new projection.
        /// </summary>
        public unsafe void Update()
        {
            Module1.bzbd(this.Transient);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// * initializes the iteration on the Hidden Visible
        /// transitions of current edge.
        /// </summary>
        public unsafe void InitHide()
        {
            // Resets the native cursor int at offset 124 to 0 before the first step, so iteration
            // restarts from the beginning; this step and NextHide use the same native call.
            global::HLRAlgo_PolyAlgo* __this;
            __this = this.Transient;
            *(int*)(((nint)(__this)) + 124) = 0;
            Module1.bzbh(__this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// * returns True if there is Hidden/Visible transitions left.
        /// </summary>
        public unsafe bool MoreHide
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                // The "more" flag is one byte at offset 128, written by the native step calls;
                // MoreShow reads the same byte.
                bool ret = (*(byte*)(((nint)(this.Transient)) + 128) != 0);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// * Go to the next Hidden/visible transition.
        /// </summary>
        public unsafe void NextHide()
        {
            Module1.bzbh(this.Transient);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// * initializes the iteration on the Visible Hidden
        /// transitions of current edge.
        /// </summary>
        public unsafe void InitShow()
        {
            // Same restart as InitHide, but for the show direction: the cursor at 124 is zeroed,
            // then the show step is taken.
            global::HLRAlgo_PolyAlgo* __this;
            __this = this.Transient;
            *(int*)(((nint)(__this)) + 124) = 0;
            Module1.bzbg(__this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// * returns True if there is Visible/Hidden transitions left.
        /// </summary>
        public unsafe bool MoreShow
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                bool ret = (*(byte*)(((nint)(this.Transient)) + 128) != 0);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// * Go to the next Visible/Hidden transition.
        /// </summary>
        public unsafe void NextShow()
        {
            Module1.bzbg(this.Transient);
            GC.KeepAlive(this);
        }
    }
}
