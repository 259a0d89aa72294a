using System;
using System.Reflection;
using NativeHandles;

namespace Occt
{
	/// <summary>
	/// Defines graphical presentation of XR tracked device.
	/// </summary>
	public class AIS_XRTrackedDevice : AIS_InteractiveObject
	{
		public unsafe AIS_XRTrackedDevice(global::AIS_XRTrackedDevice* instance)
			: base((global::AIS_InteractiveObject*)instance)
		{
		}

		public AIS_XRTrackedDevice(NativeInit.InitMode init)
			: base(init)
		{
		}

		/// <summary>
		/// Runtime type descriptor of the native class, exposed as a managed Standard_Type.
		/// </summary>
		public static unsafe Standard_Type type_descriptor => Module1._ToNET(Module1.brcz());

		/// <summary>
		///  Return new instance or nullptr if failed.
		///  Automatically checks the handle for null then it does downcast to the correct derived class when called with base class type.
		/// </summary>
		public static unsafe AIS_XRTrackedDevice DownCast(global::AIS_XRTrackedDevice* val)
		{
			if (val == null)
			{
				return null;
			}
			Type type = typeof(AIS_XRTrackedDevice);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				foreach (Type current in Standard_Transient.classTree.subclassMap[type])
				{
					// DownCast is called through reflection with an IntPtr argument, so every
					// registered subclass must expose a public static DownCast(IntPtr).
					object[] parameters = new object[1] { new IntPtr(val) };
					object obj = current.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, parameters);
					if (obj != null)
					{
						// The first non-null result is returned, so the order of subclassMap
						// entries decides which wrapper is chosen when several match.
						return (AIS_XRTrackedDevice)obj;
					}
				}
			}
			return new AIS_XRTrackedDevice(val);
		}

		/// <summary>
		///  Return new instance or nullptr if failed.
		///  Automatically checks the handle for null then it does downcast to the correct derived class when called with base class type.
		/// </summary>
		public static unsafe AIS_XRTrackedDevice DownCast(IntPtr val)
		{
			return DownCast((global::AIS_XRTrackedDevice*)val.ToPointer());
		}
	}
}
