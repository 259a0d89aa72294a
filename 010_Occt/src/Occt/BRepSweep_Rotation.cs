/*
 * Gives the native BRepSweep_Rotation a .NET wrapper with Cast factories, a non-owning Clone, and
 * an Angle property that reads its value through a native call on each access.
 */
using Occt;
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace Occt{
	public partial class BRepSweep_Rotation:BRepSweep_Trsf{
		public static unsafe global::BRepSweep_Rotation* To(IntPtr instancePtr) {
			if(instancePtr == IntPtr.Zero){return null;}
			 return (global::BRepSweep_Rotation*)((void*)instancePtr);}
		/// <summary>
		/// Returns null for IntPtr.Zero rather than a wrapper. The one-argument overload creates an
		/// owning wrapper, which frees the native object when it is disposed.
		/// </summary>
		public static unsafe BRepSweep_Rotation Cast(
			IntPtr instance , [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
			if(instance == IntPtr.Zero){return null;}
			return new BRepSweep_Rotation((global::BRepSweep_Rotation*)(void*)instance,deleteOnFinalize);}
		public static unsafe BRepSweep_Rotation Cast(IntPtr instance) {
			if(instance == IntPtr.Zero){return null;}
			return new BRepSweep_Rotation((global::BRepSweep_Rotation*)(void*)instance);}
		/// <summary>复制一份本实例</summary>
		public override unsafe object Clone() {
			// The clone shares the native pointer but does not own it.
			return new BRepSweep_Rotation(NativeInstance, false);
}
		///<summary>成员访问函数</summary>
		public unsafe double Angle {
			get{
				// KeepAlive after the call keeps an owning wrapper from being finalized, with its
				// native object freed, while the native function runs.
				var angle = Module1.BRepSweep_Rotation_Angle((global::BRepSweep_Rotation *)NativeInstance );
				GC.KeepAlive(this);
				return angle;
			}
		}
	}
}
