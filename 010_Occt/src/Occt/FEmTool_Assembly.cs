/*
 * Turns addresses into assembly pointers or wrappers; an owning wrapper is freed through
 * AssemblyNativeOwner's deletion when it is released.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Xml.Serialization;

namespace Occt
{
	public partial class FEmTool_Assembly : NativeHandles.AssemblyNativeOwner
	{
		/// <summary>
		/// 静态转换，将内存地址转换为原生指针<br>
		/// 如果地址是0，返回null </summary>
		public static unsafe global::FEmTool_Assembly* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero) {
				return null;
			}
			// The address is reinterpreted as it is, so the caller must pass one that holds this
			// native type.
			global::FEmTool_Assembly* __retres = ((global::FEmTool_Assembly*)(instancePtr.ToPointer()));
			return __retres;
		}
		/// <summary>
		/// 静态转换，用内存地址构造c#对象<br>
		/// 如果地址是0，返回null</summary>
		/// <param name="instance">native instance</param>
		public static unsafe FEmTool_Assembly Cast(IntPtr instance,
			[MarshalAs(UnmanagedType.U1)]
			bool deleteOnFinalize)
		{
			FEmTool_Assembly __retres;
			if (IntPtr.Zero == instance) {
				__retres = null;
			} else {
				// Pass false when something else frees the object; otherwise this wrapper deletes
				// it on release.
				__retres = new FEmTool_Assembly(((global::FEmTool_Assembly*)(instance.ToPointer())), deleteOnFinalize);
			}
			return __retres;
		}
		public static unsafe FEmTool_Assembly Cast(IntPtr instance)
		{
			FEmTool_Assembly __retres;
			if (IntPtr.Zero == instance) {
				__retres = null;
			} else {
				// Each call makes a new wrapper; wrappers over one address compare equal and hash
				// alike.
				__retres = new FEmTool_Assembly(((global::FEmTool_Assembly*)(instance.ToPointer())));
			}
			return __retres;
		}
		public override unsafe object Clone()
		{
			// The copy wraps the same native address and is created without owning it.
			return new FEmTool_Assembly(NativeInstance, false);
		}
	}
}
