/*
 * Managed counterpart of the native AIS_AttributeFilter, a SelectMgr_Filter subclass. Code holding
 * an IntPtr or a typed pointer calls DownCast, which returns null for null. Otherwise it tries the
 * subclass wrappers listed in Standard_Transient.classTree.subclassMap for this type in order, and
 * falls back to a new AIS_AttributeFilter around the pointer.
 */
using System;

namespace Occt
{
    /// <summary>
    /// Defines an advanced selection filter based on interactive object properties.
    /// </summary>
    public unsafe class AIS_AttributeFilter : SelectMgr_Filter
    {
        /// <summary>
        /// For the base constructor the pointer is retyped as SelectMgr_Filter*, keeping the same
        /// address.
        /// </summary>
        public AIS_AttributeFilter(global::AIS_AttributeFilter* instance): base((global::SelectMgr_Filter*)instance){}
        public AIS_AttributeFilter(NativeHandles.NativeInit.InitMode init): base(init){}
        public static Standard_Type type_descriptor { get { return Module1._ToNET(Module1.AIS_AttributeFilter_get_type_descriptor()); } }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static AIS_AttributeFilter DownCast(global::AIS_AttributeFilter* val)
        {
            if (val == null) {return null;}
            object managedObject;
            object[] args;
            Type instanceType = typeof(AIS_AttributeFilter); 
            if (Standard_Transient.classTree.subclassMap.ContainsKey(instanceType))
            {


              // Iteration follows the order of the registered subclass collection, so when several
              // subclasses match, the earlier entry decides the result.
              foreach(System.Type subclassType in Standard_Transient.classTree.subclassMap[instanceType])
              {
                  args = new object[] { new IntPtr(val) }; 
                  managedObject = subclassType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | 
				    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, args); 
                  if (managedObject != null) 
                      return (AIS_AttributeFilter)managedObject;
              }
            }
            return new AIS_AttributeFilter(val);
        }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static AIS_AttributeFilter DownCast(IntPtr val) {return DownCast((global::AIS_AttributeFilter*)val.ToPointer());}
    }
}
