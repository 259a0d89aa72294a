/*
 * Wraps a raw pointer to a native Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter and tracks whether
 * this wrapper owns it. Release follows one path: Dispose or the finalizer calls ReleaseInstance,
 * which calls DeleteInstance only when _DeleteOnFinalize is set, then nulls the pointer. The base
 * DeleteInstance throws. DestructibleLocateExtPCWrapper overrides it with two steps: it first
 * destroys the Geom2dInt_PCLocFOfTheLocateExtPCOfTheProjPCurOfGInter found 32 bytes into the
 * instance, then hands the instance address to Module1.bpiv.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
	public unsafe abstract class LocateExtPCNativeWrapper : IDisposable, ICloneable
	{
		#region Field

		/// <summary>
		/// The wrapped address; a null value is how every member recognises a released wrapper.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		protected global::Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter* _NativeInstance;
		/// <summary>
		/// Decides whether release, SetInstance and the pointer setter delete the object or merely
		/// drop the reference.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;

		#endregion

		#region Ctor

		public LocateExtPCNativeWrapper(global::Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Takes ownership; use the two-argument form with false for a pointer owned elsewhere.
		/// </summary>
		public LocateExtPCNativeWrapper(global::Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		#endregion

		#region Finalize

		/// <summary>
		/// Guarded by IsDisposed, so only the first call can reach DeleteInstance; the flag is
		/// reset regardless of ownership.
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
		/// The held object is freed before the new pointer is stored, only when it is owned and
		/// differs from the pointer being passed in.
		/// </summary>
		public void SetInstance(global::Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter* instance)
		{
			if(_DeleteOnFinalize && instance != _NativeInstance)
			{
				DeleteInstance();
			}
			_NativeInstance = instance;
		}

		public static global::Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter* To(IntPtr intPtr)
		{
			if(intPtr == IntPtr.Zero) return null;
			return (global::Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter*)intPtr.ToPointer();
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
				// The wrapper is kept reachable until the pointer has been copied out, so a
				// finalizer cannot free it first.
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
				global::Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter* p_;
				IntPtr pTemp = value;
				if( pTemp == IntPtr.Zero )
				{
					p_ = null;
				}
				else
				{
					p_ = (global::Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter*)pTemp.ToPointer();
				}

				// Replacing the address frees the previous object only when it is owned and
				// differs. Zero leaves the wrapper disposed.
				if(_DeleteOnFinalize && p_ != _NativeInstance) DeleteInstance();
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
				// Same native address means equal; obj must be this runtime type or derived from
				// it.
				return (this._NativeInstance == ((LocateExtPCNativeWrapper)obj)._NativeInstance);
			}

			return false;
		}

		public override int GetHashCode()
		{
			// Truncates a 64-bit address, e.g. 0x200000008 becomes 8; equal addresses give equal
			// hashes.
			return unchecked((int)this._NativeInstance);
		}
		#endregion

		public virtual object Clone()
		{
			return null;
		}

		/// <summary>
		/// Called only for an owned pointer, and it throws unless overridden.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		public enum InitMode
		{
			Uninitialized = 0,
		}

		/// <summary>
		/// Identical release for both values of disposing.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)
		{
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
			// The release has run, so the finalizer is not needed.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Frees the native object when the wrapper is collected without Dispose.
		/// </summary>
		~LocateExtPCNativeWrapper()
		{
			Dispose(false);
		}


	};


	public unsafe abstract partial class DestructibleLocateExtPCWrapper : LocateExtPCNativeWrapper
	{
        protected override void DeleteInstance()
        {

            var instance = this._NativeInstance;
            // On null there is nothing to destroy, and neither step below runs.
            if (instance == null) return;
            {

                // The memory 32 bytes past the instance address is treated as a
                // Geom2dInt_PCLocFOfTheLocateExtPCOfTheProjPCurOfGInter and destroyed here, while
                // the instance pointer is still held.
                var locatorFunction = (global::Geom2dInt_PCLocFOfTheLocateExtPCOfTheProjPCurOfGInter*)((byte*)instance + 32);
                Module1.csharp_Geom2dInt_PCLocFOfTheLocateExtPCOfTheProjPCurOfGInter_Destroy(locatorFunction);


                // The instance address itself is passed on only after that destroy call, and the
                // field is then cleared so the wrapper reads as released.
                Module1.bpiv((void*)instance);
                this._NativeInstance = null;
            }

        }
	}
}
