/*
 * Exposes a native AISX_InstanceFilter to managed code as a SelectMgr_Filter. The two constructors
 * hand either a native pointer or an init mode to the base class. The class also offers
 * type_descriptor and a pair of DownCast overloads: the IntPtr one converts to a typed pointer and
 * defers to the pointer one, which prefers a registered subclass wrapper and otherwise wraps the
 * pointer itself.
 */
using System;

namespace Occt
{
    public sealed unsafe class AISX_InstanceFilter : SelectMgr_Filter
    {
        public AISX_InstanceFilter(global::AISX_InstanceFilter* instance): base((global::SelectMgr_Filter*)instance){}
        public AISX_InstanceFilter(NativeHandles.NativeInit.InitMode init): base(init){}
        public static Standard_Type type_descriptor { get { return Module1._ToNET(Module1.AISX_InstanceFilter_get_type_descriptor()); } }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static AISX_InstanceFilter DownCast(global::AISX_InstanceFilter* val)
        {
            if (val == null) {return null;}
            object managedObject;
            object[] args;
            Type instanceType = typeof(AISX_InstanceFilter); 
            // Types with no entry in the subclass map skip reflection and are wrapped directly.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(instanceType))
            {


              foreach(System.Type subclassType in Standard_Transient.classTree.subclassMap[instanceType])
              {
                  args = new object[] { new IntPtr(val) }; 
                  managedObject = subclassType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | 
				    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, args); 
                  if (managedObject != null) 
                      return (AISX_InstanceFilter)managedObject;
              }
            }
            return new AISX_InstanceFilter(val);
        }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static AISX_InstanceFilter DownCast(IntPtr val) {return DownCast((global::AISX_InstanceFilter*)val.ToPointer());}
    }
}
