/*
 * Wraps a native BVH_Properties as a Standard_Transient and reports its type descriptor through
 * Module1. DownCast picks the most specific wrapper type registered in classTree, and falls back
 * to a plain BVH_Properties when no registered subclass accepts the pointer.
 */
using System;
using System.Reflection;

namespace Occt
{
    public class BVH_Properties : Standard_Transient
    {
        public unsafe BVH_Properties(global::BVH_Properties* instance)
            : base((global::Standard_Transient*)instance)
        {
        }

        public BVH_Properties(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        public new static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.buou());
            }
        }
        public static unsafe BVH_Properties DownCast(global::BVH_Properties* val)
        {
            if (val == null)
            {
                return null;
            }
            Type type = typeof(BVH_Properties);
            if (classTree.subclassMap.ContainsKey(type))
            {
                foreach (Type current in classTree.subclassMap[type])
                {
                    object[] parameters = new object[]
                    {
						new IntPtr(val)
                    };
                    // The address is boxed as an IntPtr so that the subclass's DownCast(IntPtr)
                    // overload is the one invoked. Subclasses are tried in the map's enumeration
                    // order.
                    object obj = current.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, parameters);
                    if (obj != null)
                    {
                        return (BVH_Properties)obj;
                    }
                }
            }
            return new BVH_Properties(val);
        }
        public static unsafe BVH_Properties DownCast(IntPtr val)
        {
            return BVH_Properties.DownCast((global::BVH_Properties*)val.ToPointer());
        }


    }
}
