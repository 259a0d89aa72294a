/*
 * Wraps a native STEPCAFControl_Reader pointer for .NET callers. Static helpers turn raw IntPtr
 * values into typed pointers or wrapper objects, and every property forwards to a Module1 entry
 * point using NativeInstance. Each accessor reads NativeInstance, makes one native call, then
 * calls GC.KeepAlive(this) so the wrapper stays reachable until that call has returned. The Reader
 * and ChangeReader getters both go through cbem and return non-owning wrappers around the inner
 * reader. The Reader setter passes that inner reader and the new value to bluz, and the eight
 * Boolean mode flags are marshalled as one-byte values in both directions.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Occt
{
    public partial class STEPCAFControl_Reader : NativeHandles.NativeSelectTypeObject
    {
        /// <summary>
        /// IntPtr.Zero gives null; any other address is reinterpreted as a STEPCAFControl_Reader
        /// pointer with no check of what it points to.
        /// </summary>
        public static unsafe global::STEPCAFControl_Reader* To(System.IntPtr instancePtr) {
            if (instancePtr == System.IntPtr.Zero) return null;
            return (global::STEPCAFControl_Reader*) instancePtr.ToPointer();
        }
        /// <summary>
        /// Zero gives null; any other address gets a new wrapper on every call, so two calls on one
        /// address yield distinct objects sharing one native reader, and deleteOnFinalize goes
        /// straight to the constructor.
        /// </summary>
        public static unsafe STEPCAFControl_Reader Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.I1)]bool deleteOnFinalize) {
            return instance == System.IntPtr.Zero ? null : new STEPCAFControl_Reader((global::STEPCAFControl_Reader*) instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Leaves the ownership choice to the one-argument constructor's default.
        /// </summary>
        public static unsafe STEPCAFControl_Reader Cast(System.IntPtr instance) {
            return instance == System.IntPtr.Zero ? null : new STEPCAFControl_Reader((global::STEPCAFControl_Reader*) instance.ToPointer());
        }
        /// <summary>
        /// Builds a second wrapper over the same native pointer with deleteOnFinalize false, so no
        /// native state is copied and a change made through either wrapper is seen through both.
        /// </summary>
        public override unsafe System.Object Clone()
         {
            return new STEPCAFControl_Reader(NativeInstance, false);
        }
        public unsafe int NbRootsForTransfer { 
         get {
            var result = Module1.cben(NativeInstance);
            GC.KeepAlive(this);
            return result;
        } }
        /// <summary>
        /// Each read builds a new wrapper around the inner STEPControl_Reader with
        /// deleteOnFinalize false, so the inner reader stays with its owner.
        /// </summary>
        public unsafe STEPControl_Reader Reader {
         get {
            var result = new STEPControl_Reader(Module1.cbem(NativeInstance), false);
            GC.KeepAlive(this);
            return result;
        }
         set {
            global::STEPCAFControl_Reader* _this = NativeInstance;
            // A null value throws NullReferenceException before any native call, so the inner
            // reader is left as it was.
            global::STEPControl_Reader* val = value != null ? value.NativeInstance : throw new System.NullReferenceException();
            // The target is the inner reader returned by cbem, not the CAF reader itself, and both
            // pointers are cast to XSControl_Reader before being handed to bluz.
            Module1.bluz((global::XSControl_Reader*)Module1.cbem(_this), (global::XSControl_Reader*)val);
            GC.KeepAlive(this);
        } }
        /// <summary>
        /// Like Reader, this wrapper is built with deleteOnFinalize false, so disposing it leaves
        /// the inner reader to its owner. A null native result gives null.
        /// </summary>
        public unsafe STEPControl_Reader ChangeReader {
            get {
                // Unlike Reader, this getter tests the native pointer and yields null rather than
                // wrapping a null address.
                var tmp = Module1.cbem(NativeInstance);
                STEPControl_Reader result = tmp != null ? new STEPControl_Reader(tmp, false) : null;

                GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// Getter and setter pair with cbel and cbek; the I1 attributes carry the flag as one byte,
        /// zero for false and nonzero for true.
        /// </summary>
        public unsafe Boolean ColorMode {
         [return: MarshalAs(UnmanagedType.I1)]get {
            var result = Module1.cbel(NativeInstance);
            GC.KeepAlive(this);
            return result;
        }
         [param: MarshalAs(UnmanagedType.I1)]set {
            // The pointer is taken into a local before the call, and KeepAlive afterwards keeps
            // the wrapper alive until cbek returns; the other mode setters below follow the same
            // steps.
            global::STEPCAFControl_Reader* _this = NativeInstance;
            Module1.cbek(_this, value);
            GC.KeepAlive(this);
        } }
        public unsafe Boolean NameMode {
         [return: MarshalAs(UnmanagedType.I1)]get {
            var result = Module1.cbej(NativeInstance);
            GC.KeepAlive(this);
            return result;
        }
         [param: MarshalAs(UnmanagedType.I1)]set {
            global::STEPCAFControl_Reader* _this = NativeInstance;
            Module1.cbei(_this, value);
            GC.KeepAlive(this);
        } }
        public unsafe Boolean LayerMode {
         [return: MarshalAs(UnmanagedType.I1)]get {
            var result = Module1.cbeh(NativeInstance);
            GC.KeepAlive(this);
            return result;
        }
         [param: MarshalAs(UnmanagedType.I1)]set {
            global::STEPCAFControl_Reader* _this = NativeInstance;
            Module1.cbeg(_this, value);
            GC.KeepAlive(this);
        } }
        public unsafe Boolean PropsMode {
         [return: MarshalAs(UnmanagedType.I1)]get {
            var result = Module1.cbef(NativeInstance);
            GC.KeepAlive(this);
            return result;
        }
         [param: MarshalAs(UnmanagedType.I1)]set {
            global::STEPCAFControl_Reader* _this = NativeInstance;
            Module1.cbee(_this, value);
            GC.KeepAlive(this);
        } }
        public unsafe Boolean SHUOMode {
         [return: MarshalAs(UnmanagedType.I1)]get {
            var result = Module1.cbed(NativeInstance);
            GC.KeepAlive(this);
            return result;
        }
         [param: MarshalAs(UnmanagedType.I1)]set {
            global::STEPCAFControl_Reader* _this = NativeInstance;
            Module1.cbec(_this, value);
            GC.KeepAlive(this);
        } }
        public unsafe Boolean GDTMode {
         [return: MarshalAs(UnmanagedType.I1)]get {
            var result = Module1.cbeb(NativeInstance);
            GC.KeepAlive(this);
            return result;
        }
         [param: MarshalAs(UnmanagedType.I1)]set {
            global::STEPCAFControl_Reader* _this = NativeInstance;
            Module1.cbea(_this, value);
            GC.KeepAlive(this);
        } }
        public unsafe Boolean MatMode {
         [return: MarshalAs(UnmanagedType.I1)]get {
            var result = Module1.cbdz(NativeInstance);
            GC.KeepAlive(this);
            return result;
        }
         [param: MarshalAs(UnmanagedType.I1)]set {
            global::STEPCAFControl_Reader* _this = NativeInstance;
            Module1.cbdy(_this, value);
            GC.KeepAlive(this);
        } }
        public unsafe Boolean ViewMode {
         [return: MarshalAs(UnmanagedType.I1)]get {
            var result = Module1.cbdx(NativeInstance);
            GC.KeepAlive(this);
            return result;
        }
         [param: MarshalAs(UnmanagedType.I1)]set {
            global::STEPCAFControl_Reader* _this = NativeInstance;
            Module1.cbdw(_this, value);
            GC.KeepAlive(this);
        } }
    }
}
