/*
 * Managed type for a native Geom2dInt_Geom2dCurveTool that inherits its release through
 * Module1.bpiv from DestructibleNativeWrapper. To and both Cast overloads turn an IntPtr into a
 * typed pointer or a wrapper, mapping IntPtr.Zero to null.
 */
using System;

namespace Occt
{
	public unsafe partial class Geom2dInt_Geom2dCurveTool : NativeHandles.DestructibleNativeWrapper
	{
		public static new global::Geom2dInt_Geom2dCurveTool* To(IntPtr instancePtr)
		{
			if(instancePtr == IntPtr.Zero) return null;
			return (global::Geom2dInt_Geom2dCurveTool*)instancePtr.ToPointer();
		}

		public static Geom2dInt_Geom2dCurveTool Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if(instance == IntPtr.Zero)
				return null;
			else
				return new Geom2dInt_Geom2dCurveTool((global::Geom2dInt_Geom2dCurveTool*)instance.ToPointer(), deleteOnFinalize);
		}

		public static Geom2dInt_Geom2dCurveTool Cast(IntPtr instance)
		{
			if(instance == IntPtr.Zero)
				return null;
			else
				return new Geom2dInt_Geom2dCurveTool((global::Geom2dInt_Geom2dCurveTool*)instance.ToPointer());
		}

		public override object Clone()
		{
			// The clone shares the address and receives false as its second constructor argument.
			return new Geom2dInt_Geom2dCurveTool(NativeInstance, false);
		}
	};
}
