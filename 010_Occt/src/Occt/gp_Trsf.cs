using System;

namespace Occt
{
    /// <summary>
    /// Wrapper of a native gp_Trsf value, freed with the native operator delete like the other gp
    /// value wrappers.
    /// </summary>
    public partial class gp_Trsf : NativeHandles.NativeObject<global::gp_Trsf>
    {
        public static unsafe global::gp_Trsf* To(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? null : (global::gp_Trsf*)instancePtr.ToPointer();
        }

        public static unsafe gp_Trsf Cast(IntPtr instance, bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new gp_Trsf((global::gp_Trsf*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe gp_Trsf Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new gp_Trsf((global::gp_Trsf*)instance.ToPointer());
        }

        public unsafe gp_Trsf(global::gp_Trsf* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }

        public unsafe gp_Trsf(global::gp_Trsf* instance) : base(instance) { }

        public unsafe global::gp_Trsf* NativeInstance
        {
            get
            {
                return _NativeInstance;
            }
        }

        protected override unsafe void DeleteInstance()
        {
            global::gp_Trsf* instance = _NativeInstance;
            if (instance != null)
            {
                global::Module1.bpiv(instance);
                _NativeInstance = null;
            }
        }
    }
}
