/*
 * Gives managed access to native TopTools_ShapeSet and BRepTools_ShapeSet objects.
 * ShapeSetWrapperBase uses the same ownership scheme as the location-set wrapper: a native pointer
 * plus a delete-on-finalize flag. It releases the pointer once, through Dispose or the finalizer,
 * and replaces it through SetInstance or NativeInstancePtr. TopTools_ShapeSet passes indexing,
 * counting and format calls to Module1 functions and hands out its embedded location set as a
 * borrowed TopTools_LocationSet. BRepTools_ShapeSet adds two flags that it reads and writes
 * directly in the native object's memory.
 */
namespace NativeHandles {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Runtime.ExceptionServices;
    using System.Runtime.Remoting;
    using System.Linq;
    using Occt;

    public abstract class ShapeSetWrapperBase : IDisposable, ICloneable {
        /// <summary>
        /// Native shape set this wrapper points at; null marks the wrapper as released.
        /// </summary>
        [XmlIgnore()]
        protected unsafe global::TopTools_ShapeSet* _NativeInstance;

        /// <summary>
        /// Ownership flag: true makes release and pointer replacement call DeleteInstance. Release
        /// clears it afterwards.
        /// </summary>
        [XmlIgnore()]
        protected bool _DeleteOnFinalize;

        public unsafe ShapeSetWrapperBase(global::TopTools_ShapeSet* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Without the flag argument the wrapper owns the set and frees it on release.
        /// </summary>
        public unsafe ShapeSetWrapperBase(global::TopTools_ShapeSet* instance) {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// The finalizer is the fallback release path when Dispose was never called.
        /// </summary>
        ~ShapeSetWrapperBase() {
            this.OnFinalize();
        }

        private void OnFinalize() {
            this.ReleaseInstance();
        }

        /// <summary>
        /// Runs at most once in effect: after the pointer is nulled, IsDisposed is true and later
        /// calls return at once. A non-owning wrapper only drops its pointer.
        /// </summary>
        private unsafe void ReleaseInstance() {
            if((this.IsDisposed == false)) {
                if(this._DeleteOnFinalize) {
                    this.DeleteInstance();
                }
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        /// <summary>
        /// Deletes the current set only when it is owned and differs from the new pointer. The flag
        /// is kept, so an owning wrapper will later free the pointer it adopts here. Passing the
        /// same pointer again changes nothing.
        /// </summary>
        public unsafe void SetInstance(global::TopTools_ShapeSet* instance) {
            if(this._DeleteOnFinalize && instance != this._NativeInstance) {
                this.DeleteInstance();
            }
            this._NativeInstance = instance;
        }

        // Pointer to the native object
        [XmlIgnore()]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr {
            get {
                IntPtr ret = ((IntPtr)(this._NativeInstance));
                GC.KeepAlive(this);
                return ret;
            }
            set {
                global::TopTools_ShapeSet* __unused__instance;
                IntPtr val = value;
                if(val == System.IntPtr.Zero) {
                    __unused__instance = null;
                } else {
                    __unused__instance = ((global::TopTools_ShapeSet*)(val.ToPointer()));
                }
                // Deletes an owned old set that is being replaced, before storing the new pointer.
                if(this._DeleteOnFinalize && __unused__instance != this._NativeInstance) {
                    this.DeleteInstance();
                }
                this._NativeInstance = __unused__instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// IntPtr.Zero gives a null pointer; there is no other validation.
        /// </summary>
        public static unsafe global::TopTools_ShapeSet* To(IntPtr intPtr) {
            return ((global::TopTools_ShapeSet*)(intPtr.ToPointer()));
        }

        /// <summary>
        /// 复制目标实例
        /// </summary>
        public virtual object Clone() {
            // The base returns null; the shape-set classes below override it to share the pointer.
            return null;
        }

        [XmlIgnore()]
        [Browsable(false)]
        public virtual bool IsNULL {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return this.IsDisposed;
            }
        }

        [XmlIgnore()]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                // Inside an instance call only the pointer test can make this true.
                return ((object.ReferenceEquals(this, null) == true) 
                            || (this._NativeInstance == null));
            }
        }

        [XmlIgnore()]
        [Browsable(false)]
        public bool DeleteOnFinalize {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return this._DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                this._DeleteOnFinalize = value;
            }
        }

        /// <summary>
        /// 比较是否是同一实例
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj) {
            // Equality means the same native pointer, regardless of ownership. obj must be an
            // instance of this wrapper's runtime type or of a subclass.
            if((object.ReferenceEquals(null, obj) == true)) {
                GC.KeepAlive(this);
                return false;
            }
            if((this.GetType().IsInstanceOfType(obj) == false)) {
                return false;
            }
            bool ret = (this._NativeInstance == ((NativeHandles.ShapeSetWrapperBase)(obj))._NativeInstance);
            GC.KeepAlive(this);
            return ret;
        }

        public override unsafe int GetHashCode() {
            // The hash comes from the pointer, in line with Equals.
            return ((int)(this._NativeInstance));
        }

        /// <summary>
        /// Throws unless a subclass overrides it, so any owning wrapper released through this base
        /// would fail.
        /// </summary>
        protected virtual void DeleteInstance() {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if(disposing) {
                // dispose managed resources
                this.ReleaseInstance();
            }
            else {
                // dispose unmanaged resources
                this.ReleaseInstance();
            }
        }

        public void Dispose() {
            // dispose managed and unmanaged resources
            Dispose(true);
            // Keeps the finalizer from running after an explicit release.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode {
            // 非初始化版本
            Uninitialized,
        }
    }
}
namespace Occt {
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.Remoting.Contexts;
    using System.Security;
    using System.Xml.Serialization;
    using NativeHandles;

