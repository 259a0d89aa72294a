using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using Occt;

namespace Occt
{
    /// <summary>
    /// Provides the History of the shape.
    /// This information can be used to keep the names
    /// on TNaming mechanism
    /// </summary>
    public unsafe partial class BRepTools_History : Standard_Transient
    {
        ///<summary>
        /// Holds history relation type.
        ///</summary>
        public enum TRelationType
        {
            ///<summary>
            /// The parent shape is removed
            ///</summary>
            TRelationType_Removed,
            ///<summary>
            /// Create a new shape
            ///</summary>
            TRelationType_Generated,
            ///<summary>
            /// Changes its form
            ///</summary>
            TRelationType_Modified
        };

        /// <summary>
        /// The pointer is handed to the transient base, which manages its lifetime through the
        /// handle.
        /// </summary>
        public BRepTools_History(global::BRepTools_History* instance) : base((global::Standard_Transient*)instance)
        {
        }

        /// <summary>
        /// This constructor lets derived wrappers create the object without an existing native
        /// pointer.
        /// </summary>
        public BRepTools_History(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        ///<summary>
        /// Returns the descriptor object of the static type.
        ///</summary>
        public static Standard_Type type_descriptor
        {
            get {
                // The static descriptor is fetched from native code and needs no instance, so it
                // has no KeepAlive.
                Standard_Type __ret = Module1._ToNET(Module1.bruz());
                return __ret;
            }
        }

        ///<summary>
        /// Returns the wrapper of the most derived registered type for the given native pointer.
        ///</summary>
        public static BRepTools_History DownCast(global::BRepTools_History* val)
        {
            // A null pointer returns null before any subclass is probed.
            if (val == null) { return null; }
            object _temp_result;
            object[] _temp_args;
            Type _temp_T = typeof(BRepTools_History);
            // Registered subclasses are tried in map order; the first whose DownCast returns
            // non-null wins, so the order decides the result.
            if (classTree.subclassMap.ContainsKey(_temp_T))
            {
                foreach (Type name in classTree.subclassMap[_temp_T])
                {
                    // Each subclass receives the pointer boxed as an IntPtr, so its
                    // DownCast(IntPtr) overload is the one called by reflection.
                    _temp_args = new object[]{new IntPtr((void*) val)};
                    // Reflection finds only a public static DownCast; a subclass without one makes
                    // this call throw.
                    _temp_result = name.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Static, null, null, _temp_args);
                    if (_temp_result != null)
                    {
                        return (BRepTools_History)_temp_result;
                    }
                }
            }
            // When no subclass matches, the pointer is wrapped as the base history type.
            return new BRepTools_History(val);
        }

        ///<summary>
        /// Returns the wrapper of the most derived registered type for the given native pointer.
        ///</summary>
        public static BRepTools_History DownCast(IntPtr val)
        {
            // A zero IntPtr becomes a null pointer and therefore a null result.
            BRepTools_History returnValue = DownCast((global::BRepTools_History*) val.ToPointer());
            return returnValue;
        }

        ///<summary>
        /// Returns TRUE if class of theShape is supported by history.
        ///</summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool IsSupportedType(TopoDS_Shape theShape)
        {
            global::TopoDS_Shape* arg0 = Module1._ToCPP(theShape);
            // This check is static and needs no history instance.
            bool __ret = Module1.aypb(arg0);
            return __ret;
        }

        ///<summary>
        /// Adds the relation between the initial and generated shape to the history.
        ///</summary>
        public void AddGenerated(TopoDS_Shape theInitial, TopoDS_Shape theGenerated)
        {
            // The native history is reached through the Transient handle rather than through a
            // NativeInstance field.
            global::BRepTools_History* __instance = Transient;
            global::TopoDS_Shape* arg0 = Module1._ToCPP(theInitial);
            global::TopoDS_Shape* arg1 = Module1._ToCPP(theGenerated);
            Module1.buhr(__instance, arg0, arg1);
            GC.KeepAlive(this);
        }

        ///<summary>
        /// Adds the relation between the initial and modified shape to the history.
        ///</summary>
        public void AddModified(TopoDS_Shape theInitial, TopoDS_Shape theModified)
        {
            global::BRepTools_History* __instance = Transient;
            global::TopoDS_Shape* arg0 = Module1._ToCPP(theInitial);
            global::TopoDS_Shape* arg1 = Module1._ToCPP(theModified);
            Module1.buhq(__instance, arg0, arg1);
            GC.KeepAlive(this);
        }

