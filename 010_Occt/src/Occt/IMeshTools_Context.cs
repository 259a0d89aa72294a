/*
 * Wraps a native meshing context pointer. The base is the IMeshData_Shape wrapper, so the
 * constructor converts the pointer to IMeshData_Shape*. DownCast lets subclasses registered in the
 * shared class tree claim the pointer first and otherwise builds a plain IMeshTools_Context.
 */
using Occt;
using System;
using NativeHandles;

namespace Occt
{
    public unsafe class IMeshTools_Context : IMeshData_Shape
    {
        public IMeshTools_Context(global::IMeshTools_Context* instance)
            : base((global::IMeshData_Shape*)instance)
        {
        }
        public IMeshTools_Context(NativeInit.InitMode init)
            : base(init)
        {
        }
        public static new Standard_Type type_descriptor
        {
            get
            {
                return NativeMethods._ToNET(NativeMethods.IMeshTools_Context___IMeshTools_Context_type_descriptor());
            }
        }
        public static new IMeshTools_Context DownCast(global::IMeshTools_Context* val)
        {
            if (val == null)
            {
                return null;
            }
            IMeshTools_Context obj;
            var m_SubclassMap = Standard_Transient.classTree.subclassMap;
            var argType = typeof(IMeshTools_Context);
            // The first registered subtype whose static DownCast returns a non-null
            // IMeshTools_Context wins, so the order of entries in the map decides ties.
            if (m_SubclassMap.ContainsKey(argType))
            {
                foreach (var item in m_SubclassMap[argType])
                {
                    var param = new object[] { new IntPtr(val) };
                    obj = item.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public,
                           null, null, param) as IMeshTools_Context;
                    if (obj != null)
                    {
                        return obj;
                    }
                }
            }
            // Fallback when no registered subtype produced a wrapper.
            return new IMeshTools_Context(val);
        }
        public static IMeshTools_Context DownCast(IntPtr val)
        {
            return DownCast((global::IMeshTools_Context*)val.ToPointer());
        }
    }
}
