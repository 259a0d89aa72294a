using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using Occt;

namespace Occt
{
    /// <summary>
    /// Root class for algorithms that build a shape and can report
    /// the history of modification of the argument shapes.
    /// </summary>
    public unsafe partial class BOPAlgo_BuilderShape : BOPAlgo_Algo
    {

        ///<summary>
        /// Returns an instance object if the specified native pointer is not null.
        ///</summary>
        public static global::BOPAlgo_BuilderShape* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) { return null; }
            return (global::BOPAlgo_BuilderShape*)instancePtr.ToPointer();
        }

        ///<summary>
        /// Returns an instance object if the specified native pointer is not null,Or null.
        ///</summary>
        public static BOPAlgo_BuilderShape Cast(IntPtr instance, Boolean deleteOnFinalize)
        {
            BOPAlgo_BuilderShape returnValue;
            if (instance == IntPtr.Zero)
            {
                returnValue = null;
            }
            else
            {
                returnValue = new BOPAlgo_BuilderShape((global::BOPAlgo_BuilderShape*)instance.ToPointer(), deleteOnFinalize);
            }
            return returnValue;
        }

        ///<summary>
        /// Returns an instance object if the specified native pointer is not null,Or null.
        ///</summary>
        public static BOPAlgo_BuilderShape Cast(IntPtr instance)
        {
            BOPAlgo_BuilderShape returnValue;
            if (instance == IntPtr.Zero)
            {
                returnValue = null;
            }
            else
            {
                returnValue = new BOPAlgo_BuilderShape((global::BOPAlgo_BuilderShape*)instance.ToPointer());
            }
            return returnValue;
        }

        ///<summary>
        /// Returns constructed shape
        ///</summary>
        public TopoDS_Shape Shape
        {
            get {
                // The result shape lives inline at byte offset 40 of the native builder, so it is
                // read without an accessor call.
                TopoDS_Shape __ret = Module1._ToNET((global::TopoDS_Shape*)((IntPtr)NativeInstance + 40), false);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        ///<summary>
        /// Returns modified elements from theS.
        ///</summary>
        public TopTools_ListOfShape Modified(TopoDS_Shape theS)
        {
            global::BOPAlgo_BuilderShape* __instance = NativeInstance;
            global::TopoDS_Shape* arg0 = Module1._ToCPP(theS);
            // The result wraps a new list each call; it is meaningful only after the building has
            // run.
            TopTools_ListOfShape __ret = new TopTools_ListOfShape(Module1.atyx(__instance, arg0));
            GC.KeepAlive(this);
            return __ret;
        }

        ///<summary>
        /// Returns generated elements from theS.
        ///</summary>
        public TopTools_ListOfShape Generated(TopoDS_Shape theS)
        {
            global::BOPAlgo_BuilderShape* __instance = NativeInstance;
            global::TopoDS_Shape* arg0 = Module1._ToCPP(theS);
            TopTools_ListOfShape __ret = new TopTools_ListOfShape(Module1.atyy(__instance, arg0));
            GC.KeepAlive(this);
            return __ret;
        }

        ///<summary>
        /// Returns true if theS has been deleted.
        ///</summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool IsDeleted(TopoDS_Shape theS)
        {
            global::BOPAlgo_BuilderShape* __instance = NativeInstance;
            global::TopoDS_Shape* arg0 = Module1._ToCPP(theS);
            // The answer depends on the history recorded by the last build.
            bool __ret = Module1.atyz(__instance, arg0);
            GC.KeepAlive(this);
            return __ret;
        }

        ///<summary>
        /// Returns true if the result of building contains
        /// modified elements.
        ///</summary>
        public bool HasModified
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                bool __ret = Module1.asyl(NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        ///<summary>
        /// Returns true if the result of building contains
        /// generated elements.
        ///</summary>
        public bool HasGenerated
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                bool __ret = Module1.asym(NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        ///<summary>
        /// Returns true if the result of building contains
        /// deleted elements.
        ///</summary>
        public bool HasDeleted
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                bool __ret = Module1.asyn(NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        ///<summary>
        /// Defines if it is necessary to keep history in the result
        ///</summary>
        public bool HasHistory
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                // The history flag is a single byte at offset 104 of the native builder; it must
                // be set before building to take effect.
                byte* _ret = (byte*)((IntPtr)NativeInstance + 104);
                bool _retConverted = *_ret != 0;
                GC.KeepAlive(this);
                return _retConverted;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set {
                *(bool*)((IntPtr)NativeInstance + 104) = value;
                GC.KeepAlive(this);
            }
        }
    }
}
