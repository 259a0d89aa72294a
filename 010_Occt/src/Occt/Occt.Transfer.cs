/*
 * Wraps native transfer and data-exchange objects for .NET in two families. Handle-based classes
 * derive from Standard_Transient. Each has a pointer constructor, a type_descriptor and a DownCast
 * that looks in Standard_Transient.classTree.subclassMap, so a native pointer gets the most
 * derived wrapper a registered subclass hands back. Instance members read the wrapper's native
 * pointer, pass it to a Module1 function and then call GC.KeepAlive(this). Iterator classes
 * instead derive from TransferIteratorNativeHandle, which holds a raw pointer plus an ownership
 * flag; OwnedTransferIteratorHandle supplies the native deletion, and Dispose or the finalizer
 * releases the pointer at most once.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Occt
{
    /// <summary>
    /// Managed wrapper over the native type of the same name; its native pointer is held by the
    /// Standard_Transient base after an upcast.
    /// </summary>
    public class Transfer_ActorOfProcessForTransient : Standard_Transient
    {
        /// <summary>
        /// Upcasts the typed native pointer so the base class stores it as a plain
        /// Standard_Transient pointer; no native object is created here.
        /// </summary>
        public unsafe Transfer_ActorOfProcessForTransient(global::Transfer_ActorOfProcessForTransient* instance) : base((global::Standard_Transient*)instance)
        {
        }

        /// <summary>
        /// Hands the init mode to the base class unchanged; which modes exist and what they set up
        /// is decided there.
        /// </summary>
        public Transfer_ActorOfProcessForTransient(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

                /// <summary>
                /// Each access calls Module1.beyn and converts the native result with
                /// Module1._ToNET, so a new Standard_Type wrapper may come back on every read;
                /// nothing is cached here.
                /// </summary>
                public static unsafe Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.beyn());
            }
        }

        /// <summary>
        /// Picks the wrapper class for a native pointer. A null pointer gives null. Otherwise each
        /// subclass listed for this type in subclassMap is asked in turn through its own public
        /// static DownCast, and the first non-null answer is returned. Only if none answers is a
        /// plain wrapper of this type built. Because each subclass DownCast repeats the same search
        /// on its own subclasses, the lookup walks down the registered tree.
        /// </summary>
        public static unsafe Transfer_ActorOfProcessForTransient DownCast(global::Transfer_ActorOfProcessForTransient* val) {
            // Stops here so that no reflection runs and no wrapper is built around a null pointer;
            // callers must handle the null result.
            if (val == null) {
                return null;
            }
            
            System.Type tsys = typeof(Transfer_ActorOfProcessForTransient);
            object result; 
            // When this type has no entry in the map, the loop is skipped and the code goes
            // straight to building a plain wrapper.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(tsys))
            {
                foreach (var item in Standard_Transient.classTree.subclassMap[tsys])
	            {
                    // The pointer goes in boxed as IntPtr, so reflection matches the subclass's
                    // DownCast(IntPtr) overload rather than the typed-pointer one. A fresh
                    // argument array is built on each pass.
                    object[] paras = new object[]{new IntPtr(val)};
                    // Reflection looks up a public static method named DownCast on the subclass
                    // type. If a subclass has no such method, the call throws instead of moving on
                    // to the next entry.
                    result = item.InvokeMember("DownCast", System.Reflection.BindingFlags.Static| System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Public, binder:null, target:null , args:paras ) ;
                    // A null result sends the loop to the next registered subclass. Which subclass
                    // wins therefore depends on the order the map's collection enumerates in.
                    if (result == null) continue;
                    return (Transfer_ActorOfProcessForTransient)result;
	            }
            }
            // Fallback when no subclass answered. The wrapper is of exactly this type, even if the
            // native object is of a more derived kind.
            return new Transfer_ActorOfProcessForTransient(val);
        }

        /// <summary>
        /// Turns an IntPtr into a typed pointer without checking it. IntPtr.Zero becomes a null
        /// pointer, so the overload above returns null for it.
        /// </summary>
        public static unsafe Transfer_ActorOfProcessForTransient DownCast(System.IntPtr val) {
            return DownCast((global::Transfer_ActorOfProcessForTransient*)val.ToPointer());
        }
    }
}
namespace Occt
{
    /// <summary>
    /// Second level of the actor hierarchy. It chains its pointer up through
    /// Transfer_ActorOfProcessForTransient to Standard_Transient.
    /// </summary>
    public class Transfer_ActorOfTransientProcess : Transfer_ActorOfProcessForTransient
    {
        /// <summary>
        /// Casts to the parent's native pointer type so the parent constructor, and in the end
        /// Standard_Transient, stores the same address.
        /// </summary>
        public unsafe Transfer_ActorOfTransientProcess(global::Transfer_ActorOfTransientProcess* instance) : base((global::Transfer_ActorOfProcessForTransient*)instance)
        {
        }

        public Transfer_ActorOfTransientProcess(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

                /// <summary>
                /// Uses Module1.bxwn to get the descriptor, in the same way as the parent class but
                /// with its own native call.
                /// </summary>
                public static unsafe Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.bxwn());
            }
        }

        /// <summary>
        /// Same subclass search as the parent's DownCast, but keyed on this type in subclassMap and
        /// returning this type.
        /// </summary>
        public static unsafe Transfer_ActorOfTransientProcess DownCast(global::Transfer_ActorOfTransientProcess* val) {
            if (val == null) {
                return null;
            }
            
            System.Type tsys = typeof(Transfer_ActorOfTransientProcess);
            object result; 
            if (Standard_Transient.classTree.subclassMap.ContainsKey(tsys))
            {
                foreach (var item in Standard_Transient.classTree.subclassMap[tsys])
	            {
                    object[] paras = new object[]{new IntPtr(val)};
                    result = item.InvokeMember("DownCast", System.Reflection.BindingFlags.Static| System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Public, binder:null, target:null , args:paras ) ;
                    if (result == null) continue;
                    return (Transfer_ActorOfTransientProcess)result;
	            }
            }
            return new Transfer_ActorOfTransientProcess(val);
        }

        /// <summary>
        /// IntPtr entry point; this is the overload the parent's reflective DownCast call lands on
        /// when this class is registered as its subclass.
        /// </summary>
        public static unsafe Transfer_ActorOfTransientProcess DownCast(System.IntPtr val) {
            return DownCast((global::Transfer_ActorOfTransientProcess*)val.ToPointer());
        }
    }
}
namespace Occt
{
    /// <summary>
    /// Root of the finder-side actor wrappers. It is built the same way as the transient-side actor
    /// above.
    /// </summary>
    public class Transfer_ActorOfProcessForFinder : Standard_Transient
    {
        public unsafe Transfer_ActorOfProcessForFinder(global::Transfer_ActorOfProcessForFinder* instance) : base((global::Standard_Transient*)instance)
        {
        }

        public Transfer_ActorOfProcessForFinder(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

                public static unsafe Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.beyu());
            }
        }

        /// <summary>
        /// Null pointer gives null; otherwise the registered subclasses are tried before falling
        /// back to a plain wrapper of this type.
        /// </summary>
        public static unsafe Transfer_ActorOfProcessForFinder DownCast(global::Transfer_ActorOfProcessForFinder* val) {
            if (val == null) {
                return null;
            }
            
            System.Type tsys = typeof(Transfer_ActorOfProcessForFinder);
            object result; 
            if (Standard_Transient.classTree.subclassMap.ContainsKey(tsys))
            {
                foreach (var item in Standard_Transient.classTree.subclassMap[tsys])
	            {
                    object[] paras = new object[]{new IntPtr(val)};
                    result = item.InvokeMember("DownCast", System.Reflection.BindingFlags.Static| System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Public, binder:null, target:null , args:paras ) ;
                    if (result == null) continue;
                    return (Transfer_ActorOfProcessForFinder)result;
	            }
            }
            return new Transfer_ActorOfProcessForFinder(val);
        }

        public static unsafe Transfer_ActorOfProcessForFinder DownCast(System.IntPtr val) {
            return DownCast((global::Transfer_ActorOfProcessForFinder*)val.ToPointer());
        }
    }
}
namespace Occt
{
    /// <summary>
    /// Child of Transfer_ActorOfProcessForFinder; its pointer constructor upcasts to the parent's
    /// native type.
    /// </summary>
    public class Transfer_ActorOfFinderProcess : Transfer_ActorOfProcessForFinder
    {
        public unsafe Transfer_ActorOfFinderProcess(global::Transfer_ActorOfFinderProcess* instance) : base((global::Transfer_ActorOfProcessForFinder*)instance)
        {
        }

        public Transfer_ActorOfFinderProcess(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

                public static unsafe Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.bxwm());
            }
        }

        /// <summary>
        /// Runs the same registry walk as the other DownCast methods, with this type as the key.
        /// </summary>
        public static unsafe Transfer_ActorOfFinderProcess DownCast(global::Transfer_ActorOfFinderProcess* val) {
            if (val == null) {
                return null;
            }
            
            System.Type tsys = typeof(Transfer_ActorOfFinderProcess);
            object result; 
            if (Standard_Transient.classTree.subclassMap.ContainsKey(tsys))
            {
                foreach (var item in Standard_Transient.classTree.subclassMap[tsys])
	            {
                    object[] paras = new object[]{new IntPtr(val)};
                    result = item.InvokeMember("DownCast", System.Reflection.BindingFlags.Static| System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Public, binder:null, target:null , args:paras ) ;
                    if (result == null) continue;
                    return (Transfer_ActorOfFinderProcess)result;
	            }
            }
            return new Transfer_ActorOfFinderProcess(val);
        }

        public static unsafe Transfer_ActorOfFinderProcess DownCast(System.IntPtr val) {
            return DownCast((global::Transfer_ActorOfFinderProcess*)val.ToPointer());
        }
    }
}
namespace Occt
{
    /// <summary>
    /// Wrapper for the finder-side process type, deriving straight from Standard_Transient.
    /// </summary>
    public class Transfer_ProcessForFinder : Standard_Transient
    {
        public unsafe Transfer_ProcessForFinder(global::Transfer_ProcessForFinder* instance) : base((global::Standard_Transient*)instance)
        {
        }

        public Transfer_ProcessForFinder(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

                public static unsafe Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.beye());
            }
        }

        /// <summary>
        /// Same DownCast pattern: return null for a null pointer, let a registered subclass answer
        /// first, otherwise build a plain wrapper.
        /// </summary>
        public static unsafe Transfer_ProcessForFinder DownCast(global::Transfer_ProcessForFinder* val) {
            if (val == null) {
                return null;
            }
            
            System.Type tsys = typeof(Transfer_ProcessForFinder);
            object result; 
            if (Standard_Transient.classTree.subclassMap.ContainsKey(tsys))
            {
                foreach (var item in Standard_Transient.classTree.subclassMap[tsys])
	            {
                    object[] paras = new object[]{new IntPtr(val)};
                    result = item.InvokeMember("DownCast", System.Reflection.BindingFlags.Static| System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Public, binder:null, target:null , args:paras ) ;
                    if (result == null) continue;
                    return (Transfer_ProcessForFinder)result;
	            }
            }
            return new Transfer_ProcessForFinder(val);
        }

        public static unsafe Transfer_ProcessForFinder DownCast(System.IntPtr val) {
            return DownCast((global::Transfer_ProcessForFinder*)val.ToPointer());
        }
    }
}
namespace Occt
{
    public partial class Transfer_FinderProcess : Transfer_ProcessForFinder
    {
        /// <summary>
        /// Upcasts to the Transfer_ProcessForFinder pointer type so the whole base chain stores one
        /// address.
        /// </summary>
        public unsafe Transfer_FinderProcess(global::Transfer_FinderProcess* instance) : base((global::Transfer_ProcessForFinder*)instance)
        {
        }

        public Transfer_FinderProcess(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

                public static unsafe Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.bxwl());
            }
        }

        /// <summary>
        /// Keyed on Transfer_FinderProcess in subclassMap. A subclass's non-null result is returned
        /// after a cast, so that subclass must derive from this class or the cast throws.
        /// </summary>
        public static unsafe Transfer_FinderProcess DownCast(global::Transfer_FinderProcess* val) {
            if (val == null) {
                return null;
            }
            
            System.Type tsys = typeof(Transfer_FinderProcess);
            object result; 
            if (Standard_Transient.classTree.subclassMap.ContainsKey(tsys))
            {
                foreach (var item in Standard_Transient.classTree.subclassMap[tsys])
	            {
                    object[] paras = new object[]{new IntPtr(val)};
                    result = item.InvokeMember("DownCast", System.Reflection.BindingFlags.Static| System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Public, binder:null, target:null , args:paras ) ;
                    if (result == null) continue;
                    return (Transfer_FinderProcess)result;
	            }
            }
            return new Transfer_FinderProcess(val);
        }

        public static unsafe Transfer_FinderProcess DownCast(System.IntPtr val) {
            return DownCast((global::Transfer_FinderProcess*)val.ToPointer());
        }
    }
}
namespace Occt
{
    public partial class XSControl_Controller : Standard_Transient
    {
        /// <summary>
        /// Upcasts straight to Standard_Transient; this controller adds its own instance members
        /// below.
        /// </summary>
        public unsafe XSControl_Controller(global::XSControl_Controller* instance) : base((global::Standard_Transient*)instance)
        {
        }

        public XSControl_Controller(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

                public static unsafe Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.bxwk());
            }
        }

        /// <summary>
        /// Same registry-driven DownCast as the other handle classes, returning
        /// XSControl_Controller or a registered subclass.
        /// </summary>
        public static unsafe XSControl_Controller DownCast(global::XSControl_Controller* val) {
            if (val == null) {
                return null;
            }
            
            System.Type tsys = typeof(XSControl_Controller);
            object result; 
            if (Standard_Transient.classTree.subclassMap.ContainsKey(tsys))
            {
                foreach (var item in Standard_Transient.classTree.subclassMap[tsys])
	            {
                    object[] paras = new object[]{new IntPtr(val)};
                    result = item.InvokeMember("DownCast", System.Reflection.BindingFlags.Static| System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Public, binder:null, target:null , args:paras ) ;
                    if (result == null) continue;
                    return (XSControl_Controller)result;
	            }
            }
            return new XSControl_Controller(val);
        }

        public static unsafe XSControl_Controller DownCast(System.IntPtr val) {
            return DownCast((global::XSControl_Controller*)val.ToPointer());
        }

        /// <summary>
        /// Passes the native pointer to Module1.bpar and returns nothing. GC.KeepAlive afterwards
        /// keeps the wrapper reachable, and so stops any finalizer from running, until the native
        /// call has returned.
        /// </summary>
        public unsafe void AutoRecord()
        {
            global::XSControl_Controller* c = Transient;
            Module1.bpar(c);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Reads a native field at a fixed byte offset from the instance pointer and wraps it with
        /// Module1._ToNET. The result depends on the native object layout matching that offset.
        /// </summary>
        public unsafe Interface_Protocol Protocol {
            get {
                
                // The address is computed with nint arithmetic on the raw pointer, so no native
                // accessor is called.
                Interface_Protocol __ret = Module1._ToNET((opencascade.NativeProtocol*)((nint)Transient + 28));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// Like Protocol, but reads a different fixed offset and wraps the result as an
        /// IFSelect_WorkLibrary.
        /// </summary>
        public unsafe IFSelect_WorkLibrary WorkLibrary {
            get {
                
                IFSelect_WorkLibrary __ret = Module1._ToNET((opencascade.NativeWorkLibrary*)((nint)Transient + 24));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// Two-argument form: it always passes true as the third argument to Module1.cdyg, the same
        /// as calling the three-argument overload with shape set to true.
        /// </summary>
        public unsafe void SetModeWrite(int modemin, int modemax)
        {
            global::XSControl_Controller* c = Transient;
            Module1.cdyg(c, modemin, modemax, true);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The bool is marshalled as a single byte (U1) to match the native bool parameter.
        /// </summary>
        public unsafe void SetModeWrite(int modemin, int modemax, [MarshalAs(UnmanagedType.U1)] bool shape)
        {
            global::XSControl_Controller* c = Transient;
            Module1.cdyg(c, modemin, modemax, shape);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Forwards to Module1.cdyd with true as the last argument, so IsModeWrite(m) gives the
        /// same answer as IsModeWrite(m, true).
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsModeWrite(int modetrans)
        {
            global::XSControl_Controller* c = Transient;
            bool __ret = Module1.cdyd(c, modetrans, true);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Passes the caller's shape flag to Module1.cdyd; the return value is marshalled as a
        /// one-byte bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsModeWrite(int modetrans, [MarshalAs(UnmanagedType.U1)] bool shape)
        {
            global::XSControl_Controller* c = Transient;
            bool __ret = Module1.cdyd(c, modetrans, shape);
            GC.KeepAlive(this);
            return __ret;
        }
    }
}
namespace Occt
{
    /// <summary>
    /// Wrapper with only the shared handle members: constructors, type_descriptor and DownCast.
    /// </summary>
    public class XSControl_TransferReader : Standard_Transient
    {
        public unsafe XSControl_TransferReader(global::XSControl_TransferReader* instance) : base((global::Standard_Transient*)instance)
        {
        }

        public XSControl_TransferReader(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

                public static unsafe Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.bxwj());
            }
        }

        /// <summary>
        /// Null-safe DownCast that checks registered subclasses first and otherwise builds a plain
        /// XSControl_TransferReader.
        /// </summary>
        public static unsafe XSControl_TransferReader DownCast(global::XSControl_TransferReader* val) {
            if (val == null) {
                return null;
            }
            
            System.Type tsys = typeof(XSControl_TransferReader);
            object result; 
            if (Standard_Transient.classTree.subclassMap.ContainsKey(tsys))
            {
                foreach (var item in Standard_Transient.classTree.subclassMap[tsys])
	            {
                    object[] paras = new object[]{new IntPtr(val)};
                    result = item.InvokeMember("DownCast", System.Reflection.BindingFlags.Static| System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Public, binder:null, target:null , args:paras ) ;
                    if (result == null) continue;
                    return (XSControl_TransferReader)result;
	            }
            }
            return new XSControl_TransferReader(val);
        }

        public static unsafe XSControl_TransferReader DownCast(System.IntPtr val) {
            return DownCast((global::XSControl_TransferReader*)val.ToPointer());
        }
    }
}
namespace Occt
{
    public partial class Interface_Check : Standard_Transient
    {
        /// <summary>
        /// Wrapper for the native check object. Its members add and query fail and warning entries
        /// through Module1 calls on the stored pointer.
        /// </summary>
        public unsafe Interface_Check(global::Interface_Check* instance) : base((global::Standard_Transient*)instance)
        {
        }

        public Interface_Check(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

                public static unsafe Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.bxwi());
            }
        }

        /// <summary>
        /// Same DownCast pattern as the other handle classes, keyed on Interface_Check.
        /// </summary>
        public static unsafe Interface_Check DownCast(global::Interface_Check* val) {
            if (val == null) {
                return null;
            }
            
            System.Type tsys = typeof(Interface_Check);
            object result; 
            if (Standard_Transient.classTree.subclassMap.ContainsKey(tsys))
            {
                foreach (var item in Standard_Transient.classTree.subclassMap[tsys])
	            {
                    object[] paras = new object[]{new IntPtr(val)};
                    result = item.InvokeMember("DownCast", System.Reflection.BindingFlags.Static| System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Public, binder:null, target:null , args:paras ) ;
                    if (result == null) continue;
                    return (Interface_Check)result;
	            }
            }
            return new Interface_Check(val);
        }

        public static unsafe Interface_Check DownCast(System.IntPtr val) {
            return DownCast((global::Interface_Check*)val.ToPointer());
        }

        /// <summary>
        /// Sends a message through Module1.bygy. A null message throws NullReferenceException
        /// before any native call, so the native side never sees a null message.
        /// </summary>
        public unsafe void SendFail(Message_Msg amsg)
        {
            global::Interface_Check* c = Transient;
            // The throw expression inside the conditional checks the argument and reads the
            // message's native pointer in one step.
            global::Message_Msg* a0 = Object.ReferenceEquals(amsg, null) ? throw new NullReferenceException() : amsg.NativeInstance;
            Module1.bygy(c, a0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Same null rule as SendFail, but the pointer goes to Module1.bygx instead.
        /// </summary>
        public unsafe void AddFail(Message_Msg amsg)
        {
            global::Interface_Check* c = Transient;
            global::Message_Msg* a0 = Object.ReferenceEquals(amsg, null) ? throw new NullReferenceException() : amsg.NativeInstance;
            Module1.bygx(c, a0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Computed on every read by calling Module1.bxwh; nothing is cached on the managed side.
        /// </summary>
        public unsafe bool HasFailed {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                
                global::Interface_Check* c = Transient;
                bool __ret = Module1.bxwh(c);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// Count returned by Module1.bxwg on each read. It can be used as a bound when looping over
        /// Fail(num), subject to whatever index base the native side uses.
        /// </summary>
        public unsafe int NbFails {
            get {
                
                global::Interface_Check* c = Transient;
                int __ret = Module1.bxwg(c);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// Short form that always passes true for final to Module1.bygw, and wraps the returned
        /// native string with Module1._ToNET.
        /// </summary>
        public unsafe TCollection_HAsciiString Fail(int num)
        {
            global::Interface_Check* c = Transient;
            TCollection_HAsciiString __ret = Module1._ToNET(Module1.bygw(c, num, true));
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Passes the caller's final flag through unchanged; the string is wrapped on each call, so
        /// repeated calls may return separate wrapper objects.
        /// </summary>
        public unsafe TCollection_HAsciiString Fail(int num, [MarshalAs(UnmanagedType.U1)] bool final)
        {
            global::Interface_Check* c = Transient;
            TCollection_HAsciiString __ret = Module1._ToNET(Module1.bygw(c, num, final));
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Warning counterpart of SendFail. A null message throws before Module1.bygt is reached.
        /// </summary>
        public unsafe void SendWarning(Message_Msg amsg)
        {
            global::Interface_Check* c = Transient;
            global::Message_Msg* a0 = Object.ReferenceEquals(amsg, null) ? throw new NullReferenceException() : amsg.NativeInstance;
            Module1.bygt(c, a0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Warning counterpart of AddFail; a null message throws, otherwise the pointer goes to
        /// Module1.bygs.
        /// </summary>
        public unsafe void AddWarning(Message_Msg amsg)
        {
            global::Interface_Check* c = Transient;
            global::Message_Msg* a0 = Object.ReferenceEquals(amsg, null) ? throw new NullReferenceException() : amsg.NativeInstance;
            Module1.bygs(c, a0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Read again from Module1.bxwf on each access; the one-byte return is marshalled to a .NET
        /// bool.
        /// </summary>
        public unsafe bool HasWarnings {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                
                global::Interface_Check* c = Transient;
                bool __ret = Module1.bxwf(c);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// Warning count from Module1.bxwe, read fresh each time.
        /// </summary>
        public unsafe int NbWarnings {
            get {
                
                global::Interface_Check* c = Transient;
                int __ret = Module1.bxwe(c);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// Same default as Fail(num): final is fixed to true when calling Module1.bygr.
        /// </summary>
        public unsafe TCollection_HAsciiString Warning(int num)
        {
            global::Interface_Check* c = Transient;
            TCollection_HAsciiString __ret = Module1._ToNET(Module1.bygr(c, num, true));
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Full form of Warning; the caller's final flag goes straight to Module1.bygr.
        /// </summary>
        public unsafe TCollection_HAsciiString Warning(int num, [MarshalAs(UnmanagedType.U1)] bool final)
        {
            global::Interface_Check* c = Transient;
            TCollection_HAsciiString __ret = Module1._ToNET(Module1.bygr(c, num, final));
            GC.KeepAlive(this);
            return __ret;
        }
    }
}
namespace Occt
{
    /// <summary>
    /// Handle wrapper with only the shared members; its DownCast follows the same subclass-first
    /// rule.
    /// </summary>
    public class Transfer_Binder : Standard_Transient
    {
        public unsafe Transfer_Binder(global::Transfer_Binder* instance) : base((global::Standard_Transient*)instance)
        {
        }

        public Transfer_Binder(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

                public static unsafe Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.bxwd());
            }
        }

        /// <summary>
        /// Returns null for a null pointer. Otherwise a registered subclass wrapper is preferred
        /// over a plain Transfer_Binder.
        /// </summary>
        public static unsafe Transfer_Binder DownCast(global::Transfer_Binder* val) {
            if (val == null) {
                return null;
            }
            
            System.Type tsys = typeof(Transfer_Binder);
            object result; 
            if (Standard_Transient.classTree.subclassMap.ContainsKey(tsys))
            {
                foreach (var item in Standard_Transient.classTree.subclassMap[tsys])
	            {
                    object[] paras = new object[]{new IntPtr(val)};
                    result = item.InvokeMember("DownCast", System.Reflection.BindingFlags.Static| System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Public, binder:null, target:null , args:paras ) ;
                    if (result == null) continue;
                    return (Transfer_Binder)result;
	            }
            }
            return new Transfer_Binder(val);
        }

        public static unsafe Transfer_Binder DownCast(System.IntPtr val) {
            return DownCast((global::Transfer_Binder*)val.ToPointer());
        }
    }
}
namespace NativeHandles
{
	/// <summary>
	/// Base for wrappers of a native iterator that is not reference-counted. It stores a raw
	/// pointer plus a flag saying whether this wrapper must free it, and it defines Dispose,
	/// finalization and pointer equality around that pair.
	/// </summary>
	public abstract class TransferIteratorNativeHandle : IDisposable, System.ICloneable
	{
	        /// <summary>
	        /// Raw native pointer; null means released or never set, and IsDisposed tests exactly
	        /// this.
	        /// </summary>
	        [System.Xml.Serialization.XmlIgnore]
        protected unsafe Transfer_TransferIterator* _NativeInstance;

        /// <summary>
        /// Ownership flag: when true, ReleaseInstance and pointer replacement call DeleteInstance
        /// on the current pointer.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Lets the caller choose ownership; with false, disposing this wrapper leaves the native
        /// object alone.
        /// </summary>
        public unsafe TransferIteratorNativeHandle (Transfer_TransferIterator* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Single-argument form: the wrapper takes ownership, so it frees the pointer on Dispose or
        /// finalization.
        /// </summary>
        public unsafe TransferIteratorNativeHandle (Transfer_TransferIterator* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// Releases at most once. After the first call the pointer is null, so IsDisposed is true
        /// and later calls from Dispose or the finalizer do nothing.
        /// </summary>
        private unsafe void ReleaseInstance ()
        {
            // Skips everything when the pointer is already null, so DeleteInstance is never called
            // with nothing to free.
            if (! this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                // Clears the flag together with the pointer, so a later SetInstance or
                // NativeInstancePtr set will not try to delete anything.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        /// <summary>
        /// The current pointer goes through DeleteInstance before it is replaced, only when
        /// this wrapper owns it and the new pointer differs, and the new pointer inherits
        /// the existing ownership flag.
        /// </summary>
        public unsafe void SetInstance (Transfer_TransferIterator* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public unsafe nint NativeInstancePtr {
            get {
                // Exposes the address as nint; a released wrapper returns zero.
                nint __ret = new IntPtr(this._NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
            set {
                Transfer_TransferIterator* native = value == IntPtr.Zero ? null : (Transfer_TransferIterator*)value;
                // As in SetInstance, the previous pointer is handed to DeleteInstance
                // only when this wrapper owns it and the new pointer differs before
                // the new one is stored.
                if (this._DeleteOnFinalize && native != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = native;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts an IntPtr to a typed pointer and maps IntPtr.Zero to null. It does no ownership
        /// checks and builds no wrapper.
        /// </summary>
        public static unsafe Transfer_TransferIterator* To (IntPtr intPtr)
        {
            return intPtr == IntPtr.Zero ? null : (Transfer_TransferIterator*)intPtr.ToPointer();
        }

        /// <summary>
        /// Base clone returns null; the iterator subclasses below override it to build non-owning
        /// wrappers.
        /// </summary>
        public virtual object Clone ()
        {
            return null;
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                // Same as IsDisposed, so a wrapper whose pointer was cleared reads as NULL.
                return this.IsDisposed;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                // True exactly when the stored pointer is null, whether it was never set, was set
                // to zero or was released.
                return null == this || null == (Transfer_TransferIterator*)this._NativeInstance;
            }
        }

        /// <summary>
        /// Changing this flag moves ownership. Setting false before Dispose leaves the native
        /// object alive; setting true makes this wrapper free it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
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
        /// Two wrappers are equal when they hold the same native address. obj must be an instance
        /// of this object's runtime type, so a base wrapper can equal a derived one but not always
        /// the other way round.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals (object obj)
        {
            if (Object.ReferenceEquals (null, obj)) {
                GC.KeepAlive (this);
                return false;
            }
            // base.GetType() returns the runtime type of this object, so the type test uses the
            // most derived type, not TransferIteratorNativeHandle.
            if (base.GetType ().IsInstanceOfType (obj)) {
                GC.KeepAlive (this);
                // Compares addresses only. Two released wrappers both hold null and so compare
                // equal.
                return ((Transfer_TransferIterator*)this._NativeInstance == ((TransferIteratorNativeHandle) obj)._NativeInstance);
            }
            return false;
        }

        /// <summary>
        /// Hash is the pointer value cast to int, so wrappers that are equal by address also get
        /// equal hashes.
        /// </summary>
        public override unsafe int GetHashCode ()
        {
            return (int) (Transfer_TransferIterator*) this._NativeInstance;
        }

        /// <summary>
        /// Base version throws, so any subclass that may own its pointer must override this.
        /// ReleaseInstance and pointer replacement call it whenever the ownership flag is set.
        /// </summary>
        protected virtual void DeleteInstance ()
        {
            throw new Exception ("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Both the disposing and the finalizer path call ReleaseInstance, so native memory is
        /// freed the same way whichever path runs first.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing) {
                this.ReleaseInstance ();
            }
            else {
                this.ReleaseInstance ();
            }
        }

        /// <summary>
        /// Explicit release. After it the finalizer is suppressed and the pointer is null, so the
        /// wrapper is unusable.
        /// </summary>
        public void Dispose ()
        {
            this.Dispose (true);
            // Suppressing finalization is safe here because ReleaseInstance has already freed or
            // detached the pointer.
            GC.SuppressFinalize (this);
            GC.KeepAlive (this);
        }

        /// <summary>
        /// Frees the native pointer when the handle is collected without Dispose.
        /// </summary>
        ~TransferIteratorNativeHandle ()
        {
            // Finalizer path for owned wrappers that were never disposed. It runs the same
            // ReleaseInstance, so ownership rules still apply.
            this.Dispose (false);
        }

        /// <summary>
        /// Marker enum with one value, Uninitialized.
        /// </summary>
        public enum InitMode : int
        {
            Uninitialized,
        }
	}
}
namespace NativeHandles
{
	public abstract partial class OwnedTransferIteratorHandle : TransferIteratorNativeHandle
	{
	        /// <summary>
	        /// Supplies the deletion the base class requires. Module1.bfbn is given the pointer and
	        /// 1u, and the field is then cleared.
	        /// </summary>
	        protected override unsafe void DeleteInstance ()
        {
            Transfer_TransferIterator* native = this._NativeInstance;
            // Guards against a null pointer, so calling this twice or on an empty wrapper makes no
            // native call.
            if (null != native) {
                Module1.bfbn (native, 1u);
                // Clearing here stops a second delete of the same address even if the caller does
                // not reset the field afterwards.
                this._NativeInstance = null;
            }
        }
	}
}
namespace Occt
{
    public partial class Transfer_TransferIterator : NativeHandles.OwnedTransferIteratorHandle
    {
        /// <summary>
        /// Typed pointer conversion that maps IntPtr.Zero to null; no wrapper is created.
        /// </summary>
        public static unsafe global::Transfer_TransferIterator* To(IntPtr instancePtr) {
            return instancePtr == IntPtr.Zero ? null : (global::Transfer_TransferIterator*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for IntPtr.Zero instead of a wrapper around a null pointer. The flag
        /// decides whether the new wrapper frees the native iterator.
        /// </summary>
        public static unsafe Transfer_TransferIterator Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new Transfer_TransferIterator((global::Transfer_TransferIterator*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// One-argument form; ownership is whatever the single-pointer constructor of
        /// Transfer_TransferIterator sets.
        /// </summary>
        public static unsafe Transfer_TransferIterator Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new Transfer_TransferIterator((global::Transfer_TransferIterator*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // The clone shares the native instance with ownership off, so disposing the clone
            // never frees it. The clone becomes invalid once the owning wrapper releases the
            // pointer.
            return new Transfer_TransferIterator(this.NativeInstance, false);
        }
    }
}
namespace Occt
{
    public partial class Transfer_IteratorOfProcessForTransient : Transfer_TransferIterator
    {
        /// <summary>
        /// Same zero-to-null conversion, typed to the derived iterator.
        /// </summary>
        public static unsafe global::Transfer_IteratorOfProcessForTransient* To(IntPtr instancePtr) {
            return instancePtr == IntPtr.Zero ? null : (global::Transfer_IteratorOfProcessForTransient*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Null for IntPtr.Zero; otherwise wraps the pointer with the ownership flag the caller
        /// gives.
        /// </summary>
        public static unsafe Transfer_IteratorOfProcessForTransient Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new Transfer_IteratorOfProcessForTransient((global::Transfer_IteratorOfProcessForTransient*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Ownership follows the single-pointer constructor of this class.
        /// </summary>
        public static unsafe Transfer_IteratorOfProcessForTransient Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new Transfer_IteratorOfProcessForTransient((global::Transfer_IteratorOfProcessForTransient*)instance.ToPointer());
        }

        /// <summary>
        /// Overrides the parent clone so the copy keeps this derived type. It still shares the
        /// pointer without ownership.
        /// </summary>
        public override unsafe object Clone()
        {
            return new Transfer_IteratorOfProcessForTransient(this.NativeInstance, false);
        }
    }
}
