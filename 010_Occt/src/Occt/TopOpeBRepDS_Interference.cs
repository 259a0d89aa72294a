/*
 * Wraps native objects held as raw pointers in managed classes and exposes some of their data as
 * properties. Four base classes, one per native pointer type, repeat the same lifetime contract.
 * Each holds a pointer and an ownership flag, and releases an owned object through a virtual
 * DeleteInstance on Dispose or finalization. Each concrete subclass supplies the actual release
 * calls. The interference wrapper instead builds on Standard_Transient and picks its most derived
 * managed type at run time through reflection over a registered subclass map.
 */
using System;
using System.Runtime.InteropServices;

using NativeHandles;
#pragma warning disable 1591

namespace Occt
{
	/// <summary>
	/// Managed wrapper whose native pointer goes to the Standard_Transient base constructor; this
	/// class adds no lifetime handling of its own.
	/// </summary>
	public unsafe class TopOpeBRepDS_Interference : Standard_Transient
	{
		/// <summary>
		/// Each read calls Module1.ccre and converts the result with Module1._ToNET; nothing is
		/// cached here.
		/// </summary>
		public new static Standard_Type type_descriptor{get{return Module1._ToNET(Module1.ccre());}}
		/// <summary>
		/// A null pointer yields null; otherwise each subclass registered for this type is asked in
		/// list order to wrap the pointer, and the base wrapper is the fallback.
		/// </summary>
		public static new TopOpeBRepDS_Interference DownCast(global::TopOpeBRepDS_Interference* val)
		{
			if(val==null) return null;
			System.Type type = typeof(TopOpeBRepDS_Interference);
			// Only types registered under exactly this type are tried; with no entry, control goes
			// straight to the base wrapper below.
			if(classTree.subclassMap.ContainsKey(type))
			{
				foreach(System.Type subType in classTree.subclassMap[type])
				{
					object[] inputParam = new object[1];
					// The pointer is passed as an IntPtr, so the reflected call binds to the
					// public static DownCast overload that accepts IntPtr, like the one below.
					inputParam[0] = new IntPtr(val);
					var obj = subType.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, inputParam);
					// The first non-null result wins, so the order of the registered list decides
					// which subclass wraps the pointer when several accept it.
					if (obj != null)
						return (TopOpeBRepDS_Interference)obj;
				}
			}
			
