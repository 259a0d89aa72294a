/*
 * Exposes a native Image_Texture through its Standard_Transient base. DownCast turns a raw pointer
 * into the most derived registered wrapper, and the properties read members at fixed byte offsets
 * from Transient.
 */
using System;
using Microsoft.Win32.SafeHandles;

namespace Occt
{
	public class Image_Texture : Standard_Transient
	{
		public unsafe Image_Texture(global::Image_Texture* instance) : base((global::Standard_Transient*) instance)
		{
		}

		public Image_Texture(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.bxyk());
			}
		}

		/// <summary>
		/// A null pointer yields null.
		/// </summary>
		public static unsafe Image_Texture DownCast(global::Image_Texture* val)
		{
			if (val == null)
				return null;
			Type rtType = typeof(Image_Texture);
			// Each registered subclass has its public static DownCast(IntPtr) invoked by
			// reflection, and the first non-null result wins, so a subclass that declines returns
			// null and lets the search continue.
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
						return (Image_Texture) result;

				}
			}
			// If no subclass claims the pointer, it is wrapped as a plain Image_Texture.
			return new Image_Texture(val);
		}

		public static unsafe Image_Texture DownCast(IntPtr val)
		{
			return DownCast((global::Image_Texture*) val);
		}

		/// <summary>
		/// The byte offsets used by these getters (8, 16, 24, 32 and 40) must match the native
		/// object's layout, or every getter reads the wrong member.
		/// </summary>
		public unsafe TCollection_AsciiString TextureId
		{
			get
			{
				var ret_val = new TCollection_AsciiString((global::TCollection_AsciiString*) ((byte*) Transient + 8), false);
				GC.KeepAlive(this);
				return ret_val;
			}
		}

		public unsafe TCollection_AsciiString FilePath
		{
			get
			{
				var ret_val = new TCollection_AsciiString((global::TCollection_AsciiString*) ((byte*) Transient + 16), false);
				GC.KeepAlive(this);
				return ret_val;
			}
		}

		public unsafe long FileOffset
		{
			get
			{
				var ret_val = *(long*) ((byte*) Transient + 32);
				GC.KeepAlive(this);
				return ret_val;
			}
		}

		public unsafe long FileLength
		{
			get
			{
				var ret_val = *(long*) ((byte*) Transient + 40);
				GC.KeepAlive(this);
				return ret_val;
			}
		}

		public unsafe NCollection_Buffer DataBuffer
		{
			get
			{
				var ret_val = Module1._ToNET((global::opencascade.NativeBuffer*) ((byte*) Transient + 24));
				GC.KeepAlive(this);
				return ret_val;
			}
		}
	}
}
