/*
 * Wraps a native Sweep_NumShape with the same ownership scheme as the other handles and exposes
 * its contents to .NET. Occt.Sweep_NumShape sets all values through one native Init function,
 * whose overloads fill omitted flags with false. Index, Type and the three flags are read straight
 * from fixed byte offsets of native memory, while Orientation comes from a native call. The
 * ownership flag decides whether Dispose, the finalizer or a pointer replacement frees the object
 * through Module1.bpiv, and the pointer is cleared afterwards so freeing happens at most once.
 */
using Occt;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace NativeHandles{
	public abstract class SweepShapeHandleBase : IDisposable, ICloneable{
		///<summary>C++实例指针[Sweep_NumShape*]</summary>
		[XmlIgnore]
		protected unsafe Sweep_NumShape* _NativeInstance;
		/// <summary>
		/// When true, release or pointer replacement calls DeleteInstance. Clone passes false, so
		/// copies never free the shared object.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;/* C#对象销毁时是否销毁C++对象 */
		public enum InitMode
		{
			Uninitialized = 0x0
		}
		public unsafe SweepShapeHandleBase(Sweep_NumShape* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		/// <summary>
		/// Defaults to owning the pointer.
		/// </summary>
		public unsafe SweepShapeHandleBase(Sweep_NumShape* instance) {
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		/// <summary>
		/// Does nothing once the pointer is null. Clearing the flag and the pointer afterwards
		/// makes the finalizer a no-op after an explicit Dispose.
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
		public unsafe void SetInstance(Sweep_NumShape* instance){
			// Frees the held object only when this wrapper owns it and the new pointer
			// differs, then stores the new pointer without changing the ownership flag.
			if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance; }
		/// <summary>C++实例指针[Sweep_NumShape*]</summary>
		[Browsable(false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr{
			get { IntPtr result = new IntPtr(_NativeInstance); GC.KeepAlive(this); return result; }
			set {
				Sweep_NumShape*  instance;
				if(value == IntPtr.Zero){
					 instance = null;
				} else {
					 // A zero value frees the current object, when this handle owns it, and leaves the handle
					 // disposed.
					 instance = (Sweep_NumShape*)value.ToPointer();}				if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Converts an address to a typed pointer, and IntPtr.Zero maps to null.
		/// </summary>
		public static unsafe Sweep_NumShape* To(IntPtr intPtr) {
			if(intPtr == IntPtr.Zero){return null;}
			return (Sweep_NumShape*)((void*)intPtr);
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
		/// A null pointer means disposed; IsNULL reports the same value.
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
			// obj must be of this wrapper's runtime type or derived from it, and then only the
			// pointers are compared.
			if (base.GetType().IsInstanceOfType(obj)){
                GC.KeepAlive(this);
                return (_NativeInstance == (( SweepShapeHandleBase)obj)._NativeInstance); }
			return false;
		}
		/// <summary>
		/// Truncates the pointer to int, which keeps equal wrappers on equal hash codes.
		/// </summary>
		public override unsafe int GetHashCode() {
			return (int)(_NativeInstance);
		}
		/// <summary>
		/// A subclass that keeps ownership on must override this, or releasing throws.
		/// </summary>
		protected virtual void DeleteInstance() {
			throw new Exception("必须自己实现销毁内存!");
		}
		/// <summary> true为显式析构，false为系统GC触发的析构</summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			// Both branches release the same way.
			if (disposing) { ReleaseNativeInstance();}
			else{ ReleaseNativeInstance(); 	}	}
		public void Dispose() {
			Dispose(true);
			// Stops the finalizer from calling Dispose(false) for an object that is already
			// released.
			GC.SuppressFinalize(this);
            GC.KeepAlive(this);
		}
		/// <summary>
		/// Runs only if Dispose was never called. It releases owned memory through the same path,
		/// so DeleteInstance can run on the finalizer thread.
		/// </summary>
		~SweepShapeHandleBase() {
			Dispose(false);
		}
	}
}
namespace NativeHandles{
	public abstract partial class SweepShapeHandle : SweepShapeHandleBase{
		protected override unsafe void DeleteInstance() {
			Sweep_NumShape* instance; 
			instance = _NativeInstance; 
			if(instance != null) {
				 
				// Passes the pointer to Module1.bpiv with no destructor call before it, then
				// clears the field so a later release treats the handle as disposed.
				Module1.bpiv((void*)instance);
				_NativeInstance = null;
			}
		}
	}
}
namespace Occt{
	public partial class Sweep_NumShape:NativeHandles.SweepShapeHandle{
		public static unsafe global::Sweep_NumShape* To(IntPtr instancePtr) {
			if(instancePtr == IntPtr.Zero){return null;}
			 return (global::Sweep_NumShape*)((void*)instancePtr);}
		public static unsafe Sweep_NumShape Cast(
			IntPtr instance , [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
			if(instance == IntPtr.Zero){return null;}
			return new Sweep_NumShape((global::Sweep_NumShape*)(void*)instance,deleteOnFinalize);}
		/// <summary>
		/// Returns null for IntPtr.Zero rather than a wrapper. This overload creates an owning
		/// wrapper.
		/// </summary>
		public static unsafe Sweep_NumShape Cast(IntPtr instance) {
			if(instance == IntPtr.Zero){return null;}
			return new Sweep_NumShape((global::Sweep_NumShape*)(void*)instance);}
		/// <summary>复制一份本实例</summary>
		public override unsafe object Clone() {
			// Wraps the same native pointer without owning it.
			return new Sweep_NumShape(NativeInstance, false);
}
		///<summary>成员函数</summary>
		public unsafe void Init(Int32 Index,  TopAbs_ShapeEnum Type) {
			// Passes false for Closed, BegInf and EndInf, so Init(3, t) makes the same native call
			// as Init(3, t, false, false, false).
			Module1.Sweep_NumShape_Init((global::Sweep_NumShape *)NativeInstance , Index, (global::TopAbs_ShapeEnum)Type, false, false, false);
			GC.KeepAlive(this);
		}
		///<summary>成员函数</summary>
		public unsafe void Init(Int32 Index,  TopAbs_ShapeEnum Type,
			[MarshalAs(UnmanagedType.U1)] bool Closed) {
			// The omitted BegInf and EndInf are passed as false.
			Module1.Sweep_NumShape_Init((global::Sweep_NumShape *)NativeInstance , Index, (global::TopAbs_ShapeEnum)Type, Closed, false, false);
			GC.KeepAlive(this);
		}
		///<summary>成员函数</summary>
		public unsafe void Init(Int32 Index,  TopAbs_ShapeEnum Type,
			[MarshalAs(UnmanagedType.U1)] bool Closed,
			[MarshalAs(UnmanagedType.U1)] bool BegInf) {
			// The omitted EndInf is passed as false.
			Module1.Sweep_NumShape_Init((global::Sweep_NumShape *)NativeInstance , Index, (global::TopAbs_ShapeEnum)Type, Closed, BegInf, false);
			GC.KeepAlive(this);
		}
		///<summary>成员函数</summary>
		public unsafe void Init(Int32 Index,  TopAbs_ShapeEnum Type,
			[MarshalAs(UnmanagedType.U1)] bool Closed,
			[MarshalAs(UnmanagedType.U1)] bool BegInf,
			[MarshalAs(UnmanagedType.U1)] bool EndInf) {
			Module1.Sweep_NumShape_Init((global::Sweep_NumShape *)NativeInstance , Index, (global::TopAbs_ShapeEnum)Type, Closed, BegInf, EndInf);
			GC.KeepAlive(this);
		}
		///<summary>成员访问函数</summary>
		public unsafe Int32 Index {
			get{
				// Reads the Int32 at byte offset 4 of the native object.
				var index = *(Int32*)((byte*)NativeInstance+4);
				GC.KeepAlive(this);
				return index;
			}
		}
		///<summary>成员访问函数</summary>
		public unsafe TopAbs_ShapeEnum Type {
			get{
				// Reads the int at byte offset 0 and casts it to TopAbs_ShapeEnum without checking
				// that it is a defined member.
				var type = *(int*)((byte*)NativeInstance);
				GC.KeepAlive(this);
				return (TopAbs_ShapeEnum)type;
			}
		}
		///<summary>成员访问函数</summary>
		public unsafe bool Closed {
			[return: MarshalAs(UnmanagedType.U1)]
			get{
				// Reads a single byte at offset 8, and any nonzero value yields true. BegInfinite
				// and EndInfinite read offsets 9 and 10 the same way.
				var result = ((*(byte*)((byte*)NativeInstance+8)) == 0) ? false : true;
				GC.KeepAlive(this);
				return result;
			}
		}
		///<summary>成员访问函数</summary>
		public unsafe bool BegInfinite {
			[return: MarshalAs(UnmanagedType.U1)]
			get{
				var result = ((*(byte*)((byte*)NativeInstance+9)) == 0) ? false : true;
				GC.KeepAlive(this);
				return result;
			}
		}
		///<summary>成员访问函数</summary>
		public unsafe bool EndInfinite {
			[return: MarshalAs(UnmanagedType.U1)]
			get{
				var result = ((*(byte*)((byte*)NativeInstance+10)) == 0) ? false : true;
				GC.KeepAlive(this);
				return result;
			}
		}
		///<summary>成员访问函数</summary>
		public unsafe TopAbs_Orientation Orientation {
			get{
				// Unlike the other accessors, the value comes from a native function, not from a
				// memory read.
				var orientation = Module1.Sweep_NumShape_Orientation((global::Sweep_NumShape *)NativeInstance );
				GC.KeepAlive(this);
				return (TopAbs_Orientation)orientation;
			}
		}
	}
}
