/*
 * Wraps a native Geom_Axis1Placement, an axis placement in 3D, for managed code. DownCast maps a
 * native pointer to the most specific registered managed wrapper, or else to a
 * Geom_Axis1Placement. Ax1 fetches the axis from native code and converts it to a managed gp_Ax1
 * with Module1._ToNET, and Reverse flips the axis in place through a native call. Both then call
 * GC.KeepAlive(this) so the wrapper stays reachable until the native call has returned.
 */
using System;

namespace Occt
{
    /// <summary>
    /// Describes an axis in 3D space.
    /// </summary>
    public unsafe partial class Geom_Axis1Placement : Geom_AxisPlacement
    {
        public Geom_Axis1Placement(global::Geom_Axis1Placement* instance): base((global::Geom_AxisPlacement*)instance){}
        public Geom_Axis1Placement(NativeHandles.NativeInit.InitMode init): base(init){}
        public static Standard_Type type_descriptor { get { return Module1._ToNET(Module1.Geom_Axis1Placement_get_type_descriptor()); } }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static Geom_Axis1Placement DownCast(global::Geom_Axis1Placement* val)
        {
            if (val == null) {return null;}
            object managedObject;
            object[] args;
            Type instanceType = typeof(Geom_Axis1Placement); 
            if (Standard_Transient.classTree.subclassMap.ContainsKey(instanceType))
            {


              // Only subclass types registered for Geom_Axis1Placement itself are tried, not those
              // registered for Geom_AxisPlacement.
              foreach(System.Type subclassType in Standard_Transient.classTree.subclassMap[instanceType])
              {
                  args = new object[] { new IntPtr(val) }; 
                  managedObject = subclassType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | 
				    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, args); 
                  if (managedObject != null) 
                      return (Geom_Axis1Placement)managedObject;
              }
            }
            // No subclass claimed the pointer, so it is wrapped as exactly this type.
            return new Geom_Axis1Placement(val);
        }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static Geom_Axis1Placement DownCast(IntPtr val) {return DownCast((global::Geom_Axis1Placement*)val.ToPointer());}
        /// <summary>
        /// Returns the main axis of this placement.
        /// </summary>
        public gp_Ax1 Ax1 { get { var retval = Module1._ToNET(Module1.Geom_Axis1Placement_Ax1(Transient)); GC.KeepAlive(this); return retval;}}
        /// <summary>
        /// Reverses the direction of the main axis of this placement.
        /// </summary>
        public void Reverse() {Module1.Geom_Axis1Placement_Reverse(Transient); GC.KeepAlive(this); }
    }
}
