/*
 * Wraps a native Graphic3d_ShaderProgram and exposes its type descriptor plus downcasting from
 * native pointers. DownCast checks Standard_Transient.classTree for managed subclasses of this
 * type and calls each one's static DownCast through reflection. It returns the first wrapper any
 * of them produces. If no subclass is registered, or none claims the pointer, it wraps the pointer
 * directly as Graphic3d_ShaderProgram.
 */
using System;

namespace Occt
{
    public class Graphic3d_ShaderProgram : Standard_Transient
    {
        public unsafe Graphic3d_ShaderProgram(global::Graphic3d_ShaderProgram* instance) : base((global::Standard_Transient*)instance) { }
        public Graphic3d_ShaderProgram(NativeHandles.NativeInit.InitMode init) : base(init) { }

        /// <summary>
        /// Returns type descriptor of Graphic3d_ShaderProgram class instances.
        /// </summary>
        public static unsafe Occt.Standard_Type type_descriptor { get => Occt.Module1._ToNET(Occt.Module1.bqgh()); }


        /// <summary>
        /// Downcast Standard_Transient instance to Graphic3d_ShaderProgram.
        /// </summary>
        public static unsafe Occt.Graphic3d_ShaderProgram DownCast(global::Graphic3d_ShaderProgram* val)
        {
            // Null maps to null, so callers can test the result instead of catching an error.
            if (val == null)
            {
                return null;
            }
            Type t = typeof(Graphic3d_ShaderProgram);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (var m in Standard_Transient.classTree.subclassMap[t])
                {
                    object[] param = new object[1];
                    var ptr = new IntPtr(val);
                    param[0] = ptr;
                    // The pointer is boxed as an IntPtr because only the IntPtr overload of
                    // DownCast can be found with a single reflective argument.
                    object o = m.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static, null, null, param);
                    if (o != null)
                    {
                        return (Occt.Graphic3d_ShaderProgram)o;
                    }
                }
            }
            // The fallback wraps the same pointer without checking its native type.
            return new Occt.Graphic3d_ShaderProgram(val);
        }

        public static unsafe Occt.Graphic3d_ShaderProgram DownCast(IntPtr val)
        {
            return DownCast((global::Graphic3d_ShaderProgram*)val.ToPointer());
        }
    }
}
