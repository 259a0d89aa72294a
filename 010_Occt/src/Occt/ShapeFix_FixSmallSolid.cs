/*
 * Wraps a native ShapeFix_FixSmallSolid as a ShapeFix_Root subclass, with a type descriptor
 * accessor and DownCast helpers that pick the most derived registered wrapper for a pointer.
 * Unregistered or unmatched pointers get a plain ShapeFix_FixSmallSolid wrapper.
 */
using System;

namespace Occt
{
    public class ShapeFix_FixSmallSolid : ShapeFix_Root
    {
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.opencascade_ShapeFix_FixSmallSolid_type_descriptor());
            }
        }

        public unsafe ShapeFix_FixSmallSolid(global::ShapeFix_FixSmallSolid* instance) : 
                base((global::ShapeFix_Root*)instance)
        { }

        public ShapeFix_FixSmallSolid(NativeHandles.NativeInit.InitMode init) : base(init)
        { }

        public unsafe static ShapeFix_FixSmallSolid DownCast(global::ShapeFix_FixSmallSolid* val)
        {
            // A null pointer returns null before the subclass registry is searched.
            if (val == null) return null;

            System.Collections.Generic.List<System.Type> typeList;
            if (Standard_Transient.classTree.subclassMap.TryGetValue(typeof(ShapeFix_FixSmallSolid), out typeList))
            {
                foreach (var type in typeList)
                {
                    System.IntPtr ptrToDt = new IntPtr((void*)val);
                    // Reflection calls the subclass's public static DownCast with the pointer as
                    // an IntPtr. A null result moves on to the next registered type.
                    object dt = type.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static,
                        null, null, new object[] { ptrToDt });
                    if (dt != null)
                    {
                        return ((ShapeFix_FixSmallSolid)dt);
                    }
                }
            }
            return new ShapeFix_FixSmallSolid(val);
        }

        public unsafe static ShapeFix_FixSmallSolid DownCast(System.IntPtr val)
        {
            // A zero IntPtr becomes a null pointer and therefore a null result.
            return DownCast((global::ShapeFix_FixSmallSolid*)val.ToPointer());
        }
    }
}
