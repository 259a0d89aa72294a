using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Reflection;

using NativeHandles;

namespace NativeHandles
{
    /// <summary>
    /// Base for managed wrappers around a raw STEPControl_Writer pointer; the pointer is the
    /// object's identity for equality and hashing, and a null pointer means disposed.
    /// </summary>
    public abstract class StepWriterObjectBase
        : IDisposable, ICloneable
    {
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe STEPControl_Writer* _NativeInstance;
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;   // 根据原生层的返回值决定是否在终结时删除内存

        /// <summary>
        /// The flag decides whether disposal frees the native object; pass false when another owner
        /// frees the same memory.
        /// </summary>
        public unsafe StepWriterObjectBase(STEPControl_Writer* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// With no flag the wrapper owns the pointer and frees it on disposal.
        /// </summary>
        public unsafe StepWriterObjectBase(STEPControl_Writer* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~StepWriterObjectBase()
        {
            _Finalize();
        }
        private void _Finalize()
        {
            _Dispose();
        }

        //批量操作时如果没有及时调用Dispose()方法是有风险的
        private unsafe void _Dispose()
        {
            // A second call finds the pointer already null and does nothing, so disposing twice is
            // harmless.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Both fields are cleared even when nothing was deleted, so a borrowed pointer is
                // only dropped, never freed.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// The current instance is deleted first only when this wrapper owns it and the new
        /// pointer differs.
        /// </summary>
        public unsafe void SetInstance(STEPControl_Writer* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // KeepAlive stops the collector from finishing this wrapper while its pointer is
                // still being read.
                IntPtr ret = new IntPtr(this._NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                STEPControl_Writer* _value;
                IntPtr v = value;
                if (v == IntPtr.Zero)
                {
                    _value = null;
                }
                else
                {
                    _value = (STEPControl_Writer*)v.ToPointer();
                }
                // The old native object is deleted, when this wrapper owns it and the new pointer
                // differs, before the new pointer is stored; a zero IntPtr leaves the wrapper
                // disposed.
                if (_DeleteOnFinalize && _value != _NativeInstance) DeleteInstance();
                this._NativeInstance = _value;
                GC.KeepAlive(this);
            }
        }

        public static unsafe STEPControl_Writer* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (STEPControl_Writer*)intPtr.ToPointer();
        }

        /// <summary>
        /// Returns null here; subclasses override it to wrap the same pointer again.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual bool IsNULL => IsDisposed;

        /// <summary>
        /// True once the pointer has been cleared by disposal or set to zero.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual unsafe bool IsDisposed => !(null != this && null != _NativeInstance);

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize
        {
            get
            {
                return this._DeleteOnFinalize;
            }
            set
            {
                this._DeleteOnFinalize = value;
            }
        }

        /// <summary>
        /// 方法重载必须带入方法Equals
        /// </summary>
        public override unsafe bool Equals(object obj)
        {
            // A null argument is never equal, even to a disposed wrapper.
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Equal only when the other object is of this runtime type or derived from it and
            // holds the same native address.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (this._NativeInstance == ((StepWriterObjectBase)obj)._NativeInstance);
            }
            return false;
        }

        /// <summary>
        /// 方法重载必须带入方法GetHashCode
        /// </summary>
        public override unsafe int GetHashCode()
        {
            // Truncates the address to 32 bits, so distinct objects can share a hash code on
            // 64-bit processes.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// 该类必须继承释放方法
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Subclasses must override this with the native destructor; the base version throws.
            throw new System.Exception("必须自己实现销毁内存!");
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this._Dispose();
        }

        /// <summary>
        /// SuppressFinalize follows the dispose, so an explicitly disposed wrapper is not cleaned
        /// up a second time.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized
        }
    }
}

namespace NativeHandles
{
    public abstract partial class NativeStepWriterBase
        : StepWriterObjectBase
    {
        /// <summary>
        /// Runs the native cleanup call and then frees the memory, in that order, and clears the
        /// pointer so a later call sees zero and returns.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            STEPControl_Writer* intPtr = this._NativeInstance;
            if (IntPtr.Zero != (IntPtr)intPtr)
            {
                STEPControl_Writer* value = intPtr;
                Module1.bfck((opencascade.dbp*)value);
                Module1.bpiv((void*)value);

                this._NativeInstance = null;
            }
            return;
        }
    }
}
namespace Occt
{
    /// <summary>
    /// A framework to write STEP files :   
    /// - from one or several Shapes,   
    /// - for a given STEP type (AsIs,ManifoldSolidBrep,BrepWithVoids,FacetedBrep)
    /// </summary>
    public partial class STEPControl_Writer
        : NativeHandles.NativeStepWriterBase
    {
        public static unsafe global::STEPControl_Writer* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::STEPControl_Writer*)instancePtr.ToPointer();
        }

        /// <summary>
        /// A zero pointer gives null rather than a wrapper around nothing.
        /// </summary>
        public static unsafe STEPControl_Writer Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            STEPControl_Writer result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new STEPControl_Writer((global::STEPControl_Writer*)instance.ToPointer(), deleteOnFinalize);
            }
            return result;
        }

        /// <summary>
        /// This overload takes ownership: the wrapper it returns frees the native writer on
        /// disposal.
        /// </summary>
        public static unsafe STEPControl_Writer Cast(IntPtr instance)
        {
            STEPControl_Writer result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new STEPControl_Writer((global::STEPControl_Writer*)instance.ToPointer());
            }
            return result;
        }

        /// <summary>
        /// The clone shares the same native pointer but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new STEPControl_Writer(NativeInstance, false);
        }

        /// <summary>
        /// Sets tolerance by writing MILLIMETERS value into STEP file as default tolerance 
        /// When Tol &lt;= 1.e-07 (STEP standard minimum default tolerance for geometric 
        /// elements, TSTEPLengthMeasure), this value is taken for system length unit and  
        /// tolerance mode is set to SUPERBAD or LEAST depending of what value is greater  
        /// and taking in account resolution = 1.e-07 MM.
        /// By default, the length unit is MILLIMETERS, and tolerance value is 1.e-06 MM.
        /// Tolerance value must be generally greater or equal to 1.e-07 MM.  
        /// If not, a PRECISION_TOO_HIGH_ERROR error is displayed at check file step,
        /// defining a level risk of this value or bound error, which may  
        /// give up during write or read file transfer. 
        /// see also: opencascade::handle&lt;StepData_GlobalFactors&gt;.SetCascadeUnit()
        /// </summary>
        public unsafe void SetTolerance(double Tol)
        {
            // Tol is passed straight to the native writer without range checks; see the summary
            // for values below 1.e-07 MM.
            Module1.cbfj(NativeInstance, Tol);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Unsets the tolerance (sets the default factors)
        /// </summary>
        public unsafe void UnsetTolerance()
        {
            Module1.cbfi(NativeInstance);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Prints statistics about last transfer
        /// </summary>
        public unsafe void PrintStatsTransfer(int what)
        {
            // The mode argument defaults to 0 in this overload.
            Module1.cbff(NativeInstance, what, 0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Prints statistics about last transfer
        /// </summary>
        public unsafe void PrintStatsTransfer(int what, int mode)
        {
            Module1.cbff(NativeInstance, what, mode);
            GC.KeepAlive(this);
        }
    }
}
