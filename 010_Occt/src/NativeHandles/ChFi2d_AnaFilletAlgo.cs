/*
 * Hosts a native ChFi2d_AnaFilletAlgo behind a disposable wrapper and exposes its fillet
 * operations. The base class tracks the native pointer and whether the wrapper owns it, and every
 * release path calls DeleteInstance only for owned pointers. AnaFilletNative releases the native
 * object with two Module1 calls in a fixed order. The Occt class adds IntPtr conversions and
 * forwards Init, Perform and Result to Module1 using the held pointer. Each forwarding call keeps
 * the wrapper alive until the native call has returned.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class NativeAnaFilletObject : IDisposable,
        ICloneable
    {
        public enum InitMode
        {
            Uninitialized = 0,
        }

        [XmlIgnore]
        protected unsafe ChFi2d_AnaFilletAlgo* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeAnaFilletObject(ChFi2d_AnaFilletAlgo* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe NativeAnaFilletObject(ChFi2d_AnaFilletAlgo* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Clears the pointer and the flag after the first pass, so Dispose followed by
        /// finalization destroys the algorithm only once.
        /// </summary>
        private unsafe void ReleaseNative()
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
        /// The old algorithm is destroyed only when DeleteOnFinalize is set and it differs from the
        /// new pointer; the flag is kept for the new pointer.
        /// </summary>
        public unsafe void SetInstance(ChFi2d_AnaFilletAlgo* instance)
        {
            // Assigning null while owning destroys the current algorithm and leaves the wrapper
            // reporting IsDisposed.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = new IntPtr(_NativeInstance);
                IntPtr result2 = result;
                // Keeps the wrapper alive until the address is read, so the finalizer cannot
                // destroy the algorithm while the getter is still running.
                GC.KeepAlive(this);
                return result2;
            }
            set
            {
                ChFi2d_AnaFilletAlgo* native;
                IntPtr intPtr = value;
                // A zero handle becomes a null pointer.
                if (intPtr == IntPtr.Zero)
                {
                    native = null;
                }
                else
                {
                    native = (ChFi2d_AnaFilletAlgo*)intPtr.ToPointer();
                }
                // The old algorithm is destroyed only when it is owned and differs from the new
                // pointer.
                if (native != _NativeInstance && _DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                _NativeInstance = native;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Converts without creating a wrapper or taking ownership.
        /// </summary>
        public static unsafe ChFi2d_AnaFilletAlgo* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (ChFi2d_AnaFilletAlgo*)intPtr.ToPointer();
        }

        /// <summary>
        /// Overridden in ChFi2d_AnaFilletAlgo; the base returns null.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                int num;
                // Disposed simply means the pointer is null.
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
        [XmlIgnore]
        [Browsable(false)]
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
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Equality is by native address for objects of this runtime type or a subtype;
                // ownership does not matter.
                return (byte)((_NativeInstance == ((NativeAnaFilletObject)obj)._NativeInstance) ? 1 : 0) != 0;
            }

            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Uses the pointer value so that equal wrappers hash alike.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Throws unless overridden; AnaFilletNative provides the override.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The same release is done whether called from Dispose or from the finalizer.
                ReleaseNative();
            }
            else
            {
                ReleaseNative();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // Once released explicitly, there is nothing left for the finalizer to do.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        ~NativeAnaFilletObject()
        {
            Dispose(false);
        }
    }
    public abstract partial class AnaFilletNative : NativeAnaFilletObject
    {
        protected override unsafe void DeleteInstance()
        {
            ChFi2d_AnaFilletAlgo* ptr;
            ChFi2d_AnaFilletAlgo* ptr2 = _NativeInstance;
            // Skips everything for a null pointer, so a repeated delete is harmless.
            if (!(ptr2 == null))
            {
                ptr = ptr2;
                // Module1.azbr is called on the pointer before its storage is released through
                // Module1.delete; the storage must not be freed first.
                Module1.azbr(ptr);
                Module1.delete(ptr, 288u);
                // Clearing the field makes IsDisposed true afterwards.
                _NativeInstance = null;
            }
        }
    }
}
namespace Occt
{
    public partial class ChFi2d_AnaFilletAlgo : NativeHandles.AnaFilletNative
    {
        public static unsafe global::ChFi2d_AnaFilletAlgo* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::ChFi2d_AnaFilletAlgo*)instancePtr.ToPointer();
        }
        public static unsafe ChFi2d_AnaFilletAlgo Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            ChFi2d_AnaFilletAlgo result;
            // A zero handle gives null rather than a wrapper.
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                // The caller's flag decides whether the new wrapper destroys the algorithm.
                result = new ChFi2d_AnaFilletAlgo((global::ChFi2d_AnaFilletAlgo*)instance.ToPointer(), deleteOnFinalize);
            }
            return result;
        }
        public static unsafe ChFi2d_AnaFilletAlgo Cast(IntPtr instance)
        {
            ChFi2d_AnaFilletAlgo result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                // Uses the single-argument constructor and its ownership setting.
                result = new ChFi2d_AnaFilletAlgo((global::ChFi2d_AnaFilletAlgo*)instance.ToPointer());
            }
            return result;
        }

        /// <summary>
        /// The clone shares the native algorithm but does not own it; the original still destroys
        /// it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new ChFi2d_AnaFilletAlgo(NativeInstance, false);
        }

        public unsafe void Init(TopoDS_Edge theEdge1, TopoDS_Edge theEdge2, gp_Pln thePlane)
        {
            // The plane is converted with Module1._ToCPP. A null edge throws
            // NullReferenceException before Module1.bupk runs. theEdge2 is checked before
            // theEdge1, and the native call receives them in the order theEdge1, theEdge2.
            global::ChFi2d_AnaFilletAlgo* anonInstance = NativeInstance;
            global::gp_Pln* pln = Module1._ToCPP(thePlane);
            global::TopoDS_Edge* anothEdge = theEdge2 != null ? theEdge2.NativeInstance : throw new NullReferenceException();
            global::TopoDS_Edge* anotEdge = theEdge1 != null ? theEdge1.NativeInstance : throw new NullReferenceException();
            Module1.bupk(anonInstance, anotEdge, anothEdge, pln);
            // Keeps this wrapper, and with it the native algorithm, alive until Module1.bupk has
            // returned.
            GC.KeepAlive(this);
        }

        public unsafe void Init(TopoDS_Wire theWire, gp_Pln thePlane)
        {
            global::ChFi2d_AnaFilletAlgo* anonInstance = NativeInstance;
            global::gp_Pln* pln = Module1._ToCPP(thePlane);
            // A null wire throws before the native call is made.
            global::TopoDS_Wire* wire = theWire != null ? theWire.NativeInstance : throw new NullReferenceException();
            Module1.bupk(anonInstance, wire, pln);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Perform(double radius)
        {
            // Forwards the radius unchanged and passes back Module1.bupj's boolean result.
            bool result = Module1.bupj(NativeInstance, radius);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe TopoDS_Edge Result(out TopoDS_Edge e1, out TopoDS_Edge e2)
        {
            // Two new edge wrappers are created here. Their native instances are passed to
            // Module1.bupi, and the same objects reach the caller through e1 and e2.
            e1 = new TopoDS_Edge();
            e2 = new TopoDS_Edge();
            global::ChFi2d_AnaFilletAlgo* anonInstance = NativeInstance;
            TopoDS_Edge anonPtr = e2;
            if (object.ReferenceEquals(anonPtr, null))
            {
                throw new NullReferenceException();
            }
            global::TopoDS_Edge* anotEdge = anonPtr.NativeInstance;
            TopoDS_Edge anonPtr2 = e1;
            if (object.ReferenceEquals(anonPtr2, null))
            {
                throw new NullReferenceException();
            }
            // Module1.bupi gets e1's native edge first and e2's second, and the pointer it returns
            // is wrapped in a new TopoDS_Edge.
            TopoDS_Edge result = new TopoDS_Edge(Module1.bupi(anonInstance, anonPtr2.NativeInstance, anotEdge));
            // Keeps the algorithm alive until the native call and the wrapping of its result have
            // finished.
            GC.KeepAlive(this);
            return result;
        }
    }
}
