/*
 * Wraps a native Select3D_SensitiveSet-derived pointer as a managed object, and turns raw pointers
 * into the most specific managed wrapper available. DownCast first offers the pointer to each
 * subclass type listed for this class in the shared Standard_Transient.classTree.subclassMap, then
 * falls back to wrapping it as this type.
 */
using System;
using System.Collections.Concurrent;

namespace Occt
{
    public unsafe class MeshVS_CommonSensitiveEntity : Select3D_SensitiveSet
    {
        
        /// <summary>
        /// The pointer is reinterpreted as the base native type and passed up the constructor
        /// chain, which is where the wrapper keeps it.
        /// </summary>
        public MeshVS_CommonSensitiveEntity(global::MeshVS_CommonSensitiveEntity* instance)
            : base((global::Select3D_SensitiveSet*)instance)
        {
        }

        public MeshVS_CommonSensitiveEntity(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        
        public static new Standard_Type type_descriptor
        {
            // The result of Module1.byos is converted by Module1._ToNET into the managed
            // Standard_Type; being static and declared new, it hides the base class descriptor
            // rather than overriding it.
            get { return Module1._ToNET(Module1.byos()); }
        }

        new public static MeshVS_CommonSensitiveEntity DownCast(global::MeshVS_CommonSensitiveEntity* val)
        {
            if(val == null)
                return null;
            object r;
            if(Standard_Transient.classTree.subclassMap.ContainsKey(typeof(MeshVS_CommonSensitiveEntity)))
            {
                foreach(System.Type t in Standard_Transient.classTree.subclassMap[typeof(MeshVS_CommonSensitiveEntity)])
                {
                    r = t.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static |
                        System.Reflection.BindingFlags.InvokeMethod,
                        null, null, new object[]{new System.IntPtr(val)});
                    if(r != null)
                        return (MeshVS_CommonSensitiveEntity)r;
                }
            }
            return new MeshVS_CommonSensitiveEntity(val);
        }

        new public static MeshVS_CommonSensitiveEntity DownCast(System.IntPtr val)
        {
            return DownCast((global::MeshVS_CommonSensitiveEntity*)val.ToPointer());
        }
    }
}
