/*
 * Wraps a raw pointer to a native measurement object, and one ownership flag decides whether
 * disposing or finalizing the wrapper frees that object. Dispose and the finalizer both reach
 * _Initialized. It calls DeleteInstance only for an owning wrapper and then clears both the
 * pointer and the flag, so a second call finds IsDisposed true and does nothing. The base
 * DeleteInstance throws; MeasurementOwnedHandle supplies the real release. Measurement adds
 * pointer conversion, Cast factories and a non-owning Clone. Equality and hashing go by pointer
 * value, not by native contents.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract unsafe class MeasurementHandleBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Raw native pointer. Null means the object was released or never set, which IsDisposed
        /// and IsNULL report.
        /// </summary>
        [XmlIgnore]
        protected global::Units_Measurement* _NativeInstance;

        /// <summary>
        /// True when this wrapper must release the native object. It is cleared after release, so
        /// the object is freed at most once through this wrapper.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public MeasurementHandleBase(global::Units_Measurement* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;

        }

        /// <summary>
        /// This constructor assumes ownership, so a type that keeps it must override
        /// DeleteInstance, or disposal reaches the throwing base version.
        /// </summary>
        public MeasurementHandleBase(global::Units_Measurement* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Both Dispose paths share this method. It returns early when the pointer is already null,
        /// so repeated disposal does not free the object twice.
        /// </summary>
        private void _Initialized()
        {
            if (IsDisposed)
                return;
            if (_DeleteOnFinalize)
                DeleteInstance();

            _DeleteOnFinalize = false;
            _NativeInstance = null;
        }




        /// <summary>
        /// The old instance is freed before the new pointer is stored, only when this wrapper
        /// owns it and the new pointer differs.
        /// </summary>
        public void SetInstance(global::Units_Measurement* instance)
        {
            //free old instance
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // The ownership flag is left unchanged, so an owning wrapper will later free the new
            // pointer as well.
            _NativeInstance = instance;


        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public IntPtr NativeInstancePtr
        {

            // KeepAlive holds the wrapper until the pointer has been copied, so the finalizer
            // cannot release the object in between.
            get
            {
                IntPtr to_return = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return to_return;
            }

            // IntPtr.Zero becomes a null pointer, which leaves the wrapper reporting IsDisposed.
            set
            {
                global::Units_Measurement* native_ptr;
                IntPtr native_value = value;
                if (native_value == System.IntPtr.Zero)
                {
                    native_ptr = (global::Units_Measurement*)null;
                }
                else
                {
                    native_ptr = (global::Units_Measurement*)native_value.ToPointer();
                }
                // Frees the current instance before it is replaced, only when this wrapper owns it
                // and the new pointer differs.
                if (_DeleteOnFinalize && native_ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = native_ptr;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts without any check; IntPtr.Zero gives null.
        /// </summary>
        public static global::Units_Measurement* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
                return (global::Units_Measurement*)null;

            return (global::Units_Measurement*)intPtr.ToPointer();
        }

        /// <summary>
        /// Returns null here; Measurement overrides it to return a wrapper over the same pointer.
        /// </summary>
        public virtual Object Clone()
        {
            return null;
        }



        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }


        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                byte to_return;
                if ((this == null) || (_NativeInstance == null))
                    to_return = 1;
                else
                    to_return = 0;

                return to_return != 0;
            }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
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
        public override bool Equals(Object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            // Equal only when obj's runtime type is this object's type or derives from it, and
            // both hold the same pointer. A wrapper of an unrelated type over the same pointer
            // fails the type check.
            if (this.GetType().IsInstanceOfType(obj))
            {
                byte result;
                if (_NativeInstance == ((MeasurementHandleBase)obj)._NativeInstance)
                {
                    result = 1;
                }
                else
                {
                    result = 0;
                }

                GC.KeepAlive(this);
                return result != 0;

            }

            return false;
        }

        /// <summary>
        /// The pointer is cast to int, so in a 64-bit process only its low 32 bits feed the hash.
        /// Equal wrappers still hash alike because Equals compares the same pointer.
        /// </summary>
        public override int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Throws, so any wrapper type that owns native memory must supply its own release.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// disposing is true when called from Dispose() and false from the finalizer; both paths
        /// release in the same way.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                _Initialized();    
                return;
            }

            // Finalizer
            _Initialized();    
        }

        /// <summary>
        /// SuppressFinalize skips the finalizer, which would find nothing left to release.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~MeasurementHandleBase()
        {
            Dispose(false);
        }

        /// <summary>
        /// Its only member is Uninitialized, with value 0.
        /// </summary>
        public enum InitMode
        {
            Uninitialized = 0

        };

    }

    public abstract unsafe partial class MeasurementOwnedHandle : MeasurementHandleBase
    {
        /// <summary>
        /// Passes the field at byte offset 8 of the native object to one native routine, then the
        /// object itself to another, and clears the pointer so IsDisposed turns true. A null
        /// pointer skips both calls.
        /// </summary>
        protected override void DeleteInstance()
        {
            global::Units_Measurement* instance = _NativeInstance;
            if (instance != null)
            {
                global::Units_Measurement* native = ((global::Units_Measurement*)instance);
                global::Module1.@bold((global::opencascade.NativeSlot*)((byte*)native + 8));
                global::Module1.@bpiv((void*)native);

                _NativeInstance = null;
            }
        }
    }
}

namespace Occt
{ 
    public unsafe partial class Measurement : NativeHandles.MeasurementOwnedHandle
    {

        /// <summary>
        /// Hides the base To with the same null-on-Zero conversion.
        /// </summary>
        public new static global::Units_Measurement* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return (global::Units_Measurement*)null;

            return (global::Units_Measurement*)instancePtr.ToPointer();
        }
        /// <summary>
        /// Returns null for IntPtr.Zero instead of a wrapper over a null pointer. Otherwise the
        /// caller chooses whether the new wrapper owns the object.
        /// </summary>
        public new static Measurement Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            return new Measurement(
            (global::Units_Measurement*)instance.ToPointer(),
            deleteOnFinalize);
        }
        public new static Measurement Cast(System.IntPtr instance)
        {

            if (instance == System.IntPtr.Zero)
                return null;
            return new Measurement(
            (global::Units_Measurement*)instance.ToPointer());
        }



        /// <summary>
        /// The clone shares the native object but does not own it, so disposing the clone leaves
        /// the object alive for this wrapper.
        /// </summary>
        public override Object Clone()
        {
            return new Measurement((global::Units_Measurement*)NativeInstance, false);
        }

    }
}
