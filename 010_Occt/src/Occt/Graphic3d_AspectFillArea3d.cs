/*
 * Managed wrapper for a native filled-area aspect that adds only its own type descriptor and
 * DownCast to Graphic3d_Aspects. DownCast turns a native pointer into a managed wrapper by asking
 * each subclass registered in Standard_Transient.classTree, and falls back to this class.
 */
namespace Occt
{
    using System;
    using NativeHandles;
    
    /// <summary>
    /// Defines visualization properties of filled areas.
    /// </summary>
    public class Graphic3d_AspectFillArea3d : Graphic3d_Aspects
    {
        /// <summary>
        /// Reinterprets the pointer as the base aspect type, so every base property reads this same
        /// native object.
        /// </summary>
        public unsafe Graphic3d_AspectFillArea3d(global::Graphic3d_AspectFillArea3d* instance) : 
                base(((global::Graphic3d_Aspects*)(instance)))
        {
        }
        public Graphic3d_AspectFillArea3d(NativeInit.InitMode init):
                base(init)
        {
        }
        public static unsafe new Standard_Type type_descriptor
        {
            get
            {
                return ((Standard_Type)(global::Occt.Module1._ToNET(global::Occt.Module1.Graphic3d_AspectFillArea3d_TypeDescriptor())));
            }
        }
        public static unsafe new Graphic3d_AspectFillArea3d DownCast(global::Graphic3d_AspectFillArea3d* val)
        {
            if ((val == null))
            {
                return null;
            }
            System.Type type = typeof(Graphic3d_AspectFillArea3d);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] args = new object[] { new System.IntPtr(val) };
                    // Reflection calls the subclass's public static DownCast with an IntPtr, since
                    // a pointer cannot go into an object array; the first non-null result wins.
                    object obj = subclass.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)), null, null, args);
                    if ((obj != null))
                    {
                        return ((Graphic3d_AspectFillArea3d)(obj));
                    }
                }
            }
            return new Graphic3d_AspectFillArea3d(val);
        }

        public static unsafe new Graphic3d_AspectFillArea3d DownCast(System.IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, which the pointer overload turns into null.
            return Occt.Graphic3d_AspectFillArea3d.DownCast(((global::Graphic3d_AspectFillArea3d*)(val.ToPointer())));
        }
    }
}