			// Reached when no subclass is registered or every registered DownCast returned null.
			return new TopOpeBRepDS_Interference(val);
		}
		public static new TopOpeBRepDS_Interference DownCast(IntPtr val)
		{
			// IntPtr.Zero becomes a null pointer, which the overload above turns into a null
			// result.
			return DownCast((global::TopOpeBRepDS_Interference*)val.ToPointer());
		}
		#region 构造函数
		public TopOpeBRepDS_Interference(global::TopOpeBRepDS_Interference* instance):base((global::Standard_Transient*) instance) {}
		public TopOpeBRepDS_Interference(NativeInit.InitMode init):base(init){}
		#endregion
	}
}
namespace NativeHandles
{
	/// <summary>
	/// Holds a native curve pointer and a flag saying whether this wrapper owns it; subclasses
	/// provide DeleteInstance, which is the only place the native object is released.
	/// </summary>
	public abstract unsafe class DSCurveNativeBase : IDisposable, ICloneable
	{
		/// <summary>
		/// Null means never set, already disposed or released; IsDisposed reports exactly this.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		protected TopOpeBRepDS_Curve* _NativeInstance;
		/// <summary>
		/// When true, Dispose, the finalizer, SetInstance and the NativeInstancePtr setter may
		/// release the current object; it is cleared after disposal so a second Dispose does
		/// nothing.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// Lets the caller state ownership; a pointer still owned elsewhere should be passed with
		/// false, or two owners would each release it.
		/// </summary>
		public DSCurveNativeBase(TopOpeBRepDS_Curve* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		/// <summary>
		/// Takes ownership of the pointer.
		/// </summary>
		public DSCurveNativeBase(TopOpeBRepDS_Curve* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}


		#region "资源管理"
		/// <summary>
		/// Does nothing once the pointer is null, which makes repeated Dispose calls harmless; an
		/// owned object is released first, then both fields are cleared.
		/// </summary>
		private void checkDisposeProtected()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
					DeleteInstance();
				// Cleared even when nothing was deleted, so a non-owning wrapper also ends up
				// reporting IsDisposed.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}


		/// <summary>
		/// The current native object is released only when this wrapper owns it and the new
		/// pointer differs, and the flag is left unchanged for the new pointer.
		/// </summary>
		public void SetInstance(TopOpeBRepDS_Curve* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			get
			{
				// Reading the pointer neither transfers ownership nor changes the flag; the native
				// object stays owned by this wrapper.
				IntPtr ret = new IntPtr(_NativeInstance);
				// Keeps the wrapper reachable until the pointer has been read, so the finalizer
				// cannot release the object mid-call.
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
				// The pointer is converted before an owned, different old instance is
				// released. IntPtr.Zero becomes null, which leaves the wrapper reporting
				// IsDisposed.
				TopOpeBRepDS_Curve* tmp = value == IntPtr.Zero ? null : (TopOpeBRepDS_Curve*)value.ToPointer();

				// Example: assigning the current pointer again keeps the object alive, while
				// assigning another pointer to an owning wrapper releases the old one first, and
				// the new one becomes owned.
				if (_DeleteOnFinalize && tmp != _NativeInstance) DeleteInstance();
				_NativeInstance = tmp;
                GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Static conversion only; IntPtr.Zero maps to null and no wrapper or ownership is
		/// involved.
		/// </summary>
		public static TopOpeBRepDS_Curve* ToNativePointer(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			else
				return (TopOpeBRepDS_Curve*)intPtr.ToPointer();
		}
		#endregion
		/// <summary>
		/// Base implementation returns null; concrete wrappers override it.
		/// </summary>
		public virtual object Clone() => null;
		/// <summary>
		/// Alias of IsDisposed, kept virtual so subclasses can redefine it.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public virtual bool IsNULL{[return: MarshalAs(UnmanagedType.U1)] get{return IsDisposed;}}
		/// <summary>
		/// True whenever the pointer is null, whether or not anything was released.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public virtual bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return null == this || null == _NativeInstance; }
		}

		/// <summary>
		/// Changing this after construction moves ownership: setting false before Dispose leaves
		/// the native object alive, and setting true makes this wrapper release it.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get {return _DeleteOnFinalize;}
			[param:MarshalAs(UnmanagedType.U1)]
			set {_DeleteOnFinalize = value;}
		}


		/// <summary>
		/// Equality is by native pointer, not by wrapper; obj must be of this object's runtime type
		/// or derived from it, so a base-typed wrapper can equal a derived one over the same
		/// pointer but not the reverse.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) { GC.KeepAlive(this); return false; }
		  
		
			if (GetType().IsInstanceOfType(obj))
			{ GC.KeepAlive(this); return _NativeInstance == ((DSCurveNativeBase)obj)._NativeInstance; }
		  
			else
				return false;
		}
		
		/// <summary>
		/// Derived from the pointer so that wrappers equal under Equals share a hash; in the
		/// default unchecked context a 64-bit pointer is truncated to 32 bits, so distinct pointers
		/// may collide.
		/// </summary>
		public override int GetHashCode() { return (int)_NativeInstance; }

		/// <summary>
		/// Any wrapper that owns its pointer and whose class does not override this throws from
		/// Dispose or from the finalizer.
		/// </summary>
		protected virtual void DeleteInstance()
		{
		  //要求子类会自己实现
			throw new Exception("必须自己实现销毁内存!");
		}
		/// <summary>
		/// The disposing flag is not consulted; explicit disposal and finalization take the same
		/// path.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			checkDisposeProtected();
		}

		/// <summary>
		/// After disposal the finalizer is suppressed, since there is nothing left to release.
		/// </summary>
		public void Dispose()
		{
		  Dispose(true);
		  System.GC.SuppressFinalize(this);
		  GC.KeepAlive(this);
		}

