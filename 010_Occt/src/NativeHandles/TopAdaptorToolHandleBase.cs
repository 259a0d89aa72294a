/*
 * Completes the TopAdaptorToolHandle wrapper with the native teardown: constructors forward
 * pointer and optional ownership flag unchanged, and DeleteInstance releases the object through
 * Module1.aytz.
 */
using System.Runtime.InteropServices;
using Occt;


namespace NativeHandles
{
    /// <summary>
    /// BRepTopAdaptor_Tool
    ///</summary>
    public abstract class TopAdaptorToolHandleBase : TopAdaptorToolHandle
    {
        #region 构造函数
        /// <summary>
        /// 初始化-[BRepTopAdaptor_Tool]
        /// </summary>
        /// <param name="instance">相应的非托管类指针</param>
        /// <param name="deleteOnFinalize">析构时释放标识</param>
        public unsafe TopAdaptorToolHandleBase(global::BRepTopAdaptor_Tool* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
            : base(instance, deleteOnFinalize)
        {
        }

        /// <summary>
        /// 初始化-[BRepTopAdaptor_Tool]
        /// </summary>
        /// <param name="instance">相应的非托管类指针</param>
        public unsafe TopAdaptorToolHandleBase(global::BRepTopAdaptor_Tool* instance)
            : base(instance)
        {
        }
        #endregion

        #region 方法
        /// <summary>
        /// 销毁非托管内存
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::BRepTopAdaptor_Tool* instance = this._NativeInstance;
            // A null pointer is left alone, so repeated calls do nothing.
            if (instance != null)
            {
                // Module1.aytz receives the instance together with the constant 1u; the field is
                // then cleared so the base's release logic sees an empty wrapper.
                Module1.aytz(instance, 1u);
                this._NativeInstance = null;
            }
        }
        #endregion
    }
}
