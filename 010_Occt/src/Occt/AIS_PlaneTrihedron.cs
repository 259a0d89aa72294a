/*
 * Wraps a native AIS_PlaneTrihedron pointer as a managed object in the AIS_InteractiveObject
 * hierarchy. Its DownCast turns a raw pointer into the most derived registered managed wrapper: it
 * first asks each subclass registered under this type to cast, and falls back to a plain wrapper
 * of this class when none does.
 */
using System;
using System.Runtime.CompilerServices;
using NativeHandles;
namespace Occt
{
    public unsafe class AIS_PlaneTrihedron : AIS_InteractiveObject
    {
        public AIS_PlaneTrihedron(global::AIS_PlaneTrihedron* instance)
            : base((global::AIS_InteractiveObject*)instance)
        {
        }

        public AIS_PlaneTrihedron(NativeInit.InitMode init)
            : base(init)
        {
        }

        public new static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.AIS_PlaneTrihedron_get_type_descriptor());
            }
        }

        // Cast from Handle<AIS_InteractiveObject>
        public new static AIS_PlaneTrihedron DownCast(global::AIS_PlaneTrihedron* val)
        {
            if (val == null)
                return null;
            // Subclasses are tried in the order the map lists them, and the first one whose
            // DownCast returns non-null wins.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(AIS_PlaneTrihedron)))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[typeof(AIS_PlaneTrihedron)]) 
                {
                    // The pointer is passed as IntPtr so that reflection selects a subclass
                    // DownCast overload taking IntPtr.
                    object[] arg = new object[] { (IntPtr)val };
                    object result = t.InvokeMember("DownCast",
                    System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, arg);
                    if (result != null)
                    return (AIS_PlaneTrihedron)result;
                }
            }
            return new AIS_PlaneTrihedron(val);
        }

        public static AIS_PlaneTrihedron DownCast(IntPtr val)
        {
            return DownCast((global::AIS_PlaneTrihedron*)val.ToPointer());
        }
    }
}
