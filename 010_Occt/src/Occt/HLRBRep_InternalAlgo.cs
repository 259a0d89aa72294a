namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// * InternalAlgo from HLRBRep.
    /// </summary>
    public partial class HLRBRep_InternalAlgo : Standard_Transient
    {
        /// <summary>
        /// Wraps an existing native algorithm without creating a new one.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "init")]
        public unsafe HLRBRep_InternalAlgo(global::HLRBRep_InternalAlgo* instance) : base(((global::Standard_Transient*)(instance)))
        {
        }

        /// <summary>
        /// Lets derived wrappers pick how the native object is set up.
        /// </summary>
        public HLRBRep_InternalAlgo(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Returns the kernel's runtime type descriptor for this class.
                return Module1._ToNET(Module1.bxlw());
            }
        }

        /// <summary>
        /// Gives each registered managed subclass a chance to wrap the pointer first, in map order;
        /// the first non-null result wins. If no subclass accepts it, a plain wrapper of this type
        /// is returned. A null pointer returns null.
        /// </summary>
        public static new unsafe HLRBRep_InternalAlgo DownCast(global::HLRBRep_InternalAlgo* val)
        {
            if ((val == null))
            {
                return null;
            }
            object newObj;
            object[] param;
            System.Type t = typeof(HLRBRep_InternalAlgo);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (System.Type subT in Standard_Transient.classTree.subclassMap[t])
                {
                    param = new object[1];
                    IntPtr val_ptr = new System.IntPtr(val);
                    param[0] = val_ptr;
                    // Each subclass is reached through its public static DownCast(IntPtr)
                    // overload, looked up by name via reflection.
                    newObj = subT.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, param);
                    if ((newObj != null))
                    {
                        return ((HLRBRep_InternalAlgo)(newObj));
                    }
                }
            }
            return new HLRBRep_InternalAlgo(val);
        }

        public static new unsafe HLRBRep_InternalAlgo DownCast(IntPtr val)
        {
            // Converts the handle and reuses the pointer overload, including its null check.
            return DownCast((global::HLRBRep_InternalAlgo*)val.ToPointer());
        }

        /// <summary>
        /// * Projector accessor
        /// </summary>
        public unsafe HLRAlgo_Projector Projector
        {
            get
            {
                // The returned projector wraps the native projector in place rather than a
                // snapshot, so later Projector sets may change what it sees.
                HLRAlgo_Projector ret = new HLRAlgo_Projector(Module1.bxjh(this.Transient));
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                global::HLRBRep_InternalAlgo* __this;
                __this = this.Transient;
                // Null is rejected before the native pointer is read.
                if (object.ReferenceEquals(value, null))
                {
                    throw new System.NullReferenceException();
                }
                global::HLRAlgo_Projector* theProjector_ptr = value.NativeInstance;
                Module1.bxjh(__this, theProjector_ptr);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// * update view with new parameters
        /// </summary>
        public unsafe void Update()
        {
            Module1.bxjg(this.Transient);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// * remove the shape of index, I.
        /// </summary>
        public unsafe void Remove(int I)
        {
            // Shapes are addressed by index I; the valid range is set by the native side.
            Module1.bzbx(this.Transient, I);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// * returns the list of shape boundings.
        /// </summary>
        public unsafe HLRBRep_SeqOfShapeBounds SeqOfShapeBounds
        {
            get
            {
                // Wraps the algorithm's own native bounds sequence, which shares its items with
                // the algorithm.
                HLRBRep_SeqOfShapeBounds ret = new HLRBRep_SeqOfShapeBounds(Module1.bxlv(this.Transient));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// * returns the number of shapes.
        /// </summary>
        public unsafe int NbShapes
        {
            get
            {
                int ret = Module1.bxlu(this.Transient);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// * returns the bounding of the shape of index,I.
        /// </summary>
        public unsafe HLRBRep_ShapeBounds ShapeBounds(int I)
        {
            // Returns a wrapper over the native bounds record for shape I.
            HLRBRep_ShapeBounds ret = new HLRBRep_ShapeBounds(Module1.bzbv(this.Transient, I));
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// * initializes the status to default value for edges
        /// </summary>
        public unsafe void InitEdgeStatus()
        {
            Module1.bzbu(this.Transient);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// * selects the visible or hidden parts of the Ith shape 
        /// * to be produced.
        /// </summary>
        public unsafe void Select(int I)
        {
            Module1.bzbt(this.Transient, I);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// * selects the visible or hidden parts of all the shapes
        /// * to be produced.
        /// </summary>
        public unsafe void Select()
        {
            Module1.bzbt(this.Transient);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// * selects edges, only edges not previously selected are updated
        /// and they are added to the visible part.
        /// </summary>
        public unsafe void SelectEdge(int I)
        {
            Module1.bzbs(this.Transient, I);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// * selects faces, only faces not previously selected are updated,
        /// and they are added to the visible part.
        /// </summary>
        public unsafe void SelectFace(int I)
        {
            Module1.bzbr(this.Transient, I);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// * computes all the parts of the Ith shape and updates
        /// the visible part and the hidden part
        /// </summary>
        public unsafe void ShowAll(int I)
        {
            Module1.bzbq(this.Transient, I);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// * computes all the parts of all the shapes and updates
        /// the visible part and the hidden part
        /// </summary>
        public unsafe void ShowAll()
        {
            Module1.bzbq(this.Transient);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// * computes only the visible parts of the Ith shape and
        /// updates the visible part
        /// </summary>
        public unsafe void HideAll(int I)
        {
            Module1.bzbp(this.Transient, I);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// * computes only the visible parts of the all shapes and
        /// updates the visible part
        /// </summary>
        public unsafe void HideAll()
        {
            Module1.bzbp(this.Transient);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// * computes only the selected visible parts of the all
        /// shapes and updates the visible and hidden parts.
        /// This is an incremental algorithm, no need to call UpDate
        /// or Select after a PartialHide.
        /// </summary>
        public unsafe void PartialHide()
        {
            Module1.bzbo(this.Transient);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// * updates the hiding structure of the shape I between the faces  J1 and J2
        /// call Update(I) or Update() to include them in the visible shapes.
        /// </summary>
        public unsafe void Hide(int I, int J)
        {
            // The one-argument and no-argument overloads go to the same native entry point; only
            // the arguments differ.
            Module1.bxjf(this.Transient, I, J);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// * updates the hiding structure of the shape I ( with only one face J1)
        /// call Update(I) or Update() to include them in the visible shapes.
        /// </summary>
        public unsafe void Hide(int I)
        {
            Module1.bxjf(this.Transient, I);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// * updates the hiding structure with given (I,J) pairs. J1=0, means no
        /// face search on shape I. call Update() to include them in the
        /// visible shapes.
        /// </summary>
        public unsafe void Hide()
        {
            Module1.bxjf(this.Transient);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// * Sets the debug mode.
        /// </summary>
        public unsafe bool Debug
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                // The getter and setter share one native entry point, told apart by their argument
                // lists.
                bool ret = Module1.bxlt(this.Transient);
                GC.KeepAlive(this);
                return ret;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set
            {
                Module1.bxlt(this.Transient, value);
                GC.KeepAlive(this);
            }
        }
    }
}
