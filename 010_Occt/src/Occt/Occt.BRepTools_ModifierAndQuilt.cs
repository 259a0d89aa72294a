/*
 * Wraps three native OCCT tools for .NET: BRepTools_Modifier, BRepTools_NurbsConvertModification
 * and BRepTools_Quilt. Each Occt method sends the native pointer and converted arguments to a
 * Module1 function, then calls GC.KeepAlive so the wrapper outlives the native call. The modifier
 * is set up with a shape through Init, and then IsDone and ModifiedShape read its state.
 * NurbsConvertModification's DownCast looks for a registered managed subclass through reflection
 * before it falls back to a plain wrapper. The quilt has its own ownership base with a delete flag
 * and a finalizer, and QuiltObjectBase frees the native object with two Module1 calls.
 */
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

    public partial class BRepTools_Modifier : NativeHandles.NativeModifierHandle {
        /// <summary>
        /// IntPtr.Zero maps to null; any other value is cast without checks.
        /// </summary>
        public static unsafe global::BRepTools_Modifier* To(IntPtr instancePtr) {
            if((instancePtr == IntPtr.Zero)) {
                return null;
            }
            return ((global::BRepTools_Modifier*)(instancePtr.ToPointer()));
        }

        /// <summary>
        /// Zero gives null; otherwise deleteOnFinalize sets whether the wrapper frees the native
        /// modifier.
        /// </summary>
        public static unsafe BRepTools_Modifier Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            BRepTools_Modifier ret;
            if((instance == IntPtr.Zero)) {
                ret = null;
            }
            else {
                ret = new BRepTools_Modifier(((global::BRepTools_Modifier*)(instance.ToPointer())), deleteOnFinalize);
            }
            return ret;
        }

        /// <summary>
        /// This overload makes the wrapper the owner of the native modifier.
        /// </summary>
        public static unsafe BRepTools_Modifier Cast(IntPtr instance) {
            BRepTools_Modifier ret;
            if((instance == IntPtr.Zero)) {
                ret = null;
            }
            else {
                ret = new BRepTools_Modifier(((global::BRepTools_Modifier*)(instance.ToPointer())));
            }
            return ret;
        }

        /// <summary>
        /// The clone shares the same native pointer rather than copying it, so disposing this
        /// wrapper leaves the clone pointing at freed memory. The clone does not own it.
        /// </summary>
        public override unsafe object Clone() {
            return new BRepTools_Modifier(NativeInstance, false);
        }

        // 初始化模具. 被建模的shape 随后是 _Shape.
        public unsafe void Init(TopoDS_Shape S) {
            global::BRepTools_Modifier* __N_this = NativeInstance;
            // Module1.buhu receives the modifier and the shape converted by _ToCPP.
            global::TopoDS_Shape* S_in = Module1._ToCPP(S);
            Module1.buhu(__N_this, S_in);
            GC.KeepAlive(this);
        }

        // 返回真，如果成功了。
        public unsafe bool IsDone {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                // Reads the byte at offset 44 of the native modifier directly; nonzero means true.
                // It depends on the native layout, and there is no setter.
                bool ret = (*(((byte*)(this.NativeInstance)) + 44) != 0);
                GC.KeepAlive(this);
                return ret;
            }
        }

        // 返回 mutableInput 标志.
        public unsafe bool IsMutableInput {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                // Read and write go through different native functions, Module1.buhw and
                // Module1.buhv.
                bool ret = Module1.buhw(NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                Module1.buhv(NativeInstance, value);
                GC.KeepAlive(this);
            }
        }

        // 如果模具替换了S，返回替换后的形状。否则返回 S
        //
        // !IsDone()=> Segmentation fault
        public unsafe TopoDS_Shape ModifiedShape(TopoDS_Shape S) {
            global::BRepTools_Modifier* __N_this = NativeInstance;
            // S is converted with _ToCPP, and the shape returned by Module1.buhs is wrapped by
            // _ToNET.
            global::TopoDS_Shape* S_in = Module1._ToCPP(S);
            TopoDS_Shape ret = Module1._ToNET(Module1.buhs(__N_this, S_in));
            GC.KeepAlive(this);
            return ret;
        }
    }

    // NurbsConvert_Modification 寻找圆锥和圆柱的修改。
    public class BRepTools_NurbsConvertModification : BRepTools_Modification {
        /// <summary>
        /// The pointer is handed to the base as a BRepTools_Modification pointer, so ownership
        /// follows that base constructor.
        /// </summary>
        public unsafe BRepTools_NurbsConvertModification(global::BRepTools_NurbsConvertModification* instance) : 
                base(((global::BRepTools_Modification*)(instance))) {
        }

        /// <summary>
        /// Passes the InitMode value unchanged to the base constructor.
        /// </summary>
        public BRepTools_NurbsConvertModification(NativeHandles.NativeInit.InitMode init) : 
                base(init) {
        }

        /// <summary>
        /// Static: the descriptor comes from Module1.buib with no instance needed, and is wrapped
        /// by _ToNET.
        /// </summary>
        public static unsafe Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.buib());
            }
        }

        /// <summary>
        /// A null pointer returns null before any reflection work.
        /// </summary>
        public static unsafe BRepTools_NurbsConvertModification DownCast(global::BRepTools_NurbsConvertModification* val) {
            if((val == null)) {
                return null;
            }
            // Try enabled subclasses
            object @object;
            object[] constructorParams;
            // Subclasses are looked up in Standard_Transient.classTree.subclassMap under this
            // exact type. Each one's public static DownCast is invoked by reflection with the
            // pointer as an IntPtr, and the first non-null result is returned. For example, if the
            // map lists A then B and A returns null, B's result is used.
            if(Standard_Transient.classTree.subclassMap.ContainsKey(typeof(BRepTools_NurbsConvertModification))) {
                foreach (Type subclass in Standard_Transient.classTree.subclassMap[typeof(BRepTools_NurbsConvertModification)]) {
                    constructorParams = new object[] {
                        new IntPtr(val)};
                    @object = subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, constructorParams);
                    if(!object.Equals(@object, null)) {
                        return ((BRepTools_NurbsConvertModification)(@object));
                    }
                }
            }
            // When no subclass is registered or none returns an object, a plain wrapper is built
            // through the single-argument constructor.
            return new BRepTools_NurbsConvertModification(val);
        }

        public static unsafe BRepTools_NurbsConvertModification DownCast(IntPtr val) {
            // Entry point for the reflection call above; IntPtr.Zero becomes a null pointer and so
            // returns null.
            return DownCast(((global::BRepTools_NurbsConvertModification*)(val.ToPointer())));
        }
    }
}
namespace NativeHandles {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Runtime.ExceptionServices;
    using System.Runtime.Remoting;
    using Occt;