    // This Class provides a general component for topological data structure
    // reading and writing with its representation.
    // 
    // ShapeSet is an unequivocal order of all the sub-shapes of a Shape
    // it can also store location information and geometrical information.
    public partial class TopTools_ShapeSet : NativeHandles.ShapeSetBase {
        /// <summary>
        /// Returns null for IntPtr.Zero instead of casting it.
        /// </summary>
        public static unsafe global::TopTools_ShapeSet* To(IntPtr instancePtr) {
            if((instancePtr == IntPtr.Zero)) {
                return null;
            }
            return ((global::TopTools_ShapeSet*)(instancePtr.ToPointer()));
        }

        /// <summary>
        /// Zero gives null; otherwise deleteOnFinalize decides whether the returned wrapper frees
        /// the native set.
        /// </summary>
        public static unsafe TopTools_ShapeSet Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            TopTools_ShapeSet ret;
            if((instance == IntPtr.Zero)) {
                ret = null;
            }
            else {
                ret = new TopTools_ShapeSet(((global::TopTools_ShapeSet*)(instance.ToPointer())), deleteOnFinalize);
            }
            return ret;
        }

        /// <summary>
        /// This overload takes ownership; wrap borrowed pointers with the two-argument form and
        /// false.
        /// </summary>
        public static unsafe TopTools_ShapeSet Cast(IntPtr instance) {
            TopTools_ShapeSet ret;
            if((instance == IntPtr.Zero)) {
                ret = null;
            }
            else {
                ret = new TopTools_ShapeSet(((global::TopTools_ShapeSet*)(instance.ToPointer())));
            }
            return ret;
        }

        public override unsafe object Clone() {
            // Shares the pointer without ownership, so only the original frees the set and the
            // clone must not be used after that.
            return new TopTools_ShapeSet(NativeInstance, false);
        }

