using System;
using System.Runtime.InteropServices;
using NativeHandles;


namespace Occt
{
///<summary>
///Node of a simply-linked list to manage data of <Item> type
///</summary>
	public unsafe partial class TListNodeOfListOfEdge : NativeHandles.OwnedEdgeListNodeHandle
	{
		public static unsafe MAT_TListNodeOfListOfEdge* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			MAT_TListNodeOfListOfEdge* ret = (MAT_TListNodeOfListOfEdge*)instancePtr.ToPointer();
			return ret;
		}


		public static unsafe TListNodeOfListOfEdge Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// A zero pointer yields null instead of a wrapper.
			return instance == IntPtr.Zero ? null : new TListNodeOfListOfEdge((MAT_TListNodeOfListOfEdge*)instance.ToPointer(), deleteOnFinalize);
		}


		public static unsafe TListNodeOfListOfEdge Cast(IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new TListNodeOfListOfEdge((MAT_TListNodeOfListOfEdge*)instance.ToPointer());
		}

		#region ICloneable 成员
        /// <summary>
        /// 开发者重载复制函数
        /// </summary>
        /// <returns>对象</returns>
        public override unsafe object Clone()
		{
			// The clone shares the pointer but does not own it.
			return new TListNodeOfListOfEdge((global::MAT_TListNodeOfListOfEdge*)this.NativeInstance, false);
		}
		#endregion


	}
}
