using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
	/// <summary>
	/// <para>Class providing a root (not-instantiable) class for different Boolean Operation algorithms.</para>
	/// <para>It is a descendant class of the class {@link NativeHandles.BOPAlgoOptionsBase}.</para>
	/// </summary>
	public partial class BOPAlgo_Options : BOPAlgoOptionsBase
	{
		#region "构造函数"
		/// <summary>
		/// 从指针转化
		/// </summary>
        /// <param name="instancePtr">内存地址</param>
		public static new unsafe global::BOPAlgo_Options* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::BOPAlgo_Options*) instancePtr.ToPointer();
        }

		/// <summary>
		/// 从指针转化
		/// </summary>
        /// <param name="instance">对象指针</param>
        /// <param name="deleteOnFinalize">是否需要销毁</param>
		public static unsafe BOPAlgo_Options Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
		    // A zero pointer gives null instead of a wrapper, so callers must check the result.
		    return instance == IntPtr.Zero ? null : new BOPAlgo_Options((global::BOPAlgo_Options*) instance.ToPointer(),deleteOnFinalize);
		}
		
		/// <summary>
		/// 从指针转化
		/// </summary>
        /// <param name="instance">对象指针</param>
		public static unsafe BOPAlgo_Options Cast(IntPtr instance)
		{
		    // This overload takes ownership, so the new wrapper will delete the native object.
		    return instance == IntPtr.Zero ? null : new BOPAlgo_Options((global::BOPAlgo_Options*) instance.ToPointer());
		}
		#endregion

        #region "方法"
        public override unsafe object Clone()
        {
            // The clone wraps the same native pointer but does not own it.
            return new BOPAlgo_Options(this.NativeInstance, false);
        }
		#endregion
		
		#region "方法"
		/// <summary>
		/// 分配器. runtime allocators
		/// </summary>
		public unsafe NCollection_BaseAllocator Allocator
		{
			get
			{
                NCollection_BaseAllocator val2;
                // The allocator is read from a fixed byte offset inside the native object, so this
                // depends on the native class layout.
                val2 = Module1._ToNET((global::opencascade.NativeAllocator*) ((byte*) this.NativeInstance + 8));
				GC.KeepAlive(this);
				return val2;
			}
		}
		
		/// <summary>
		/// 包含错误
		/// </summary>
		public unsafe bool HasErrors
		{
			[return: MarshalAs(UnmanagedType.U1)] get
			{
				bool val = Module1.aswu((global::BOPAlgo_Options*)this.NativeInstance);
				GC.KeepAlive(this);
				return val;
			}
		}
		
		/// <summary>
		/// 包含警告
		/// </summary>
		public unsafe bool HasWarnings
		{
			[return: MarshalAs(UnmanagedType.U1)] get
			{
				bool val = Module1.aswv((global::BOPAlgo_Options*)this.NativeInstance);
				GC.KeepAlive(this);
				return val;
			}
		}
		
		/// <summary>
		/// report messages, positioning, errors and warnings
		/// </summary>
		public unsafe Message_Report Report
		{
			get
			{
                Message_Report val2;
                // The report is read at a fixed offset of 12 bytes. ClearWarnings reads the report
                // pointer from the same field.
                val2 = Module1._ToNET((global::opencascade.NativeValue*) ((byte*) this.NativeInstance + 12));
				GC.KeepAlive(this);
				return val2;
			}
		}		

		/// <summary>
		/// 清除警告
		/// </summary>
		public unsafe void ClearWarnings()
		{
			// Only messages with warning gravity are removed from the report, and errors stay.
			Module1.brof(*(global::Message_Report**) ((byte*) this.NativeInstance + 12), global::Message_Gravity.Message_Warning);
			GC.KeepAlive(this);
		}		
		#endregion
	}
}
