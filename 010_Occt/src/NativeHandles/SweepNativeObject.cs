/*
 * Wraps a native BRepFill_Sweep pointer in a disposable managed object, and an ownership flag
 * decides whether release deletes the native object. Explicit Dispose and the finalizer both go
 * through Finalize_. Finalize_ calls the overridable DeleteInstance only for an owned, non-null
 * pointer, then clears the pointer and the flag so later releases do nothing. SetInstance and the
 * NativeInstancePtr setter swap in a new pointer, deleting an owned old one first. Equality
 * compares the held pointers, not the wrappers.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    public abstract unsafe class SweepNativeObject : IDisposable, ICloneable
    {
        [XmlIgnore]
		protected BRepFill_Sweep* _NativeInstance;
	
		[XmlIgnore]
		protected bool _DeleteOnFinalize; 
        #region 构造/析构函数

        /// <summary>
        /// With deleteOnFinalize false the wrapper only borrows the pointer: disposing or
        /// finalizing clears it without calling DeleteInstance.
        /// </summary>
        public SweepNativeObject(BRepFill_Sweep* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

        public SweepNativeObject(BRepFill_Sweep* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

        public enum InitMode { Uninitialized }

        #endregion

        #region 公共方法

        /// <summary>
        /// 销毁
        /// </summary>
		~SweepNativeObject()
		{
			Finalize_();
		}
		
		private void Finalize_()
		{
			// A null pointer counts as disposed, so a second Dispose, or the finalizer after
			// Dispose, returns here without deleting twice.
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					// DeleteInstance runs before the field is cleared, so an override can still
					// read the pointer it must free.
					DeleteInstance();
				}
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		
		/// <summary>
		/// The old instance is deleted only when this wrapper owns it and the new pointer
		/// differs, and the new pointer takes its place without changing the ownership flag.
		/// </summary>
		public void SetInstance(BRepFill_Sweep* instance)
		{
			// 销毁旧的
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			// 清除之前保存的数据
            _NativeInstance = instance;
		}

        #endregion

        #region 公共属性

        [Browsable(false), XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            get
            {
				var ptr = new IntPtr(_NativeInstance);
				// Keeps the wrapper reachable until the pointer has been read, so the finalizer
				// cannot delete the native object during this call.
				GC.KeepAlive(this);
				return ptr;
            }
            // A zero pointer leaves the wrapper disposed; any earlier instance is deleted first,
            // when this wrapper owns it and the new pointer differs.
            set
            {
				BRepFill_Sweep* intPtr;
				var val = value;
				if (val == IntPtr.Zero)
				{
					intPtr = null;
				}
				else
				{
					intPtr = (BRepFill_Sweep*)val.ToPointer();
				}
				// 销毁旧的
				if (_DeleteOnFinalize && intPtr != _NativeInstance) DeleteInstance();
				// 清除之前保存的数据
				_NativeInstance = intPtr;
				GC.KeepAlive(this);
            }
        }

        public static BRepFill_Sweep* To(IntPtr intPtr)
        {
			if (intPtr == IntPtr.Zero)
			{
				return (BRepFill_Sweep*)0;
			}
			return (BRepFill_Sweep*)intPtr.ToPointer();
        }

		/// <summary>
		/// 克隆自身
		/// </summary>
		/// <returns></returns>
		public virtual object Clone()
		{
			return null;
		}

		[Browsable(false), XmlIgnore]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return IsDisposed;
			}
		}
		
		[Browsable(false), XmlIgnore]
		public virtual bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int num;
				if (null != this && !(_NativeInstance == null))
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				return (byte)num != 0;
			}
		}

		[Browsable(false), XmlIgnore]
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
		public override bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (base.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// Two wrappers over the same pointer are equal even when only one of them owns it.
				return (byte)((_NativeInstance == ((SweepNativeObject)obj)._NativeInstance) ? 1 : 0) != 0;
			}
			return false;
		}
		
		public override int GetHashCode()
		{
			return (int)_NativeInstance;
        }

        #endregion

        #region 保护方法
        protected virtual void DeleteInstance()
        {
            // Any owned release reaches this unless a subclass overrides it, so an owned pointer
            // needs a subclass that frees it.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Finalize_();
                return;
            }
            Finalize_();
        }
	
		public void Dispose()
		{
            Dispose(true);
            // The native object is already released, so suppressing the finalizer spares a second,
            // empty pass through Finalize_.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
		}
        #endregion
    }
}
