using System;

namespace Occt
{
    /// <summary>
    /// Wrapper of a native gp_Parab2d value, freed with the native operator delete like the other gp
    /// value wrappers.
    /// </summary>
    public partial class gp_Parab2d : NativeHandles.NativeObject<global::gp_Parab2d>
    {
        public static unsafe global::gp_Parab2d* To(IntPtr instancePtr)
        {
            // A zero handle maps to a null pointer.
            return instancePtr == IntPtr.Zero ? null : (global::gp_Parab2d*)instancePtr.ToPointer();
        }

        public static unsafe gp_Parab2d Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // Null for a zero handle; deleteOnFinalize decides whether this wrapper frees the
            // native value.
            return instance == IntPtr.Zero ? null : new gp_Parab2d((global::gp_Parab2d*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe gp_Parab2d Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new gp_Parab2d((global::gp_Parab2d*)instance.ToPointer());
        }

        public unsafe gp_Parab2d(global::gp_Parab2d* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }

        public unsafe gp_Parab2d(global::gp_Parab2d* instance) : base(instance) { }

        public unsafe global::gp_Parab2d* NativeInstance
        {
            get
            {
                return _NativeInstance;
            }
        }

        protected override unsafe void DeleteInstance()
        {
            global::gp_Parab2d* instance = _NativeInstance;
            if (instance != null)
            {
                global::Module1.bpiv(instance);
                // Cleared after release so a repeated DeleteInstance call skips the free instead
                // of releasing twice.
                _NativeInstance = null;
            }
        }
    }
}
