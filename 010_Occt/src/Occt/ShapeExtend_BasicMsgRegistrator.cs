/*
 * Gives ShapeExtend_BasicMsgRegistrator a managed wrapper over the Standard_Transient base. Its
 * type descriptor comes from the export caay, and both DownCast overloads turn a native pointer
 * into the most specific registered wrapper. A null pointer, or IntPtr.Zero, gives null. No other
 * behaviour is shown here.
 */
using System;
using Occt;
using System.Reflection;
using NativeHandles;

namespace Occt
{
    public unsafe class ShapeExtend_BasicMsgRegistrator : Standard_Transient
    {
        public new static Standard_Type type_descriptor
        {
            get
            {
                return Occt.Module1._ToNET(Occt.Module1.caay());
            }
        }

        public ShapeExtend_BasicMsgRegistrator(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        public ShapeExtend_BasicMsgRegistrator(global::ShapeExtend_BasicMsgRegistrator* instance) : base((global::Standard_Transient*)instance)
        {
        }
        public new static ShapeExtend_BasicMsgRegistrator DownCast(global::ShapeExtend_BasicMsgRegistrator* val)
        {
            if (val == null)
            {
                return null;
            }

            // The lookup relies on classTree.subclassMap. If the map has no entry for this type,
            // the loop is skipped and a base wrapper is returned directly.
            Type realType = typeof(ShapeExtend_BasicMsgRegistrator);
            if (Occt.Standard_Transient.classTree.subclassMap.ContainsKey(realType))
            {
                foreach (Type type in Occt.Standard_Transient.classTree.subclassMap[realType])
                {
                    object res = type.InvokeMember("DownCast", (BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static), null, null, new object[] { new IntPtr(val) });
                    if (res != null)
                    {
                        return (ShapeExtend_BasicMsgRegistrator)res;
                    }
                }
            }
            return new ShapeExtend_BasicMsgRegistrator(val);
        }

        /// <summary>
        /// The IntPtr is reinterpreted as a typed pointer, so IntPtr.Zero reaches the null check in
        /// the pointer overload.
        /// </summary>
        public new static ShapeExtend_BasicMsgRegistrator DownCast(IntPtr val)
        {
            return ShapeExtend_BasicMsgRegistrator.DownCast((global::ShapeExtend_BasicMsgRegistrator*)val.ToPointer());
        }

    };

}
