/*
 * Wraps a native Image_VideoRecorder as a Standard_Transient and resolves raw pointers to the most
 * derived registered wrapper type.
 */
using System;
using Microsoft.Win32.SafeHandles;

namespace Occt
{
	public class Image_VideoRecorder : Standard_Transient
	{
		public unsafe Image_VideoRecorder(global::Image_VideoRecorder* instance) : base((global::Standard_Transient*) instance)
		{
		}

		public Image_VideoRecorder(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.bxym());
			}
		}

		/// <summary>
		/// Returns null for a null pointer. Otherwise it tries the reflected DownCast(IntPtr) of
		/// each registered subclass and takes the first non-null result, falling back to a plain
		/// Image_VideoRecorder.
		/// </summary>
		public static unsafe Image_VideoRecorder DownCast(global::Image_VideoRecorder* val)
		{
			if (val == null)
				return null;
			Type rtType = typeof(Image_VideoRecorder);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(rtType))
			{
				foreach (var t in Standard_Transient.classTree.subclassMap[rtType])
				{
					var result = t.InvokeMember("DownCast",
						System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public,
						null,
						null,
						new object[] {
							(IntPtr) val,
						});
					if (result != null)
						return (Image_VideoRecorder) result;

				}
			}
			return new Image_VideoRecorder(val);
		}

		public static unsafe Image_VideoRecorder DownCast(IntPtr val)
		{
			return DownCast((global::Image_VideoRecorder*) val);
		}
	}
}