		/// <summary>
		/// Releases an owned object if the wrapper was never disposed.
		/// </summary>
		~DSCurveNativeBase()
		{
		  Dispose(false);
		}

		/// <summary>
		/// Its only member has value 0.
		/// </summary>
		public enum InitMode
		{
		  Uninitialized = 0
		}
	}
	public abstract unsafe partial class NativeDSCurveObject : DSCurveNativeBase {
		/// <summary>
		/// Calls Module1.bnqe and then Module1.bpiv on the pointer, then clears the field; a null
		/// pointer skips both calls.
		/// </summary>
		protected override void DeleteInstance()
		{
			TopOpeBRepDS_Curve* tmp = _NativeInstance;
			
			if (tmp != null)
			{ 
				Module1.bnqe(tmp); 
				Module1.bpiv(tmp); 
				// Cleared here so later checks see the wrapper as released, even when reached from
				// SetInstance before the new pointer is stored.
				_NativeInstance = null; 
			}
	    }
	}
}
namespace Occt
{
	public unsafe partial class TopOpeBRepDS_Curve : NativeHandles.NativeDSCurveObject
   {
		#region "属性"
		#endregion

		#region "方法"
		public static global::TopOpeBRepDS_Curve* ToNativePointer(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			else
				return (global::TopOpeBRepDS_Curve*)instancePtr.ToPointer();
		}
		/// <summary>
		/// Zero yields null rather than a wrapper; otherwise the caller decides whether the new
		/// wrapper owns the pointer.
		/// </summary>
		public static TopOpeBRepDS_Curve Cast(IntPtr instance,[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new TopOpeBRepDS_Curve((global::TopOpeBRepDS_Curve*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// The returned wrapper owns the pointer and will release it on Dispose or finalization.
		/// </summary>
		public static TopOpeBRepDS_Curve Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new TopOpeBRepDS_Curve((global::TopOpeBRepDS_Curve*)instance.ToPointer());
		}
		#endregion
		#region "事件"
		#endregion

		/// <summary>
		/// The clone shares the native object without owning it: disposing the clone releases
		/// nothing, and the clone becomes unusable once the owner releases the object.
		/// </summary>
		public override object Clone()
		{
			return new TopOpeBRepDS_Curve(NativeInstance, false);
		}

		/// <summary>
		/// Each read converts the native result anew through Module1._ToNET, so two reads can give
		/// two different managed objects.
		/// </summary>
		public TopOpeBRepDS_Interference FirstInterference {
			get{
				var ret = Module1._ToNET(Module1.ccrd(NativeInstance));GC.KeepAlive(this);return ret;
			}
		}

		public TopOpeBRepDS_Interference SecondInterference {
			get{
				var ret = Module1._ToNET(Module1.ccrc(NativeInstance));GC.KeepAlive(this);return ret;
			}
		}

		public TopoDS_Shape Shape1 {
			get{
				var ret = Module1._ToNET(Module1.ccrb(NativeInstance));GC.KeepAlive(this);return ret;
			}
			// Converts the value with Module1._ToCPP, then hands it with the result of
			// Module1.ccrb to Module1.aqmb; ccrb is the same accessor the getter and ChangeShape1
			// read.
			set{
				global::TopoDS_Shape* value1 = Module1._ToCPP(value);Module1.aqmb(Module1.ccrb(NativeInstance), value1);GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Same accessor as Shape1; the only difference is the false passed to Module1._ToNET.
		/// </summary>
		public TopoDS_Shape ChangeShape1 {
			get{
				var ret = Module1._ToNET(Module1.ccrb(NativeInstance), false);GC.KeepAlive(this);return ret;
			}
		}

		public TopoDS_Shape Shape2 {
			get{
				var ret = Module1._ToNET(Module1.ccra(NativeInstance));GC.KeepAlive(this);return ret;
			}
			set{
				global::TopoDS_Shape* value1 = Module1._ToCPP(value);Module1.aqmb(Module1.ccra(NativeInstance), value1);GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Same accessor as Shape2, again with false passed to Module1._ToNET.
		/// </summary>
		public TopoDS_Shape ChangeShape2 {
			get{
				var ret = Module1._ToNET(Module1.ccra(NativeInstance), false);GC.KeepAlive(this);return ret;
			}
		}

		/// <summary>
		/// Both bounds go to Module1.ccql in one call; no ordering check on First and Last is done
		/// here.
		/// </summary>
		public void SetRange(  double First,   double Last) {
			Module1.ccql(NativeInstance, First, Last);GC.KeepAlive(this);
		}

		/// <summary>
		/// Reading and writing both go through Module1.ccqz, with one argument or two.
		/// </summary>
		public double Tolerance {
			get{
				var ret = Module1.ccqz(NativeInstance);GC.KeepAlive(this);return ret;
			}
			set{
				Module1.ccqz(NativeInstance, value);GC.KeepAlive(this);
			}
		}

		public Geom_Curve curve {
			get{
				var ret = Module1._ToNET(Module1.ccqy(NativeInstance));GC.KeepAlive(this);return ret;
			}
		}

		public Geom2d_Curve Curve1 {
			get{
				var ret = Module1._ToNET(Module1.ccqx(NativeInstance));GC.KeepAlive(this);return ret;
			}
		}

		public Geom2d_Curve Curve2 {
			get{
				var ret = Module1._ToNET(Module1.ccqw(NativeInstance));GC.KeepAlive(this);return ret;
			}
		}

		/// <summary>
		/// The getter uses Module1.ccqv and the setter Module1.ccqu; the one-byte bool marshaling
		/// applies in both directions.
		/// </summary>
		public bool IsWalk {
			[return: MarshalAs(UnmanagedType.U1)]
			get{
				var ret = Module1.ccqv(NativeInstance);GC.KeepAlive(this);return ret;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set{
				Module1.ccqu(NativeInstance, value);GC.KeepAlive(this);
			}
		}

		public bool Keep {
			[return: MarshalAs(UnmanagedType.U1)]
			get{
				var ret = Module1.ccqt(NativeInstance);GC.KeepAlive(this);return ret;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set{
				Module1.ccqs(NativeInstance, value);GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Getter and setter call different functions, Module1.ccqr and Module1.ccqq, with the int
		/// passed through unchanged.
		/// </summary>
		public int Mother {
			get{
				var ret = Module1.ccqr(NativeInstance);GC.KeepAlive(this);return ret;
			}
			set{
				Module1.ccqq(NativeInstance, value);GC.KeepAlive(this);
			}
		}

		public int DSIndex {
			get{
				var ret = Module1.ccqp(NativeInstance);GC.KeepAlive(this);return ret;
			}
			set{
				Module1.ccqo(NativeInstance, value);GC.KeepAlive(this);
			}
		}

	}
}
namespace NativeHandles
{
	/// <summary>
	/// Same lifetime contract as the curve base class, for a geometry-data pointer.
	/// </summary>
	public abstract unsafe class NativeGeometryObject : IDisposable, ICloneable
	{
		[System.Xml.Serialization.XmlIgnore]
		protected TopOpeBRepDS_GeometryData* _NativeInstance;
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;

		public NativeGeometryObject(TopOpeBRepDS_GeometryData* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		public NativeGeometryObject(TopOpeBRepDS_GeometryData* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}


		#region "资源管理"
		private void checkDisposeProtected()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
					DeleteInstance();
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}


		/// <summary>
		/// The old native object is released before the new pointer is stored, only when
		/// this wrapper owns it and the new pointer differs.
		/// </summary>
		public void SetInstance(TopOpeBRepDS_GeometryData* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr ret = new IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
				// Converted before any release, so IntPtr.Zero stores null and an owned, different
				// old object is released first.
				TopOpeBRepDS_GeometryData* tmp = value == IntPtr.Zero ? null : (TopOpeBRepDS_GeometryData*)value.ToPointer();

				if (_DeleteOnFinalize && tmp != _NativeInstance) DeleteInstance();
				_NativeInstance = tmp;
                GC.KeepAlive(this);
			}
		}

		public static TopOpeBRepDS_GeometryData* ToNativePointer(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			else
				return (TopOpeBRepDS_GeometryData*)intPtr.ToPointer();
		}
		#endregion
		public virtual object Clone() => null;
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual bool IsNULL{[return: MarshalAs(UnmanagedType.U1)] get{return IsDisposed;}}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return null == this || null == _NativeInstance; }
		}

		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get {return _DeleteOnFinalize;}
			[param:MarshalAs(UnmanagedType.U1)]
			set {_DeleteOnFinalize = value;}
		}


		/// <summary>
		/// Compares pointers; the same runtime-type rule as the other bases applies.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) { GC.KeepAlive(this); return false; }
		  
		
			if (GetType().IsInstanceOfType(obj))
			{ GC.KeepAlive(this); return _NativeInstance == ((NativeGeometryObject)obj)._NativeInstance; }
		  
			else
				return false;
		}
		
		public override int GetHashCode() { return (int)_NativeInstance; }

		/// <summary>
		/// Throws unless overridden, as in the other base classes.
		/// </summary>
		protected virtual void DeleteInstance()
		{
		  //要求子类会自己实现
			throw new Exception("必须自己实现销毁内存!");
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			checkDisposeProtected();
		}

		public void Dispose()
		{
		  Dispose(true);
		  System.GC.SuppressFinalize(this);
		  GC.KeepAlive(this);
		}

		~NativeGeometryObject()
		{
			Dispose(false);
		}

		public enum InitMode
		{
		  Uninitialized = 0
		}
	}
	public abstract unsafe partial class NativeGeometryDataObject : NativeGeometryObject {
		/// <summary>
		/// The pointer is cast to NativeGeometryHandle* for Module1.bnlx, then passed unchanged to
		/// Module1.bpiv, and the field is cleared.
		/// </summary>
		protected override void DeleteInstance()
		{
			TopOpeBRepDS_GeometryData* tmp = _NativeInstance;
			
			if (tmp != null)
			{ 
				Module1.bnlx((global::NativeGeometryHandle*)(tmp)); 
				Module1.bpiv(tmp); 
				_NativeInstance = null; 
			}
	    }
	}
}
namespace Occt
{
	public unsafe partial class TopOpeBRepDS_GeometryData : NativeHandles.NativeGeometryDataObject
   {
		#region "属性"
		#endregion

		#region "方法"
		public static global::TopOpeBRepDS_GeometryData* ToNativePointer(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			else
				return (global::TopOpeBRepDS_GeometryData*)instancePtr.ToPointer();
		}
		/// <summary>
		/// Zero yields null; otherwise ownership follows the flag.
		/// </summary>
		public static TopOpeBRepDS_GeometryData Cast(IntPtr instance,[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new TopOpeBRepDS_GeometryData((global::TopOpeBRepDS_GeometryData*)instance.ToPointer(), deleteOnFinalize);
		}
		public static TopOpeBRepDS_GeometryData Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new TopOpeBRepDS_GeometryData((global::TopOpeBRepDS_GeometryData*)instance.ToPointer());
		}
		#endregion
		#region "事件"
		#endregion

		/// <summary>
		/// Non-owning clone over the same native object, as the TopOpeBRepDS_Curve clone does.
		/// </summary>
		public override object Clone()
		{
			return new TopOpeBRepDS_GeometryData(NativeInstance, false);
		}

	}
}
namespace Occt
{
	public unsafe partial class TopOpeBRepDS_CurveData : TopOpeBRepDS_GeometryData
   {
		#region "属性"
		#endregion

		#region "方法"
		/// <summary>
		/// The new modifier hides the base statics, so a call through the base type returns the
		/// base pointer type instead.
		/// </summary>
		public static new global::TopOpeBRepDS_CurveData* ToNativePointer(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			else
				return (global::TopOpeBRepDS_CurveData*)instancePtr.ToPointer();
		}
		/// <summary>
		/// The returned wrapper is a TopOpeBRepDS_CurveData; release still runs through the
		/// inherited DeleteInstance.
		/// </summary>
		public static new TopOpeBRepDS_CurveData Cast(IntPtr instance,[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new TopOpeBRepDS_CurveData((global::TopOpeBRepDS_CurveData*)instance.ToPointer(), deleteOnFinalize);
		}
		public static new TopOpeBRepDS_CurveData Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new TopOpeBRepDS_CurveData((global::TopOpeBRepDS_CurveData*)instance.ToPointer());
		}
		#endregion
		#region "事件"
		#endregion

		/// <summary>
		/// Overridden so the clone keeps the derived type rather than becoming a plain
		/// TopOpeBRepDS_GeometryData.
		/// </summary>
		public override object Clone()
		{
			return new TopOpeBRepDS_CurveData(NativeInstance, false);
		}

	}
}
namespace NativeHandles
{
	/// <summary>
	/// Same lifetime contract as the other bases, for an explorer pointer.
	/// </summary>
	public abstract unsafe class NativeExplorerObject : IDisposable, ICloneable
	{
		[System.Xml.Serialization.XmlIgnore]
		protected TopOpeBRepDS_CurveExplorer* _NativeInstance;
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;

		public NativeExplorerObject(TopOpeBRepDS_CurveExplorer* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		public NativeExplorerObject(TopOpeBRepDS_CurveExplorer* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}


		#region "资源管理"
		private void checkDisposeProtected()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
					DeleteInstance();
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}


		/// <summary>
		/// The current native object is released before the new pointer is stored, only when
		/// this wrapper owns it and the new pointer differs.
		/// </summary>
		public void SetInstance(TopOpeBRepDS_CurveExplorer* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr ret = new IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
				// Null for zero, then an owned, different old object is released before the new
				// pointer is stored.
				TopOpeBRepDS_CurveExplorer* tmp = value == IntPtr.Zero ? null : (TopOpeBRepDS_CurveExplorer*)value.ToPointer();

				if (_DeleteOnFinalize && tmp != _NativeInstance) DeleteInstance();
				_NativeInstance = tmp;
                GC.KeepAlive(this);
			}
		}

		public static TopOpeBRepDS_CurveExplorer* ToNativePointer(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			else
				return (TopOpeBRepDS_CurveExplorer*)intPtr.ToPointer();
		}
		#endregion
		public virtual object Clone() => null;
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual bool IsNULL{[return: MarshalAs(UnmanagedType.U1)] get{return IsDisposed;}}
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public virtual bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return null == this || null == _NativeInstance; }
		}

		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get {return _DeleteOnFinalize;}
			[param:MarshalAs(UnmanagedType.U1)]
			set {_DeleteOnFinalize = value;}
		}


		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) { GC.KeepAlive(this); return false; }
		  
		
			if (GetType().IsInstanceOfType(obj))
			{ GC.KeepAlive(this); return _NativeInstance == ((NativeExplorerObject)obj)._NativeInstance; }
		  
			else
				return false;
		}
		
