/*
 * Managed wrapper for a native IntPatch_PointLine, built on IntPatch_Line so the same offset-based
 * accessors apply. DownCast follows the parent's pattern: null gives null, any registered
 * subclasses of IntPatch_PointLine are tried through reflection, and otherwise a plain
 * IntPatch_PointLine wrapper is created.
 */
using System;
using System.Drawing.Design;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
    public class IntPatch_PointLine : IntPatch_Line
    {
        public unsafe IntPatch_PointLine(global::IntPatch_PointLine* instance) :
            base((global::IntPatch_Line*)instance)
        {
        }
        public  IntPatch_PointLine(NativeHandles.NativeInit.InitMode init): base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bred());
            }
        }
        public static unsafe new IntPatch_PointLine DownCast(global::IntPatch_PointLine* val)
        {
            if (val==null)
            {
                return null;
            }
            // The first registered subclass whose DownCast returns non-null decides the returned
            // type.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(IntPatch_PointLine)))
            {
                foreach (var item in Standard_Transient.classTree.subclassMap[typeof(IntPatch_PointLine)])
                {
                    var t = item.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] { new IntPtr(val) });
                    if (t != null)
                        return (IntPatch_PointLine)t;
                }
            }
            return new IntPatch_PointLine((global::IntPatch_PointLine*)val);
        }
        public static unsafe new IntPatch_PointLine DownCast(IntPtr val)
        {
            // A zero IntPtr becomes a null pointer, so this overload then returns null.
            return DownCast((global::IntPatch_PointLine*)val.ToPointer());
        } 
    }
}