        ///<summary>
        /// Adds the removed shape in the history.
        ///</summary>
        public void Remove(TopoDS_Shape theRemoved)
        {
            global::BRepTools_History* __instance = Transient;
            global::TopoDS_Shape* arg0 = Module1._ToCPP(theRemoved);
            Module1.buhp(__instance, arg0);
            GC.KeepAlive(this);
        }

        ///<summary>
        /// Replaces existing generated relations for the given
        /// initial shape by the new one.
        /// If the initial does not exist in the history,
        /// method extends the history by the new generated.
        ///</summary>
        public void ReplaceGenerated(TopoDS_Shape theInitial, TopoDS_Shape theGenerated)
        {
            global::BRepTools_History* __instance = Transient;
            global::TopoDS_Shape* arg0 = Module1._ToCPP(theInitial);
            global::TopoDS_Shape* arg1 = Module1._ToCPP(theGenerated);
            // The replace call differs from AddGenerated by discarding the existing generated
            // relations for the initial shape.
            Module1.buho(__instance, arg0, arg1);
            GC.KeepAlive(this);
        }

        ///<summary>
        /// Replaces existing modified relations for the given
        /// initial shape by the new one.
        /// If the initial does not exist in the history,
        /// method extends the history by the new modified.
        ///</summary>
        public void ReplaceModified(TopoDS_Shape theInitial, TopoDS_Shape theModified)
        {
            global::BRepTools_History* __instance = Transient;
            global::TopoDS_Shape* arg0 = Module1._ToCPP(theInitial);
            global::TopoDS_Shape* arg1 = Module1._ToCPP(theModified);
            // This call replaces the existing modified relations for the initial shape, not the
            // generated ones.
            Module1.buhn(__instance, arg0, arg1);
            GC.KeepAlive(this);
        }

        ///<summary>
        /// Clears the map.
        ///</summary>
        public void Clear()
        {
            // KeepAlive follows the native call so the handle stays valid during the clear.
            Module1.aypc(Transient);
            GC.KeepAlive(this);
        }

        ///<summary>
        /// Returns the list of shapes generated from the given one.
        ///</summary>
        public TopTools_ListOfShape Generated(TopoDS_Shape theInitial)
        {
            global::BRepTools_History* __instance = Transient;
            global::TopoDS_Shape* arg0 = Module1._ToCPP(theInitial);
            // Each call wraps a new native list; an empty list means nothing was recorded for the
            // shape.
            TopTools_ListOfShape __ret = new TopTools_ListOfShape(Module1.brvi(__instance, arg0));
            GC.KeepAlive(this);
            return __ret;
        }

        ///<summary>
        /// Returns the list of shapes modified from the given one.
        ///</summary>
        public TopTools_ListOfShape Modified(TopoDS_Shape theInitial)
        {
            global::BRepTools_History* __instance = Transient;
            global::TopoDS_Shape* arg0 = Module1._ToCPP(theInitial);
            TopTools_ListOfShape __ret = new TopTools_ListOfShape(Module1.brvj(__instance, arg0));
            GC.KeepAlive(this);
            return __ret;
        }

        ///<summary>
        /// Returns TRUE if the given initial shape has been removed.
        ///</summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool IsRemoved(TopoDS_Shape theInitial)
        {
            global::BRepTools_History* __instance = Transient;
            global::TopoDS_Shape* arg0 = Module1._ToCPP(theInitial);
            // This tests only the removed relation; a shape with generated or modified records can
            // still return false.
            bool __ret = Module1.brvh(__instance, arg0);
            GC.KeepAlive(this);
            return __ret;
        }

        ///<summary>
        /// Returns true if the history contains generated shapes.
        ///</summary>
        public bool HasGenerated
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                bool __ret = Module1.asyg(Transient);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        ///<summary>
        /// Returns true if the history contains modified shapes.
        ///</summary>
        public bool HasModified
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                bool __ret = Module1.asyh(Transient);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        ///<summary>
        /// Returns true if the history contains removed shapes.
        ///</summary>
        public bool HasRemoved
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                bool __ret = Module1.asyi(Transient);
                GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
