/*
 * Wraps raw native face-data addresses as managed handles. To turns an address into a typed
 * pointer, Cast builds a wrapper around it, and Clone makes a second wrapper over the same record.
 * A zero address yields null rather than a wrapper.
 */
namespace Occt {
    using System;
    using System.Runtime.CompilerServices;
    
    public partial class HLRBRep_FaceData : NativeHandles.OwnedFaceDataBase {
        
        /// <summary>
        /// C/C++ 强转.
        /// </summary>
        /// <param name=""></param>
        public static unsafe new global::HLRBRep_FaceData* To(System.IntPtr instancePtr) {
            if ( instancePtr == System.IntPtr.Zero) {
                return null;
            }
            return ((global::HLRBRep_FaceData*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// 类型转换，对象指针转换为本类型对象.
        /// </summary>
        /// <param name="instance">类型对象指针实例.</param>
        /// <param name="deleteOnFinalize">是否允许自动销毁.</param>
        public static unsafe new HLRBRep_FaceData Cast(System.IntPtr instance, bool deleteOnFinalize) {
            if ( instance == System.IntPtr.Zero) {
                return null;
            }
            // The flag decides whether disposing or finalizing this wrapper deletes the native
            // record through the inherited release path.
            return (new HLRBRep_FaceData(((global::HLRBRep_FaceData*)(instance.ToPointer())), deleteOnFinalize));
        }
        
        /// <summary>
        /// 类型转换，对象指针转换为本类型对象.
        /// </summary>
        /// <param name="instance">类型对象指针实例.</param>
        public static unsafe new HLRBRep_FaceData Cast(System.IntPtr instance) {
            if ( instance == System.IntPtr.Zero) {
                return null;
            }
            return (new HLRBRep_FaceData(((global::HLRBRep_FaceData*)(instance.ToPointer()))));
        }
        
        /// <summary>
        /// 克隆对象.
        /// </summary>
        public override unsafe object Clone() {
            // The clone never owns the record, so it must not be used after the owning handle
            // releases it; Equals reports it equal to the original since both hold one pointer.
            return (new HLRBRep_FaceData(this.NativeInstance, false));
        }
    }
}
