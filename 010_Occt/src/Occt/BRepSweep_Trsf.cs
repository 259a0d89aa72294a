/*
 * Wraps the native BRepSweep_Trsf. Init calls a native initializer. Process hands a shape and a
 * Sweep_NumShape to native code and returns the native boolean result.
 */
using Occt;
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Diagnostics;
namespace Occt{
	public partial class BRepSweep_Trsf:BRepSweep_NumLinearRegularSweep{
		public static unsafe global::BRepSweep_Trsf* To(IntPtr instancePtr) {
			if(instancePtr == IntPtr.Zero){return null;}
			 return (global::BRepSweep_Trsf*)((void*)instancePtr);}
		/// <summary>
		/// Returns null for IntPtr.Zero rather than a wrapper.
		/// </summary>
		public static unsafe BRepSweep_Trsf Cast(
			IntPtr instance , [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
			if(instance == IntPtr.Zero){return null;}
			return new BRepSweep_Trsf((global::BRepSweep_Trsf*)(void*)instance,deleteOnFinalize);}
		public static unsafe BRepSweep_Trsf Cast(IntPtr instance) {
			if(instance == IntPtr.Zero){return null;}
			return new BRepSweep_Trsf((global::BRepSweep_Trsf*)(void*)instance);}
		///<summary>成员函数</summary>
		public unsafe void Init() {
			var instance =  NativeInstance;
			Module1.BRepSweep_Trsf_Init((global::BRepSweep_Trsf *)instance );
			GC.KeepAlive(this);
		}
		///<summary>成员函数</summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Process(TopoDS_Shape aGenS, Sweep_NumShape aDirV) {
			var instance =  NativeInstance;
			Boolean result;
			// A null aDirV throws before any native call, while aGenS is handed to _ToCPP as
			// given.
			if(System.Object.ReferenceEquals(aDirV,null)){
						throw new System.NullReferenceException();}
			// The raw pointer of the Sweep_NumShape is read here and passed on unchanged as a
			// Sweep_NumShape pointer.
			var direction =  aDirV.NativeInstance;
			var shape =  Module1._ToCPP(aGenS);
			result =  Module1.BRepSweep_Trsf_Process((global::BRepSweep_Trsf *)instance , shape, (global::Sweep_NumShape *)direction);
			GC.KeepAlive(this);
			return result;
		}
	}
}
