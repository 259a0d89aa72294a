/*
 * Wraps a native BVH_BuildThread as a Standard_Transient. DownCast turns a native pointer into the
 * most specific registered .NET wrapper type: it tries each registered subclass's DownCast by
 * reflection before falling back to a plain BVH_BuildThread.
 */
using System;
using System.Reflection;

namespace Occt
{
    public class BVH_BuildThread : Standard_Transient
    {
        public unsafe BVH_BuildThread(global::BVH_BuildThread* instance)
            : base((global::Standard_Transient*)instance)
        {
        }

        public BVH_BuildThread(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        public new static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.buot());
            }
        }
        public static unsafe BVH_BuildThread DownCast(global::BVH_BuildThread* val)
        {
            if (val == null)
            {
                return null;
            }
            Type type = typeof(BVH_BuildThread);
            if (classTree.subclassMap.ContainsKey(type))
            {
                foreach (Type current in classTree.subclassMap[type])
                {
                    object[] parameters = new object[]
                    {
						new IntPtr(val)
                    };
                    // Each registered subclass is called through its public static
                    // DownCast(IntPtr), and the first non-null result wins. A null pointer returns
                    // null before this point.
                    object obj = current.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, parameters);
                    if (obj != null)
                    {
                        return (BVH_BuildThread)obj;
                    }
                }
            }
            return new BVH_BuildThread(val);
        }
        public static unsafe BVH_BuildThread DownCast(IntPtr val)
        {
            return BVH_BuildThread.DownCast((global::BVH_BuildThread*)val.ToPointer());
        }


    }
}
