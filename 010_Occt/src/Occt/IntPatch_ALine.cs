/*
 * Gives a managed view of a native IntPatch_ALine, layered on IntPatch_Line. DownCast looks for a
 * more specific wrapper: through reflection it asks each subclass listed for this type in
 * Standard_Transient.classTree.subclassMap and returns the first non-null answer, and otherwise a
 * plain IntPatch_ALine. The IntPtr overload feeds the pointer overload, so IntPtr.Zero gives null.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;
using System.Runtime;
using System.Runtime.ExceptionServices;
using Occt;
namespace Occt
{
    public partial class IntPatch_ALine : Occt.IntPatch_Line
    {
        public unsafe IntPatch_ALine(IntPatch_ALine._Internal.InstanceType* instance) : base((global::IntPatch_Line*)instance)
        {
        }
        public IntPatch_ALine(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                return (Module1._ToNET(Module1.byks()));
            }
        }
        new public unsafe static IntPatch_ALine DownCast(IntPatch_ALine._Internal.InstanceType* val)
        {
            if (val == null)
                return null;
            var __mi = typeof (IntPatch_ALine);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(__mi))
            {
                foreach (var sclass in Standard_Transient.classTree.subclassMap[__mi])
                {
                    // Reflection calls each subclass's public static DownCast with an IntPtr
                    // argument, so every registered subclass must expose that overload.
                    var __ret__instance = (IntPatch_ALine) sclass.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, new object[]{new IntPtr(val)});
                    if (__ret__instance != null)
                        return __ret__instance;
                }
            }
            return new IntPatch_ALine(val);
        }
        new public unsafe static IntPatch_ALine DownCast(System.IntPtr val)
        {
            return DownCast((IntPatch_ALine._Internal.InstanceType*) val.ToPointer());
        }
    }

}
