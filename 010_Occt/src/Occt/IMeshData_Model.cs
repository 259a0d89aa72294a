/*
 * Wraps a native mesh model pointer on top of the IMeshData_Shape wrapper. DownCast builds the
 * most specific managed wrapper it can: registered subclasses are tried first through their static
 * DownCast, and a plain IMeshData_Model is the fallback.
 */
using Occt;
using System;
using NativeHandles;

namespace Occt
{
    public unsafe class IMeshData_Model : IMeshData_Shape
    {
        public IMeshData_Model(global::IMeshData_Model* instance)
            : base((global::IMeshData_Shape*)instance)
        {
        }
        public IMeshData_Model(NativeInit.InitMode init)
            : base(init)
        {
        }
        public static new Standard_Type type_descriptor
        {
            get
            {
                return NativeMethods._ToNET(NativeMethods.IMeshData_Model___IMeshData_Model_type_descriptor());
            }
        }
        public static new IMeshData_Model DownCast(global::IMeshData_Model* val)
        {
            if (val == null)
            {
                return null;
            }
            IMeshData_Model obj;
            var m_SubclassMap = Standard_Transient.classTree.subclassMap;
            var argType = typeof(IMeshData_Model);
            // A subclass appears here only if it has been registered in the class tree under
            // IMeshData_Model.
            if (m_SubclassMap.ContainsKey(argType))
            {
                foreach (var item in m_SubclassMap[argType])
                {
                    var param = new object[] { new IntPtr(val) };
                    // Reflection finds the subclass's public static DownCast that takes an IntPtr,
                    // which is why the pointer is boxed as IntPtr here.
                    obj = item.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public,
                           null, null, param) as IMeshData_Model;
                    if (obj != null)
                    {
                        return obj;
                    }
                }
            }
            return new IMeshData_Model(val);
        }
        public static IMeshData_Model DownCast(IntPtr val)
        {
            // A zero IntPtr becomes a null pointer, so it returns null.
            return DownCast((global::IMeshData_Model*)val.ToPointer());
        }
    }
}
