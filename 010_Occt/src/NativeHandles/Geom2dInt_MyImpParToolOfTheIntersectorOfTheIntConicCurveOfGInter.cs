/*
 * Holds a raw pointer to a native Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter, together with a
 * flag that says whether this wrapper must free it. Dispose and the finalizer both funnel into
 * ReleaseInstance, which calls DeleteInstance only for an owned pointer and then clears the state.
 * Replacing the pointer through SetInstance or NativeInstancePtr frees the old object under the
 * same rule. DestructibleCurveLocatorWrapper supplies the real DeleteInstance, which passes the
 * address to Module1.bpiv.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
	public unsafe abstract class CurveLocatorNativeWrapper : IDisposable, ICloneable
	{
		#region Field

		/// <summary>
		/// Null after release; IsDisposed and IsNULL read only this field.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		protected global::Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter* _NativeInstance;
		/// <summary>
		/// When false, the wrapper never deletes the object; the owner elsewhere must outlive this
		/// wrapper.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;

		#endregion

		#region Ctor

		public CurveLocatorNativeWrapper(global::Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// The single-argument form takes ownership.
		/// </summary>
		public CurveLocatorNativeWrapper(global::Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		#endregion

		#region Finalize

		/// <summary>
		/// Idempotent: after the first call the pointer is null, so the IsDisposed check skips
		/// everything on later calls.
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
		/// Frees the held object first only when it is owned and differs from the new pointer.
		/// </summary>
		public void SetInstance(global::Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter* instance)
		{
			if(_DeleteOnFinalize && _NativeInstance != instance)
			{
				DeleteInstance();
			}
			_NativeInstance = instance;
		}

		public static global::Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter* To(IntPtr intPtr)
		{
			if(intPtr == IntPtr.Zero) return null;
			return (global::Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter*)intPtr.ToPointer();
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
				// Pins the wrapper's lifetime past the field read so that finalization cannot free
				// the object first.
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
				global::Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter* p_;
				IntPtr pTemp = value;
				if( pTemp == IntPtr.Zero )
				{
					p_ = null;
				}
				else
				{
					p_ = (global::Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter*)pTemp.ToPointer();
				}

				// Assigning a new address frees the old object first only when it is owned and
				// differs. Assigning zero leaves the wrapper disposed.
				if(_DeleteOnFinalize && _NativeInstance != p_) DeleteInstance();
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
				// Equality is by native address, not by managed identity.
				return (this._NativeInstance == ((CurveLocatorNativeWrapper)obj)._NativeInstance);
			}

			return false;
		}

		public override int GetHashCode()
		{
			// Unchecked cast keeps only the low 32 bits of the address; collisions are possible,
			// but equal wrappers still share a hash.
			return unchecked((int)this._NativeInstance);
		}
		#endregion

		public virtual object Clone()
		{
			return null;
		}

		/// <summary>
		/// The base throws, so any wrapper created as owning must come from a subclass that
		/// overrides this.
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
			// The disposing flag changes nothing; both explicit and finalizer calls release the
			// object.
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
			// Removes the pending finalizer, since the release has already happened.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		/// <summary>Releases an owned native object that was not disposed.</summary>
		~CurveLocatorNativeWrapper()
		{
			Dispose(false);
		}


	};


	public unsafe abstract partial class DestructibleCurveLocatorWrapper : CurveLocatorNativeWrapper
	{
        protected override void DeleteInstance()
        {

            // A null pointer means nothing to free; setting the field to null afterwards keeps
            // ReleaseInstance and SetInstance from seeing a stale address.
            var instance = this._NativeInstance;
            if (instance == null) return;
            {


                Module1.bpiv((void*)instance);
                this._NativeInstance = null;
            }

        }
	}
}
