namespace NativeHandles{using System.Diagnostics; using System.ComponentModel; using System.Runtime.InteropServices; using System.Runtime.ExceptionServices; using System; using System.Xml.Serialization; using System.Security.Permissions; using System.Security;
/// <summary>
///Auxiliary tool for V3d_Viewer::DumpToMemory() method defining image attributes and dump parameters
///Default properties are no specific dimensions to use @link{V3d_View::Window() sized}, @link{Graphic3d_BT_RGB 24-bit}
///@link{V3d_SO_MONO monographic}, 1 sample per pixel. No tiling is used.
/// </summary>
public abstract class ImageDumpOptionsNativeHandle : IDisposable, ICloneable
{
	public enum InitMode {
		Uninitialized = 0,
	}
	[XmlIgnore]
	protected unsafe V3d_ImageDumpOptions *_NativeInstance;
	[XmlIgnore]
	protected bool _DeleteOnFinalize;
	public unsafe ImageDumpOptionsNativeHandle(V3d_ImageDumpOptions* instance, [MarshalAs (UnmanagedType.U1)]bool deleteOnFinalize)
	{
		this._NativeInstance = instance;
		this._DeleteOnFinalize = deleteOnFinalize;
	}
    #region

    public unsafe ImageDumpOptionsNativeHandle(V3d_ImageDumpOptions* instance)
    {
        this._NativeInstance = instance;
        this._DeleteOnFinalize = true;
    }
    #endregion
	private unsafe void ReleaseNativeInstance()
	{
		// Releases only while a pointer is held; afterwards the pointer is null and ownership is
		// cleared, so calling Dispose again does nothing.
		if (!this.IsDisposed)
		{
			if (this._DeleteOnFinalize)
			{
				this.DeleteInstance();
            }
            this._DeleteOnFinalize = false;
			this._NativeInstance = (V3d_ImageDumpOptions*)0;
        }
    }
	public unsafe void SetInstance(V3d_ImageDumpOptions* instance)
	{
		// The current instance is deleted only when this wrapper owns it and the new pointer
		// differs.
		if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
		this._NativeInstance = instance;
    }
	[Browsable(false)]
	[XmlIgnore]
	public unsafe IntPtr NativeInstancePtr
	{
		get
		{
			IntPtr value = (IntPtr)this._NativeInstance;
			IntPtr ptr = value;
			GC.KeepAlive(this);
			return ptr;
		}
		set
		{
			V3d_ImageDumpOptions* ifNonZero;
			IntPtr intPtr = value;
			if (intPtr == IntPtr.Zero)
			{
				ifNonZero = (V3d_ImageDumpOptions*)0;
			}
			else
			{
				ifNonZero = (V3d_ImageDumpOptions*)intPtr.ToPointer();
			}
			// Setting the pointer deletes the current native instance first, which follows the
			// same ownership rule as SetInstance.
			if (this._DeleteOnFinalize && ifNonZero != this._NativeInstance) this.DeleteInstance();
			this._NativeInstance = ifNonZero;
			GC.KeepAlive(this);
		}
    }
	public unsafe static V3d_ImageDumpOptions* To(IntPtr intPtr)
	{
		if (intPtr == IntPtr.Zero)
		{
			return null;
		}
		return (V3d_ImageDumpOptions*)intPtr.ToPointer();
	}
	public virtual object Clone()
	{
		return null;
    }
	[Browsable(false)]
	[XmlIgnore]
	public virtual bool IsNULL
	{
		[return: MarshalAs (UnmanagedType.U1)]
		get
		{
			return this.IsDisposed;
        }
    }
	[Browsable(false)]
	[XmlIgnore]
	public virtual unsafe bool IsDisposed
	{
		[return: MarshalAs (UnmanagedType.U1)]
		get
		{
			int value;
			// A handle counts as disposed whenever its native pointer is null, including a handle
			// that was given a zero pointer from the start.
			if (null != (object)this && !(this._NativeInstance == null))
			{
				value = 0;
            }
            else
			{
				value = 1;
            }
            return value != 0;
        }
    }
	[Browsable(false)]
	[XmlIgnore]
	public bool DeleteOnFinalize
	{
		[return: MarshalAs (UnmanagedType.U1)]
		get
		{
			return this._DeleteOnFinalize;
        }
		[param: MarshalAs (UnmanagedType.U1)]
		set
		{
			this._DeleteOnFinalize = value;
        }
    }
	[return: MarshalAs (UnmanagedType.U1)]
	public override unsafe bool Equals(object obj)
	{
		if (object.ReferenceEquals(null, obj))
		{
			GC.KeepAlive(this);
			return false;
        }
        else if (this.GetType().IsInstanceOfType(obj))
		{
			GC.KeepAlive(this);
			// Two handles are equal when they wrap the same native address, whatever their
			// ownership flags are.
			return (this._NativeInstance == ((ImageDumpOptionsNativeHandle)obj)._NativeInstance);
        }
        else
		{
			return false;
        }
    }
	public override unsafe int GetHashCode()
	{
		// The hash code is the truncated native address, which matches Equals because equal
		// handles share one address.
		return (int)this._NativeInstance;
    }
	protected virtual void DeleteInstance()
	{
		// The base class cannot free the native type, so subclasses must override this; otherwise
		// Dispose, SetInstance and setting the pointer throw.
		throw new Exception("必须自己实现销毁内存!");
    }
	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs (UnmanagedType.U1)]bool disposing)
	{
		// Both branches release the native instance, so finalizer and explicit Dispose free memory
		// the same way.
		if (disposing)
		{
			this.ReleaseNativeInstance();
        }
        else
		{
			this.ReleaseNativeInstance();
        }
    }
	public void Dispose()
	{
		this.Dispose(true);
		// After explicit disposal the native memory is gone, so finalization is suppressed.
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
    }

	~ImageDumpOptionsNativeHandle()
	{
		this.Dispose(false);
	}
}
public abstract partial class DeletingNativeHandle : ImageDumpOptionsNativeHandle
{
	protected override unsafe void DeleteInstance()
	{
		V3d_ImageDumpOptions* value = base._NativeInstance;
		if (!(value == null))
		{
			// Frees the native block with a size of 36 bytes, which must match the native struct,
			// then clears the pointer so a second call does nothing.
			Module1.delete((void*)value, 36u);
			base._NativeInstance = (V3d_ImageDumpOptions*)0;
        }
    }
}
}
namespace Occt{
using System.Diagnostics; using System.ComponentModel; using System.Runtime.InteropServices; using System.Runtime.ExceptionServices; using System; using System.Xml.Serialization; using System.Security.Permissions; using System.Security; public partial class V3d_ImageDumpOptions : NativeHandles.DeletingNativeHandle {
		public unsafe static global::V3d_ImageDumpOptions* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero) {
				return null;
            } else {
				return (global::V3d_ImageDumpOptions*)instancePtr.ToPointer();
            }
        }
		public unsafe static V3d_ImageDumpOptions Cast(IntPtr instance, [MarshalAs (UnmanagedType.U1)]bool deleteOnFinalize)
		{
			// A zero pointer gives null rather than a wrapper over null.
			if (instance != IntPtr.Zero) {
				return new V3d_ImageDumpOptions((global::V3d_ImageDumpOptions*)instance.ToPointer(), deleteOnFinalize);
            } else {
				return null;
            }
        }
		public unsafe static V3d_ImageDumpOptions Cast(IntPtr instance)
		{
			// This overload takes ownership, so disposing the result deletes the native object.
			if (instance != IntPtr.Zero) {
				return new V3d_ImageDumpOptions((global::V3d_ImageDumpOptions*)instance.ToPointer());
            } else {
				return null;
            }
        }
		public override unsafe object Clone()
		{
			V3d_ImageDumpOptions V3d_ImageDumpOptions;
			// Clone shares the native struct rather than copying it, without owning it.
			V3d_ImageDumpOptions = new V3d_ImageDumpOptions(this.NativeInstance, false);
			return V3d_ImageDumpOptions;
        }
		/// <summary>
		///Image width; set 0 to @link{V3d_View::Window() use View window width}.
		/// </summary>
		public unsafe int Width
		{
			get
			{
				int value;
				// Width is the 4-byte int at offset 0 of the native struct; 0 makes the dump use
				// the view window width.
				value = *(int*)this.NativeInstance;
				GC.KeepAlive(this);
				return value;
            }
			set
			{
				*(int*)this.NativeInstance = value;
				GC.KeepAlive(this);
            }
        }
		/// <summary>
		///Image height; set 0 to @link{V3d_View::Window() use View window height}.
		/// </summary>
		public unsafe int Height
		{
			get
			{
				int value;
				// Height is the second 4-byte int in the native struct, directly after Width at
				// offset 0.
				value = *(int*)((byte*)this.NativeInstance + 4);
				GC.KeepAlive(this);
				return value;
            }
			set
			{
				*(int*)((byte*)this.NativeInstance + 4) = value;
				GC.KeepAlive(this);
            }
        }
		/// <summary>
		///Buffer type to dump image; @link{Graphic3d_BT_RGB} by default.
		/// </summary>
		public unsafe Graphic3d_BufferType BufferType
		{
			get
			{
				Graphic3d_BufferType graphic3d_BufferType;
				// BufferType is stored as a native int at offset 8 and cast to the enum; any int
				// value read here becomes an enum value even if no named member matches it.
				graphic3d_BufferType = (Graphic3d_BufferType)(*(int*)((byte*)this.NativeInstance + 8));
				GC.KeepAlive(this);
				return graphic3d_BufferType;
            }
			set
			{
				*(int*)((byte*)this.NativeInstance + 8) = (int)value;
				GC.KeepAlive(this);
            }
        }
		/// <summary>
		///Stereo pair mode; @link{V3d_SO_MONO} by default.
		/// </summary>
		public unsafe V3d_StereoDumpOptions StereoOptions
		{
			get
			{
				V3d_StereoDumpOptions v3d_StereoDumpOptions;
				// StereoOptions is stored as a native int at offset 12 and cast to the enum the
				// same way as BufferType.
				v3d_StereoDumpOptions = (V3d_StereoDumpOptions)(*(int*)((byte*)this.NativeInstance + 12));
				GC.KeepAlive(this);
				return v3d_StereoDumpOptions;
            }
			set
			{
				*(int*)((byte*)this.NativeInstance + 12) = (int)value;
				GC.KeepAlive(this);
            }
        }
		/// <summary>
		///Parameter to enable tiling mode and restrict maximum size per tile; tiling is OFF when equal to zero or negative.
		///When enabled, huge image will be composed from a set of tiles, where the size of each tile will be defined by TileSize parameter.
		///Each tile will be rendered in local frame buffer with extra border (over edge) for 1px, so that total size will be like TileSize + 2px.
		///<returns>Tile size (sum of inner size of tile + extra border on edges); 0 by default (tiling is not used).</returns>
		/// </summary>
		public unsafe int TileSize
		{
			get
			{
				int value;
				// TileSize is the int at offset 16; zero or negative means no tiling, so writing 0
				// turns tiling off.
				value = *(int*)((byte*)this.NativeInstance + 16);
				GC.KeepAlive(this);
				return value;
            }
			set
			{
				*(int*)((byte*)this.NativeInstance + 16) = value;
				GC.KeepAlive(this);
            }
        }
		/// <summary>
		///Adjust dump aspect to V3d_View viewing Window back (defined by TOP,LEFT,WIDTH,HEIGHT properties).
		///Image will be dumped with 2D orthographic projection from View point of view, which might be extremely helpful
		///for creating complect images as close-ups of smaller than original points of view.
		///Has no effect when False (default), @link{Width} and @link{Height} properties are changed manually.
		/// </summary>
		public unsafe bool ToAdjustAspect
		{
			[return: MarshalAs (UnmanagedType.U1)]
			get
			{
				bool value;
				// ToAdjustAspect is a single byte at offset 20, read as a bool; any nonzero byte
				// reads back as true.
				value = *(bool*)((byte*)this.NativeInstance + 20);
				GC.KeepAlive(this);
				return value != false;
            }
			[param: MarshalAs (UnmanagedType.U1)]
			set
			{
				*(bool*)((byte*)this.NativeInstance + 20) = value;
				GC.KeepAlive(this);
            }
        }
    }
}
namespace NativeHandles{using System.Diagnostics; using System.ComponentModel; using System.Runtime.InteropServices; using System.Runtime.ExceptionServices; using System; using System.Xml.Serialization; using System.Security.Permissions; using System.Security;
/// <summary>
///@link{NCollection_List} class adapter
/// </summary>
public abstract class NativeCollectionHandle : IDisposable, ICloneable
{
	public enum InitMode {
		Uninitialized = 0,
	}
	[XmlIgnore]
	protected unsafe NCollection_BaseList *_NativeInstance;
	[XmlIgnore]
	protected bool _DeleteOnFinalize;
	public unsafe NativeCollectionHandle(NCollection_BaseList* instance, [MarshalAs (UnmanagedType.U1)]bool deleteOnFinalize)
	{
		this._NativeInstance = instance;
		this._DeleteOnFinalize = deleteOnFinalize;
	}
    #region

