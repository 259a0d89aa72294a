using System;
using System.Runtime.InteropServices;
using NativeHandles;


namespace Occt
{
///<summary>
///Node of a simply-linked list to manage data of <Item> type
///</summary>
	public unsafe partial class TListNodeOfListOfBisector : NativeHandles.OwnedBisectorListNodeHandle
	{
		public static unsafe MAT_TListNodeOfListOfBisector* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			MAT_TListNodeOfListOfBisector* ret = (MAT_TListNodeOfListOfBisector*)instancePtr.ToPointer();
			return ret;
		}


		public static unsafe TListNodeOfListOfBisector Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// A zero pointer gives null rather than a wrapper, so callers must check the result.
			return instance == IntPtr.Zero ? null : new TListNodeOfListOfBisector((MAT_TListNodeOfListOfBisector*)instance.ToPointer(), deleteOnFinalize);
		}


		public static unsafe TListNodeOfListOfBisector Cast(IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new TListNodeOfListOfBisector((MAT_TListNodeOfListOfBisector*)instance.ToPointer());
		}

		#region ICloneable 成员
        /// <summary>
        /// 开发者重载复制函数
        /// </summary>
        /// <returns>对象</returns>
        public override unsafe object Clone()
		{
			// The clone shares the same native pointer but does not own it.
			return new TListNodeOfListOfBisector((global::MAT_TListNodeOfListOfBisector*)this.NativeInstance, false);
		}
		#endregion


	}
}
