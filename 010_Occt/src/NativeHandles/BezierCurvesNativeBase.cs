using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class BezierCurvesNativeBase : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized
        }

        [XmlIgnore]
        protected unsafe GeomFill_BezierCurves* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe BezierCurvesNativeBase (GeomFill_BezierCurves* instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe BezierCurvesNativeBase (GeomFill_BezierCurves* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        #region IDisposable Support

        void IDisposable_Dispose ()
        {
            _IDisposable_Dispose_Disposing_Firstly ();
        }

        unsafe void _IDisposable_Dispose_Disposing_Firstly ()
        {
            if (!IsDisposed) {
                if (_DeleteOnFinalize) {
                    DeleteInstance ();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        public unsafe void SetInstance (GeomFill_BezierCurves* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance ();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable (false)]
        public unsafe IntPtr NativeInstancePtr {
            get {
                var ptr = new IntPtr ((void*)_NativeInstance);
                #if DEBUG
                Console.WriteLine("用指针创建类型"+nameof(GeomFill_BezierCurves));
                #endif
                GC.KeepAlive (this);
                return ptr;
            }
            set {
                GeomFill_BezierCurves* ptr = value == IntPtr.Zero ? null : (GeomFill_BezierCurves*)value.ToPointer ();
                if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance ();
                _NativeInstance = ptr;
                GC.KeepAlive (this);
            }
        }

        public static unsafe GeomFill_BezierCurves* To (IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) {
                return null;
            }
            return (GeomFill_BezierCurves*)intPtr.ToPointer ();
        }

        public virtual object Clone ()
        {
            return null;
        }

        [XmlIgnore]
        [Browsable (false)]
        public virtual bool IsNULL {
            [return: MarshalAs (UnmanagedType.U1)] get {
                return IsDisposed;
            }
        }

        [XmlIgnore]
        [Browsable (false)]
        public virtual unsafe bool IsDisposed {
            [return: MarshalAs (UnmanagedType.U1)] get {
                return this == null || this._NativeInstance == null;
            }
        }

        [XmlIgnore]
        [Browsable (false)]
        public bool DeleteOnFinalize {
            [return: MarshalAs (UnmanagedType.U1)] get {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs (UnmanagedType.U1)] set {
                _DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs (UnmanagedType.U1)]
        public override unsafe bool Equals (object obj)
        {
            if (object.ReferenceEquals (null, obj)) {
                GC.KeepAlive (this);
                return false;
            }
            if (GetType ().IsInstanceOfType (obj)) {
                GC.KeepAlive (this);
                return this._NativeInstance == ((BezierCurvesNativeBase)obj)._NativeInstance;
            }

            return false;
        }

        public override unsafe int GetHashCode ()
        {
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance ()
        {
            throw (new Exception ("必须自己实现销毁内存!"));
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose ([MarshalAs (UnmanagedType.U1)] bool disposing)
        {
            IDisposable_Dispose ();
        }

        public void Dispose ()
        {
            Dispose (true);
            GC.SuppressFinalize (this);
            GC.KeepAlive (this);
        }

        ~BezierCurvesNativeBase ()
        {
            Dispose (false);
        }

        #endregion
    }

}
