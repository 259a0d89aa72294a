using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NativeHandles
{
    /// <summary>
    /// NativeObject:abstract base class for all objects which have a native instance.
    /// </summary>
    public abstract unsafe class MyLineToolNativeBase :IDisposable, ICloneable
    {
        /// <summary>
        /// _NativeInstance:native instance pointer.
        /// </summary>
        [XmlIgnore]
        protected AppDef_MyLineTool* _NativeInstance;

        /// <summary>
        /// Ownership flag. When true, releasing this wrapper frees the native object through
        /// DeleteInstance. When false, releasing it only drops the pointer.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize = false;

        //---------------------------------------------------------------------

        public enum InitMode : int
        {
            /// <summary>
            /// 无任何处理
            /// </summary>
            Uninitialized = 0
        }
        /// <summary>
        /// Use this constructor with deleteOnFinalize false to wrap a pointer that other code keeps
        /// and frees.
        /// </summary>
        public MyLineToolNativeBase(AppDef_MyLineTool* instance, [MarshalAs(UnmanagedType.I1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }


        /// <summary>
        /// This constructor takes ownership. The wrapper frees the pointer on Dispose or
        /// finalization.
        /// </summary>
        public MyLineToolNativeBase(AppDef_MyLineTool* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        ~MyLineToolNativeBase()
		{
			// The finalizer and Dispose share ReleaseInstance. Whichever runs second finds the
			// pointer already null and does nothing.
			ReleaseInstance();
		}
//--------苹果风格属性--前面Get、后面Set
#region---------------------NativePtr & NativeInstance property---------------------
        ///--------------------------- SetInstance------------------------------
        ///<summary>
        ///根据传入的NativeInstance实例,初始化C#本身NativeInstance
        ///</summary>
        ///<param name="instance">instance</param>
        public void SetInstance(AppDef_MyLineTool* instance)
        {
            // This frees the current instance only when this wrapper owns it and the new pointer
            // differs. The ownership flag is left unchanged for the new pointer.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        ///--------------------------- NativeInstancePtr------------------------------
        ///<summary>获取- 设置本身的NativeInstance(拥有且指针不同时释放原有's Instance).enNativeInstance</summary>
        [Browsable(false)]
        [XmlIgnore] //not XML serializable
        public IntPtr NativeInstancePtr
        {
            get
            {
                // Read the field into a local before KeepAlive, so the wrapper cannot be finalized
                // and the pointer freed between the read and the return.
                var rv = new IntPtr(_NativeInstance);
                //防止GC垃圾回收，屏蔽报警
                GC.KeepAlive(this);	//保证this指针在当前操作中不被回收 ^
                return rv;
            }
            set
            {
                AppDef_MyLineTool* va;
                var pointer = value;
                // A zero handle becomes a null pointer, which makes the wrapper report IsDisposed
                // afterwards.
                if (pointer == IntPtr.Zero)
                {
                    va = null;
                }
                else
                {
                    va = (AppDef_MyLineTool*)pointer.ToPointer();
                }

                //清空
                if (_DeleteOnFinalize && va != _NativeInstance) DeleteInstance();

                //赋值
                _NativeInstance = va;

                //内存迁移，防止GC垃圾回收，屏蔽报警
                GC.KeepAlive(this);	//保证this指针在当前操作中不被回收 ^
            }
        }

        ///--------------------------- To------------------------------
        ///<summary>转换函数-enNativeInstance</summary>  
        public static AppDef_MyLineTool* To(IntPtr intPtr)
        {
            // IntPtr.Zero maps to null so callers can test the result directly.
            if (intPtr == IntPtr.Zero)
                return null;
            else
                return ((AppDef_MyLineTool*)intPtr.ToPointer());
        }
#endregion
//--------------------------------/class functions
#region---------------------class functions -----------------------
		/// <summary>
		///Clone the current class, make a copy so to speak.
		///</summary>
		///<return>value:A new objects which duplicates the current class.</return>
        public virtual object Clone()
        {
            // The base returns null. Derived classes that support copying override this.
            return null;
        }


//--------Dispose-----------
#region---------------------Dispose---------------------
        //-------------------------------------------
        //    IsNULL/IsDisposed
        //-------------------------------------------
        ///--------------------------- IsNULL------------------------------
        ///<summary>Returns whether object is Null.Exists~IsDisposed</summary>
        [Browsable(false)]
        [XmlIgnore] //not XML serializable
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get { return this.IsDisposed; }
        }
        ///--------------------------- IsDisposed------------------------------
        ///<summary> Returns whether object is disposed.</summary>
        [Browsable(false)]
        [XmlIgnore] //not XML serializable
        public virtual bool IsDisposed
        {
            // True whenever the pointer is null. A wrapper built on a null pointer counts as
            // disposed from the start.
            [return: MarshalAs(UnmanagedType.I1)]
            get { return (this == null || _NativeInstance == null) ? true : false; }
        }
        ///--------------------------- DeleteOnFinalize------------------------------
        ///<summary>Returns or sets if this object will be deleted during finalization.</summary>
        [Browsable(false)]
        [XmlIgnore] //not XML serializable
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get { return this._DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.I1)]
            set { this._DeleteOnFinalize = value; }
        }
        //-------------------------------------------
        //    Equals/GetHashCode/GetType
        //-------------------------------------------
        [return: MarshalAs(UnmanagedType.I1)]
        public override bool Equals(object obj)
        {
            if (Object.ReferenceEquals(null, obj))
            {
                //内存迁移，防止GC垃圾回收，屏蔽报警
                GC.KeepAlive(this);	//保证this指针在当前操作中不被回收 ^

                return false;
            }

            // Equality requires obj to be this object's runtime type or derived from it. Two
            // wrappers are equal when they hold the same native address, whatever their ownership
            // flags.
            if (this.GetType().IsInstanceOfType(obj))
            {
                //内存迁移，防止GC垃圾回收，屏蔽报警
                GC.KeepAlive(this);	//保证this指针在当前操作中不被回收 ^

                return _NativeInstance == ((MyLineToolNativeBase)obj)._NativeInstance;

            }
            else
                return false;
        }
        public override int GetHashCode()
        {
            // The hash is the pointer cast to int, so on 64-bit only the low 32 bits count. Equal
            // pointers still give equal hashes, which keeps it consistent with Equals.
            return (int)_NativeInstance;
        }


        //-------------------------------------------
        //    DeleteInstance -manage memory
        //-------------------------------------------
        /// <summary>
        /// Removes the _NativeInstance from memory, only if the C#-object has been generated by C#.
        /// after this, the C# object must me invalid.
        /// </summary>
		protected virtual void DeleteInstance( )
		{
			// ReleaseInstance calls this for every owning wrapper, so each concrete type must
			// override it. Otherwise Dispose and the finalizer throw.
			throw (new Exception("必须自己实现销毁内存!"));
		}


        //-------------------------------------------
        //   Dispose - 主动销毁
        //-------------------------------------------
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)
        {
            // Both branches do the same thing: explicit disposal and finalization release the
            // instance identically.
            if (disposing)
            {
                ReleaseInstance();
            }
            else
            {
                ReleaseInstance();
            }
        }
		/// <summary>
		/// Releases the object; the native instance is deleted only if DeleteOnFinalize is set.
		/// </summary>
		public void Dispose()
		{
			// Release first, then suppress the finalizer. The finalizer would find a null pointer
			// anyway, so this only saves the finalization pass.
			Dispose(true);
			GC.SuppressFinalize(this);
			//内存迁移，防止GC垃圾回收，屏蔽报警
			GC.KeepAlive(this);	//保证this指针在当前操作中不被回收 ^
		}
#endregion
#endregion
//--------------------------------
#region-------------------------Private Functions--------------------------------

        //-------------------------------------------
        //   ReleaseInstance - 主动销毁
        //-------------------------------------------
        /// <summary>
        /// Deletes the native instance if this object owns it and marks the object as disposed.
        /// </summary>
        private void ReleaseInstance()
        {
            {
                //排除异常情况
                if (!IsDisposed)
                {
                    //根据_DeleteOnFinalize运行纪律和限制来销毁非托管内存
                    if (_DeleteOnFinalize)
                        DeleteInstance();


                    //_DeleteOnFinalize
                    _DeleteOnFinalize = false;


                    //_NativeInstance
                    _NativeInstance = null;
                }
            }

        }
#endregion
    }
}
