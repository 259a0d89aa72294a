/*
 * Wraps a raw native BRepSweep_NumLinearRegularSweep pointer with an ownership flag, using the
 * same scheme as the iterator handle. The base stores the pointer and the flag, and
 * Occt.BRepSweep_NumLinearRegularSweep adds Cast factories and three queries. IsUsed and GenIsUsed
 * convert a .NET shape with Module1._ToCPP and pass it, with the instance pointer, to a native
 * function; Closed reads its result from a native function too. Release clears the pointer after
 * any deletion, so it happens at most once, and this base class declares no finalizer.
 */
using Occt;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace NativeHandles{
	public abstract class LinearSweepHandleBase : IDisposable, ICloneable{
		///<summary>C++实例指针[BRepSweep_NumLinearRegularSweep*]</summary>
		[XmlIgnore]
		protected unsafe BRepSweep_NumLinearRegularSweep* _NativeInstance;
		/// <summary>
		/// When true, releasing or replacing the pointer calls DeleteInstance. This base's
		/// DeleteInstance throws, so the flag only works together with an override.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;/* C#对象销毁时是否销毁C++对象 */
		public enum InitMode
		{
			Uninitialized = 0x0
		}
		public unsafe LinearSweepHandleBase(BRepSweep_NumLinearRegularSweep* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		/// <summary>
		/// Defaults to owning the pointer, so releasing this wrapper destroys the native object.
		/// </summary>
		public unsafe LinearSweepHandleBase(BRepSweep_NumLinearRegularSweep* instance) {
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		/// <summary>
		/// Skips everything when the pointer is already null. Clearing the flag and the pointer
		/// afterwards makes any repeated release a no-op.
		/// </summary>
		private unsafe void ReleaseNativeInstance(){
			if(!IsDisposed){
				  if(_DeleteOnFinalize){
					DeleteInstance();}
				 _DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		/// <summary>设置实例指针</summary>
		public unsafe void SetInstance(BRepSweep_NumLinearRegularSweep* instance){
			// Frees the current object only when this wrapper owns it and the new pointer
			// differs before adopting the new one.
			if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance; }
		/// <summary>C++实例指针[BRepSweep_NumLinearRegularSweep*]</summary>
		[XmlIgnore]
		[Browsable(false)]
		public unsafe IntPtr NativeInstancePtr{
			get { IntPtr result = new IntPtr(_NativeInstance); GC.KeepAlive(this); return result; }
			set {
				BRepSweep_NumLinearRegularSweep*  instance;
				if(value == IntPtr.Zero){
					 instance = null;
				} else {
					 // The previous instance is freed, when this handle owns it and the new
					 // pointer differs, before the new pointer is stored, and a zero value leaves
					 // the handle disposed.
					 instance = (BRepSweep_NumLinearRegularSweep*)value.ToPointer();}				if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Converts an address to a typed pointer, and IntPtr.Zero maps to null.
		/// </summary>
		public static unsafe BRepSweep_NumLinearRegularSweep* To(IntPtr intPtr) {
			if(intPtr == IntPtr.Zero){return null;}
			return (BRepSweep_NumLinearRegularSweep*)((void*)intPtr);
		}
		/// <summary> 复制一份本实例</summary>
		public virtual object Clone() {return null;}
		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL {
			[return: MarshalAs(UnmanagedType.U1)]
			 get{ return IsDisposed;}
		}
		/// <summary>
		/// A null pointer means disposed, whether it was never set, was released, or was set to
		/// IntPtr.Zero; IsNULL mirrors this value.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual unsafe bool IsDisposed {
			[return: MarshalAs(UnmanagedType.U1)]
			get{ return ((null==this) || (_NativeInstance == null));}
		}
		[XmlIgnore]
		[Browsable(false)]
		/// <summary> C#对象销毁时是否销毁C++对象</summary>
		public  bool DeleteOnFinalize {
			[return: MarshalAs(UnmanagedType.U1)]
			get{ return _DeleteOnFinalize; }
			[param: MarshalAs(UnmanagedType.U1)]
		 	set{ _DeleteOnFinalize = value; }
		}
		/// <summary>比较两个上层引用对象是否指向同一个C++对象</summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj) {
			if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false; }
			// obj must be of this wrapper's runtime type or derived from it. Equality is then
			// decided by the pointer alone, so two wrappers of one native object compare equal.
			if (base.GetType().IsInstanceOfType(obj)){
                GC.KeepAlive(this);
                return (_NativeInstance == (( LinearSweepHandleBase)obj)._NativeInstance); }
			return false;
		}
		/// <summary>
		/// Truncates the pointer to int, so wrappers that compare equal share a hash code.
		/// </summary>
		public override unsafe int GetHashCode() {
			return (int)(_NativeInstance);
		}
		/// <summary>
		/// A subclass that keeps ownership on must override this, or releasing an owned pointer
		/// throws.
		/// </summary>
		protected virtual void DeleteInstance() {
			throw new Exception("必须自己实现销毁内存!");
		}
		/// <summary> true为显式析构，false为系统GC触发的析构</summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			// Both branches take the same release path.
			if (disposing) { ReleaseNativeInstance();}
			else{ ReleaseNativeInstance(); 	}	}
		public void Dispose() {
			Dispose(true);
			// This class has no finalizer, so SuppressFinalize only affects one declared by a
			// derived type.
			GC.SuppressFinalize(this);
            GC.KeepAlive(this);
		}
	}
}
namespace Occt{
	public partial class BRepSweep_NumLinearRegularSweep:NativeHandles.LinearSweepHandle{
		public static unsafe global::BRepSweep_NumLinearRegularSweep* To(IntPtr instancePtr) {
			if(instancePtr == IntPtr.Zero){return null;}
			 return (global::BRepSweep_NumLinearRegularSweep*)((void*)instancePtr);}
		/// <summary>
		/// Returns null for IntPtr.Zero rather than a wrapper. The one-argument overload creates an
		/// owning wrapper.
		/// </summary>
		public static unsafe BRepSweep_NumLinearRegularSweep Cast(
			IntPtr instance , [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
			if(instance == IntPtr.Zero){return null;}
			return new BRepSweep_NumLinearRegularSweep((global::BRepSweep_NumLinearRegularSweep*)(void*)instance,deleteOnFinalize);}
		public static unsafe BRepSweep_NumLinearRegularSweep Cast(IntPtr instance) {
			if(instance == IntPtr.Zero){return null;}
			return new BRepSweep_NumLinearRegularSweep((global::BRepSweep_NumLinearRegularSweep*)(void*)instance);}
		///<summary>成员函数</summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsUsed(TopoDS_Shape aGenS) {
			var instance =  NativeInstance;
			Boolean result;
			// The shape is converted before the native call, and KeepAlive after it keeps this
			// wrapper, and so an owned native object, reachable until the call returns.
			var shape =  Module1._ToCPP(aGenS);
			result =  Module1.BRepSweep_NumLinearRegularSweep_IsUsed((global::BRepSweep_NumLinearRegularSweep *)instance , shape);
			GC.KeepAlive(this);
			return result;
		}
		///<summary>成员函数</summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GenIsUsed(TopoDS_Shape theS) {
			var instance =  NativeInstance;
			Boolean result;
			// Follows the IsUsed pattern but passes theS to the GenIsUsed native function.
			var shape =  Module1._ToCPP(theS);
			result =  Module1.BRepSweep_NumLinearRegularSweep_GenIsUsed((global::BRepSweep_NumLinearRegularSweep *)instance , shape);
			GC.KeepAlive(this);
			return result;
		}
		///<summary>成员访问函数</summary>
		public unsafe bool Closed {
			[return: MarshalAs(UnmanagedType.U1)]
			get{
				// Calls native code on every read instead of caching, so the value reflects the
				// current native state.
				var result = Module1.BRepSweep_NumLinearRegularSweep_Closed((global::BRepSweep_NumLinearRegularSweep *)NativeInstance );
				GC.KeepAlive(this);
				return result;
			}
		}
	}
}
