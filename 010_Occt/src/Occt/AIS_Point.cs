/*
 * Wraps a native AIS_Point pointer as a managed AIS_InteractiveObject. DownCast resolves a raw
 * pointer to the most specific managed type registered as a subclass of AIS_Point in
 * Standard_Transient.classTree, and otherwise returns a plain AIS_Point wrapper; the IntPtr
 * overload only converts and forwards.
 */
using System;
using System.Runtime.CompilerServices;
using NativeHandles;
namespace Occt
{
    /// <summary>
    /// Class for presentable object which is a single point
    /// </summary>
    public unsafe class AIS_Point : AIS_InteractiveObject
    {
        public AIS_Point(global::AIS_Point* instance)
            : base((global::AIS_InteractiveObject*)instance)
        {
        }

        public AIS_Point(NativeInit.InitMode init)
            : base(init)
        {
        }

        public new static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.AIS_Point_get_type_descriptor());
            }
        }

        // Cast from Handle<AIS_InteractiveObject>
        public new static AIS_Point DownCast(global::AIS_Point* val)
        {
            // A null pointer yields null, so no wrapper is ever built around a null pointer.
            if (val == null)
                return null;
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(AIS_Point)))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[typeof(AIS_Point)]) 
                {
                    object[] arg = new object[] { (IntPtr)val };
                    // Each registered subclass gets a chance through its public static DownCast; a
                    // non-null result is returned at once, so later subclasses are not tried.
                    object result = t.InvokeMember("DownCast",
                    System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, arg);
                    if (result != null)
                    return (AIS_Point)result;
                }
            }
            return new AIS_Point(val);
        }

        public static AIS_Point DownCast(IntPtr val)
        {
            return DownCast((global::AIS_Point*)val.ToPointer());
        }
    }
}
