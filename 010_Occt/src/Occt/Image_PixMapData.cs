/*
 * Wraps a native Image_PixMapData pointer as an NCollection_Buffer subtype, adding only the type
 * descriptor lookup and DownCast. DownCast looks for a more specific registered wrapper first and
 * falls back to a plain Image_PixMapData.
 */
using System;

//import OCC classes
using Occt;
using NativeHandles;

namespace Occt
{
	/// <summary>
	/// Storage of image raw data.
	/// </summary>
	public class Image_PixMapData : NCollection_Buffer
	{

		public unsafe Image_PixMapData (global::Image_PixMapData* instance) : base ((global::NCollection_Buffer*)instance)
		{
		}

		public Image_PixMapData (NativeInit.InitMode init) : base (init)
		{
		}

		public static unsafe Standard_Type type_descriptor {
			get {
				var __ret = Module1._ToNET (Module1.bxyg ());
				return __ret;
			}
		}

		public unsafe static Image_PixMapData DownCast (global::Image_PixMapData* val)
		{
			if (val == null) {
				return null;
			}
			object __ret;
			object[] methodParams;
			Type childType = typeof(Image_PixMapData);
			// Each registered subtype's public static DownCast is invoked by reflection with the
			// pointer as IntPtr; the first non-null result is returned.
			if (Standard_Transient.classTree.subclassMap.ContainsKey (childType)) {
				foreach (Type v in Standard_Transient.classTree.subclassMap [childType]) {
					methodParams = new object[1];
					IntPtr val1 = new global::System.IntPtr (val);
					methodParams [0] = val1;
					__ret = v.InvokeMember ("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, methodParams);
					if (__ret != null) {
						return (Image_PixMapData)__ret;
					}
				}
			}
			return new Image_PixMapData (val);
		}
		public unsafe static Image_PixMapData DownCast (IntPtr val)
		{
			// IntPtr.Zero turns into a null pointer, so the result is null.
			return DownCast ((global::Image_PixMapData*)val.ToPointer ());
		}
	}
}
