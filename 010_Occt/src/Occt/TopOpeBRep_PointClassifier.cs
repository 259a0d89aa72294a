/*
 * Adds typed helpers to the managed TopOpeBRep_PointClassifier class: To converts an IntPtr to the
 * native pointer, Cast wraps a non-zero IntPtr in a new handle, and Clone produces another handle
 * that shares the object without owning it.
 */
using System;
using NativeHandles;
namespace Occt
{
    public unsafe partial class TopOpeBRep_PointClassifier : PointClassifierHandle
    {
        /// <summary>
        /// NativeInstancePtr出现错误时使用此方法强制转换
        /// </summary>
        public static new global::TopOpeBRep_PointClassifier* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            // global:: points at the native type, not at this managed class that shares its name.
            return (global::TopOpeBRep_PointClassifier*)instancePtr.ToPointer();
        }


        public static unsafe TopOpeBRep_PointClassifier Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // For IntPtr.Zero the result is null instead of an empty handle.
            if (instance == IntPtr.Zero)
                return null;
            return new TopOpeBRep_PointClassifier((global::TopOpeBRep_PointClassifier*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// The ownership flag is whatever the single-argument constructor sets.
        /// </summary>
        public static unsafe TopOpeBRep_PointClassifier Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new TopOpeBRep_PointClassifier((global::TopOpeBRep_PointClassifier*)instance.ToPointer());
        }

        /// <summary>
        /// 浅拷贝
        /// </summary>
        public override object Clone()
        {
            // The copy shares the native pointer. The clone does not own it.
            return new TopOpeBRep_PointClassifier(this.NativeInstance, false);
        }


    }
}
