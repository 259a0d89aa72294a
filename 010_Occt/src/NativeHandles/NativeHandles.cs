/*
 * Wraps native Draw_Color, Draw_Display and Draw_Interpretor pointers in disposable managed
 * objects, and exposes Draw_Drawable3D and two shape subclasses over Standard_Transient. Each
 * NativeBase class holds a raw pointer and an ownership flag. Dispose and the finalizer both go
 * through ReleaseNative, which calls the overridable DeleteInstance only when the flag is set,
 * then clears the pointer and the flag so a second release does nothing. The Deletable classes
 * implement DeleteInstance by handing the pointer to Module1. The Occt partial classes add To and
 * Cast factories and forward each call to Module1, with GC.KeepAlive after it. The drawable
 * classes find the most derived wrapper through DownCast and reflection over
 * classTree.subclassMap.
 */
using System;
using System.Security;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Resources;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using Occt;
namespace NativeHandles
{
#region CS_CODE

/// <summary>
/// Owns or borrows one Draw_Color pointer. Which of the two it does is decided only by
/// _DeleteOnFinalize, which both constructors and the DeleteOnFinalize property can set.
/// </summary>
public abstract class DrawColorNativeBase: IDisposable , ICloneable
{
    /// <summary>
    /// The raw native pointer. Null means the wrapper is empty, which is exactly what IsDisposed
    /// reports, so every release path ends by nulling it.
    /// </summary>
    [XmlIgnore]
    unsafe protected Draw_Color* _NativeInstance;
	/// <summary>
	/// When true, ReleaseNative passes the pointer to DeleteInstance. SetInstance and the
	/// NativeInstancePtr setter also read it to decide whether the old pointer is deleted before
	/// being replaced.
	/// </summary>
	[XmlIgnore]
	protected bool _DeleteOnFinalize;
    /// <summary>
    /// Pass false to wrap a pointer that something else owns. The wrapper then stores it but never
    /// calls DeleteInstance on it.
    /// </summary>
    public unsafe DrawColorNativeBase(Draw_Color* instance,[MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
    {
        _NativeInstance = instance;
		_DeleteOnFinalize = deleteOnFinalize;
    }
    /// <summary>
    /// This single-argument form takes ownership: the flag is set to true, so Dispose or the
    /// finalizer will call DeleteInstance on this pointer.
    /// </summary>
    public unsafe DrawColorNativeBase(Draw_Color* instance)
    {
        _NativeInstance = instance;
		_DeleteOnFinalize = true;
    }
    /// <summary>
    ///析构函数，用于控制释放构造函数中所申请的内存块
    ///一般来说只需要销毁_NativeInstance即可，但是有时也需要销毁其他内存,因此想要具体释放销毁方式可以单独重写DeleteInstance方法。
    ///</summary>
    ~DrawColorNativeBase()
    {
        // Runs only if Dispose was never called, because Dispose suppresses finalization. It takes
        // the same path as Dispose.
        Disposer();
    }
	private void Disposer()
    {
         ReleaseNative();
    }
    /// <summary>
    /// Does nothing when the pointer is already null, so Dispose followed by the finalizer, or two
    /// Dispose calls, release the native object at most once.
    /// </summary>
    unsafe private void ReleaseNative()
    {
        if(!IsDisposed)
        {
            if (_DeleteOnFinalize)
            {
                DeleteInstance();
            }
			// The flag is cleared even when no deletion happened. A pointer later set through
			// SetInstance is therefore borrowed until DeleteOnFinalize is set to true again.
			_DeleteOnFinalize = false;
            _NativeInstance = null;
        }
    }
    /// <summary>
    /// 设置本对象的指向。需要特别注意，1、如果本对象原来指向的内存块的责任由本身负责且与新指针不同，它原来所占的内存会被从新设置。所以使用者必须明白在调用此方法之前本类实例是否能够丢弃原来的实例所占内存块；2、此函数不会应该删除传入的参数资源，由调用者负责；3、如果传入的是空指针，此函数在本对象负责时相当于DeleteInstance();4、此方法不会改变_DeleteOnFinalize的值
    /// </summary>
    /// <param name="instance"></param>
    unsafe public void SetInstance(Draw_Color* instance)
    {
        // The current pointer is released only when this wrapper owns it and the new pointer
        // differs. A null argument leaves the wrapper empty and disposed.
        if (_DeleteOnFinalize && instance!=_NativeInstance) DeleteInstance();
        _NativeInstance = instance;
    }

    [Browsable(false)]
    [XmlIgnore]
    unsafe public IntPtr NativeInstancePtr
    {
        get
        {
            // The IntPtr is a plain copy of the address and carries no ownership. If the wrapper
            // is disposed, the IntPtr can outlive the native object.
            IntPtr r = new IntPtr(_NativeInstance);
            // Keeps this wrapper reachable until the pointer has been read, so its finalizer
            // cannot release the object in the middle of the read.
            GC.KeepAlive(this);
            return r;
        }
        set
        {
            Draw_Color* ptr;
            IntPtr nativeOcctPtr = value;
            if (nativeOcctPtr == IntPtr.Zero)
                ptr = null;
            else
                ptr = (Draw_Color*)nativeOcctPtr.ToPointer();
            // The previous instance is released, when this wrapper owns it and the new
            // pointer differs, before the new pointer is stored. Assigning IntPtr.Zero
            // therefore only frees the old object, when this wrapper owns it.
            if (_DeleteOnFinalize && ptr!=_NativeInstance) DeleteInstance();
            _NativeInstance = ptr;
            GC.KeepAlive(this);
        }

    }

    /// <summary>
    /// Converts an IntPtr to a typed pointer, mapping IntPtr.Zero to null. It has no effect on any
    /// wrapper's ownership.
    /// </summary>
    unsafe public static Draw_Color* To(IntPtr intPtr)
    {
        if (intPtr == IntPtr.Zero)
            return null;
        return (Draw_Color*)intPtr.ToPointer();
    }


    #region ICloneable 成员
    /// <summary>
    /// The base class has nothing to copy and returns null. Each concrete class such as Draw_Color
    /// overrides this.
    /// </summary>
    virtual public object Clone()
    {
        return null;
    }

    #endregion
    #region ICountable 成员

    /// <summary>
    /// Another name for IsDisposed, so a wrapper that never received a pointer also reports IsNULL
    /// as true.
    /// </summary>
    [XmlIgnore]
    [Browsable(false)]
    virtual public bool IsNULL
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return IsDisposed;            
        }
    }
    /// <summary>
    /// True whenever the pointer is null. That includes a fresh wrapper built over null, one
    /// emptied by SetInstance(null), and one after Dispose.
    /// </summary>
    [Browsable(false)]
    [XmlIgnore]
    virtual unsafe public bool IsDisposed
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return (this == null || _NativeInstance == null);
        }
    }

    /// <summary>
    /// Changing this after construction transfers ownership. Setting it to false before Dispose
    /// leaves the native object alive. Setting it to true on a borrowed pointer makes release call
    /// DeleteInstance on it.
    /// </summary>
    [XmlIgnore]
    [Browsable(false)]
    public bool DeleteOnFinalize
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return _DeleteOnFinalize;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            _DeleteOnFinalize = value;
        }
    }

    /// <summary>
    /// Two wrappers are equal when they hold the same native address, whoever owns it. A wrapper
    /// whose runtime type the argument does not match returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe public override bool Equals(object obj)
    {
        if (ReferenceEquals(null,obj))
        {
            GC.KeepAlive(this);
            return false;
        }
        // IsInstanceOfType makes this one-directional. A base-typed wrapper can equal a derived
        // one holding the same pointer, but the derived one compared against the base returns
        // false.
        if (GetType().IsInstanceOfType(obj))
        {
             GC.KeepAlive(this);
             return  _NativeInstance == ((DrawColorNativeBase)obj)._NativeInstance;
        }
        return false;
    }
    /// <summary>
    /// Derived from the same address that Equals compares, so two wrappers that compare equal also
    /// hash equal. An empty wrapper hashes to 0.
    /// </summary>
    unsafe public override int GetHashCode()
    {
		    return (int)_NativeInstance;
    }
    /// <summary>
    /// 在自己的类中重写此方法,用来释放非托管内存
    /// </summary>
    protected virtual void DeleteInstance()
    {
        // The default throws. A wrapper that owns a non-null pointer must therefore come from a
        // class that overrides this, or ReleaseNative throws from Dispose or the finalizer.
        throw (new Exception("必须自己实现销毁内存!"));
    }

	
    /// <summary>
    /// The disposing argument is not consulted. Explicit disposal and finalization perform the same
    /// release.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
		ReleaseNative();
	}
	
    /// <summary>
    /// SuppressFinalize after the release stops the finalizer from running ReleaseNative again,
    /// although a repeat would find a null pointer and do nothing.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);

    }
	public enum InitMode
    {
        Uninitialized=0
    }
	#endregion
}
public abstract partial class NativeObjectDeletable: DrawColorNativeBase
{
    /// <summary>
    /// Empty wrappers are skipped by the null check. After handing the pointer to Module1.bpiv the
    /// field is nulled, so ReleaseNative, SetInstance and the setter never pass the same address
    /// twice.
    /// </summary>
    protected override unsafe void DeleteInstance()
    {
		Draw_Color* instance=_NativeInstance;
		if(!(null == instance))
		{
		   Module1.bpiv((void*)instance);
		   _NativeInstance=null;
		}
    }
}
}
namespace Occt
{
public partial class Draw_Color:NativeHandles.NativeObjectDeletable
{
	#region CAST
	/// <summary>
	/// Same conversion as the base To, but typed to the global native Draw_Color. It hides the
	/// inherited static.
	/// </summary>
	new public static unsafe global::Draw_Color* To(IntPtr instancePtr)
	{
		if (instancePtr == IntPtr.Zero)
			return null;
		else
			return (global::Draw_Color*)instancePtr.ToPointer();
	}
	/// <summary>
	/// IntPtr.Zero yields a null reference rather than an empty wrapper. Callers must therefore
	/// null-check the result before calling IsDisposed.
	/// </summary>
	new public static unsafe Draw_Color Cast(IntPtr instance,[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
	{
		Draw_Color ret;
        if (instance == IntPtr.Zero)
        ret = null;
        else
		ret=  new Draw_Color((global::Draw_Color*)instance.ToPointer(),deleteOnFinalize);
        return ret;
	}
	/// <summary>
	/// Uses the single-pointer constructor, so the caller does not choose the ownership flag here.
	/// </summary>
	new public static unsafe Draw_Color Cast(IntPtr instance)
	{
		Draw_Color ret;
        if (instance == IntPtr.Zero)
        ret = null;
        else
		ret=  new Draw_Color((global::Draw_Color*)instance.ToPointer());
        return ret;
	}

	#endregion
	#region ICloneable 成员
	/// <summary>
	/// Returns a second wrapper over the same native pointer with false as the delete argument. No
	/// native copy is made, and disposing the clone should not release the object the original
	/// still uses.
	/// </summary>
	override unsafe public object Clone()
	{
		return new Draw_Color(NativeInstance,false);
	}

	#endregion
	#region PROPERTIES
	/// <summary>
	/// The result of Module1.bsar is cast straight to Draw_ColorKind with no range check.
	/// </summary>
	unsafe public Draw_ColorKind ID
	 { 
		get
		{
			Draw_ColorKind ret=(Draw_ColorKind)Module1.bsar(NativeInstance);
            GC.KeepAlive(this);
			return ret;
		}
    }
    #endregion
}
}
namespace NativeHandles
{
/// <summary>
/// Same ownership rules as DrawColorNativeBase, applied to a Draw_Display pointer.
/// </summary>
public abstract class DisplayNativeBase: IDisposable , ICloneable
{
    /// <summary>
    /// Native display pointer. The same null-means-empty rule applies as for the color wrapper.
    /// </summary>
    [XmlIgnore]
    unsafe protected Draw_Display* _NativeInstance;
	[XmlIgnore]
	protected bool _DeleteOnFinalize;
    public unsafe DisplayNativeBase(Draw_Display* instance,[MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
    {
        _NativeInstance = instance;
		_DeleteOnFinalize = deleteOnFinalize;
    }
    /// <summary>
    /// Takes ownership. The flag becomes true, so disposal passes this display to DeleteInstance.
    /// </summary>
    public unsafe DisplayNativeBase(Draw_Display* instance)
    {
        _NativeInstance = instance;
		_DeleteOnFinalize = true;
    }
    /// <summary>
    ///析构函数，用于控制释放构造函数中所申请的内存块
    ///一般来说只需要销毁_NativeInstance即可，但是有时也需要销毁其他内存,因此想要具体释放销毁方式可以单独重写DeleteInstance方法。
    ///</summary>
    ~DisplayNativeBase()
    {
        Disposer();
    }
	private void Disposer()
    {
         ReleaseNative();
    }
    /// <summary>
    /// Runs at most once per pointer. Deletion happens only when owned, and the pointer and flag
    /// are cleared afterwards whether or not deletion ran.
    /// </summary>
    unsafe private void ReleaseNative()
    {
        if(!IsDisposed)
        {
            if (_DeleteOnFinalize)
            {
                DeleteInstance();
            }
			_DeleteOnFinalize = false;
            _NativeInstance = null;
        }
    }
    /// <summary>
    /// 设置本对象的指向。需要特别注意，1、如果本对象原来指向的内存块的责任由本身负责且与新指针不同，它原来所占的内存会被从新设置。所以使用者必须明白在调用此方法之前本类实例是否能够丢弃原来的实例所占内存块；2、此函数不会应该删除传入的参数资源，由调用者负责；3、如果传入的是空指针，此函数在本对象负责时相当于DeleteInstance();4、此方法不会改变_DeleteOnFinalize的值
    /// </summary>
    /// <param name="instance"></param>
    unsafe public void SetInstance(Draw_Display* instance)
    {
        // Frees the current display only when this wrapper owns it and the new pointer differs
        // before storing the new pointer.
        if (_DeleteOnFinalize && instance!=_NativeInstance) DeleteInstance();
        _NativeInstance = instance;
    }

    [Browsable(false)]
    [XmlIgnore]
    unsafe public IntPtr NativeInstancePtr
    {
        get
        {
            IntPtr r = new IntPtr(_NativeInstance);
            GC.KeepAlive(this);
            return r;
        }
        set
        {
            Draw_Display* ptr;
            IntPtr nativeOcctPtr = value;
            if (nativeOcctPtr == IntPtr.Zero)
                ptr = null;
            else
                ptr = (Draw_Display*)nativeOcctPtr.ToPointer();
            // The old display is released, when this wrapper owns it and the new pointer differs,
            // before the new pointer is stored.
            if (_DeleteOnFinalize && ptr!=_NativeInstance) DeleteInstance();
            _NativeInstance = ptr;
            GC.KeepAlive(this);
        }

    }

    unsafe public static Draw_Display* To(IntPtr intPtr)
    {
        if (intPtr == IntPtr.Zero)
            return null;
        return (Draw_Display*)intPtr.ToPointer();
    }


    #region ICloneable 成员
    /// <summary>
    /// Returns null here. Draw_Display overrides it to share the pointer.
    /// </summary>
    virtual public object Clone()
    {
        return null;
    }

    #endregion
    #region ICountable 成员

    [XmlIgnore]
    [Browsable(false)]
    virtual public bool IsNULL
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return IsDisposed;            
        }
    }
    [Browsable(false)]
    [XmlIgnore]
    virtual unsafe public bool IsDisposed
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return (this == null || _NativeInstance == null);
        }
    }

