/*
 * Wraps a raw native pair pointer together with an ownership flag that decides whether this
 * wrapper frees it. The finalizer and Dispose both route into ReleaseNative, which calls the
 * overridable DeleteInstance only when the flag is set and then clears both the pointer and the
 * flag. Replacing the pointer through SetInstance or NativeInstancePtr frees an owned old pair
 * first. Equality and hashing follow the pointer, not the wrapper object.
 */
namespace NativeHandles
{
using System;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.ComponentModel;


public abstract class NativePairBase : System.IDisposable, System.ICloneable
{
	public enum InitMode
	{
		Uninitialized,
	}

    /// <summary>
    /// Raw pointer to the wrapped pair; null makes IsDisposed true.
    /// </summary>
    [XmlIgnore]
	protected unsafe global::BOPDS_Pair* _NativeInstance;

    /// <summary>
    /// When true, releasing or replacing the pointer calls DeleteInstance on the current pair.
    /// </summary>
    [XmlIgnore]
    protected bool _DeleteOnFinalize;

    public unsafe NativePairBase(global::BOPDS_Pair* instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
    {
        _NativeInstance = instance;
        _DeleteOnFinalize = deleteOnFinalize;
    }

    public unsafe NativePairBase(global::BOPDS_Pair* instance)
    {
        _NativeInstance = instance;
        _DeleteOnFinalize = true;
    }

    ~NativePairBase()
    {
        FinalizeNative();
    }
    private void FinalizeNative()
    {
        ReleaseNative();
    }


    private unsafe void ReleaseNative()
    {
        // Once the pointer is null this does nothing, so Dispose followed by finalization frees
        // nothing twice.
        if (!IsDisposed)
        {
            if (_DeleteOnFinalize) { DeleteInstance(); }
            _DeleteOnFinalize = false;
            _NativeInstance = null;
        }
    }

    public unsafe  void SetInstance(global::BOPDS_Pair* instance)
    { 
        // The old pair is freed only when this wrapper owns it and the new pointer differs before
        // the new pointer is stored.
        if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
        // The ownership flag is left unchanged, so an owning wrapper also owns the new pointer.
        _NativeInstance = instance;
    }

    [XmlIgnore, Browsable(false)]
    public unsafe IntPtr NativeInstancePtr {
        get { IntPtr ret__ = new IntPtr(_NativeInstance);
        // Keeps the wrapper reachable until the pointer has been read, so the finalizer cannot
        // free the pair mid-call.
        GC.KeepAlive(this);
        return ret__; }
        set
        {
            global::BOPDS_Pair* v__ = null;

            if (value == IntPtr.Zero)
            {
                v__ = null;
            }
            else { v__ = (global::BOPDS_Pair*)value.ToPointer(); };

            // Assigning a pointer, including zero, first frees the current pair only when
            // this wrapper owns it and the new pointer differs.
            if (_DeleteOnFinalize && v__ != _NativeInstance) DeleteInstance();
            _NativeInstance = v__;
            GC.KeepAlive(this);
        }
    }

	public static unsafe global::BOPDS_Pair* To(IntPtr intPtr)
    {
		if (intPtr == IntPtr.Zero) { return null; }
		return (global::BOPDS_Pair*)intPtr.ToPointer();
    }

	public virtual object Clone() { return null; }

    [XmlIgnore, Browsable(false)]
    public virtual bool IsNULL { [return: MarshalAsAttribute(UnmanagedType.U1)] get { return IsDisposed; } }

    [XmlIgnore, Browsable(false)]
    public virtual unsafe bool IsDisposed { [return: MarshalAsAttribute(UnmanagedType.U1)] get { return this == null || (null == _NativeInstance) ; } }

    [XmlIgnore, Browsable(false)]
    public bool DeleteOnFinalize { [return: MarshalAsAttribute(UnmanagedType.U1)] get { return _DeleteOnFinalize; } [param: MarshalAsAttribute(UnmanagedType.U1)] set { _DeleteOnFinalize = value; } }

    [return: MarshalAsAttribute(UnmanagedType.U1)]
    public override unsafe bool Equals(object obj) 
    {
        if (Object.ReferenceEquals(null, obj))
        {
            GC.KeepAlive(this);
            return false;
        }
        // The argument must be of this wrapper's runtime type or a type derived from it; two
        // wrappers are equal when they hold the same native pointer.
        if (GetType().IsInstanceOfType(obj))
        {
            GC.KeepAlive(this);
            return _NativeInstance == ((NativePairBase)obj)._NativeInstance;
        }
        return false;
    }

    /// <summary>
    /// The hash comes from the pointer value, matching Equals.
    /// </summary>
    public override unsafe int GetHashCode() { return (int)_NativeInstance;}

	/// <summary>
	/// Throws unless a derived class overrides it with the native free.
	/// </summary>
	protected virtual void DeleteInstance()
    {
		throw new Exception("必须自己实现销毁内存!");
    }

    


	[HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            ReleaseNative();
        }
        else
        {
			ReleaseNative();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        // Finalization is suppressed because the native pair has already been released.
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
}