        /// <summary>
        /// Get and set use separate native functions, Module1.buiq and Module1.buip; the value is
        /// not range-checked here.
        /// </summary>
        public unsafe int FormatNb {
            get {
                int ret = Module1.buiq(NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
            set {
                Module1.buip(NativeInstance, value);
                GC.KeepAlive(this);
            }
        }

        // Returns the index.
        public unsafe int Add(TopoDS_Shape S) {
            global::TopTools_ShapeSet* __N_this = NativeInstance;
            // S is converted by Module1._ToCPP; the index comes straight from Module1.ccny.
            global::TopoDS_Shape* S_in = Module1._ToCPP(S);
            int ret = Module1.ccny(__N_this, S_in);
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        ///  lower <= I <= upper
        /// 
        /// @I > Extent() => Segmentation fault
        /// </summary>
        public unsafe TopoDS_Shape Shape(int I) {
            TopoDS_Shape ret = Module1._ToNET(Module1.ccyl(NativeInstance, I));
            GC.KeepAlive(this);
            return ret;
        }

        // Returns the index
        public unsafe int Index(TopoDS_Shape S) {
            global::TopTools_ShapeSet* __N_this = NativeInstance;
            // The lookup is done natively by Module1.ccyk on the converted shape.
            global::TopoDS_Shape* S_in = Module1._ToCPP(S);
            int ret = Module1.ccyk(__N_this, S_in);
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Returns non-const reference to the shape locations
        /// to manage it in descendant classes.
        /// 
        /// Added.Locations() => Added.Index( ) != 0
        /// 
        /// @return 位置.
        /// </summary>
        public unsafe TopTools_LocationSet Locations {
            get {
                // This wrapper borrows the embedded location set: disposing it leaves the set
                // alone, and it is valid only while this shape set lives.
                TopTools_LocationSet ret = new TopTools_LocationSet(Module1.buio(NativeInstance), false);
                GC.KeepAlive(this);
                return ret;
            }
            // Does not replace the embedded pointer. The embedded set from Module1.buio and the
            // given set's pointer both go to Module1.ayrz, and value keeps its own ownership. A
            // null value throws NullReferenceException before any native call.
            set {
                if(object.ReferenceEquals(value, null)) {
                    throw new NullReferenceException();
                }
                global::TopTools_LocationSet* __in_value = value.NativeInstance;
                Module1.ayrz(((NativeLocationSetBase*)(Module1.buio(NativeInstance))), ((NativeLocationSetBase*)(__in_value)));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Like Locations it returns a borrowed wrapper, but it checks for a null native result
        /// first and returns null then.
        /// </summary>
        public unsafe TopTools_LocationSet ChangeLocations {
            get {
                global::TopTools_LocationSet* __retval = Module1.buio(NativeInstance);
                TopTools_LocationSet ret;
                if(__retval != null) {
                    ret = new TopTools_LocationSet(__retval, false);
                }
                else {
                    ret = null;
                }
                GC.KeepAlive(this);
                return ret;
            }
        }

        // To dump
        public unsafe void DumpExtent(out TCollection_AsciiString S) {
            // S always starts as a new TCollection_AsciiString. Its native pointer is passed with
            // this set to Module1.ccyj.
            S = new TCollection_AsciiString();
            global::TopTools_ShapeSet* __N_this = NativeInstance;
            TCollection_AsciiString S_out = S;
            if(object.ReferenceEquals(S_out, null)) {
                throw new NullReferenceException();
            }
            global::TCollection_AsciiString* S_out_in = S_out.NativeInstance;
            Module1.ccyj(__N_this, S_out_in);
            GC.KeepAlive(this);
        }

        public unsafe int NbShapes {
            get {
                // The count comes from Module1.buin on every read; nothing is cached.
                int ret = Module1.buin(NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
        }
    }
}
namespace Occt {
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.Remoting.Contexts;
    using System.Security;
    using System.Xml.Serialization;
    using NativeHandles;

    // Reads and writes topology.
    // 
    // IfSet is built from a support and its location set, it includes
    // the defitinition of the shapes and their sub parts.
    public partial class BRepTools_ShapeSet : TopTools_ShapeSet {
        /// <summary>
        /// Same zero-to-null mapping as TopTools_ShapeSet.To, for the derived native type.
        /// </summary>
        public static unsafe global::BRepTools_ShapeSet* To(IntPtr instancePtr) {
            if((instancePtr == IntPtr.Zero)) {
                return null;
            }
            return ((global::BRepTools_ShapeSet*)(instancePtr.ToPointer()));
        }

        /// <summary>
        /// Zero gives null; the flag decides whether the wrapper frees the native
        /// BRepTools_ShapeSet.
        /// </summary>
        public static unsafe BRepTools_ShapeSet Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            BRepTools_ShapeSet ret;
            if((instance == IntPtr.Zero)) {
                ret = null;
            }
            else {
                ret = new BRepTools_ShapeSet(((global::BRepTools_ShapeSet*)(instance.ToPointer())), deleteOnFinalize);
            }
            return ret;
        }

        public static unsafe BRepTools_ShapeSet Cast(IntPtr instance) {
            BRepTools_ShapeSet ret;
            if((instance == IntPtr.Zero)) {
                ret = null;
            }
            else {
                ret = new BRepTools_ShapeSet(((global::BRepTools_ShapeSet*)(instance.ToPointer())));
            }
            return ret;
        }

        /// <summary>
        /// The override keeps the clone's type as BRepTools_ShapeSet; the pointer is shared and not
        /// owned.
        /// </summary>
        public override unsafe object Clone() {
            return new BRepTools_ShapeSet(NativeInstance, false);
        }

        /// <summary>
        /// Reads the byte at offset 300 of the native object directly, with no Module1 call; any
        /// nonzero byte counts as true. The offset is tied to the native object's layout.
        /// </summary>
        public unsafe bool IsWithTriangles {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool ret = (*(((byte*)(this.NativeInstance)) + 300) != 0);
                GC.KeepAlive(this);
                return ret;
            }
            // Writes the value into the same byte at offset 300, so a later get returns it.
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                *((bool*)(((byte*)(this.NativeInstance)) + 300)) = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Works like IsWithTriangles, but on the byte at offset 301 for both get and set.
        /// </summary>
        public unsafe bool IsWithNormals {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool ret = (*(((byte*)(this.NativeInstance)) + 301) != 0);
                GC.KeepAlive(this);
                return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                *((bool*)(((byte*)(this.NativeInstance)) + 301)) = value;
                GC.KeepAlive(this);
            }
        }
    }
}