    public unsafe NativeCollectionHandle(NCollection_BaseList* instance)
    {
        this._NativeInstance = instance;
        this._DeleteOnFinalize = true;
    }
    #endregion
	private unsafe void ReleaseNativeInstance()
	{
		if (!this.IsDisposed)
		{
			if (this._DeleteOnFinalize)
			{
				this.DeleteInstance();
            }
            this._DeleteOnFinalize = false;
			this._NativeInstance = (NCollection_BaseList*)0;
        }
    }
	public unsafe void SetInstance(NCollection_BaseList* instance)
	{
		if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
		this._NativeInstance = instance;
    }
	[Browsable(false)]
	[XmlIgnore]
	public unsafe IntPtr NativeInstancePtr
	{
		get
		{
			IntPtr value = (IntPtr)this._NativeInstance;
			IntPtr ptr = value;
			GC.KeepAlive(this);
			return ptr;
		}
		set
		{
			NCollection_BaseList* ifNonZero;
			IntPtr intPtr = value;
			if (intPtr == IntPtr.Zero)
			{
				ifNonZero = (NCollection_BaseList*)0;
			}
			else
			{
				ifNonZero = (NCollection_BaseList*)intPtr.ToPointer();
			}
			if (this._DeleteOnFinalize && ifNonZero != this._NativeInstance) this.DeleteInstance();
			this._NativeInstance = ifNonZero;
			GC.KeepAlive(this);
		}
    }
	public unsafe static NCollection_BaseList* To(IntPtr intPtr)
	{
		if (intPtr == IntPtr.Zero)
		{
			return null;
		}
		return (NCollection_BaseList*)intPtr.ToPointer();
	}
	public virtual object Clone()
	{
		return null;
    }
	[Browsable(false)]
	[XmlIgnore]
	public virtual bool IsNULL
	{
		[return: MarshalAs (UnmanagedType.U1)]
		get
		{
			return this.IsDisposed;
        }
    }
	[Browsable(false)]
	[XmlIgnore]
	public virtual unsafe bool IsDisposed
	{
		[return: MarshalAs (UnmanagedType.U1)]
		get
		{
			int value;
			if (null != (object)this && !(this._NativeInstance == null))
			{
				value = 0;
            }
            else
			{
				value = 1;
            }
            return value != 0;
        }
    }
	[Browsable(false)]
	[XmlIgnore]
	public bool DeleteOnFinalize
	{
		[return: MarshalAs (UnmanagedType.U1)]
		get
		{
			return this._DeleteOnFinalize;
        }
		[param: MarshalAs (UnmanagedType.U1)]
		set
		{
			this._DeleteOnFinalize = value;
        }
    }
	[return: MarshalAs (UnmanagedType.U1)]
	public override unsafe bool Equals(object obj)
	{
		if (object.ReferenceEquals(null, obj))
		{
			GC.KeepAlive(this);
			return false;
        }
        else if (this.GetType().IsInstanceOfType(obj))
		{
			GC.KeepAlive(this);
			return (this._NativeInstance == ((NativeCollectionHandle)obj)._NativeInstance);
        }
        else
		{
			return false;
        }
    }
	public override unsafe int GetHashCode()
	{
		return (int)this._NativeInstance;
    }
	protected virtual void DeleteInstance()
	{
		throw new Exception("必须自己实现销毁内存!");
    }
	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs (UnmanagedType.U1)]bool disposing)
	{
		if (disposing)
		{
			this.ReleaseNativeInstance();
        }
        else
		{
			this.ReleaseNativeInstance();
        }
    }
	public void Dispose()
	{
		this.Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
    }
}
}
namespace Occt{
using System.Diagnostics; using System.ComponentModel; using System.Runtime.InteropServices; using System.Runtime.ExceptionServices; using System; using System.Xml.Serialization; using System.Security.Permissions; using System.Security;
/// <summary>
///Basic class for list of allocated objects. Items can be appended and removed from front and back.
///Default constructor; empties the list.
/// </summary>
public partial class NCollection_BaseList : NativeHandles.NCollectionBaseListBase {
		public unsafe static global::NCollection_BaseList* ToNativePointer(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero) {
				return null;
            } else {
				return (global::NCollection_BaseList*)instancePtr.ToPointer();
            }
        }
		public unsafe static NCollection_BaseList Cast(IntPtr instance, [MarshalAs (UnmanagedType.U1)]bool deleteOnFinalize)
		{
			if (instance != IntPtr.Zero) {
				return new NCollection_BaseList((global::NCollection_BaseList*)instance.ToPointer(), deleteOnFinalize);
            } else {
				return null;
            }
        }
		public unsafe static NCollection_BaseList Cast(IntPtr instance)
		{
			if (instance != IntPtr.Zero) {
				return new NCollection_BaseList((global::NCollection_BaseList*)instance.ToPointer());
            } else {
				return null;
            }
        }
		public override unsafe object Clone()
		{
			NCollection_BaseList NCollection_BaseList;
			// Like the other Clone methods, this shares the native pointer instead of copying the
			// list.
			NCollection_BaseList = new NCollection_BaseList(this.NativeInstance, false);
			return NCollection_BaseList;
        }
		public unsafe int Extent
		{
			get
			{
				int value;
				// Extent reads the element count stored at offset 16 of the native list.
				value = *(int*)((byte*)this.NativeInstance + 16);
				GC.KeepAlive(this);
				return value;
            }
        }
		/// <summary>
		///querying if list is empty; thread-safe method
		/// </summary>
		public unsafe bool IsEmpty
		{
			[return: MarshalAs (UnmanagedType.U1)]
			get
			{
				// The list is empty when the int at offset 8 is zero; Extent and Size are read
				// from the separate count at offset 16.
				bool b = *(int*)((byte*)this.NativeInstance + 8) == 0;
				GC.KeepAlive(this);
				return b;
            }
        }
		public unsafe NCollection_BaseAllocator Allocator
		{
			get
			{
				NCollection_BaseAllocator NCollection_BaseAllocator;
				// Passes the address at offset 4 of the native list, not the value stored there,
				// so _ToNET receives a pointer to the allocator slot.
				NCollection_BaseAllocator = Module1._ToNET((global::opencascade.NativeAllocator*)((byte*)this.NativeInstance + 4));
				GC.KeepAlive(this);
				return NCollection_BaseAllocator;
            }
        }
    }
}
namespace Occt{
using System.Diagnostics; using System.ComponentModel; using System.Runtime.InteropServices; using System.Runtime.ExceptionServices; using System; using System.Xml.Serialization; using System.Security.Permissions; using System.Security; using System.Collections; using System.Collections.Generic;
/// <summary>
///@link{NCollection_List} class adapter
///Typedef list of lights.
///Default constructor; empties the list.
/// </summary>
public sealed partial class V3d_ListOfLight : NCollection_BaseList, INCollection_List<Graphic3d_CLight> {
		public unsafe static global::NativeLightList* ToNativePointer(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero) {
				return null;
            } else {
				return (global::NativeLightList*)instancePtr.ToPointer();
            }
        }
		public unsafe static V3d_ListOfLight Cast(IntPtr instance, [MarshalAs (UnmanagedType.U1)]bool deleteOnFinalize)
		{
			if (instance != IntPtr.Zero) {
				return new V3d_ListOfLight((global::NativeLightList*)instance.ToPointer(), deleteOnFinalize);
            } else {
				return null;
            }
        }
		public unsafe static V3d_ListOfLight Cast(IntPtr instance)
		{
			if (instance != IntPtr.Zero) {
				return new V3d_ListOfLight((global::NativeLightList*)instance.ToPointer());
            } else {
				return null;
            }
        }
		public override unsafe object Clone()
		{
			V3d_ListOfLight V3d_ListOfLight;
			// Clone wraps the same native pointer without owning it.
			V3d_ListOfLight = new V3d_ListOfLight((global::NativeLightList*)this.NativeInstance, false);
			return V3d_ListOfLight;
        }
		public unsafe int Size
		{
			get
			{
				int value;
				// Size reads the same native count at offset 16 as Extent.
				value = *(int*)((byte*)this.NativeInstance + 16);
				GC.KeepAlive(this);
				return value;
            }
        }
		public unsafe Graphic3d_CLight First
		{
			get
			{
				Graphic3d_CLight Graphic3d_CLight;
				Graphic3d_CLight = Module1._ToNET(Module1.V3d_ListOfLight_First(this.NativeInstance));
				GC.KeepAlive(this);
				return Graphic3d_CLight;
            }
        }
		public unsafe Graphic3d_CLight Last
		{
			get
			{
				Graphic3d_CLight Graphic3d_CLight;
				Graphic3d_CLight = Module1._ToNET(Module1.V3d_ListOfLight_Last(this.NativeInstance));
				GC.KeepAlive(this);
				return Graphic3d_CLight;
            }
        }
		/// <summary>
		///Reverse the list.
		/// </summary>
		public unsafe void Reverse()
		{
			// Reverses the list in place in native memory; every wrapper sharing this pointer sees
			// the new order.
			Module1.NCollection_BaseList_Reverse((global::NCollection_BaseList*)this.NativeInstance);
			GC.KeepAlive(this);
        }
		public unsafe IEnumerator<Graphic3d_CLight> GetEnumerator()
		{
			// The enumerator holds the raw native pointer and a reference to this wrapper, which
			// keeps the list alive; the list must stay unchanged while it is enumerated.
			return new V3d_ListOfLightEnum((global::NativeLightList*)this.NativeInstance) { _owner = this };
        }
		public IEnumerator GetEnumerator1()
		{
			return this.GetEnumerator();
        }
		/// <summary>
		///Returns an enumerator that iterates through a collection.
		///<returns>An @link{System.Collections.IEnumerator} object that can be used to iterate through the collection.</returns>
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator1();
        }
	public partial class V3d_ListOfLightEnum : IEnumerator<Graphic3d_CLight>
	{
		private unsafe global::NativeLightList *_mixinVector;
		private unsafe global::NativeLightListIterator *_iterator;
		internal object _owner;
		private int position;
		public unsafe V3d_ListOfLightEnum(global::NativeLightList* mixinVector)
		{
			this._mixinVector = mixinVector;
			this._iterator = null;
			// The position starts at -1, so no item is current until the first MoveNext.
			this.position = -1;
        }
		/// <summary>
		///Reset the enumerator, and the composite collection, to their initial states.
		/// </summary>
		public virtual unsafe void Reset()
		{
			global::NativeLightListIterator* value = this._iterator;
			if (value != null)
			{
				// Frees the native iterator, which is 8 bytes, and the next line clears the field
				// so a later Reset or Dispose does not free it twice.
				Module1.delete((void*)value, 8u);
            }
            this._iterator = (global::NativeLightListIterator*)0;
        }
		public virtual unsafe Graphic3d_CLight Current
		{
			get
			{
				Graphic3d_CLight Graphic3d_CLight;
				// Reads the int at the start of the native iterator and adds 4 to get the item
				// address passed to _ToNET; the iterator must be non-null, so this is only valid
				// after MoveNext has set it.
				Graphic3d_CLight = Module1._ToNET((global::opencascade.NativeLightHandle*)(*(int*)this._iterator + 4));
				GC.KeepAlive(this);
				return Graphic3d_CLight;
            }
        }
		unsafe object IEnumerator.Current
		{
			get
			{
				Graphic3d_CLight Graphic3d_CLight;
				// Same item address as the generic Current: the first int of the iterator plus 4.
				Graphic3d_CLight = Module1._ToNET((global::opencascade.NativeLightHandle*)(*(int*)this._iterator + 4));
				GC.KeepAlive(this);
				return Graphic3d_CLight;
            }
        }
		private unsafe void ReleaseIterator()
		{
			global::NativeLightListIterator* value = this._iterator;
			if (value != null)
			{
				// Frees the iterator, and the next line clears the field, so a second Dispose or
				// a later Reset frees nothing.
				Module1.delete((void*)value, 8u);
            }
            this._iterator = (global::NativeLightListIterator*)0;
            GC.KeepAlive(this);
        }
		protected virtual void Dispose([MarshalAs (UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
			{
				this.ReleaseIterator();
            }
        }
        #region
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
        }
        #endregion
    }
}
}
namespace Occt{
using System.Diagnostics; using System.ComponentModel; using System.Runtime.InteropServices; using System.Runtime.ExceptionServices; using System; using System.Xml.Serialization; using System.Security.Permissions; using System.Security; using System.Reflection;
public partial class V3d_Trihedron : Standard_Transient
{
	public unsafe V3d_Trihedron(global::V3d_Trihedron* instance)
		: base((global::Standard_Transient*)instance)
	{
	}
	public V3d_Trihedron(NativeHandles.NativeInit.InitMode init)
		: base(init)
	{
	}
	#region
	/// <summary>
	///Returns type descriptor of Standard_Transient class.
	/// </summary>
	public unsafe static Standard_Type type_descriptor
	{
		get
		{
            Standard_Type standard_Type;
            standard_Type = Module1._ToNET(Module1.V3d_Trihedron_get_type_descriptor());
            return standard_Type;
        }
    }
	/// <summary>
	///Cast global::V3d_Trihedron* to V3d_Trihedron
	/// </summary>
	/// <param name="val">global::V3d_Trihedron*</param>
	public unsafe static V3d_Trihedron DownCast(global::V3d_Trihedron* val)
	{
		if (val == null)
		{
			return null;
        }
		Type type = typeof(V3d_Trihedron);
		// Tries each registered subclass's DownCast by reflection and returns the first non-null
		// result, falling back to a plain V3d_Trihedron wrapper.
		if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
		{
			foreach (Type current in Standard_Transient.classTree.subclassMap[type])
			{
				// Subclass DownCast overloads are reached through the IntPtr signature, so the
				// pointer is boxed as IntPtr.
				object[] args = new object[] { (IntPtr)((void*)val) };
				object obj = current.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, args);
				if (obj != null)
				{
					return (V3d_Trihedron)obj;
				}
			}
		}
		return new V3d_Trihedron(val);
    }
	/// <summary>
	///Cast global::V3d_Trihedron* to V3d_Trihedron
	/// </summary>
	/// <param name="val">global::V3d_Trihedron*</param>
	public unsafe static V3d_Trihedron DownCast(IntPtr val)
	{
		// A zero IntPtr becomes a null pointer, which DownCast turns into null.
		return V3d_Trihedron.DownCast((global::V3d_Trihedron*)val.ToPointer());
    }
	#endregion
		/// <summary>
		///Wireframe spinning axes
		/// </summary>
		public unsafe void SetWireframe([MarshalAs (UnmanagedType.U1)]bool theAsWireframe)
		{
			Module1.V3d_Trihedron_SetWireframe((global::V3d_Trihedron*)this.Transient, theAsWireframe);
			GC.KeepAlive(this);
        }
		/// <summary>
		///Setting the position of the trihedron on the screen
		/// </summary>
		public unsafe void SetPosition(Aspect_TypeOfTriedronPosition thePosition)
		{
			Module1.V3d_Trihedron_SetPosition((global::V3d_Trihedron*)this.Transient, (global::Aspect_TypeOfTriedronPosition)thePosition);
			GC.KeepAlive(this);
        }
		/// <summary>
		///Setting the viewer scale
		/// </summary>
		public unsafe void SetScale(double theScale)
		{
			Module1.V3d_Trihedron_SetScale((global::V3d_Trihedron*)this.Transient, theScale);
			GC.KeepAlive(this);
        }
		/// <summary>
		///Setting the aspects of the trihedron
		///Using the ratio between labels height and the total trihedron size
		/// </summary>
		public unsafe void SetSizeRatio(double theRatio)
		{
			Module1.V3d_Trihedron_SetSizeRatio((global::V3d_Trihedron*)this.Transient, theRatio);
			GC.KeepAlive(this);
        }
		/// <summary>
		///Setting the diameter of the arrows of the trihedron
		///<param name="theDiam">diameter as the ratio between theDiam and the total trihedron size</param>
		/// </summary>
		public unsafe void SetArrowDiameter(double theDiam)
		{
			Module1.V3d_Trihedron_SetArrowDiameter((global::V3d_Trihedron*)this.Transient, theDiam);
			GC.KeepAlive(this);
        }
		/// <summary>
		///Setting the number of discretization points for the arrow of the trihedron
		/// </summary>
		public unsafe void SetNbFacets(int theNbFacets)
		{
			Module1.V3d_Trihedron_SetNbFacets((global::V3d_Trihedron*)this.Transient, theNbFacets);
			GC.KeepAlive(this);
        }
		/// <summary>
		///Setting labels color
		/// </summary>
		public unsafe void SetLabelsColor(Quantity_Color theColor)
		{
			global::V3d_Trihedron* nativeInstance = (global::V3d_Trihedron*)this.Transient;
			// A null colour throws here before any native call is made.
			if (object.ReferenceEquals(theColor, null))
			{
				throw new NullReferenceException();
            }
            global::Quantity_Color* nativeInstance2 = theColor.NativeInstance;
            Module1.V3d_Trihedron_SetLabelsColor(nativeInstance, nativeInstance2);
            GC.KeepAlive(this);
        }
		/// <summary>
		///Setting arrows color
		/// </summary>
		public unsafe void SetArrowsColor(Quantity_Color theXColor, Quantity_Color theYColor, Quantity_Color theZColor)
		{
			global::V3d_Trihedron* nativeInstance = (global::V3d_Trihedron*)this.Transient;
			// Colours are checked in the order Z, Y, X, so when several are null the Z argument is
			// reported first; the native call still takes them as X, Y, Z.
			if (object.ReferenceEquals(theZColor, null))
			{
				throw new NullReferenceException();
            }
            global::Quantity_Color* nativeInstance2 = theZColor.NativeInstance;
            if (object.ReferenceEquals(theYColor, null))
			{
				throw new NullReferenceException();
            }
            global::Quantity_Color* nativeInstance3 = theYColor.NativeInstance;
            if (object.ReferenceEquals(theXColor, null))
			{
				throw new NullReferenceException();
            }
            global::Quantity_Color* nativeInstance4 = theXColor.NativeInstance;
            Module1.V3d_Trihedron_SetArrowsColor(nativeInstance, nativeInstance4, nativeInstance3, nativeInstance2);
            GC.KeepAlive(this);
        }
		/// <summary>
		///Displays the trihedron
		/// </summary>
		public unsafe void Display(V3d_View theView)
		{
			global::V3d_Trihedron* nativeInstance = (global::V3d_Trihedron*)this.Transient;
			// The view is converted to its native pointer before it is passed to the native
			// Display call.
			global::V3d_View* instance = Module1._ToCPP(theView);
			Module1.V3d_Trihedron_Display(nativeInstance, instance);
			GC.KeepAlive(this);
        }
		/// <summary>
		///Erases the Display
		/// </summary>
		public unsafe void Erase()
		{
			Module1.V3d_Trihedron_Erase((global::V3d_Trihedron*)this.Transient);
			GC.KeepAlive(this);
        }
    }
}
