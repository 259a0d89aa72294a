/*
 * Wraps a native selection entity owner, a Standard_Transient subclass. It exposes priority,
 * selection state, whether a selectable is present, and decomposition origin as properties, each
 * forwarding to a Module1 call on Transient followed by GC.KeepAlive. DownCast turns a raw pointer
 * into the most specific registered managed wrapper. Through reflection, it asks each subclass
 * registered for this type in Standard_Transient.classTree.subclassMap to DownCast the same
 * pointer, and returns the first non-null answer. If none answers, it falls back to a plain
 * SelectMgr_EntityOwner.
 */
using System;
using System.Xml.Serialization;
using NativeHandles;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Occt {
    /// <summary>
    /// Describes Entity Owner
    /// </summary>
    public class SelectMgr_EntityOwner : Standard_Transient {
        #region constructs
        /// <summary>
        /// The pointer is cast to the native base type and passed to the Standard_Transient
        /// constructor.
        /// </summary>
        public unsafe SelectMgr_EntityOwner(global::SelectMgr_EntityOwner* instance) : base((global::Standard_Transient*)instance) { }

        public SelectMgr_EntityOwner(NativeInit.InitMode init) : base(init){ }

        public static unsafe Standard_Type type_descriptor => Module1._ToNET(Module1.bpyw());

        /// <summary>
        /// A null pointer yields null before any lookup. When several subclasses accept the
        /// pointer, the order of the registered list decides which wrapper is returned.
        /// </summary>
        public static new unsafe SelectMgr_EntityOwner DownCast (global::SelectMgr_EntityOwner* val) {
            if(val == null) {
                return null;
            }
            Object result;
            object[] pArr;
            Type t = typeof(SelectMgr_EntityOwner);

            if (Standard_Transient.classTree.subclassMap.ContainsKey(t)) {

                IntPtr native;
                foreach (Type item in Standard_Transient.classTree.subclassMap[t]) {
                    pArr = new object[1];
                    native = new IntPtr(val);
                    pArr[0] = native;
                    // Calls the subclass's public static DownCast by name, passing the pointer
                    // boxed as an IntPtr. Each registered subclass therefore needs a static
                    // DownCast that accepts an IntPtr.
                    result = item.InvokeMember("DownCast",
                       BindingFlags.InvokeMethod |
                       BindingFlags.Static |
                       BindingFlags.Public,
                       null,
                       null,
                       pArr);
                    if ((result) != null) {
                        return (SelectMgr_EntityOwner)result;
                    }
                    }
                }
            // Reached when no subclass is registered for this type, or when every registered
            // DownCast returned null.
            return new SelectMgr_EntityOwner(val);
            }
        /// <summary>
        /// IntPtr.Zero converts to a null pointer and so returns null.
        /// </summary>
        public static unsafe SelectMgr_EntityOwner DownCast (IntPtr val) {
            return DownCast((global::SelectMgr_EntityOwner*) val.ToPointer());
        }
        #endregion
        #region methods

        /// <summary>
        /// Set Selection Priority for Selection Owner
        /// </summary>
        public unsafe int Priority {
            get {
                // Module1 reads the value from the native object behind Transient; GC.KeepAlive
                // keeps this wrapper alive until the call returns.
                int returnValues = Module1.aqty(Transient);
                GC.KeepAlive(this);
                return returnValues;
            } set {
                Module1.aqtz(Transient, value);
                GC.KeepAlive(this);
            }
        }
        public unsafe bool HasSelectable {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool returnValues = Module1.aqua(Transient);
                GC.KeepAlive(this);
                return returnValues;
            }
        }
        /// <summary>
        /// Sets The Selection Status By `isSelected`
        /// </summary>
        public unsafe bool IsSelected {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool returnValues = Module1.aquk(Transient);
                GC.KeepAlive(this);
                return returnValues;
            } [param: MarshalAs(UnmanagedType.U1)]
            set {
                Module1.aqul(Transient, value);
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Returns an attribute isFromDecomposition that is
        /// True: If the owner has decomposition shapes (i.e. subshapes)
        /// False: otherwise.
        /// </summary>
        public unsafe bool ComesFromDecomposition {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool returnValues = Module1.aquq(Transient);
                GC.KeepAlive(this);
                return returnValues;
            } [param: MarshalAs(UnmanagedType.U1)]
            set {
                Module1.aqur(Transient, value);
                GC.KeepAlive(this);
            }
        }
        #endregion
        }
    }
