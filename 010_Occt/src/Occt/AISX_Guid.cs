/*
 * Wraps a native AISX_Guid, which derives from Standard_Transient, and converts native pointers
 * into the most specific managed wrapper it can find. The subclasses registered for AISX_Guid in
 * Standard_Transient.classTree are tried in map order, and a direct AISX_Guid wrapper is the
 * fallback.
 */
using System;

namespace Occt
{
    public sealed unsafe class AISX_Guid : Standard_Transient
    {
        public AISX_Guid(global::AISX_Guid* instance): base((global::Standard_Transient*)instance){}
        public AISX_Guid(NativeHandles.NativeInit.InitMode init): base(init){}
        public static Standard_Type type_descriptor { get { return Module1._ToNET(Module1.AISX_Guid_get_type_descriptor()); } }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static AISX_Guid DownCast(global::AISX_Guid* val)
        {
            if (val == null) {return null;}
            object managedObject;
            object[] args;
            Type instanceType = typeof(AISX_Guid); 
            if (Standard_Transient.classTree.subclassMap.ContainsKey(instanceType))
            {


              foreach(System.Type subclassType in Standard_Transient.classTree.subclassMap[instanceType])
              {
                  // A fresh argument array is built for every reflective call, holding the pointer
                  // as an IntPtr.
                  args = new object[] { new IntPtr(val) }; 
                  managedObject = subclassType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | 
				    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, args); 
                  // The first subclass result that is not null wins, and the cast throws
                  // InvalidCastException if that object is not an AISX_Guid.
                  if (managedObject != null) 
                      return (AISX_Guid)managedObject;
              }
            }
            return new AISX_Guid(val);
        }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static AISX_Guid DownCast(IntPtr val) {return DownCast((global::AISX_Guid*)val.ToPointer());}
    }
}
