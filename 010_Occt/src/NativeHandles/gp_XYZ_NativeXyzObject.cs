/*
 * Holds a native gp_XYZ pointer inside a managed IDisposable wrapper and frees that pointer only
 * when the wrapper owns it. The _DeleteOnFinalize flag decides ownership, and each path that drops
 * the pointer checks it: Dispose, the finalizer, SetInstance and the NativeInstancePtr setter. The
 * freeing itself is left to DeleteInstance, which throws in the base class and is overridden by
 * NativeXyzObject to call Module1.bpiv.
 */
namespace NativeHandles
{
	public abstract class NativeXyzBase : global::System.IDisposable, global::System.ICloneable
	{
		[global::System.Xml.Serialization.XmlIgnore]
		protected unsafe global::gp_XYZ* _NativeInstance;

		/// <summary>
		/// Decides whether dropping or swapping the pointer also frees the native gp_XYZ; it is
		/// false after a release.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe NativeXyzBase( global::gp_XYZ* instance, bool deleteOnFinalize )
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// A wrapper built from only a pointer becomes its owner.
		/// </summary>
		public unsafe NativeXyzBase( global::gp_XYZ* instance )
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// After the first call, the pointer is null and ownership is off, so later calls from
		/// Dispose or the finalizer return without touching native memory.
		/// </summary>
		private unsafe void ReleaseNativeInstance()
		{
			if( !IsDisposed )
			{
				if( _DeleteOnFinalize )
				{
					DeleteInstance();
				}
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// The current instance is freed only when this wrapper owns it and the new pointer
		/// differs before the new pointer is adopted.
		/// </summary>
		public unsafe void SetInstance( global::gp_XYZ* instance )
		{
			if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			// Ownership is not reset here: a wrapper that owned the old pointer will free the new
			// one when it is disposed.
			_NativeInstance = instance;
		}

		[global::System.ComponentModel.Browsable( false )]
		[global::System.Xml.Serialization.XmlIgnore]
		public unsafe global::System.IntPtr NativeInstancePtr
		{
			get
			{
				global::System.IntPtr __result = new global::System.IntPtr( _NativeInstance );
				// Stops the wrapper from being finalized, and its pointer freed, before the
				// address has been copied out.
				global::System.GC.KeepAlive( this );
				return __result;
			}
			// Replacing the pointer frees the old one only when this wrapper owns it and the
			// new pointer differs; a zero value leaves the wrapper disposed.
			set
			{
				global::gp_XYZ* instance = ToNativePointer( value );
				if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				global::System.GC.KeepAlive( this );
			}
		}

		public unsafe static global::gp_XYZ* ToNativePointer( global::System.IntPtr intPtr )
		{
			if( intPtr == global::System.IntPtr.Zero )
			{
				return null;
			}
			return ( global::gp_XYZ* )intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable( false )]
		public virtual bool IsNULL
		{
			get
			{
				return IsDisposed;
			}
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable( false )]
		public unsafe virtual bool IsDisposed
		{
			get
			{
				return _NativeInstance == null;
			}
		}

		[global::System.ComponentModel.Browsable( false )]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool DeleteOnFinalize
		{
			get
			{
				return _DeleteOnFinalize;
			}
			set
			{
				_DeleteOnFinalize = value;
			}
		}

		public unsafe override bool Equals( object obj )
		{
			if( object.ReferenceEquals( null, obj ) )
			{
				global::System.GC.KeepAlive( this );
				return false;
			}
			if( GetType().IsInstanceOfType( obj ) )
			{
				global::System.GC.KeepAlive( this );
				// Only addresses are compared, so any two wrappers over one gp_XYZ are equal
				// whichever of them owns it; obj must be this wrapper's type or derived from it.
				return _NativeInstance == ( ( NativeXyzBase )obj )._NativeInstance;
			}
			return false;
		}

		public unsafe override int GetHashCode()
		{
			// The hash comes from the address, which matches the address-based Equals.
			return ( int )_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			throw new global::System.Exception( "必须自己实现销毁内存!" );
		}

		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose( bool disposing )
		{
			// disposing is ignored, so Dispose() and the finalizer do identical work.
			ReleaseNativeInstance();
		}

		public void Dispose()
		{
			Dispose( true );
			global::System.GC.SuppressFinalize( this );
			global::System.GC.KeepAlive( this );
		}

		~NativeXyzBase()
		{
			Dispose( false );
		}

		public enum InitMode
		{
			Uninitialized = 0,
		}
	}

	public abstract partial class NativeXyzObject : global::NativeHandles.NativeXyzBase
	{
		protected unsafe override void DeleteInstance()
		{
			// Clearing the field after Module1.bpiv means a second call finds null and frees
			// nothing.
			if( _NativeInstance != null )
			{
				global::Module1.bpiv( _NativeInstance );
				_NativeInstance = null;
			}
		}
	}
}
