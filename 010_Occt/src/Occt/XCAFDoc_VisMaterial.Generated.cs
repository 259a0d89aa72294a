using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using NativeHandles;
using Occt;

namespace Occt
{
    /// <summary>
    /// <para>This attribute store for 1 shape the definition of visual material for the shape.
    /// Usually it contains link to a shared visual material of the document to reduce memory,
    /// otherwise it could be also an independent local material.</para>
    /// </summary>
    public class XCAFDoc_VisMaterial : TDF_Attribute
    {
        public unsafe XCAFDoc_VisMaterial(global::XCAFDoc_VisMaterial* instance) : base((global::TDF_Attribute*) instance)
        {
        }

        /// <summary>
        /// Initializes a new instance of the Occt.XCAFDoc_VisMaterial class.
        /// </summary>
        public XCAFDoc_VisMaterial(NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                var ret = Module1._ToNET(Module1.bzte());
                return ret;
            }
        }

        /// <summary>
        /// Tries every registered managed subclass first so the most derived wrapper is returned; a
        /// null pointer gives null.
        /// </summary>
        public static unsafe XCAFDoc_VisMaterial DownCast(global::XCAFDoc_VisMaterial* val)
        {
            if (null == val)
            {
                return null;
            }
            
            object ret;
            Type type = typeof(XCAFDoc_VisMaterial);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (Type subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    var args = new object[1];
                    IntPtr tmpPtr;
                    tmpPtr = new IntPtr(val);
                    args[0] = tmpPtr;
                    // A null result means this subclass does not match the native object, so the
                    // next one is tried.
                    ret = subclass.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, args);

                    if (ret != null)
                    {
                        return (XCAFDoc_VisMaterial)ret;
                    }
                }
            }
            {
                // No registered subclass matched, so the pointer is wrapped as a plain
                // XCAFDoc_VisMaterial.
                return new XCAFDoc_VisMaterial(val);
            }
        }

        public static unsafe XCAFDoc_VisMaterial DownCast(IntPtr val)
        {
            return DownCast(((global::XCAFDoc_VisMaterial*)val.ToPointer()));
        }

        /// <summary>
        /// <para>Returns ID by default.</para>
        /// </summary>
        public static unsafe Standard_GUID ID
        {
            get
            {
                // Each read wraps the native default GUID in a new managed object.
                var ret = new Standard_GUID(Module1.bzts());
                return ret;
            }
        }
    }
}
