/*
 * Wraps native MAT_Arc handles as Standard_Transient objects. DownCast turns a native pointer into
 * the most specific registered managed wrapper. Index and GeomIndex read and write the native
 * arc's fields through the Transient pointer.
 */
namespace Occt
{
    using System;
    using System.Reflection;

    public class MAT_Arc: Standard_Transient
    {
        public unsafe MAT_Arc(global::MAT_Arc* instance): base((global::Standard_Transient *) instance)
        {
        }
        
        public MAT_Arc(NativeHandles.NativeInit.InitMode init): base(init)
        {
        }

        public new static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.MAT_Arc_get_type_descriptor());
            }
        }

        /// <summary>
        /// Null in gives null out. Otherwise each subclass registered for MAT_Arc in
        /// classTree.subclassMap is asked, through its static DownCast, to wrap the pointer, and
        /// the first non-null answer wins. For example, with subclasses A and B where A returns
        /// null, B's object is returned. With no match, or no entry, a plain MAT_Arc is built.
        /// </summary>
        public static unsafe MAT_Arc DownCast(global::MAT_Arc* val)
        {
            if (val == null)
                return null;
            object result = null;
            var __type = typeof(MAT_Arc);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(__type))
            {
                foreach (var classType in Standard_Transient.classTree.subclassMap[__type])
                {
                    object[] __args = { new IntPtr(val) };
                    // Reflection passes the pointer as an IntPtr, so each subclass needs a public
                    // static DownCast(IntPtr).
                    result = classType.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.Static |
                         BindingFlags.InvokeMethod, null, null, __args);
                    if (result != null)
                        break;
                }
                if (result != null)
                    return (MAT_Arc) result;
            }
            return new MAT_Arc(val);
        }
        
        public static unsafe MAT_Arc DownCast(IntPtr val)
        {
            // Casts the IntPtr and defers to the pointer overload, so zero yields null.
            return DownCast((global::MAT_Arc*)val.ToPointer());
        }

        /// <include file="MAT_Arc.xml" path="doc/class[@name='MAT_Arc']/property[@name='Index']/*" />
        public unsafe Int32 Index
        {
            get {
                        Int32 __ret = Module1.Index(Transient);
                        GC.KeepAlive(this);
                        return __ret;
                    }

            set {
                            // Writes straight into the native arc; there is no managed copy to
                            // update.
                            Module1.set_Index(Transient, value);
                            GC.KeepAlive(this);
                        }

        }
        
        /// <include file="MAT_Arc.xml" path="doc/class[@name='MAT_Arc']/property[@name='GeomIndex']/*" />
        public unsafe Int32 GeomIndex
        {
            get {
                        Int32 __ret = Module1.GeomIndex(Transient);
                        GC.KeepAlive(this);
                        return __ret;
                    }

            set {
                            Module1.set_GeomIndex(Transient, value);
                            GC.KeepAlive(this);
                        }

        }
    }
}
