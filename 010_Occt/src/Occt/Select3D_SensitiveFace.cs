/*
 * Wraps a native Select3D_SensitiveFace as a Select3D_SensitiveEntity subclass, and is the base of
 * the MeshVS_SensitiveFace wrapper. DownCast lets registered subclass types turn a raw pointer
 * into their own wrapper before falling back to this type.
 */
using System;
using System.Collections.Concurrent;

namespace Occt
{
    public unsafe class Select3D_SensitiveFace : Select3D_SensitiveEntity
    {
        
        public Select3D_SensitiveFace(global::Select3D_SensitiveFace* instance)
            : base((global::Select3D_SensitiveEntity*)instance)
        {
        }

        public Select3D_SensitiveFace(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        
        public static new Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.byry()); }
        }

        new public static Select3D_SensitiveFace DownCast(global::Select3D_SensitiveFace* val)
        {
            if(val == null)
                return null;
            object r;
            // This lookup uses typeof(Select3D_SensitiveFace), so only subclasses registered under
            // this exact type are tried, not those registered under deeper classes.
            if(Standard_Transient.classTree.subclassMap.ContainsKey(typeof(Select3D_SensitiveFace)))
            {
                foreach(System.Type t in Standard_Transient.classTree.subclassMap[typeof(Select3D_SensitiveFace)])
                {
                    r = t.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static |
                        System.Reflection.BindingFlags.InvokeMethod,
                        null, null, new object[]{new System.IntPtr(val)});
                    if(r != null)
                        return (Select3D_SensitiveFace)r;
                }
            }
            // Built only when the subclass search is skipped or every candidate returned null.
            return new Select3D_SensitiveFace(val);
        }

        new public static Select3D_SensitiveFace DownCast(System.IntPtr val)
        {
            return DownCast((global::Select3D_SensitiveFace*)val.ToPointer());
        }
    }
}
