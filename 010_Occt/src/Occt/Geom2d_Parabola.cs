/*
 * Wraps a native Geom2d_Parabola as an Occt.Geom2d_Conic subclass. Its type descriptor comes from
 * Module1.bvqk. DownCast returns the most specific wrapper it can find among registered
 * subclasses, or a plain Geom2d_Parabola.
 */
using System;

namespace Occt 
{
    public partial class Geom2d_Parabola: Occt.Geom2d_Conic
    {
        
        /// <summary>
        /// The pointer is passed on to the Geom2d_Conic constructor as a Geom2d_Conic*.
        /// </summary>
        public unsafe Geom2d_Parabola(global::Geom2d_Parabola* instance) : 
                base(((global::Geom2d_Conic*)(instance)))
        {
        }
        
        /// <summary>
        /// Builds a wrapper from an InitMode value instead of a native pointer, and passes it
        /// straight to the base constructor.
        /// </summary>
        public Geom2d_Parabola(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return ((Standard_Type)(Module1._ToNET(Module1.bvqk())));
            }
        }
        
        /// <summary>
        /// A null pointer gives null, so DownCast(IntPtr.Zero) returns null as well.
        /// </summary>
        public static unsafe Geom2d_Parabola DownCast(global::Geom2d_Parabola* val)
        {
            if ((val == null))
            {
                return null;
            }
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(Geom2d_Parabola)))
            {
                // Each registered subclass gets the address as an IntPtr through its public static
                // DownCast, in map order. The first non-null result wins.
                foreach (System.Type t in Standard_Transient.classTree.subclassMap[typeof(Geom2d_Parabola)])
                {
                    object[] args = new object[1];
                    args[0] = new System.IntPtr(val);
                    object obj = t.InvokeMember("DownCast", (System.Reflection.BindingFlags.Static
                                | (System.Reflection.BindingFlags.Public
                                | System.Reflection.BindingFlags.InvokeMethod)), null, null, args);
                    if ((obj != null))
                    {
                        return ((Geom2d_Parabola)(obj));
                    }
                }
            }
            // Fallback when no subclass claims the object: a plain Geom2d_Parabola wrapper.
            return new Geom2d_Parabola(val);
        }
        
        /// <summary>
        /// Reinterprets the IntPtr as a Geom2d_Parabola pointer and defers to the pointer overload.
        /// </summary>
        public static unsafe Geom2d_Parabola DownCast(System.IntPtr val)
        {
            return Occt.Geom2d_Parabola.DownCast(((global::Geom2d_Parabola*)(val.ToPointer())));
        }
    }
}
