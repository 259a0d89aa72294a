using System.Runtime.InteropServices;
using Occt;
using System;

namespace Occt
{
    /// <summary>
    /// This API performs a sequence of modifications on a shape using
    /// ShapeProcess processor.
    /// The resultant shape is computed as follows:
    /// 1) If a modification was not successful, the result is the initial
    /// shape for this modification;
    /// 2) If a sub-shape of the processed shape was modified more than once,
    /// the resultant shape for that sub-shape is the last modification;
    /// 3) The result may be not connected
    /// </summary>
    public partial class ShapeProcessAPI_ApplySequence : global::NativeHandles.OwnedApplySequenceBase
    {
        /// <summary>
        /// IntPtr转指针
        /// </summary>
        /// <param name="instancePtr">NativeInstance的IntPtr值</param>
        /// <returns>本机指针</returns>
        public unsafe static global::ShapeProcessAPI_ApplySequence* To(IntPtr instancePtr)
        {
            // A zero IntPtr maps to a null pointer.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::ShapeProcessAPI_ApplySequence*)instancePtr.ToPointer();
        }
        /// <summary>
        /// 输入指针变Occt中的对象
        /// </summary>
        /// <param name="instance">本机实例指针</param>
        /// <param name="deleteOnFinalize">销毁时是否执行析构函数</param>
        /// <returns>包装对象，指针为空时返回空</returns>
        public unsafe static ShapeProcessAPI_ApplySequence Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero pointer gives a null wrapper.
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            // Ownership follows deleteOnFinalize.
            return new ShapeProcessAPI_ApplySequence((global::ShapeProcessAPI_ApplySequence*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// 输入指针变Occt对象
        /// </summary>
        /// <param name="instance">本机实例指针</param>
        /// <returns>包装对象，指针为空时返回空</returns>
        public unsafe static ShapeProcessAPI_ApplySequence Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            // The created wrapper takes ownership through the single-argument constructor.
            return new ShapeProcessAPI_ApplySequence((global::ShapeProcessAPI_ApplySequence*)instance.ToPointer());
        }
        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>克隆的对象</returns>
        public override unsafe object Clone()
        {
                // The clone refers to the same native object as this wrapper.
                return new Occt.ShapeProcessAPI_ApplySequence(this.NativeInstance, false);
        }

        /// <summary>
        /// Gets the preparation context for the processor used in this API
        /// For more control on processor and context
        /// </summary>
        public unsafe Occt.ShapeProcess_ShapeContext Context
        {
            get
            {
                // Converted through _ToNET on every read.
                Occt.ShapeProcess_ShapeContext result = Module1._ToNET(Module1.casw(this.NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Clears the map of substitutions
        /// </summary>
        public unsafe void ClearMap()
        {
            // Empties the substitution map that the Map property returns.
            Module1.cast(this.NativeInstance);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Gets the map of substitutions
        /// </summary>
        public unsafe Occt.TopTools_DataMapOfShapeShape Map
        {
            get
            {            
                // A new managed wrapper is built around the pointer returned by casv on every
                // read.
                Occt.TopTools_DataMapOfShapeShape result = new Occt.TopTools_DataMapOfShapeShape(Module1.casv(this.NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Prints the result of preparation
        /// </summary>
        public unsafe void PrintPreparationResult()
        {
            // Output goes wherever the native side prints; nothing is returned to managed code.
            Module1.cass(this.NativeInstance);
            GC.KeepAlive(this);
        }
    }
}
