/*
 * Wraps a raw native BRepSweep_Iterator pointer in a disposable .NET object, with an ownership
 * flag that decides whether releasing the wrapper destroys the native object. The abstract base
 * stores the pointer and the flag, IteratorHandle supplies the destruction, and
 * Occt.BRepSweep_Iterator adds Cast factories and the iteration members. Init, Next and Value go
 * through Module1 functions, while More and Orientation read integers at fixed byte offsets of
 * native memory. Explicit Dispose and the finalizer share one release path that clears the
 * pointer, so release happens at most once.
 */
using Occt;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace NativeHandles{
	public abstract class BRepSweepIteratorHandleBase : IDisposable, ICloneable{
		///<summary>C++实例指针[BRepSweep_Iterator*]</summary>
		[XmlIgnore]
		protected unsafe BRepSweep_Iterator* _NativeInstance;
		/// <summary>
		/// When true, ReleaseNativeInstance and the two pointer setters call DeleteInstance on the
		/// held object; Clone passes false, so a copy never frees the memory it shares.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;/* C#对象销毁时是否销毁C++对象 */
		public enum InitMode
		{
			Uninitialized = 0x0
		}
		public unsafe BRepSweepIteratorHandleBase(BRepSweep_Iterator* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		/// <summary>
		/// Defaults to owning the pointer, so disposing this wrapper destroys the native object.
		/// </summary>
		public unsafe BRepSweepIteratorHandleBase(BRepSweep_Iterator* instance) {
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		/// <summary>
		/// Does nothing once the pointer is null. Clearing both the flag and the pointer afterwards
		/// turns a second Dispose, or the finalizer after Dispose, into a no-op, so an owned object
		/// is never destroyed twice.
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
		public unsafe void SetInstance(BRepSweep_Iterator* instance){
			// Frees the current native object only when DeleteOnFinalize is true and the pointer
			// changes, then adopts the new pointer.
			if(_DeleteOnFinalize && instance != _NativeInstance){
				DeleteInstance();}
			_NativeInstance = instance; }
		/// <summary>C++实例指针[BRepSweep_Iterator*]</summary>
		[Browsable(false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr{
			get { IntPtr result = new IntPtr(_NativeInstance); GC.KeepAlive(this); return result; }
			set {
				BRepSweep_Iterator*  instance;
				if(value == IntPtr.Zero){
					 instance = null;
				} else {
					 // An owned old instance is freed before a different pointer is stored. Setting
					 // IntPtr.Zero therefore frees an owned object and leaves the handle disposed.
					 instance = (BRepSweep_Iterator*)value.ToPointer();}				if(_DeleteOnFinalize && instance != _NativeInstance){ DeleteInstance();}
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Converts an address to a typed pointer, and IntPtr.Zero maps to null.
		/// </summary>
		public static unsafe BRepSweep_Iterator* To(IntPtr intPtr) {
			if(intPtr == IntPtr.Zero){return null;}
			return (BRepSweep_Iterator*)((void*)intPtr);
		}
		/// <summary> 复制一份本实例</summary>
		public virtual object Clone() {return null;}
		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsNULL {
			[return: MarshalAs(UnmanagedType.U1)]
			 get{ return IsDisposed;}
		}
		/// <summary>
		/// A null pointer counts as disposed, whether it was never set, was released, or was set to
		/// IntPtr.Zero; IsNULL reports the same value.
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
			// obj must be of this wrapper's runtime type or a type derived from it. Equality then
			// depends only on the pointer, so two non-owning clones of one native object compare
			// equal.
			if (base.GetType().IsInstanceOfType(obj)){
                GC.KeepAlive(this);
                return (_NativeInstance == (( BRepSweepIteratorHandleBase)obj)._NativeInstance); }
			return false;
		}
		/// <summary>
		/// Truncates the pointer to int, so wrappers that Equals treats as equal share a hash code.
		/// </summary>
		public override unsafe int GetHashCode() {
			return (int)(_NativeInstance);
		}
		/// <summary>
		/// A subclass that keeps ownership on must override this, or releasing an owned pointer
		/// throws here.
		/// </summary>
		protected virtual void DeleteInstance() {
			throw new Exception("必须自己实现销毁内存!");
		}
		/// <summary> true为显式析构，false为系统GC触发的析构</summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			// Both branches take the same path, so explicit disposal and finalization release the
			// object the same way.
			if (disposing) { ReleaseNativeInstance();}
			else{ ReleaseNativeInstance(); 	}	}
		public void Dispose() {
			Dispose(true);
			// Keeps the finalizer from running after the pointer has already been released.
			GC.SuppressFinalize(this);
            GC.KeepAlive(this);
		}

		~BRepSweepIteratorHandleBase() {
			Dispose(false);
		}
	}
}
namespace NativeHandles{
	public abstract partial class IteratorHandle : BRepSweepIteratorHandleBase{
		protected override unsafe void DeleteInstance() {
			BRepSweep_Iterator* instance; 
			instance = _NativeInstance; 
			if(instance != null) {
				 
				// The pointer is treated as a TopoDS_Iterator for the destructor call, and then
				// the same address goes to Module1.bpiv. Clearing the field afterwards keeps a
				// later release from repeating these calls.
				Module1.TopoDS_Iterator_Destructor((TopoDS_Iterator*)instance);
				Module1.bpiv((void*)instance);
				_NativeInstance = null;
			}
		}
	}
}
namespace Occt{
	public partial class BRepSweep_Iterator:NativeHandles.IteratorHandle{
		public static unsafe global::BRepSweep_Iterator* To(IntPtr instancePtr) {
			if(instancePtr == IntPtr.Zero){return null;}
			 return (global::BRepSweep_Iterator*)((void*)instancePtr);}
		/// <summary>
		/// Returns null for IntPtr.Zero instead of a wrapper, so callers must check the result. The
		/// one-argument overload creates an owning wrapper.
		/// </summary>
		public static unsafe BRepSweep_Iterator Cast(
			IntPtr instance , [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
			if(instance == IntPtr.Zero){return null;}
			return new BRepSweep_Iterator((global::BRepSweep_Iterator*)(void*)instance,deleteOnFinalize);}
		public static unsafe BRepSweep_Iterator Cast(IntPtr instance) {
			if(instance == IntPtr.Zero){return null;}
			return new BRepSweep_Iterator((global::BRepSweep_Iterator*)(void*)instance);}
		/// <summary>复制一份本实例</summary>
		public override unsafe object Clone() {
			// The copy shares the native pointer without owning it. It stays usable only while the
			// owner is alive, and disposing it frees nothing.
			return new BRepSweep_Iterator(NativeInstance, false);
}
		///<summary>成员函数</summary>
		public unsafe void Init( TopoDS_Shape aShape) {
			var instance =  NativeInstance;
			// The shape is converted to its native form before the call. KeepAlive holds this
			// wrapper so the finalizer cannot free the iterator during the native call.
			var shape =  Module1._ToCPP(aShape);
			Module1.BRepSweep_Iterator_Init((global::BRepSweep_Iterator *)instance , shape);
			GC.KeepAlive(this);
		}
		///<summary>成员访问函数</summary>
		public unsafe bool More {
			[return: MarshalAs(UnmanagedType.U1)]
			get{
				// Reads the int at byte offset 12 of the native iterator, and any nonzero value
				// yields true.
				var result = ((*(int*)((byte*)NativeInstance+12)) == 0) ? false : true;
				GC.KeepAlive(this);
				return result;
			}
		}
		///<summary>成员函数</summary>
		public unsafe void Next() {
			var instance =  NativeInstance;
			Module1.BRepSweep_Iterator_Next((global::BRepSweep_Iterator *)instance );
			GC.KeepAlive(this);
		}
		///<summary>成员访问函数</summary>
		public unsafe TopoDS_Shape Value {
			get{
				// Converts the shape returned by TopoDS_Iterator_Value into a new .NET
				// TopoDS_Shape on each access.
				var result = Module1._ToNET(
					Module1.TopoDS_Iterator_Value((global::TopoDS_Iterator *)NativeInstance ));
				GC.KeepAlive(this);
				return result;
			}
		}
		///<summary>成员访问函数</summary>
		public unsafe TopAbs_Orientation Orientation {
			get{
				// Reads the int at byte offset 8 of the value returned by TopoDS_Iterator_Value
				// and casts it to TopAbs_Orientation without checking its range.
				var orientation = *(int*)((byte*)Module1.TopoDS_Iterator_Value((global::TopoDS_Iterator *)NativeInstance )+8);
				GC.KeepAlive(this);
				return (TopAbs_Orientation)orientation;
			}
		}
	}
}
