/*
 * Gives managed code a wrapper for a native AISX_Grid, which is an AIS_InteractiveObject, and
 * turns raw native pointers into wrappers. DownCast first lets each managed subclass registered
 * for this type in the shared class tree try to wrap the pointer. It builds a plain AISX_Grid only
 * when none of them returns an object.
 */
using System;

namespace Occt
{
    public sealed unsafe class AISX_Grid : AIS_InteractiveObject
    {
        public AISX_Grid(global::AISX_Grid* instance): base((global::AIS_InteractiveObject*)instance){}
        public AISX_Grid(NativeHandles.NativeInit.InitMode init): base(init){}
        public static Standard_Type type_descriptor { get { return Module1._ToNET(Module1.AISX_Grid_get_type_descriptor()); } }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static AISX_Grid DownCast(global::AISX_Grid* val)
        {
            // A null native pointer maps to a null reference, never to an empty wrapper.
            if (val == null) {return null;}
            object managedObject;
            object[] args;
            Type instanceType = typeof(AISX_Grid); 
            if (Standard_Transient.classTree.subclassMap.ContainsKey(instanceType))
            {


              foreach(System.Type subclassType in Standard_Transient.classTree.subclassMap[instanceType])
              {
                  args = new object[] { new IntPtr(val) }; 
                  // The boxed IntPtr argument makes reflection bind to the subclass's IntPtr
                  // overload of its public static DownCast.
                  managedObject = subclassType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | 
				    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, args); 
                  if (managedObject != null) 
                      return (AISX_Grid)managedObject;
              }
            }
            return new AISX_Grid(val);
        }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static AISX_Grid DownCast(IntPtr val) {return DownCast((global::AISX_Grid*)val.ToPointer());}
    }
}
