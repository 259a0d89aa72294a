/*
 * Managed base wrapper for native Geom_AxisPlacement objects, deriving from Geom_Geometry and
 * serving as the base of Geom_Axis1Placement and Geom_Axis2Placement. It adds construction, the
 * type descriptor and downcasting. DownCast is where a pointer held as a general axis placement
 * can become a more derived wrapper, provided that wrapper type is registered under
 * Geom_AxisPlacement in the class tree.
 */
using System;

namespace Occt
{
    /// <summary>
    /// Describes an axis in 3D space.
    /// </summary>
    public unsafe class Geom_AxisPlacement : Geom_Geometry
    {
        public Geom_AxisPlacement(global::Geom_AxisPlacement* instance): base((global::Geom_Geometry*)instance){}
        public Geom_AxisPlacement(NativeHandles.NativeInit.InitMode init): base(init){}
        public static Standard_Type type_descriptor { get { return Module1._ToNET(Module1.Geom_AxisPlacement_get_type_descriptor()); } }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static Geom_AxisPlacement DownCast(global::Geom_AxisPlacement* val)
        {
            if (val == null) {return null;}
            object managedObject;
            object[] args;
            Type instanceType = typeof(Geom_AxisPlacement); 
            if (Standard_Transient.classTree.subclassMap.ContainsKey(instanceType))
            {


              foreach(System.Type subclassType in Standard_Transient.classTree.subclassMap[instanceType])
              {
                  args = new object[] { new IntPtr(val) }; 
                  managedObject = subclassType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | 
				    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, args); 
                  if (managedObject != null) 
                      return (Geom_AxisPlacement)managedObject;
              }
            }
            // Without a registered subclass result, the pointer is wrapped as a plain
            // Geom_AxisPlacement, even if the native object is of a derived type.
            return new Geom_AxisPlacement(val);
        }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static Geom_AxisPlacement DownCast(IntPtr val) {return DownCast((global::Geom_AxisPlacement*)val.ToPointer());}
    }
}
