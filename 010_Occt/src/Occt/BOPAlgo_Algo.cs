using System;
using System.Runtime.InteropServices;

namespace Occt
{
	/// <summary>
	/// <para>Root class for the Boolean operations algorithms.</para>
	/// <para>It is a descendant class of the class {@link BOPAlgo_Options}.</para>
	/// </summary>
	public partial class BOPAlgo_Algo : BOPAlgo_Options
	{
		#region "构造函数"
		/// <summary>
		/// 从指针转化
		/// </summary>
        /// <param name="instancePtr">内存地址</param>
		public static new unsafe global::BOPAlgo_Algo* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::BOPAlgo_Algo*) instancePtr.ToPointer();
        }

		/// <summary>
		/// 从指针转化
		/// </summary>
        /// <param name="instance">对象指针</param>
        /// <param name="deleteOnFinalize">是否需要销毁</param>
		public static new unsafe BOPAlgo_Algo Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
		    // A zero pointer gives null. Otherwise the wrapper owns the object only when
		    // deleteOnFinalize is true.
		    return instance == IntPtr.Zero ? null : new BOPAlgo_Algo((global::BOPAlgo_Algo*) instance.ToPointer(),deleteOnFinalize);
		}
		
		/// <summary>
		/// 从指针转化
		/// </summary>
        /// <param name="instance">对象指针</param>
		public static new unsafe BOPAlgo_Algo Cast(IntPtr instance)
		{
		    // The single-argument overload makes the wrapper an owner that deletes the native
		    // algorithm.
		    return instance == IntPtr.Zero ? null : new BOPAlgo_Algo((global::BOPAlgo_Algo*) instance.ToPointer());
		}		
		#endregion
	}
}
