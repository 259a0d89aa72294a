/*
 * Exposes a curve projected onto a plane as a managed Adaptor3d_Curve. DownCast asks each
 * registered subclass, through reflection, to convert a pointer and keeps the first non-null
 * answer, falling back to a plain wrapper; type_descriptor reads the native type record through
 * Module1.
 */
using System;
using NativeHandles;
using Occt;
using System.Xml.Serialization;

namespace Occt
{
    public class ProjLib_ProjectOnPlane
        : Adaptor3d_Curve
    {
        /// <summary>
        /// The native pointer is reinterpreted as its Adaptor3d_Curve base before it is passed on.
        /// </summary>
        public unsafe ProjLib_ProjectOnPlane(global::ProjLib_ProjectOnPlane * instance)
            : base((global::Adaptor3d_Curve*)instance)
        {
        }

        public ProjLib_ProjectOnPlane(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                Standard_Type type = Module1._ToNET(Module1.ProjectOnPlaneType());
                return type;
            }
        }
        public new static unsafe ProjLib_ProjectOnPlane DownCast(global::ProjLib_ProjectOnPlane * val)
        {
            if (val == null) return null;
            Type key = typeof(ProjLib_ProjectOnPlane);
            // Without registered subclasses the search is skipped and the pointer is wrapped as
            // this exact type.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(key))
            {
                foreach (Type t in Standard_Transient.classTree.subclassMap[key])
                {
                    // Each registered subclass is called through a public static DownCast that
                    // takes an IntPtr; the first one that returns non-null decides the result.
                    object nt = t.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public, null, null, new object[] { new IntPtr(val) });
                    if (nt != null) return (ProjLib_ProjectOnPlane)nt;
                }
            }
            return new ProjLib_ProjectOnPlane(val);
        }
        public new static unsafe ProjLib_ProjectOnPlane DownCast(IntPtr val)
        {
            // IntPtr.Zero maps to a null pointer and thus to a null result.
            return DownCast((global::ProjLib_ProjectOnPlane*)val.ToPointer());
        }
    }
}
