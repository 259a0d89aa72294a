/*
 * Wraps a native ShapeFix_SplitCommonVertex as a ShapeFix_Root subclass and turns raw pointers
 * into the most derived registered .NET wrapper. DownCast consults the subclass registry in
 * Standard_Transient.classTree and falls back to a plain wrapper of this type.
 */
using System;

namespace Occt
{
    public class ShapeFix_SplitCommonVertex : ShapeFix_Root
    {
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                // Fetches the native type descriptor and converts it on every read; nothing is
                // cached.
                return Module1._ToNET(Module1.opencascade_ShapeFix_SplitCommonVertex_type_descriptor());
            }
        }

        public unsafe ShapeFix_SplitCommonVertex(global::ShapeFix_SplitCommonVertex* instance) : 
                base((global::ShapeFix_Root*)instance)
        { }

        public ShapeFix_SplitCommonVertex(NativeHandles.NativeInit.InitMode init) : base(init)
        { }

        public unsafe static ShapeFix_SplitCommonVertex DownCast(global::ShapeFix_SplitCommonVertex* val)
        {
            if (val == null) return null;

            System.Collections.Generic.List<System.Type> typeList;
            // Each registered subclass's public static DownCast is called through reflection with
            // the pointer as an IntPtr. The first non-null result is returned, so registry order
            // decides which wrapper wins.
            if (Standard_Transient.classTree.subclassMap.TryGetValue(typeof(ShapeFix_SplitCommonVertex), out typeList))
            {
                foreach (var type in typeList)
                {
                    System.IntPtr ptrToDt = new IntPtr((void*)val);
                    object dt = type.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static,
                        null, null, new object[] { ptrToDt });
                    if (dt != null)
                    {
                        return ((ShapeFix_SplitCommonVertex)dt);
                    }
                }
            }
            return new ShapeFix_SplitCommonVertex(val);
        }

        public unsafe static ShapeFix_SplitCommonVertex DownCast(System.IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so this returns null.
            return DownCast((global::ShapeFix_SplitCommonVertex*)val.ToPointer());
        }
    }
}
