using System;
using System.Linq;

namespace Occt
{
    /// <summary>
    /// Describes a line in 3D space.
    ///  A line is defined by its local coordinate system (or axis placement)
    /// which gives it an origin and a unit vector (called the Direction or Position of a line). The local coordinate
    /// system is the Position law of the line as that describes the location of the line in both geometric and
    /// parametric terms. The Geom_Line line is infinite.
    ///  It is close in this coordinate system or by translation.
    ///  Its local equation is :  P (u) = Pnt + u * Dir
    ///   where u is an arbitrary real number;
    ///   Pnt and Dir are respectively the origin and the unit vector of its local
    ///   coordinate systems.
    ///  A Geom_Line line is connected to a line of gp.
    ///  The coordinates of the local coordinate system of a line are expressed
    /// in the absolute Cartesian coordinate in the coordinate system in which it was created. This
    /// coordinate system must be right handed. These coordinates are :
    ///   - the coordinates of its origin (defined by a gp_Pnt point), and
    ///   - the three coordinates of its unit vector (defined by a gp_Dir unit
    ///   vector) expressed in the absolute coordinate system above.
    /// A line is parameterized by the equation :
    ///    P (u) = O + u*Dir
    ///   where:
    ///   - P is the point of parameter u,
    ///   - O is the origin of the line, and
    ///   - Dir is the unit vector  of the line.
    /// The local coordinate system is right handed
    /// All the other methods are inherited from Geom_Curve.
    /// </summary>
    public unsafe partial class Geom_Line : Geom_Curve
    {
        /// <summary>
        /// The pointer is cast to Geom_Curve so the inherited curve members act on the same native
        /// line.
        /// </summary>
        public Geom_Line(global::Geom_Line* instance): base((global::Geom_Curve*)instance){}
        public Geom_Line(NativeHandles.NativeInit.InitMode init): base(init){}
        public static Standard_Type type_descriptor { get { return Module1._ToNET(Module1.Geom_Line_get_type_descriptor()); } }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static Geom_Line DownCast(global::Geom_Line* val)
        {
            // A null pointer returns null, and no wrapper is allocated.
            if (val == null) {return null;}
            object managedObject;
            object[] args;
            Type instanceType = typeof(Geom_Line); 
            // Only types with an entry in subclassMap are searched, otherwise the line is wrapped
            // directly.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(instanceType))
            {


              // Subclasses are tried in registration order, and the first non-null result is
              // returned as a Geom_Line.
              foreach(System.Type subclassType in Standard_Transient.classTree.subclassMap[instanceType])
              {
                  args = new object[] { new IntPtr(val) }; 
                  // The IntPtr argument makes reflection bind the subclass's IntPtr DownCast. A
                  // subclass without one causes a throw.
                  managedObject = subclassType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | 
				    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, args); 
                  if (managedObject != null) 
                      return (Geom_Line)managedObject;
              }
            }
            // This fallback applies when no subclass accepts the pointer. Every setter and getter
            // on the line calls GC.KeepAlive after the native call, so the wrapper cannot be
            // finalized while Transient is still in use. The Lin property is write-only: it
            // replaces the whole line through the native setter and has no getter here. Position
            // reads and writes the axis placement through separate native calls, converting
            // between managed and native types each time.
            return new Geom_Line(val);
        }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static Geom_Line DownCast(IntPtr val) {return DownCast((global::Geom_Line*)val.ToPointer());}
        /// <summary>
        /// Changes the direction of this line.
        /// </summary>
        public void SetDirection(gp_Dir V) {Module1.Geom_Line_SetDirection(Transient, Module1._ToCPP(V)); GC.KeepAlive(this); }
        /// <summary>
        /// Changes the origin of this line.
        /// </summary>
        public void SetLocation(gp_Pnt P) {Module1.Geom_Line_SetLocation(Transient, Module1._ToCPP(P)); GC.KeepAlive(this); }
        /// <summary>
        /// Set explicit representation of 3D line.
        /// </summary>
        public gp_Lin Lin { set { unsafe{ Module1.Geom_Line_SetLin(Transient, Module1._ToCPP(value)); GC.KeepAlive(this); }}}
        /// <summary>
        /// Get position (axis placement) of the line.
        /// </summary>
        public gp_Ax1 Position { get { var retval = Module1._ToNET(Module1.Geom_Line_Position(Transient)); GC.KeepAlive(this); return retval;} set { unsafe{ Module1.Geom_Line_SetPosition(Transient, Module1._ToCPP(value)); GC.KeepAlive(this); }}}
    }
}
