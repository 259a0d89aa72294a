/*
 * Wraps a native Graphic3d_Texture1D and resolves native pointers to the most specific registered
 * managed wrapper. DownCast asks each subclass registered for this type in
 * Standard_Transient.classTree.subclassMap, by reflection on its public static DownCast, and
 * returns the first non-null answer. When no subclass answers, or none is registered, the pointer
 * is wrapped as a plain Graphic3d_Texture1D. The static members call Module1 without any instance,
 * so they use no GC.KeepAlive.
 */
using System;
using System.Collections.Generic;
using Occt;

namespace Occt
{
    unsafe public class Graphic3d_Texture1D : Graphic3d_TextureMap
    {
        #region 继承基类及公开方法

        public Graphic3d_Texture1D(global::Graphic3d_Texture1D* instance) : base((global::Graphic3d_TextureMap*)instance)
        {
        }

        public Graphic3d_Texture1D(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static Standard_Type type_descriptor
        {
            get
            {
                // The native type descriptor is converted to a managed Standard_Type on each
                // access.
                var __ret__ = Module1._ToNET(Module1.brnn());
                return __ret__;
            }
        }

        public static Graphic3d_Texture1D DownCast(global::Graphic3d_Texture1D* val)
        {
            if (val == null)
            {
                // A null pointer yields null rather than an empty wrapper.
                return null;
            }

            System.Type t = typeof(Graphic3d_Texture1D);
            // A type absent from the map has no registered subclasses and falls straight through
            // to the plain wrapper.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                System.Collections.Generic.List<System.Type>.Enumerator tIt = Standard_Transient.classTree.subclassMap[t].GetEnumerator();
                if (tIt.MoveNext())
                {
                    while (true)
                    {
                        var dt = tIt.Current;
                        // The pointer is passed as IntPtr, so each registered subclass must expose
                        // a public static DownCast taking IntPtr; list order decides which
                        // subclass wins when several would accept it.
                        System.Object down_cast_result = dt.InvokeMember("DownCast",
                            System.Reflection.BindingFlags.InvokeMethod |
                            System.Reflection.BindingFlags.Public |
                            System.Reflection.BindingFlags.Static,
                            null,
                            null,
                            new object[] { (IntPtr)val });
                        if (down_cast_result == null)
                        {
                            // A null result means this subclass declined the pointer; try the next
                            // one, and after the last fall through to the plain wrapper.
                            if (tIt.MoveNext())
                            {
                                continue;
                            }

                            break;
                        }
                        return (Graphic3d_Texture1D)down_cast_result;
                    }
                }
            }
            return new Graphic3d_Texture1D(val);
        }

        public static Graphic3d_Texture1D DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, which the pointer overload returns as null.
            return DownCast((global::Graphic3d_Texture1D*)(val.ToPointer()));
        }
        #endregion

        #region 属性

        public Graphic3d_NameOfTexture1D Name
        {
            get
            {
                // Reads through the Transient pointer cast to the native texture type.
                var __ret__ = Module1.brnm((global::Graphic3d_Texture1D*)this.Transient);
                GC.KeepAlive(this);
                return __ret__;
            }
        }

        public static int NumberOfTextures
        {
            get
            {
                // Static count from native code; independent of any instance.
                var __ret__ = Module1.brnl();
                return __ret__;
            }
        }
        #endregion
    }
}
