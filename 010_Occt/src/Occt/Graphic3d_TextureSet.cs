/*
 * Wraps a native Graphic3d_TextureSet and provides only its type descriptor and DownCast. DownCast
 * tries each managed subclass registered for this type in Standard_Transient.classTree through
 * reflection, and returns the first non-null wrapper. Otherwise it wraps the pointer as a plain
 * Graphic3d_TextureSet, and it returns null for a null pointer.
 */
using System;

namespace Occt
{
    public class Graphic3d_TextureSet : Standard_Transient
    {
        /// <summary>
        /// The native pointer becomes the Standard_Transient base pointer. The InitMode constructor
        /// forwards without any pointer.
        /// </summary>
        public unsafe Graphic3d_TextureSet(global::Graphic3d_TextureSet* instance) : base((global::Standard_Transient*)instance) { }
        public Graphic3d_TextureSet(NativeHandles.NativeInit.InitMode init) : base(init) { }

        /// <summary>
        /// Returns type descriptor of Graphic3d_TextureSet class instances.
        /// </summary>
        public static unsafe Occt.Standard_Type type_descriptor { get => Occt.Module1._ToNET(Occt.Module1.bqgg()); }


        /// <summary>
        /// Downcast Standard_Transient instance to Graphic3d_TextureSet.
        /// </summary>
        public static unsafe Occt.Graphic3d_TextureSet DownCast(global::Graphic3d_TextureSet* val)
        {
            if (val == null)
            {
                return null;
            }
            Type t = typeof(Graphic3d_TextureSet);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                // A fresh argument array is built for every candidate, because reflection may use
                // it for the call.
                foreach (var m in Standard_Transient.classTree.subclassMap[t])
                {
                    object[] param = new object[1];
                    var ptr = new IntPtr(val);
                    param[0] = ptr;
                    object o = m.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static, null, null, param);
                    if (o != null)
                    {
                        return (Occt.Graphic3d_TextureSet)o;
                    }
                }
            }
            return new Occt.Graphic3d_TextureSet(val);
        }

        /// <summary>
        /// Converts the IntPtr back to a typed pointer so that the reflective subclass calls can
        /// reach the typed overload.
        /// </summary>
        public static unsafe Occt.Graphic3d_TextureSet DownCast(IntPtr val)
        {
            return DownCast((global::Graphic3d_TextureSet*)val.ToPointer());
        }
    }
}