		public override int GetHashCode() { return (int)_NativeInstance; }

		protected virtual void DeleteInstance()
		{
		  //要求子类会自己实现
			throw new Exception("必须自己实现销毁内存!");
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			checkDisposeProtected();
		}

		public void Dispose()
		{
		  Dispose(true);
		  System.GC.SuppressFinalize(this);
		  GC.KeepAlive(this);
		}

		~NativeExplorerObject()
		{
			Dispose(false);
		}

		public enum InitMode
		{
		  Uninitialized = 0
		}
	}
	public abstract unsafe partial class NativeCurveExplorerObject : NativeExplorerObject {
		/// <summary>
		/// Only Module1.bpiv is called here, without the extra call the curve and geometry wrappers
		/// make first.
		/// </summary>
		protected override void DeleteInstance()
		{
			TopOpeBRepDS_CurveExplorer* tmp = _NativeInstance;
			
			if (tmp != null)
			{ 
				Module1.bpiv(tmp); 
				_NativeInstance = null; 
			}
	    }
	}
}
namespace Occt
{
	public unsafe partial class CurveExplorer : NativeHandles.NativeCurveExplorerObject
   {
		#region "属性"
		#endregion

		#region "方法"
		public static global::TopOpeBRepDS_CurveExplorer* ToNativePointer(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			else
				return (global::TopOpeBRepDS_CurveExplorer*)instancePtr.ToPointer();
		}
		public static CurveExplorer Cast(IntPtr instance,[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new CurveExplorer((global::TopOpeBRepDS_CurveExplorer*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// The returned wrapper owns the pointer.
		/// </summary>
		public static CurveExplorer Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new CurveExplorer((global::TopOpeBRepDS_CurveExplorer*)instance.ToPointer());
		}
		#endregion
		#region "事件"
		#endregion

		public override object Clone()
		{
			// NativeInstance is cast explicitly to the explorer pointer type before it is wrapped
			// without ownership.
			return new CurveExplorer((global::TopOpeBRepDS_CurveExplorer*)NativeInstance, false);
		}

	}
}
namespace NativeHandles
{
	/// <summary>
	/// Same lifetime contract as the other bases, for an interference-iterator pointer.
	/// </summary>
	public abstract unsafe class NativeIteratorObject : IDisposable, ICloneable
	{
		[System.Xml.Serialization.XmlIgnore]
		protected TopOpeBRepDS_InterferenceIterator* _NativeInstance;
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;

		public NativeIteratorObject(TopOpeBRepDS_InterferenceIterator* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		public NativeIteratorObject(TopOpeBRepDS_InterferenceIterator* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}


		#region "资源管理"
		private void checkDisposeProtected()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
					DeleteInstance();
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}


		/// <summary>
		/// The current native object is released before the new pointer is stored, only when
		/// this wrapper owns it and the new pointer differs.
		/// </summary>
		public void SetInstance(TopOpeBRepDS_InterferenceIterator* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr ret = new IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
				// Null for zero, then an owned, different old object is released before the new
				// pointer is stored.
				TopOpeBRepDS_InterferenceIterator* tmp = value == IntPtr.Zero ? null : (TopOpeBRepDS_InterferenceIterator*)value.ToPointer();

				if (_DeleteOnFinalize && tmp != _NativeInstance) DeleteInstance();
				_NativeInstance = tmp;
                GC.KeepAlive(this);
			}
		}

		public static TopOpeBRepDS_InterferenceIterator* ToNativePointer(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			else
				return (TopOpeBRepDS_InterferenceIterator*)intPtr.ToPointer();
		}
		#endregion
		public virtual object Clone() => null;
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public virtual bool IsNULL{[return: MarshalAs(UnmanagedType.U1)] get{return IsDisposed;}}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return null == this || null == _NativeInstance; }
		}

		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get {return _DeleteOnFinalize;}
			[param:MarshalAs(UnmanagedType.U1)]
			set {_DeleteOnFinalize = value;}
		}


		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) { GC.KeepAlive(this); return false; }
		  
		
			if (GetType().IsInstanceOfType(obj))
			{ GC.KeepAlive(this); return _NativeInstance == ((NativeIteratorObject)obj)._NativeInstance; }
		  
			else
				return false;
		}
		
		/// <summary>
		/// The same truncation as in the other bases can make different iterator pointers share a
		/// hash.
		/// </summary>
		public override int GetHashCode() { return (int)_NativeInstance; }

		protected virtual void DeleteInstance()
		{
		  //要求子类会自己实现
			throw new Exception("必须自己实现销毁内存!");
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			checkDisposeProtected();
		}

		public void Dispose()
		{
		  Dispose(true);
		  System.GC.SuppressFinalize(this);
		  GC.KeepAlive(this);
		}

		~NativeIteratorObject()
		{
		  Dispose(false);
		}

		public enum InitMode
		{
		  Uninitialized = 0
		}
	}
	public abstract unsafe partial class NativeInterferenceIteratorObject : NativeIteratorObject {
		/// <summary>
		/// Calls Module1.bpiv alone on a non-null pointer, then clears the field so later disposal
		/// finds nothing to release.
		/// </summary>
		protected override void DeleteInstance()
		{
			TopOpeBRepDS_InterferenceIterator* tmp = _NativeInstance;
			
			if (tmp != null)
			{ 
				Module1.bpiv(tmp); 
				_NativeInstance = null; 
			}
	    }
	}
}
