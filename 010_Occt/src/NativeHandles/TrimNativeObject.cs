/*
 * Wraps a raw native BRepFill_TrimEdgeTool pointer in a disposable managed object and decides
 * whether the wrapper frees it. The pointer and the _DeleteOnFinalize ownership flag are the
 * shared state: the finalizer, both Dispose paths and the pointer setters all read them. Deletion
 * goes through DeleteInstance, which a subclass must override. A null pointer is the disposed
 * state, so once Finalize_ clears it, further disposal does nothing. Equality and hash codes
 * follow the native address, not the wrapper.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    public unsafe abstract class TrimNativeObject : IDisposable, ICloneable
    {
        /// <summary>
        /// Null means no native object; IsDisposed and IsNULL depend on this field alone.
        /// </summary>
        [XmlIgnore]
		protected BRepFill_TrimEdgeTool* _NativeInstance;
	
		/// <summary>
		/// True when this wrapper owns the native object and must delete it on dispose or
		/// finalization; wrappers built with false share a pointer without freeing it.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize; 
        #region 构造/析构函数

        public TrimNativeObject(BRepFill_TrimEdgeTool* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

        /// <summary>
        /// Without the flag the wrapper takes ownership, as if true were passed.
        /// </summary>
        public TrimNativeObject(BRepFill_TrimEdgeTool* instance)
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
		~TrimNativeObject()
		{
			Finalize_();
		}
		
		/// <summary>
		/// Shared cleanup for the finalizer and Dispose: deletes only a still-set, owned pointer,
		/// then clears both fields so a second call finds IsDisposed true and returns.
		/// </summary>
		private void Finalize_()
		{
			if (!IsDisposed)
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
		/// The old instance is deleted only when this wrapper owns it and the new pointer differs;
		/// the ownership flag is left unchanged.
		/// </summary>
		public void SetInstance(BRepFill_TrimEdgeTool* instance)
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
				// Keeps the wrapper reachable until the field has been read, so the finalizer
				// cannot run before the pointer is copied.
				GC.KeepAlive(this);
				return ptr;
            }
            // A zero pointer leaves the wrapper disposed; any earlier instance is deleted first,
            // when this wrapper owns it and the new pointer differs.
            set
            {
				BRepFill_TrimEdgeTool* intPtr;
				var val = value;
				if (val == IntPtr.Zero)
				{
					intPtr = null;
				}
				else
				{
					intPtr = (BRepFill_TrimEdgeTool*)val.ToPointer();
				}
				// 销毁旧的
				if (_DeleteOnFinalize && intPtr != _NativeInstance) DeleteInstance();
				// 清除之前保存的数据
				_NativeInstance = intPtr;
				GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Maps IntPtr.Zero to a null pointer and otherwise reinterprets the address; no wrapper or
        /// ownership is involved.
        /// </summary>
        public static BRepFill_TrimEdgeTool* To(IntPtr intPtr)
        {
			if (intPtr == IntPtr.Zero)
			{
				return (BRepFill_TrimEdgeTool*)0;
			}
			return (BRepFill_TrimEdgeTool*)intPtr.ToPointer();
        }

		/// <summary>
		/// 克隆自身
		/// </summary>
		/// <returns></returns>
		public virtual object Clone()
		{
			// The base version returns null; derived wrappers such as BRepFill_TrimEdgeTool
			// override it.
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
				// The result depends on the pointer: null yields 1 (disposed), any other address
				// yields 0.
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

		
		[XmlIgnore, Browsable(false)]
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
			// obj passes only if it has this instance's runtime type or a derived one, so a
			// derived wrapper compared with a base-typed one returns false while the reverse can
			// return true; a match then means the same native address.
			if (base.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return (byte)((_NativeInstance == ((TrimNativeObject)obj)._NativeInstance) ? 1 : 0) != 0;
			}
			return false;
		}
		
		public override int GetHashCode()
		{
			// Built from the native address, so two wrappers that Equals matches get the same
			// hash.
			return (int)_NativeInstance;
        }

        #endregion

        #region 保护方法
        /// <summary>
        /// There is no default: disposing or finalizing an owned, non-null wrapper throws unless a
        /// subclass overrides this.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches run Finalize_, so the disposing flag does not change the cleanup.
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
            // Cleanup has already run, so the finalizer is suppressed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
		}
        #endregion
    }
}
