/*
 * Wraps a native BRep_Curve3D pointer as a .NET object whose base chain runs through BRep_GCurve.
 * DownCast turns a raw pointer into the most specific wrapper registered for it: it asks each
 * registered subclass first and only then wraps the pointer as BRep_Curve3D.
 */
using System;

namespace Occt
{
    public unsafe class BRep_Curve3D : BRep_GCurve
    {
        /// <summary>
        /// The native pointer is reinterpreted as its base type so the BRep_GCurve constructor can
        /// take it.
        /// </summary>
        public BRep_Curve3D(global::BRep_Curve3D * instance)
            : base((global::BRep_GCurve *)instance)
        {
        }

        public BRep_Curve3D(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        public static new Standard_Type type_descriptor
        {
            get
            {
                // Each read fetches the native type descriptor and converts it to a managed
                // Standard_Type; nothing is cached here.
                var ret = global::Module1._ToNET(global::Module1.BRep_Curve3D_TypeDescriptor());
                return ret;
            }
        }

        public static new BRep_Curve3D DownCast(global::BRep_Curve3D * val)
        {
            if (val == null)
                return null;

            var type = typeof(BRep_Curve3D);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type derivedClass in Standard_Transient.classTree.subclassMap[type])
                {
                    var parameters = new object[1];
                    parameters[0] = new IntPtr(val);
                    // Calls the subclass's public static DownCast with the IntPtr, and that
                    // DownCast repeats this search one level lower.
                    var ret = derivedClass.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.InvokeMethod, null, null, parameters);
                    if (ret != null)
                        return (BRep_Curve3D)ret;
                }
            }

            return new BRep_Curve3D(val);
        }

        public static new BRep_Curve3D DownCast(IntPtr val)
        {
            return DownCast((global::BRep_Curve3D *)val);
        }
    }
}
