/*
 * Ties the SubstitutionNativeBase wrapper of a native BRepTools_Substitution pointer to a concrete
 * teardown: both constructors pass the pointer and ownership flag straight to the base, and
 * DeleteInstance releases the native object through two Module1 calls.
 */
using System.Runtime.InteropServices;
using Occt;


namespace NativeHandles
{
    /// <summary>
    /// BRepTools_Substitution
    ///</summary>
    public abstract class SubstitutionHandleBase : SubstitutionNativeBase
    {
        #region 构造函数
        /// <summary>
        /// 初始化-[BRepTools_Substitution]
        /// </summary>
        /// <param name="instance">相应的非托管类指针</param>
        /// <param name="deleteOnFinalize">析构时释放标识</param>
        public unsafe SubstitutionHandleBase(global::BRepTools_Substitution* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
            : base(instance, deleteOnFinalize)
        {
        }

        /// <summary>
        /// 初始化-[BRepTools_Substitution]
        /// </summary>
        /// <param name="instance">相应的非托管类指针</param>
        public unsafe SubstitutionHandleBase(global::BRepTools_Substitution* instance)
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
            global::BRepTools_Substitution* instance = this._NativeInstance;
            // An empty wrapper skips the teardown, so a repeated call does nothing.
            if (instance != null)
            {
                // Module1.asgz receives the instance viewed as a NativeShapeListMap*, and only
                // then does Module1.bpiv receive the same address as void*.
                Module1.asgz((global::NativeShapeListMap*)instance);
                Module1.bpiv((void*)instance);
                this._NativeInstance = null;
            }
        }
        #endregion
    }
}
