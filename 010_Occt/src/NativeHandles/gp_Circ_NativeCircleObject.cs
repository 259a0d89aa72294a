/*
 * Wraps a raw native gp_Circ pointer in a disposable managed object that may or may not own that
 * pointer. Ownership lives in _DeleteOnFinalize, and Dispose, the finalizer, SetInstance and the
 * NativeInstancePtr setter all check it before calling DeleteInstance. The base DeleteInstance
 * throws, so a concrete subclass must supply the release; NativeCircleObject does this through
 * Module1.bpiv. A null pointer marks the wrapper as disposed.
 */
namespace NativeHandles
{
	public abstract class NativeCircleBase : global::System.IDisposable, global::System.ICloneable
	{
		[global::System.Xml.Serialization.XmlIgnore]
		protected unsafe global::gp_Circ* _NativeInstance;

		/// <summary>
		/// When true, releasing or replacing the pointer calls DeleteInstance; when false, the
		/// native memory is left to whoever else holds it.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe NativeCircleBase( global::gp_Circ* instance, bool deleteOnFinalize )
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe NativeCircleBase( global::gp_Circ* instance )
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// Runs the release at most once: afterwards the pointer is null, so IsDisposed is true and
		/// a later Dispose or the finalizer does nothing. Ownership is cleared too, so a pointer
		/// given to this wrapper afterwards is not freed by it.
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
		/// Calls DeleteInstance only when this wrapper owns it and the new pointer differs
		/// before taking the new pointer.
		/// </summary>
		public unsafe void SetInstance( global::gp_Circ* instance )
		{
			if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			// The ownership flag keeps its value, so an owning wrapper also owns the new pointer;
			// passing the current pointer again changes nothing.
			_NativeInstance = instance;
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable( false )]
		public unsafe global::System.IntPtr NativeInstancePtr
		{
			get
			{
				global::System.IntPtr __result = new global::System.IntPtr( _NativeInstance );
				// Keeps the wrapper reachable until the address has been copied, so the finalizer
				// cannot free the native circle during this read.
				global::System.GC.KeepAlive( this );
				return __result;
			}
			// Setting the pointer also frees the current instance only when this wrapper owns
			// it and the new pointer differs; a zero IntPtr leaves the wrapper disposed.
			set
			{
				global::gp_Circ* instance = ToNativePointer( value );
				if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				global::System.GC.KeepAlive( this );
			}
		}

		public unsafe static global::gp_Circ* ToNativePointer( global::System.IntPtr intPtr )
		{
			if( intPtr == global::System.IntPtr.Zero )
			{
				return null;
			}
			return ( global::gp_Circ* )intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[global::System.ComponentModel.Browsable( false )]
		[global::System.Xml.Serialization.XmlIgnore]
		public virtual bool IsNULL
		{
			get
			{
				return IsDisposed;
			}
		}

		[global::System.ComponentModel.Browsable( false )]
		[global::System.Xml.Serialization.XmlIgnore]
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
			// Equality means the same native address: obj must be of this wrapper's runtime type
			// or derived from it, and two wrappers over one address are equal even if only one
			// owns it.
			if( GetType().IsInstanceOfType( obj ) )
			{
				global::System.GC.KeepAlive( this );
				return _NativeInstance == ( ( NativeCircleBase )obj )._NativeInstance;
			}
			return false;
		}

		public unsafe override int GetHashCode()
		{
			return ( int )_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			throw new global::System.Exception( "必须自己实现销毁内存!" );
		}

		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose( bool disposing )
		{
			// The disposing flag is not consulted, so explicit disposal and finalization take the
			// same release path.
			ReleaseNativeInstance();
		}

		public void Dispose()
		{
			Dispose( true );
			global::System.GC.SuppressFinalize( this );
			global::System.GC.KeepAlive( this );
		}

		~NativeCircleBase()
		{
			Dispose( false );
		}

		public enum InitMode
		{
			Uninitialized = 0,
		}
	}

	public abstract partial class NativeCircleObject : global::NativeHandles.NativeCircleBase
	{
		protected unsafe override void DeleteInstance()
		{
			// The null check and the reset after Module1.bpiv mean a repeated call frees nothing.
			if( _NativeInstance != null )
			{
				global::Module1.bpiv( _NativeInstance );
				_NativeInstance = null;
			}
		}
	}
}
