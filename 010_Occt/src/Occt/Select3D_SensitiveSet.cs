/*
 * Wraps a native Select3D_SensitiveSet as a Select3D_SensitiveEntity subclass, and is the base of
 * the MeshVS_CommonSensitiveEntity wrapper. Its DownCast pairs an IntPtr overload with a
 * typed-pointer overload that searches registered subclasses, then wraps the pointer itself.
 */
using System;
using System.Collections.Concurrent;

namespace Occt
{
    public unsafe class Select3D_SensitiveSet : Select3D_SensitiveEntity
    {
        
        public Select3D_SensitiveSet(global::Select3D_SensitiveSet* instance)
            : base((global::Select3D_SensitiveEntity*)instance)
        {
        }

        public Select3D_SensitiveSet(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        
        public static new Standard_Type type_descriptor
        {
            // Converts the native descriptor from Module1.byot through Module1._ToNET on every
            // read.
            get { return Module1._ToNET(Module1.byot()); }
        }

        new public static Select3D_SensitiveSet DownCast(global::Select3D_SensitiveSet* val)
        {
            if(val == null)
                return null;
            object r;
            if(Standard_Transient.classTree.subclassMap.ContainsKey(typeof(Select3D_SensitiveSet)))
            {
                foreach(System.Type t in Standard_Transient.classTree.subclassMap[typeof(Select3D_SensitiveSet)])
                {
                    r = t.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static |
                        System.Reflection.BindingFlags.InvokeMethod,
                        null, null, new object[]{new System.IntPtr(val)});
                    // The first non-null reflection result is cast back to this type and returned,
                    // and any remaining subclasses are not tried.
                    if(r != null)
                        return (Select3D_SensitiveSet)r;
                }
            }
            return new Select3D_SensitiveSet(val);
        }

        new public static Select3D_SensitiveSet DownCast(System.IntPtr val)
        {
            return DownCast((global::Select3D_SensitiveSet*)val.ToPointer());
        }
    }
}
