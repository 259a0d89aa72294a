namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;

    public unsafe partial class BOPAlgo_PaveFiller : BOPAlgo_Algo
    {
        /// <summary>
        /// Returns the native instance pointer.
        /// </summary>
        /// <param name="instancePtr">Pointer to the instance.</param>
        /// <returns></returns>
        public static global::BOPAlgo_PaveFiller* To(IntPtr instancePtr)
        {
            // A zero pointer maps to null, so callers can pass through an absent native object
            // without a separate check.
            if (instancePtr == IntPtr.Zero)
                return null;

            // This only reinterprets the address; nothing checks that it really points to a pave
            // filler.
            return (global::BOPAlgo_PaveFiller*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Casts the specified instance as managed object.
        /// </summary>
        /// <param name="instance">Pointer to the instance.</param>
        /// <param name="deleteOnFinalize">if set to <c>true</c> [delete on finalize].</param>
        /// <returns></returns>
        public static BOPAlgo_PaveFiller Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            // A zero handle gives null rather than a wrapper around a null pointer.
            if (instance == IntPtr.Zero)
                return null;

            // The caller chooses whether this wrapper deletes the native object when it is
            // released. Pass false when another owner frees it.
            return new BOPAlgo_PaveFiller((global::BOPAlgo_PaveFiller*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Casts the specified instance as managed object.
        /// </summary>
        /// <param name="instance">Pointer to the instance.</param>
        /// <returns></returns>
        public static BOPAlgo_PaveFiller Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;

            // This overload leaves deletion to the base constructor's default.
            return new BOPAlgo_PaveFiller((global::BOPAlgo_PaveFiller*)instance.ToPointer());
        }

        /// <summary>
        /// The copy wraps the same native pointer; no native object is copied.
        /// </summary>
        public override object Clone()
        {
            return new BOPAlgo_PaveFiller(NativeInstance, false);
        }

        /// <summary>
        /// Returns empty DS. Used by descendant algos
        /// to create their own kind of DS.
        /// </summary>
        public BOPDS_DS @DS
        {
            get
            {
                // The returned wrapper holds the pointer the native accessor returned, through the
                // single-argument constructor.
                BOPDS_DS __MarshalRet__ = new BOPDS_DS(global::Module1.brtw(NativeInstance));
                // This keeps the wrapper reachable until the native call has returned, so its
                // release cannot run while the pointer is still in use.
                GC.KeepAlive(this);
                return __MarshalRet__;
            }
        }

        /// <summary>
        /// Returns list of arguments. Used by descendant algos
        /// in order to combine certain arguments before
        /// pave filler in initialization stage.
        /// </summary>
        public TopTools_ListOfShape @Arguments
        {
            get
            {
                // The list is read in place at byte offset 40 of the native object. The wrapper
                // aliases that memory, so it must not outlive this filler, and the offset must
                // match the native layout.
                TopTools_ListOfShape __MarshalRet__ = new TopTools_ListOfShape((global::NativeListOfShape*)((byte*)NativeInstance + 40), false);
                GC.KeepAlive(this);
                return __MarshalRet__;
            }
            set
            {
                global::BOPAlgo_PaveFiller* __nativeThis__ = this.NativeInstance;
                // A null list would have no native pointer to pass, so it is refused before any
                // native call.
                if (object.ReferenceEquals(value, null))
                    throw new global::System.NullReferenceException();
                global::NativeListOfShape* __arg0 = value.NativeInstance;
                // The value's native list is handed to the native call together with the list
                // stored at offset 40 inside this object.
                global::Module1.aqjs((global::NativeListOfShape*)((byte*)__nativeThis__ + 40), __arg0);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Sets the Section Attribute
        /// </summary>
        public void SetSectionAttribute(BOPAlgo_SectionAttribute @theSecAttr)
        {
            global::BOPAlgo_PaveFiller* __nativeThis__ = this.NativeInstance;
            // A null attribute is refused before it reaches native code.
            if (object.ReferenceEquals(@theSecAttr, null))
                throw new global::System.NullReferenceException();
            global::BOPAlgo_SectionAttribute* __arg0 = @theSecAttr.NativeInstance;
            global::Module1.brwe(__nativeThis__, __arg0);
            GC.KeepAlive(this);
        }

        public bool NonDestructive
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The native flag comes back as a one-byte bool, as the U1 marshalling on this
                // accessor declares.
                bool __MarshalRet__ = global::Module1.brtv(NativeInstance);
                GC.KeepAlive(this);
                return __MarshalRet__;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                global::Module1.brtu(NativeInstance, value);
                GC.KeepAlive(this);
            }
        }

        public global::Occt.BOPAlgo_GlueEnum Glue
        {
            get
            {
                // The native enum value is cast straight to the managed enum, so the two must
                // share numeric values.
                var __MarshalRet__ = global::Module1.brtt(NativeInstance);
                GC.KeepAlive(this);
                return (BOPAlgo_GlueEnum)__MarshalRet__;
            }
            set
            {
                global::Module1.brts(NativeInstance, (global::BOPAlgo_GlueEnum)value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Set this option to ‘true’ to avoid intersection of edges
        /// by surfaces and building p-curves for these edges. This can
        /// be acceptable for Boolean operations which do not use p-curves, such as Boolean Section operation.
        /// Default value is false
        /// </summary>
        public bool IsAvoidBuildPCurve
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The flag is read straight from byte offset 77 of the native object. Any nonzero
                // byte counts as true.
                bool __MarshalRet__ = *(byte*)((byte*)NativeInstance + 77) != 0;
                GC.KeepAlive(this);
                return __MarshalRet__;
            }
            // The setter writes the managed bool at the same offset, so it stores a single byte.
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)((byte*)NativeInstance + 77) = value;
                GC.KeepAlive(this);
            }
        }
    }
}
