/*
 * Wraps a native IntPatch_WLine pointer as a managed IntPatch_PointLine subclass and picks the
 * most derived managed wrapper for it. DownCast looks up registered subclasses of this type in
 * Standard_Transient.classTree.subclassMap, calls each one's public static DownCast by reflection,
 * and returns the first non-null result. If none answers, it falls back to a plain IntPatch_WLine
 * wrapper.
 */
using System;
using System.Reflection;
namespace Occt
{
    public unsafe class IntPatch_WLine : IntPatch_PointLine
    {
        public IntPatch_WLine(global::IntPatch_WLine* instance): base((global::IntPatch_PointLine*)instance){}
        public IntPatch_WLine(NativeHandles.NativeInit.InitMode init) : base((NativeHandles.NativeInit.InitMode)init){}
        public static Standard_Type type_descriptor
        {
            get {return Module1._ToNET(Module1.brec());}
        }
        public static global::Occt.IntPatch_WLine DownCast(global::IntPatch_WLine* val)
        {
            if(val==null)return null; 
            var tp = typeof(global::Occt.IntPatch_WLine);
            if(global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(tp))
            {
                foreach(var t in global::Occt.Standard_Transient.classTree.subclassMap[tp])
                {
                    object[] parameters = new object[1];
                    parameters[0] = (IntPtr)val;
                    // The pointer is boxed as an IntPtr, so each registered subclass needs a
                    // public static DownCast that takes an IntPtr.
                    var r = t.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, parameters);
                    if(r!=null)return (global::Occt.IntPatch_WLine)r;
                }
            }
            return new global::Occt.IntPatch_WLine(val);
        }
        public static global::Occt.IntPatch_WLine DownCast(IntPtr val)
        {
            return DownCast((global::IntPatch_WLine*)val.ToPointer());
        }
    }
}
