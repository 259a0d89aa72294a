/*
 * Wraps a raw pointer to a native Geom2dInt_Geom2dCurveTool in a disposable managed object that
 * records whether it owns that pointer. Every path that frees the object goes through the virtual
 * DeleteInstance: Dispose, the finalizer, SetInstance and the NativeInstancePtr setter. Each of
 * them calls it only while _DeleteOnFinalize is true. The base DeleteInstance throws, and
 * DestructibleNativeWrapper overrides it to hand the address to Module1.bpiv. After release the
 * pointer is null, which is the state IsDisposed and IsNULL report.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
	public unsafe abstract class Geom2dCurveToolNativeBase : IDisposable, ICloneable
	{
		#region Field

		/// <summary>
		/// Raw address of the wrapped object; null is the released state that IsDisposed tests.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		protected global::Geom2dInt_Geom2dCurveTool* _NativeInstance;
		/// <summary>
		/// Ownership flag: while true, release and pointer replacement call DeleteInstance, so a
		/// borrowed pointer must be wrapped with false.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;

		#endregion

		#region Ctor

		public Geom2dCurveToolNativeBase(global::Geom2dInt_Geom2dCurveTool* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Assumes ownership, so the object is deleted on Dispose or finalization.
		/// </summary>
		public Geom2dCurveToolNativeBase(global::Geom2dInt_Geom2dCurveTool* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		#endregion

		#region Finalize

		/// <summary>
		/// The body runs only once, because it clears both the flag and the pointer; a second
		/// Dispose, or the finalizer after Dispose, then does nothing. The flag is cleared even
		/// when the pointer was only borrowed.
		/// </summary>
		void ReleaseInstance()
		{
			if( !this.IsDisposed )
			{
				if(_DeleteOnFinalize)
				{
					DeleteInstance();
				}

				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		#endregion

		#region Method

		/// <summary>
		/// The current object is deleted only when _DeleteOnFinalize is set and the new pointer
		/// differs from it. A borrowed pointer, or the same pointer passed again, is left alive.
		/// </summary>
		public void SetInstance(global::Geom2dInt_Geom2dCurveTool* instance)
		{
			if(_DeleteOnFinalize && _NativeInstance != instance)
			{
				DeleteInstance();
			}
			_NativeInstance = instance;
		}

		public static global::Geom2dInt_Geom2dCurveTool* To(IntPtr intPtr)
		{
			if(intPtr == IntPtr.Zero) return null;
			return (global::Geom2dInt_Geom2dCurveTool*)intPtr.ToPointer();
		}

		#endregion

		#region Property

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr ret = new IntPtr(_NativeInstance);
				// Keeps the wrapper reachable until the address has been read, so the finalizer
				// cannot release the object before the caller gets it.
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
				global::Geom2dInt_Geom2dCurveTool* p_;
				IntPtr pTemp = value;
				if( pTemp == IntPtr.Zero )
				{
					p_ = null;
				}
				else
				{
					p_ = (global::Geom2dInt_Geom2dCurveTool*)pTemp.ToPointer();
				}

				// Like SetInstance, the setter frees the current object only when _DeleteOnFinalize
				// is set and the address changes. Setting IntPtr.Zero leaves the wrapper disposed.
				if(_DeleteOnFinalize && _NativeInstance != p_)
				{
					DeleteInstance();
				}
				_NativeInstance = p_;
				GC.KeepAlive(this);
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get{ return IsDisposed; }
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get
			{
				return (this == null || _NativeInstance == null);
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get { return _DeleteOnFinalize; }
			[param: MarshalAs(UnmanagedType.I1)]
			set { _DeleteOnFinalize = value; }
		}

		#endregion

		#region Overrides
		[return: MarshalAs(UnmanagedType.I1)]
		public override bool Equals(object obj)
		{
			//检查是否为空值
			if(System.Object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			//检查数据类型
			if(this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// Two wrappers are equal when they hold the same address, so two released wrappers
				// compare equal; obj must be of this runtime type or a subclass of it.
				return (this._NativeInstance == ((Geom2dCurveToolNativeBase)obj)._NativeInstance);
			}

			return false;
		}

		public override int GetHashCode()
		{
			// On a 64-bit process the address is truncated to its low 32 bits, e.g. 0x100000010
			// hashes to 16; equal addresses still hash alike, as Equals requires.
			return unchecked((int)this._NativeInstance);
		}
		#endregion

		public virtual object Clone()
		{
			return null;
		}

		/// <summary>
		/// Reached only when the wrapper owns the pointer; because the base throws, any owning
		/// subclass must override it.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		public enum InitMode
		{
			Uninitialized = 0,
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)
		{
			// Both branches perform the same release, so explicit Dispose and finalization free
			// the object identically.
			if (disposing)
			{
				ReleaseInstance();
			}
			else
			{
				ReleaseInstance();
			}
		}


		public void Dispose()
		{
			Dispose(true);
			// The object is already released here, so running the finalizer again is skipped.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		/// <summary>Releases an owned native object when the wrapper is collected without Dispose.</summary>
		~Geom2dCurveToolNativeBase()
		{
			Dispose(false);
		}


	};


	public unsafe abstract partial class DestructibleNativeWrapper : Geom2dCurveToolNativeBase
	{
        protected override void DeleteInstance()
        {

            // Copying the pointer and returning on null makes a repeated call harmless; clearing
            // the field afterwards marks the object as gone.
            var instance = this._NativeInstance;
            if (instance == null) return;
            {


                Module1.bpiv((void*)instance);
                this._NativeInstance = null;
            }

        }
	}
}
