using System;

namespace Occt
{
    /// <summary>
    /// Defines a right-handed coordinate system in 3D space.
    /// </summary>
    public unsafe partial class Geom_Axis2Placement : Geom_AxisPlacement
    {
        /// <summary>
        /// Coordinate system wrapper. XDirection and YDirection setters go to native calls which,
        /// as their comments state, may recompute the other direction. So after setting one
        /// direction, read both back rather than assuming the other kept its value.
        /// </summary>
        public Geom_Axis2Placement(global::Geom_Axis2Placement* instance): base((global::Geom_AxisPlacement*)instance){}
        public Geom_Axis2Placement(NativeHandles.NativeInit.InitMode init): base(init){}
        public static Standard_Type type_descriptor { get { return Module1._ToNET(Module1.Geom_Axis2Placement_get_type_descriptor()); } }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static Geom_Axis2Placement DownCast(global::Geom_Axis2Placement* val)
        {
            // A null pointer returns null.
            if (val == null) {return null;}
            object managedObject;
            object[] args;
            Type instanceType = typeof(Geom_Axis2Placement); 
            // Registered subclasses get priority over this wrapper.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(instanceType))
            {


              // Subclasses are tried in registration order, and the first non-null result wins.
              foreach(System.Type subclassType in Standard_Transient.classTree.subclassMap[instanceType])
              {
                  args = new object[] { new IntPtr(val) }; 
                  // Reflection binds the IntPtr DownCast overload. A subclass without it throws.
                  managedObject = subclassType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | 
				    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, args); 
                  if (managedObject != null) 
                      return (Geom_Axis2Placement)managedObject;
              }
            }
            // This is the fallback when no subclass matched. Ax2 is write-only here: it replaces
            // the whole coordinate system in one native call, with no getter.
            return new Geom_Axis2Placement(val);
        }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static Geom_Axis2Placement DownCast(IntPtr val) {return DownCast((global::Geom_Axis2Placement*)val.ToPointer());}
        /// <summary>
        /// Changes this coordinate system
        /// </summary>
        public gp_Ax2 Ax2 { set { unsafe{ Module1.Geom_Axis2Placement_SetAx2(Transient, Module1._ToCPP(value)); GC.KeepAlive(this); }}}
        /// <summary>
        /// changes the normalized "X direction" of this coordinate
        /// system. If <V> is parallel to the "Y direction" of the
        /// coordinate, the "Y direction" is recomputed.
        /// </summary>
        public gp_Dir XDirection { get { unsafe{ var retval = Module1._ToNET(Module1.Geom_Axis2Placement_XDirection(Transient)); GC.KeepAlive(this); return retval;}} set { unsafe{ Module1.Geom_Axis2Placement_SetXDirection(Transient, Module1._ToCPP(value)); GC.KeepAlive(this); }}}
        /// <summary>
        /// changes the normalized "Y direction" of this coordinate
        /// system. If <V> is parallel to the "X direction" of the
        /// coordinate system, the "X direction" is recomputed.
        /// </summary>
        public gp_Dir YDirection { get { unsafe{ var retval = Module1._ToNET(Module1.Geom_Axis2Placement_YDirection(Transient)); GC.KeepAlive(this); return retval;}} set { unsafe{ Module1.Geom_Axis2Placement_SetYDirection(Transient, Module1._ToCPP(value)); GC.KeepAlive(this); }}}
    }
}