    /// <summary>
    /// Ownership base for native quilts: a pointer plus a flag that decides whether release frees
    /// it. QuiltObjectBase supplies the actual deletion.
    /// </summary>
    public abstract class QuiltNativeObjectBase : IDisposable, ICloneable {
        /// <summary>
        /// Native quilt held by this wrapper; null means released.
        /// </summary>
        [XmlIgnore()]
        protected unsafe global::BRepTools_Quilt* _NativeInstance;

        /// <summary>
        /// When true, release and pointer replacement call DeleteInstance. Release clears it
        /// afterwards.
        /// </summary>
        [XmlIgnore()]
        protected bool _DeleteOnFinalize;

        public unsafe QuiltNativeObjectBase(global::BRepTools_Quilt* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Without a flag the wrapper owns the quilt.
        /// </summary>
        public unsafe QuiltNativeObjectBase(global::BRepTools_Quilt* instance) {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// The finalizer releases only what Dispose has not already released.
        /// </summary>
        ~QuiltNativeObjectBase() {
            this.OnFinalize();
        }
        private void OnFinalize() {
            this.ReleaseInstance();
        }

        /// <summary>
        /// Once the pointer is null, later calls do nothing. A non-owning wrapper only forgets the
        /// pointer.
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
        /// Frees the current instance before adopting the new one, only when this wrapper owns it
        /// and the new pointer differs, and leaves the ownership flag as it is.
        /// </summary>
        public unsafe void SetInstance(global::BRepTools_Quilt* instance) {
            if(this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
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
                global::BRepTools_Quilt* __unused__instance;
                IntPtr val = value;
                if(val == System.IntPtr.Zero) {
                    __unused__instance = null;
                } else {
                    __unused__instance = ((global::BRepTools_Quilt*)(val.ToPointer()));
                }
                // The old instance is deleted only when this wrapper owns it and the
                // new pointer differs.
                if(this._DeleteOnFinalize && __unused__instance != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = __unused__instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// IntPtr.Zero yields a null pointer; there is no other check.
        /// </summary>
        public static unsafe global::BRepTools_Quilt* To(IntPtr intPtr) {
            return ((global::BRepTools_Quilt*)(intPtr.ToPointer()));
        }

        /// <summary>
        /// 复制目标实例
        /// </summary>
        public virtual object Clone() {
            // The base returns null; BRepTools_Quilt overrides it.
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
                // In an instance call only a null pointer makes this true.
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
            // Wrappers are equal when they share the native pointer, whatever their ownership. obj
            // must be an instance of this wrapper's runtime type or of a subclass.
            if((object.ReferenceEquals(null, obj) == true)) {
                GC.KeepAlive(this);
                return false;
            }
            if((this.GetType().IsInstanceOfType(obj) == false)) {
                return false;
            }
            bool ret = (this._NativeInstance == ((NativeHandles.QuiltNativeObjectBase)(obj))._NativeInstance);
            GC.KeepAlive(this);
            return ret;
        }

        public override unsafe int GetHashCode() {
            // The hash is derived from the pointer, consistent with Equals.
            return ((int)(this._NativeInstance));
        }

        /// <summary>
        /// Throws unless overridden; QuiltObjectBase provides the override.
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
            // After an explicit Dispose the finalizer does not run.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode {
            // 非初始化版本
            Uninitialized,
        }
    }

    public abstract partial class QuiltObjectBase : NativeHandles.QuiltNativeObjectBase {
        /// <summary>
        /// Frees in two steps: Module1.avmh on the pointer viewed as IndexedDataMap, then
        /// Module1.bpiv on the raw memory. A null pointer does nothing.
        /// </summary>
        protected override unsafe void DeleteInstance() {
            global::BRepTools_Quilt* __unused__ptr;
            global::BRepTools_Quilt* __N_this = this._NativeInstance;
            if((__N_this != null)) {
                __unused__ptr = __N_this;
                Module1.avmh(((IndexedDataMap*)(__unused__ptr)));
                Module1.bpiv(((void*)(__unused__ptr)));
                // Nulled here so SetInstance, which calls this directly, holds no freed pointer
                // before it stores the new one.
                this._NativeInstance = null;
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

    // The quilt algorithm: a tool to follow evolution
    // of sub-shape identities during a history modification
    // of a shape.
    //
    // A quilt traces the operations made on an original model
    // via the Copy, Bind and, V.Merge, E.Merge commands.
    //
    // The results are shapes which are the copies of the
    // original models stitched to each other.
    public partial class BRepTools_Quilt : NativeHandles.QuiltObjectBase {
        /// <summary>
        /// Returns null for IntPtr.Zero, otherwise a plain cast.
        /// </summary>
        public static unsafe global::BRepTools_Quilt* To(IntPtr instancePtr) {
            if((instancePtr == IntPtr.Zero)) {
                return null;
            }
            return ((global::BRepTools_Quilt*)(instancePtr.ToPointer()));
        }

        /// <summary>
        /// Zero gives null; the flag chooses whether the returned wrapper frees the quilt.
        /// </summary>
        public static unsafe BRepTools_Quilt Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            BRepTools_Quilt ret;
            if((instance == IntPtr.Zero)) {
                ret = null;
            }
            else {
                ret = new BRepTools_Quilt(((global::BRepTools_Quilt*)(instance.ToPointer())), deleteOnFinalize);
            }
            return ret;
        }

        /// <summary>
        /// This overload makes the wrapper the owner of the native quilt.
        /// </summary>
        public static unsafe BRepTools_Quilt Cast(IntPtr instance) {
            BRepTools_Quilt ret;
            if((instance == IntPtr.Zero)) {
                ret = null;
            }
            else {
                ret = new BRepTools_Quilt(((global::BRepTools_Quilt*)(instance.ToPointer())));
            }
            return ret;
        }

        /// <summary>
        /// Shares the native pointer without ownership; only the original frees it.
        /// </summary>
        public override unsafe object Clone() {
            return new BRepTools_Quilt(NativeInstance, false);
        }

        // From an edge or a vertex to another edge or vertex.
        public unsafe void Bind(TopoDS_Vertex Vold, TopoDS_Vertex Vnew) {
            // Vnew is null-checked before Vold, so when both are null the exception comes from
            // Vnew. Either null throws before the native call, which takes the old vertex first.
            global::BRepTools_Quilt* __N_this = NativeInstance;
            if(object.ReferenceEquals(Vnew, null)) {
                throw new NullReferenceException();
            }
            global::TopoDS_Vertex* Vnew_in = Vnew.NativeInstance;
            if(object.ReferenceEquals(Vold, null)) {
                throw new NullReferenceException();
            }
            global::TopoDS_Vertex* Vold_in = Vold.NativeInstance;
            Module1.buif(__N_this, Vold_in, Vnew_in);
            GC.KeepAlive(this);
        }

        public unsafe void Bind(TopoDS_Edge Eold, TopoDS_Edge Enew) {
            // Same checks and order as the vertex overload; both overloads call Module1.buif with
            // the old shape first.
            global::BRepTools_Quilt* __N_this = NativeInstance;
            if(object.ReferenceEquals(Enew, null)) {
                throw new NullReferenceException();
            }
            global::TopoDS_Edge* Enew_in = Enew.NativeInstance;
            if(object.ReferenceEquals(Eold, null)) {
                throw new NullReferenceException();
            }
            global::TopoDS_Edge* Eold_in = Eold.NativeInstance;
            Module1.buif(__N_this, Eold_in, Enew_in);
            GC.KeepAlive(this);
        }

        // Add a shape in the replica. The new faces are bind to themselves.
        public unsafe void Add(TopoDS_Shape S) {
            global::BRepTools_Quilt* __N_this = NativeInstance;
            // S is converted with _ToCPP and passed to Module1.buie; nothing is returned.
            global::TopoDS_Shape* S_in = Module1._ToCPP(S);
            Module1.buie(__N_this, S_in);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The answer comes from Module1.buid on the converted shape.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsCopied(TopoDS_Shape S) {
            global::BRepTools_Quilt* __N_this = NativeInstance;
            global::TopoDS_Shape* S_in = Module1._ToCPP(S);
            bool ret = Module1.buid(__N_this, S_in);
            GC.KeepAlive(this);
            return ret;
        }

        public unsafe TopoDS_Shape Copy(TopoDS_Shape S) {
            // The shape returned by Module1.buic is wrapped by _ToNET.
            global::BRepTools_Quilt* __N_this = NativeInstance;
            global::TopoDS_Shape* S_in = Module1._ToCPP(S);
            TopoDS_Shape ret = Module1._ToNET(Module1.buic(__N_this, S_in));
            GC.KeepAlive(this);
            return ret;
        }
    }
}
