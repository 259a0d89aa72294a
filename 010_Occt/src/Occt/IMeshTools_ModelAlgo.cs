/*
 * Wraps a native model algorithm pointer as a Standard_Transient wrapper. The pointer-based
 * DownCast returns null for a null pointer. Otherwise it asks every subclass registered under this
 * type in the class tree to build the wrapper, and falls back to a plain IMeshTools_ModelAlgo.
 */
using Occt;
using System;
using NativeHandles;

namespace Occt
{
    public unsafe class IMeshTools_ModelAlgo : Standard_Transient
    {
        public IMeshTools_ModelAlgo(global::IMeshTools_ModelAlgo* instance)
            : base((global::Standard_Transient*)instance)
        {
        }
        public IMeshTools_ModelAlgo(NativeInit.InitMode init)
            : base(init)
        {
        }
        public static new Standard_Type type_descriptor
        {
            get
            {
                return NativeMethods._ToNET(NativeMethods.IMeshTools_ModelAlgo___IMeshTools_ModelAlgo_type_descriptor());
            }
        }
        public static new IMeshTools_ModelAlgo DownCast(global::IMeshTools_ModelAlgo* val)
        {
            if (val == null)
            {
                return null;
            }
            IMeshTools_ModelAlgo obj;
            var m_SubclassMap = Standard_Transient.classTree.subclassMap;
            var argType = typeof(IMeshTools_ModelAlgo);
            if (m_SubclassMap.ContainsKey(argType))
            {
                foreach (var item in m_SubclassMap[argType])
                {
                    var param = new object[] { new IntPtr(val) };
                    // Each candidate is invoked by reflection as a static public DownCast(IntPtr).
                    // A result that is not an IMeshTools_ModelAlgo becomes null, and the search
                    // moves on.
                    obj = item.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public,
                           null, null, param) as IMeshTools_ModelAlgo;
                    if (obj != null)
                    {
                        return obj;
                    }
                }
            }
            return new IMeshTools_ModelAlgo(val);
        }
        public static IMeshTools_ModelAlgo DownCast(IntPtr val)
        {
            // Zero maps to a null pointer, so the result is null.
            return DownCast((global::IMeshTools_ModelAlgo*)val.ToPointer());
        }
    }
}
