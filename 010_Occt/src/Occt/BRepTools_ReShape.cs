/*
 * Wraps a native object derived from Standard_Transient and reached through the Transient pointer.
 * DownCast turns a native pointer into the most specific managed wrapper it can find. It asks each
 * subclass registered in classTree.subclassMap to DownCast the pointer through reflection, and
 * falls back to a plain BRepTools_ReShape. IsNewShape converts its argument with Module1._ToCPP
 * and returns the answer from Module1.buih.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class BRepTools_ReShape : Standard_Transient
    {
        public BRepTools_ReShape(global::BRepTools_ReShape* instance) : base((global::Standard_Transient*)(instance))
        {
        }
        public BRepTools_ReShape(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        /// <summary>
        /// Looks up the native type descriptor through Module1.bspi on every read and converts it
        /// with Module1._ToNET.
        /// </summary>
        public static new global::Occt.Standard_Type type_descriptor {
            get {
                return (Module1._ToNET(Module1.bspi()));
            }
        }
        public static new BRepTools_ReShape DownCast(global::BRepTools_ReShape* val)
        {
            if (val == null)
            {
                return null;
            }

            // The first registered subclass whose DownCast returns non-null wins; subclasses that
            // return null are skipped.
            if (classTree.subclassMap.ContainsKey(typeof(BRepTools_ReShape)))
            {
                foreach (Type t in classTree.subclassMap[typeof(BRepTools_ReShape)])
                {
                    Object ret = t.InvokeMember("DownCast", global::System.Reflection.BindingFlags.InvokeMethod | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, null, new object[]{new global::System.IntPtr((void*)(val))});
                    if (ret != null)
                    {
                        return (BRepTools_ReShape)ret;
                    }
                }
            }
            return new BRepTools_ReShape(val);
        }

        public static new BRepTools_ReShape DownCast(global::System.IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer here, so the pointer overload returns null for
            // it.
            return DownCast((global::BRepTools_ReShape*)(val.ToPointer()));
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsNewShape(TopoDS_Shape theShape)
        {
            global::BRepTools_ReShape* __nativeInstance = Transient;;
            global::TopoDS_Shape* __arg0 = Module1._ToCPP(theShape);
            bool __ret = Module1.buih(__nativeInstance, __arg0);
            global::System.GC.KeepAlive(this);
            return __ret;
        }
    }
}
