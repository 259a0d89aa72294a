using System;

namespace Occt
{
    /// <summary>
    /// Wrapper of a native gp_Quaternion value, freed with the native operator delete like the other gp
    /// value wrappers.
    /// </summary>
    public partial class gp_Quaternion : NativeHandles.NativeObject<global::gp_Quaternion>
    {
        public static unsafe global::gp_Quaternion* To(IntPtr instancePtr)
        {
            // A zero handle gives a null pointer.
            return instancePtr == IntPtr.Zero ? null : (global::gp_Quaternion*)instancePtr.ToPointer();
        }

        public static unsafe gp_Quaternion Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // Returns null for a zero handle, so callers must check the wrapper; deleteOnFinalize
            // sets ownership of the native value.
            return instance == IntPtr.Zero ? null : new gp_Quaternion((global::gp_Quaternion*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe gp_Quaternion Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new gp_Quaternion((global::gp_Quaternion*)instance.ToPointer());
        }

        public unsafe gp_Quaternion(global::gp_Quaternion* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }

        public unsafe gp_Quaternion(global::gp_Quaternion* instance) : base(instance) { }

        public unsafe global::gp_Quaternion* NativeInstance
        {
            get
            {
                return _NativeInstance;
            }
        }

        protected override unsafe void DeleteInstance()
        {
            global::gp_Quaternion* instance = _NativeInstance;
            if (instance != null)
            {
                global::Module1.bpiv(instance);
                // Nulling the pointer after release keeps a second DeleteInstance call from
                // freeing the same quaternion again.
                _NativeInstance = null;
            }
        }
    }
}
