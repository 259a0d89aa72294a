/*
 * Ties a native Extrema_LocateExtCC2d pointer to a .NET handle that implements IDisposable and
 * tracks whether the handle owns the object. CC2dNativeHandleBase keeps the pointer plus an
 * ownership flag. Dispose and the finalizer both call ReleaseNative, which deletes through
 * DeleteInstance only for an owning handle and then clears the pointer and flag, so later calls do
 * nothing. CC2dOwningHandle implements DeleteInstance by passing the pointer to Module1.bpiv.
 * Occt.Extrema_LocateExtCC2d adds IntPtr conversions and a Clone that yields a non-owning wrapper
 * over the same object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    public abstract class CC2dNativeHandleBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Native object pointer. Null stands for "no object", which is how IsDisposed and
        /// ReleaseNative recognise a released handle.
        /// </summary>
        [XmlIgnore]
        protected unsafe Extrema_LocateExtCC2d* _NativeInstance;
        /// <summary>
        /// While true, releasing or replacing the pointer deletes the native object. ReleaseNative
        /// clears it.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        // Constructors
        unsafe public CC2dNativeHandleBase(Extrema_LocateExtCC2d* instance
                      , [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            // The caller picks ownership. With false, this wrapper never deletes the pointer it is
            // given.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }// Constructor


        unsafe public CC2dNativeHandleBase(Extrema_LocateExtCC2d* instance)
        {
            // Omitting the ownership argument makes the wrapper owning, so release calls
            // DeleteInstance.
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }// Constructor


        // Methods
        ~CC2dNativeHandleBase()
        {
            // This runs only when Dispose was skipped, because Dispose turns finalization off.
            Cleanup();
        }
        unsafe private void Cleanup()
        {
            ReleaseNative();
        }
        unsafe private void ReleaseNative()
        {
            // A null pointer short-circuits release, so calling Dispose twice, or Dispose and then
            // the finalizer, deletes at most once.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }//if delete

                // Both fields are reset whether or not the handle owned the object, so IsDisposed
                // becomes true.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }//if not disposed
        }


        /// <summary>
        /// 设置新指针.
        /// </summary>
        unsafe public void SetInstance(Extrema_LocateExtCC2d* instance)
        {
            // The current object is freed through DeleteInstance before a different one is adopted,
            // but only when DeleteOnFinalize says this wrapper owns it.
            if (_DeleteOnFinalize && instance != _NativeInstance)
            {
                DeleteInstance();
            }
            _NativeInstance = instance;
        }


        [Browsable(false)]
        [XmlIgnore]
        unsafe public System.IntPtr NativeInstancePtr
        {
            get
            {
                // The pointer is copied before KeepAlive, so the wrapper stays reachable and its
                // native object is not finalized away during the read.
                System.IntPtr value = new System.IntPtr(_NativeInstance);
                System.GC.KeepAlive(this);
                return value;
            }//get


            set
            {
                Extrema_LocateExtCC2d* value2;
                System.IntPtr callResult = value;
                // Zero becomes null. Assigning it to an owning handle deletes the held object and
                // leaves the handle disposed.
                if (callResult == System.IntPtr.Zero)
                {
                    value2 = null;
                }
                else
                {
                    value2 = (Extrema_LocateExtCC2d*)callResult.ToPointer();
                }

                // As in SetInstance, the old object is freed only on an owning wrapper, when replaced.
                if (_DeleteOnFinalize && value2 != _NativeInstance)
                {
                    DeleteInstance();
                }
                // Ownership stays as it was, so an owning handle takes over responsibility for the
                // newly assigned pointer.
                _NativeInstance = value2;
                System.GC.KeepAlive(this);
            }//set
        }

        unsafe static public Extrema_LocateExtCC2d* To(System.IntPtr intPtr)
        {
            // Zero yields null. Every other value is reinterpreted as the pointer type without
            // validation.
            if (intPtr == System.IntPtr.Zero)
            {
                return null;
            }//if intPtr null

            return (Extrema_LocateExtCC2d*)intPtr.ToPointer();
        }//To method


        virtual public object Clone()
        {
            // Null is the base result; Occt.Extrema_LocateExtCC2d overrides this with a usable
            // clone.
            return null;
        }//Clone method


        [Browsable(false)]
        [XmlIgnore]
        virtual public bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // IsNULL repeats IsDisposed, so both track only the pointer.
                return IsDisposed;
            }//get
        }//IsNULL property


        [Browsable(false)]
        [XmlIgnore]
        unsafe virtual public bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Disposed means the pointer is null, whether released, never set, or assigned
                // Zero.
                return !(null != this && (null != _NativeInstance));
            }//get
        }//IsDisposed property


        [Browsable(false)]
        [XmlIgnore]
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
                // A later change here controls whether the next release or replacement calls
                // DeleteInstance.
                _DeleteOnFinalize = value;
            }
        }//DeleteOnFinalize property


        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public override bool Equals(object obj)
        {
            // A null argument is never equal. KeepAlive keeps this wrapper reachable through the
            // check.
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }

            // obj has to be this runtime type or a subtype. Equality then rests solely on holding
            // the same native pointer.
            if (this.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                return _NativeInstance == ((CC2dNativeHandleBase)obj)._NativeInstance;
            }

            return false;
        }


        unsafe public override int GetHashCode()
        {
            // The hash is the pointer cast to int, so Equal wrappers over one object hash the
            // same.
            return (int)_NativeInstance;
        }


        virtual protected void DeleteInstance()
        {
            // Subclasses must provide the real release; CC2dOwningHandle does.
            throw new System.Exception("必须自己实现销毁内存!");
        }


        [ HandleProcessCorruptedStateExceptions ]
        virtual protected void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            // Explicit disposal and finalization release in the same way.
            if (disposing)
            {
                ReleaseNative();
            }
            else
            {
                ReleaseNative();
            }//if disposing
        }


        public void Dispose()
        {
            Dispose(true);
            // After releasing, finalization is suppressed so ReleaseNative does not run a second
            // time.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }


        // Internal classes and enums
        // ==========================
        public enum InitMode
        {
            Uninitialized = 0
        };
    }
}
namespace NativeHandles//C# to C++ bridge/helper classes
{
    public abstract partial class CC2dOwningHandle : NativeHandles.CC2dNativeHandleBase
    {
        // Methods
        unsafe protected override void DeleteInstance()
        {
            Extrema_LocateExtCC2d* ptr = _NativeInstance;
            // Module1.bpiv receives only a non-null pointer. The field is nulled afterwards so it
            // is not passed twice.
            if (null != ptr)
            {
                Module1.bpiv(ptr);
                _NativeInstance = null;
            }
        }
    }
}
namespace Occt//Occt namespace
{
    public partial class Extrema_LocateExtCC2d : NativeHandles.CC2dOwningHandle
    {
        // Methods
        unsafe static new public global::Extrema_LocateExtCC2d* To(System.IntPtr instancePtr)
        {
            // Hides the base To with the same conversion, typed as the global native
            // Extrema_LocateExtCC2d.
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }//if instancePtr null

            return (global::Extrema_LocateExtCC2d*)instancePtr.ToPointer();
        }//To method


        /// <summary>
        /// 转换成 instancePtr 类的实例.
        /// </summary>
        unsafe static public Extrema_LocateExtCC2d Cast(System.IntPtr instance,[MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            Extrema_LocateExtCC2d value;
            // A zero IntPtr produces null instead of an empty wrapper.
            if (instance == System.IntPtr.Zero)
            {
                value = null;
            }
            else
            {
                // The ownership argument is passed through, so the same pointer can be wrapped as
                // owning or not.
                value = new Extrema_LocateExtCC2d(
                    (global::Extrema_LocateExtCC2d*)instance.ToPointer()
                    , deleteOnFinalize);
            }
            return value;
        }//Cast method


        /// <summary>
        /// 转换成 instancePtr 类的实例.
        /// </summary>
        unsafe static public Extrema_LocateExtCC2d Cast(System.IntPtr instance)
        {
            Extrema_LocateExtCC2d result;
            Extrema_LocateExtCC2d value;
            // Zero still yields null. A non-zero value goes to the constructor without an
            // ownership argument.
            if (instance == System.IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                value = new Extrema_LocateExtCC2d(
                    (global::Extrema_LocateExtCC2d*)instance.ToPointer());
                result = value;
            }//if instance null

            return result;
        }//Cast method


        // Methods
        unsafe override public object Clone()
        {
            // Returns a second wrapper over the same native object with ownership false. Disposing
            // the clone leaves the object alive while its flag stays false, and the original's
            // ownership is unchanged.
            return new Occt.Extrema_LocateExtCC2d(NativeInstance, false);
        }//Clone method
    }//Extrema_LocateExtCC2d class
}//Occt namespace