    [XmlIgnore]
    [Browsable(false)]
    public bool DeleteOnFinalize
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return _DeleteOnFinalize;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            _DeleteOnFinalize = value;
        }
    }

    /// <summary>
    /// Compares native addresses. The argument must be this wrapper's runtime type or a type
    /// derived from it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe public override bool Equals(object obj)
    {
        if (ReferenceEquals(null,obj))
        {
            GC.KeepAlive(this);
            return false;
        }
        if (GetType().IsInstanceOfType(obj))
        {
             GC.KeepAlive(this);
             return  _NativeInstance == ((DisplayNativeBase)obj)._NativeInstance;
        }
        return false;
    }
    unsafe public override int GetHashCode()
    {
		    return (int)_NativeInstance;
    }
    /// <summary>
    /// 在自己的类中重写此方法,用来释放非托管内存
    /// </summary>
    protected virtual void DeleteInstance()
    {
        // Throws unless a subclass such as DisplayNativeDeletable overrides it, which matters only
        // when an owned pointer is released.
        throw (new Exception("必须自己实现销毁内存!"));
    }

	
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
		ReleaseNative();
	}
	
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);

    }
	public enum InitMode
    {
        Uninitialized=0
    }
	#endregion
}
public abstract partial class DisplayNativeDeletable: DisplayNativeBase
{
    /// <summary>
    /// Hands a non-null pointer to Module1.bpiv and nulls the field. Calling it on an empty wrapper
    /// does nothing.
    /// </summary>
    protected override unsafe void DeleteInstance()
    {
		Draw_Display* instance=_NativeInstance;
		if(!(null == instance))
		{
		   Module1.bpiv((void*)instance);
		   _NativeInstance=null;
		}
    }
}
}
namespace Occt
{
public partial class Draw_Display:NativeHandles.DisplayNativeDeletable
{
	#region CAST
	new public static unsafe global::Draw_Display* To(IntPtr instancePtr)
	{
		if (instancePtr == IntPtr.Zero)
			return null;
		else
			return (global::Draw_Display*)instancePtr.ToPointer();
	}
	/// <summary>
	/// IntPtr.Zero returns null. Otherwise the new wrapper gets the caller's ownership flag.
	/// </summary>
	new public static unsafe Draw_Display Cast(IntPtr instance,[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
	{
		Draw_Display ret;
        if (instance == IntPtr.Zero)
        ret = null;
        else
		ret=  new Draw_Display((global::Draw_Display*)instance.ToPointer(),deleteOnFinalize);
        return ret;
	}
	new public static unsafe Draw_Display Cast(IntPtr instance)
	{
		Draw_Display ret;
        if (instance == IntPtr.Zero)
        ret = null;
        else
		ret=  new Draw_Display((global::Draw_Display*)instance.ToPointer());
        return ret;
	}

	#endregion
	#region ICloneable 成员
	/// <summary>
	/// Shares the native display without copying it. The second argument is false.
	/// </summary>
	override unsafe public object Clone()
	{
		return new Draw_Display(NativeInstance,false);
	}

	#endregion
	#region METHODS
	/// <summary>
	/// A null color is rejected with an explicit NullReferenceException before col.NativeInstance
	/// is read. Only the color's pointer reaches Module1.bvet.
	/// </summary>
	unsafe public void SetColor(Draw_Color  col)
	{
		global::Draw_Display* ptr0=NativeInstance;
		if(object.ReferenceEquals(col,null))
		{
			throw(new NullReferenceException());
		}
		global::Draw_Color* ptr1=col.NativeInstance;
		Module1.bvet(ptr0,ptr1);
		GC.KeepAlive(this);
	}
	/// <summary>
	/// M is forwarded to Module1.bves unchanged, with no range check on the managed side.
	/// </summary>
	unsafe public void SetMode(int M)
	{
		Module1.bves(NativeInstance,M);
		GC.KeepAlive(this);
	}
	unsafe public void Flush()
	{
		Module1.bver(NativeInstance);
		GC.KeepAlive(this);
	}
	/// <summary>
	/// The managed point is converted by Module1._ToCPP, and the resulting pointer goes to
	/// Module1.bveq. The 2D and 3D overloads differ only in the point type.
	/// </summary>
	unsafe public void MoveTo(gp_Pnt2d  pt)
	{
		global::Draw_Display* ptr0=NativeInstance;
		global::gp_Pnt2d* ptr1=Module1._ToCPP(pt);
		Module1.bveq(ptr0,ptr1);
		GC.KeepAlive(this);
	}
	unsafe public void MoveTo(gp_Pnt  pt)
	{
		global::Draw_Display* ptr0=NativeInstance;
		global::gp_Pnt* ptr1=Module1._ToCPP(pt);
		Module1.bveq(ptr0,ptr1);
		GC.KeepAlive(this);
	}
	/// <summary>
	/// Same conversion as MoveTo, but the point goes to Module1.bvep.
	/// </summary>
	unsafe public void DrawTo(gp_Pnt2d  pt)
	{
		global::Draw_Display* ptr0=NativeInstance;
		global::gp_Pnt2d* ptr1=Module1._ToCPP(pt);
		Module1.bvep(ptr0,ptr1);
		GC.KeepAlive(this);
	}
	unsafe public void DrawTo(gp_Pnt  pt)
	{
		global::Draw_Display* ptr0=NativeInstance;
		global::gp_Pnt* ptr1=Module1._ToCPP(pt);
		Module1.bvep(ptr0,ptr1);
		GC.KeepAlive(this);
	}
	/// <summary>
	/// This three-argument overload passes true for ModifyWithZoom. It matches calling the
	/// four-argument form with true.
	/// </summary>
	unsafe public void Draw(gp_Circ2d  C,double A1,double A2)
	{
		global::Draw_Display* ptr0=NativeInstance;
		global::gp_Circ2d* ptr1=Module1._ToCPP(C);
		Module1.bveo(ptr0,ptr1,A1,A2,true);
		GC.KeepAlive(this);
	}
	unsafe public void Draw(gp_Circ2d  C,double A1,double A2,[MarshalAs(UnmanagedType.U1)] bool ModifyWithZoom)
	{
		global::Draw_Display* ptr0=NativeInstance;
		global::gp_Circ2d* ptr1=Module1._ToCPP(C);
		Module1.bveo(ptr0,ptr1,A1,A2,ModifyWithZoom);
		GC.KeepAlive(this);
	}
	unsafe public void Draw(gp_Circ  C,double A1,double A2)
	{
		global::Draw_Display* ptr0=NativeInstance;
		global::gp_Circ* ptr1=Module1._ToCPP(C);
		Module1.bveo(ptr0,ptr1,A1,A2,true);
		GC.KeepAlive(this);
	}
	unsafe public void Draw(gp_Circ  C,double A1,double A2,[MarshalAs(UnmanagedType.U1)] bool ModifyWithZoom)
	{
		global::Draw_Display* ptr0=NativeInstance;
		global::gp_Circ* ptr1=Module1._ToCPP(C);
		Module1.bveo(ptr0,ptr1,A1,A2,ModifyWithZoom);
		GC.KeepAlive(this);
	}
	/// <summary>
	/// p2 is converted before p1, then both are passed to Module1.bveo in the order p1, p2.
	/// </summary>
	unsafe public void Draw(gp_Pnt2d  p1,gp_Pnt2d  p2)
	{
		global::Draw_Display* ptr0=NativeInstance;
		global::gp_Pnt2d* ptr2=Module1._ToCPP(p2);
		global::gp_Pnt2d* ptr1=Module1._ToCPP(p1);
		Module1.bveo(ptr0,ptr1,ptr2);
		GC.KeepAlive(this);
	}
	unsafe public void Draw(gp_Pnt  p1,gp_Pnt  p2)
	{
		global::Draw_Display* ptr0=NativeInstance;
		global::gp_Pnt* ptr2=Module1._ToCPP(p2);
		global::gp_Pnt* ptr1=Module1._ToCPP(p1);
		Module1.bveo(ptr0,ptr1,ptr2);
		GC.KeepAlive(this);
	}
	/// <summary>
	/// The double and int Size overloads both call Module1.bven, and the argument type picks the
	/// native overload. For example, DrawMarker(p, S, 3) takes the int path and DrawMarker(p, S,
	/// 3.0) the double path.
	/// </summary>
	unsafe public void DrawMarker(gp_Pnt2d  pt,Draw_MarkerShape  S,double Size)
	{
		global::Draw_Display* ptr0=NativeInstance;
		global::gp_Pnt2d* ptr1=Module1._ToCPP(pt);
		Module1.bven(ptr0,ptr1,(global::Draw_MarkerShape)S,Size);
		GC.KeepAlive(this);
	}
	unsafe public void DrawMarker(gp_Pnt  pt,Draw_MarkerShape  S,double Size)
	{
		global::Draw_Display* ptr0=NativeInstance;
		global::gp_Pnt* ptr1=Module1._ToCPP(pt);
		Module1.bven(ptr0,ptr1,(global::Draw_MarkerShape)S,Size);
		GC.KeepAlive(this);
	}
	unsafe public void DrawMarker(gp_Pnt2d  pt,Draw_MarkerShape  S,int Size)
	{
		global::Draw_Display* ptr0=NativeInstance;
		global::gp_Pnt2d* ptr1=Module1._ToCPP(pt);
		Module1.bven(ptr0,ptr1,(global::Draw_MarkerShape)S,Size);
		GC.KeepAlive(this);
	}
	unsafe public void DrawMarker(gp_Pnt  pt,Draw_MarkerShape  S,int Size)
	{
		global::Draw_Display* ptr0=NativeInstance;
		global::gp_Pnt* ptr1=Module1._ToCPP(pt);
		Module1.bven(ptr0,ptr1,(global::Draw_MarkerShape)S,Size);
		GC.KeepAlive(this);
	}
	/// <summary>
	/// Read on each access through Module1.bsap. Nothing is cached, so successive reads reflect the
	/// native state.
	/// </summary>
	unsafe public double Zoom
	{
		get
		{
			double ret=Module1.bsap(NativeInstance);
            GC.KeepAlive(this);
			return ret;
		}
    }
	unsafe public int ViewId
	{
		get
		{
			int ret=Module1.bsao(NativeInstance);
            GC.KeepAlive(this);
			return ret;
		}
    }
	/// <summary>
	/// The byte-sized native result is marshalled as a one-byte bool.
	/// </summary>
	unsafe public bool HasPicked
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			bool ret=Module1.bsan(NativeInstance);
            GC.KeepAlive(this);
			return ret;
		}
    }
	#endregion
}
}
namespace NativeHandles
{

/// <summary>
/// Same ownership rules as DrawColorNativeBase, applied to a Draw_Interpretor pointer.
/// </summary>
public abstract class InterpreterNativeBase: IDisposable , ICloneable
{
    /// <summary>
    /// Native interpreter pointer. A null value marks the wrapper as empty.
    /// </summary>
    [XmlIgnore]
    unsafe protected Draw_Interpretor* _NativeInstance;
	[XmlIgnore]
	protected bool _DeleteOnFinalize;
    public unsafe InterpreterNativeBase(Draw_Interpretor* instance,[MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
    {
        _NativeInstance = instance;
		_DeleteOnFinalize = deleteOnFinalize;
    }
    public unsafe InterpreterNativeBase(Draw_Interpretor* instance)
    {
        _NativeInstance = instance;
		_DeleteOnFinalize = true;
    }
    /// <summary>
    ///析构函数，用于控制释放构造函数中所申请的内存块
    ///一般来说只需要销毁_NativeInstance即可，但是有时也需要销毁其他内存,因此想要具体释放销毁方式可以单独重写DeleteInstance方法。
    ///</summary>
    ~InterpreterNativeBase()
    {
        Disposer();
    }
	private void Disposer()
    {
         ReleaseNative();
    }
    /// <summary>
    /// Shared by Dispose and the finalizer. A null pointer makes it a no-op, so release happens
    /// once.
    /// </summary>
    unsafe private void ReleaseNative()
    {
        if(!IsDisposed)
        {
            if (_DeleteOnFinalize)
            {
                DeleteInstance();
            }
			_DeleteOnFinalize = false;
            _NativeInstance = null;
        }
    }
    /// <summary>
    /// 设置本对象的指向。需要特别注意，1、如果本对象原来指向的内存块的责任由本身负责且与新指针不同，它原来所占的内存会被从新设置。所以使用者必须明白在调用此方法之前本类实例是否能够丢弃原来的实例所占内存块；2、此函数不会应该删除传入的参数资源，由调用者负责；3、如果传入的是空指针，此函数在本对象负责时相当于DeleteInstance();4、此方法不会改变_DeleteOnFinalize的值
    /// </summary>
    /// <param name="instance"></param>
    unsafe public void SetInstance(Draw_Interpretor* instance)
    {
        // Frees the current interpreter only when this wrapper owns it and the new pointer
        // differs before storing the new pointer.
        if (_DeleteOnFinalize && instance!=_NativeInstance) DeleteInstance();
        _NativeInstance = instance;
    }

    [Browsable(false)]
    [XmlIgnore]
    unsafe public IntPtr NativeInstancePtr
    {
        get
        {
            IntPtr r = new IntPtr(_NativeInstance);
            GC.KeepAlive(this);
            return r;
        }
        set
        {
            Draw_Interpretor* ptr;
            IntPtr nativeOcctPtr = value;
            if (nativeOcctPtr == IntPtr.Zero)
                ptr = null;
            else
                ptr = (Draw_Interpretor*)nativeOcctPtr.ToPointer();
            // The old interpreter is released, when this wrapper owns it and the new pointer
            // differs, before the new pointer is stored.
            if (_DeleteOnFinalize && ptr!=_NativeInstance) DeleteInstance();
            _NativeInstance = ptr;
            GC.KeepAlive(this);
        }

    }

    unsafe public static Draw_Interpretor* To(IntPtr intPtr)
    {
        if (intPtr == IntPtr.Zero)
            return null;
        return (Draw_Interpretor*)intPtr.ToPointer();
    }


    #region ICloneable 成员
    virtual public object Clone()
    {
        return null;
    }

    #endregion
    #region ICountable 成员

    [XmlIgnore]
    [Browsable(false)]
    virtual public bool IsNULL
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return IsDisposed;            
        }
    }
    [Browsable(false)]
    [XmlIgnore]
    virtual unsafe public bool IsDisposed
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return (this == null || _NativeInstance == null);
        }
    }

    /// <summary>
    /// Reassigning this moves release responsibility between this wrapper and the caller without
    /// touching the pointer.
    /// </summary>
    [XmlIgnore]
    [Browsable(false)]
    public bool DeleteOnFinalize
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return _DeleteOnFinalize;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            _DeleteOnFinalize = value;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe public override bool Equals(object obj)
    {
        if (ReferenceEquals(null,obj))
        {
            GC.KeepAlive(this);
            return false;
        }
        if (GetType().IsInstanceOfType(obj))
        {
             GC.KeepAlive(this);
             return  _NativeInstance == ((InterpreterNativeBase)obj)._NativeInstance;
        }
        return false;
    }
    unsafe public override int GetHashCode()
    {
		    // Hashes the native address so that it agrees with Equals.
		    return (int)_NativeInstance;
    }
    /// <summary>
    /// 在自己的类中重写此方法,用来释放非托管内存
    /// </summary>
    protected virtual void DeleteInstance()
    {
        throw (new Exception("必须自己实现销毁内存!"));
    }

	
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
		ReleaseNative();
	}
	
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);

    }
	public enum InitMode
    {
        Uninitialized=0
    }
	#endregion
}
public abstract partial class InterpreterNativeDeletable: InterpreterNativeBase
{
    /// <summary>
    /// Two native calls run in order on the same pointer, first Module1.bsac and then Module1.bpiv.
    /// The field is nulled only after both have returned.
    /// </summary>
    protected override unsafe void DeleteInstance()
    {
		Draw_Interpretor* instance;
		Draw_Interpretor* current=_NativeInstance;
		if(!(null == current))
		{
		   instance=current;
		   Module1.bsac(instance);
		   Module1.bpiv((void*)instance);
		   _NativeInstance=null;
		}
    }
}
}
namespace Occt
{
public partial class Draw_Interpretor:NativeHandles.InterpreterNativeDeletable
{
	#region CAST
	new public static unsafe global::Draw_Interpretor* To(IntPtr instancePtr)
	{
		if (instancePtr == IntPtr.Zero)
			return null;
		else
			return (global::Draw_Interpretor*)instancePtr.ToPointer();
	}
	/// <summary>
	/// IntPtr.Zero maps to null. Otherwise the wrapper is built with the ownership flag the caller
	/// passes.
	/// </summary>
	new public static unsafe Draw_Interpretor Cast(IntPtr instance,[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
	{
		Draw_Interpretor ret;
        if (instance == IntPtr.Zero)
        ret = null;
        else
		ret=  new Draw_Interpretor((global::Draw_Interpretor*)instance.ToPointer(),deleteOnFinalize);
        return ret;
	}
	new public static unsafe Draw_Interpretor Cast(IntPtr instance)
	{
		Draw_Interpretor ret;
        if (instance == IntPtr.Zero)
        ret = null;
        else
		ret=  new Draw_Interpretor((global::Draw_Interpretor*)instance.ToPointer());
        return ret;
	}

	#endregion
	#region ICloneable 成员
	/// <summary>
	/// A second wrapper over the same interpreter, with false as the delete argument.
	/// </summary>
	override unsafe public object Clone()
	{
		return new Draw_Interpretor(NativeInstance,false);
	}

	#endregion
}
public partial class Draw_Drawable3D:Standard_Transient
{
	#region CAST
	/// <summary>
	/// Passes the pointer to the Standard_Transient base as a Standard_Transient pointer. Later
	/// members reach it again through Transient.
	/// </summary>
	public unsafe Draw_Drawable3D(global::Draw_Drawable3D* instance):base((global::Standard_Transient*)instance)
    {
    }
    /// <summary>
    /// Forwards the init mode to the base constructor and supplies no native pointer.
    /// </summary>
    public Draw_Drawable3D(NativeHandles.NativeInit.InitMode init):base(init)
    {
    }
	#endregion
	#region PROPERTIES
	/// <summary>
	/// Converts the native descriptor from Module1.bsal to a managed Standard_Type on every read.
	/// </summary>
	public static unsafe Standard_Type type_descriptor
	 { 
		get
		{
			return Module1._ToNET(Module1.bsal());
		}
    }
    #endregion
	#region METHODS
	/// <summary>
	/// Finds the most specific wrapper for a native pointer. A null pointer returns null at once.
	/// </summary>
	public static unsafe Draw_Drawable3D DownCast(global::Draw_Drawable3D* val)
	{

		if (val == null)
		{
			return null;
		}
		// With no registered subclasses, the loop is skipped and a plain Draw_Drawable3D is built.
		if (classTree.subclassMap.ContainsKey(typeof(Draw_Drawable3D)))
		{
			foreach (Type i in classTree.subclassMap[typeof(Draw_Drawable3D)])
			{
				// Each registered subclass's static DownCast(IntPtr) is invoked by reflection. The
				// first result that is not null wins, and the rest are not tried.
				object temp=i.InvokeMember("DownCast",BindingFlags.Public|BindingFlags.Static|BindingFlags.InvokeMethod,null,null,new object[]{new IntPtr(val)});
				if (temp == null)
				{
					continue;
				}
				return (Draw_Drawable3D)temp;
			}
		}
		// Reached when every registered subclass returned null. The pointer is then wrapped as
		// this type.
		return new Draw_Drawable3D(val);
		
	}
	/// <summary>
	/// IntPtr.Zero becomes a null pointer, so DownCast(IntPtr.Zero) returns null.
	/// </summary>
	public static unsafe Draw_Drawable3D DownCast(IntPtr val)
	{
		return DownCast((global::Draw_Drawable3D*)val.ToPointer());
	}
	/// <summary>
	/// Writes the four doubles at byte offsets 8, 16, 24 and 32 from Transient, in the order given.
	/// Bounds reads the same offsets, so a SetBounds(0, 10, -5, 5) followed by Bounds returns 0,
	/// 10, -5 and 5.
	/// </summary>
	unsafe public  void SetBounds(double theXMin,double theXMax,double theYMin,double theYMax)
	{
		global::Draw_Drawable3D* ptr0=Transient;
		*(double*)((byte*)ptr0+ 8)=theXMin;
		*(double*)((byte*)ptr0+ 16)=theXMax;
		*(double*)((byte*)ptr0+ 24)=theYMin;
		*(double*)((byte*)ptr0+ 32)=theYMax;
		GC.KeepAlive(this);
	}
	/// <summary>
	/// Reads back the four doubles at the offsets SetBounds writes, with no call into Module1.
	/// </summary>
	unsafe public  void Bounds(out double /*double*/ theXMin,out double /*double*/ theXMax,out double /*double*/ theYMin,out double /*double*/ theYMax)
	{
		global::Draw_Drawable3D* ptr0=Transient;
		theXMin=*(double*)((byte*)ptr0+ 8);
		theXMax=*(double*)((byte*)ptr0+ 16);
		theYMin=*(double*)((byte*)ptr0+ 24);
		theYMax=*(double*)((byte*)ptr0+ 32);
		GC.KeepAlive(this);
	}
	unsafe public bool Visible
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			// Reads the byte at offset 44 and treats any nonzero value as true.
			bool ret=*((byte*)Transient+ 44)!=0;
            GC.KeepAlive(this);
			return ret;
		}
		// Writes the value as a one-byte bool at offset 44, the same byte the getter reads.
		[param: MarshalAs(UnmanagedType.U1)]
        set
        {
			*(bool*)((byte*)Transient+ 44) =value;
            GC.KeepAlive(this);
        }
    }
	/// <summary>
	/// Same pattern as Visible, but on the byte at offset 45.
	/// </summary>
	unsafe public bool Protected
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			bool ret=*((byte*)Transient+ 45)!=0;
            GC.KeepAlive(this);
			return ret;
		}
		[param: MarshalAs(UnmanagedType.U1)]
        set
        {
			*(bool*)((byte*)Transient+ 45) =value;
            GC.KeepAlive(this);
        }
    }
	#endregion
}
/// <summary>
/// Extends the Draw_Drawable3D wrapper. Its constructors pass the pointer up through the base
/// chain.
/// </summary>
public class DBRep_DrawableShape:Draw_Drawable3D
{
	#region CAST
	public unsafe DBRep_DrawableShape(global::DBRep_DrawableShape* instance):base((global::Draw_Drawable3D*)instance)
    {
    }
    public DBRep_DrawableShape(NativeHandles.NativeInit.InitMode init):base(init)
    {
    }
	#endregion
	#region PROPERTIES
	public static unsafe Standard_Type type_descriptor
	 { 
		get
		{
			// Converts the descriptor from Module1.bsak to a managed Standard_Type on each read.
			return Module1._ToNET(Module1.bsak());
		}
    }
    #endregion
	#region METHODS
	/// <summary>
	/// The same reflection search as Draw_Drawable3D.DownCast, keyed on DBRep_DrawableShape. The
	/// fallback wraps the pointer as DBRep_DrawableShape.
	/// </summary>
	public static unsafe DBRep_DrawableShape DownCast(global::DBRep_DrawableShape* val)
	{

		if (val == null)
		{
			return null;
		}
		if (classTree.subclassMap.ContainsKey(typeof(DBRep_DrawableShape)))
		{
			foreach (Type i in classTree.subclassMap[typeof(DBRep_DrawableShape)])
			{
				object temp=i.InvokeMember("DownCast",BindingFlags.Public|BindingFlags.Static|BindingFlags.InvokeMethod,null,null,new object[]{new IntPtr(val)});
				if (temp == null)
				{
					continue;
				}
				return (DBRep_DrawableShape)temp;
			}
		}
		return new DBRep_DrawableShape(val);
		
	}
	/// <summary>
	/// Hides the base DownCast(IntPtr), so calls through this type return the more specific
	/// wrapper. IntPtr.Zero still yields null.
	/// </summary>
	public static unsafe new DBRep_DrawableShape DownCast(IntPtr val)
	{
		return DownCast((global::DBRep_DrawableShape*)val.ToPointer());
	}
	#endregion
}
/// <summary>
/// Extends DBRep_DrawableShape, passing its pointer to the base as a DBRep_DrawableShape pointer.
/// </summary>
public class BOPTest_DrawableShape:DBRep_DrawableShape
{
	#region CAST
	public unsafe BOPTest_DrawableShape(global::BOPTest_DrawableShape* instance):base((global::DBRep_DrawableShape*)instance)
    {
    }
    public BOPTest_DrawableShape(NativeHandles.NativeInit.InitMode init):base(init)
    {
    }
	#endregion
	#region PROPERTIES
	public static unsafe Standard_Type type_descriptor
	 { 
		get
		{
			// The descriptor comes from Module1.bsad and is converted through _ToNET.
			return Module1._ToNET(Module1.bsad());
		}
    }
    #endregion
	#region METHODS
	/// <summary>
	/// Searches subclasses registered under BOPTest_DrawableShape first. Otherwise it wraps the
	/// pointer as BOPTest_DrawableShape.
	/// </summary>
	public static unsafe BOPTest_DrawableShape DownCast(global::BOPTest_DrawableShape* val)
	{

		if (val == null)
		{
			return null;
		}
		if (classTree.subclassMap.ContainsKey(typeof(BOPTest_DrawableShape)))
		{
			foreach (Type i in classTree.subclassMap[typeof(BOPTest_DrawableShape)])
			{
				object temp=i.InvokeMember("DownCast",BindingFlags.Public|BindingFlags.Static|BindingFlags.InvokeMethod,null,null,new object[]{new IntPtr(val)});
				if (temp == null)
				{
					continue;
				}
				return (BOPTest_DrawableShape)temp;
			}
		}
		return new BOPTest_DrawableShape(val);
		
	}
	/// <summary>
	/// Hides the inherited DownCast(IntPtr). A zero IntPtr becomes a null pointer, and the result
	/// is null.
	/// </summary>
	public static unsafe new BOPTest_DrawableShape DownCast(IntPtr val)
	{
		return DownCast((global::BOPTest_DrawableShape*)val.ToPointer());
	}
	#endregion
}
}
#endregion
