/*
 * Wraps a native Graphic3d_TextureMap and derives from the Graphic3d_TextureRoot wrapper, so it
 * inherits that wrapper's texture fields. DownCast turns a native pointer into the most specific
 * registered managed subclass, or into a Graphic3d_TextureMap when no subclass returns a result.
 */
using System;

namespace Occt
{
    public class Graphic3d_TextureMap : Graphic3d_TextureRoot
    {
        /// <summary>
        /// The pointer is cast to Graphic3d_TextureRoot* rather than Standard_Transient*, because
        /// the immediate base wrapper is the texture root.
        /// </summary>
        public unsafe Graphic3d_TextureMap(global::Graphic3d_TextureMap* instance) : base((global::Graphic3d_TextureRoot*)instance) { }
        public Graphic3d_TextureMap(NativeHandles.NativeInit.InitMode init) : base(init) { }

        /// <summary>
        /// Returns type descriptor of Graphic3d_TextureMap class instances.
        /// </summary>
        public static unsafe Occt.Standard_Type type_descriptor { get => Occt.Module1._ToNET(Occt.Module1.bqgo()); }


        /// <summary>
        /// Downcast Standard_Transient instance to Graphic3d_TextureMap.
        /// </summary>
        public static unsafe Occt.Graphic3d_TextureMap DownCast(global::Graphic3d_TextureMap* val)
        {
            if (val == null)
            {
                return null;
            }
            // The inherited Type property of Graphic3d_TextureRoot hides System.Type inside this
            // class, so the framework type has to be written out in full here.
            System.Type t = typeof(Graphic3d_TextureMap);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (var m in Standard_Transient.classTree.subclassMap[t])
                {
                    object[] param = new object[1];
                    var ptr = new IntPtr(val);
                    param[0] = ptr;
                    // Each candidate subclass gets the same IntPtr. A subclass that does not
                    // recognise it must return null so the search can go on.
                    object o = m.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static, null, null, param);
                    if (o != null)
                    {
                        return (Occt.Graphic3d_TextureMap)o;
                    }
                }
            }
            return new Occt.Graphic3d_TextureMap(val);
        }

        public static unsafe Occt.Graphic3d_TextureMap DownCast(IntPtr val)
        {
            return DownCast((global::Graphic3d_TextureMap*)val.ToPointer());
        }
    }
}
