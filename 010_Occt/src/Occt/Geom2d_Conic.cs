using System;
using NativeHandles;
using System.Xml.Serialization;
using System.Reflection;

namespace Occt
{
    /// <summary>
    /// Describes the general form of a conic curve in 2D space.
    /// A conic is always defined by its equation in the local coordinate
    /// system. This system is either the standard coordinate
    /// system for 2D shapes (see class AxisPlacement) or a local
    /// coordinate system (see class Ax2d from package gp) which you define
    /// yourself.
    /// This coordinate system is the local coordinate system of the conic
    /// itself.
    /// It gives each point of the curve an implicit parametrization:
    /// 	- its parameter is its angle in relation
    ///   to the "main direction" of the curve, determined by the
    ///   Ox axis of the system, or
    ///  - its abscissa in relation to the local Ox axis of its local
    ///   coordinate system.
    /// Each value of the parameter defines a unique point on the conic, but
    /// the entire conic does not necessarily correspond to all possible
    /// values of the parameter. You can give a parameter range to draw only
    /// a segment of the conic.
    /// A conic can be closed if its entire set of points correspond to
    /// a bounded range of the parameter. This is the case for a circle and an
    /// ellipse. If a closed conic is considered, the parameter is
    /// always within the interval [0,2π].
    /// Access to the mathematical properties of the curve
    /// -
    ///  Location: gp_Pnt, returns the 2D point which corresponds
    /// to the local origin of the conic;
    ///  Eccentricity: Real, returns the eccentricity of the conic;
    ///  Axis: Ax2d, returns the main direction of the conic (not
    /// defined when the curve is a circle);
    ///  Focus, Focal: gives information about the focal properties
    ///   of the conic;
    ///  Elips9D1, Hypr2D1, Parab2D1: converts this general description
    ///  of the conic to a description which is specific to these types
    /// of conics.
    /// </summary>
    public partial class Geom2d_Conic : Geom2d_Curve
    {

        /// <summary>
        /// Wraps a native conic as the curve base. The pointer is reinterpreted, not converted.
        /// </summary>
        public unsafe Geom2d_Conic(global::Geom2d_Conic* instance) : base((global::Geom2d_Curve*)instance)
        {
        }

        public Geom2d_Conic(NativeInit.InitMode init) : base(init)
        {
        }


        /// <summary>
        /// Returns the DynamicType information of the Geom2d_Conic class.
        /// </summary>

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bvns());
            }
        }

        /// <summary>
        /// Returns the most derived registered wrapper. Each known subclass's DownCast is tried
        /// through reflection, and the first non-null result wins.
        /// </summary>
        public static new unsafe Geom2d_Conic DownCast(global::Geom2d_Conic* val)
        {
            if (val == null)
            {
                return null;
            }
            var t = typeof(Geom2d_Conic);
            // If no subclass is registered, or none accepts the pointer, a plain Geom2d_Conic
            // wrapper is returned.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (var st in Standard_Transient.classTree.subclassMap[t])
                {
                    // Each subclass DownCast is called with an IntPtr argument, so every subclass
                    // must expose a public static DownCast(IntPtr).
                    var result = st.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
                    if (result != null)
                    {
                        return (Geom2d_Conic)result;
                    }
                }
            }
            return new Geom2d_Conic(val);
        }

        public new static unsafe Geom2d_Conic DownCast(IntPtr val)
        {
            return DownCast((global::Geom2d_Conic*)val.ToPointer());
        }

        public unsafe gp_Ax2d XAxis
        {
            set
            {
                var _this = Transient;
                var value_ = Module1._ToCPP(value);
                // The conic's coordinate system sits at byte offset 8 from the transient object,
                // so the gp_Ax22d setters are applied there directly.
                Module1.aogp((global::gp_Ax22d*)((IntPtr)_this + 8), (global::gp_Ax2d*)value_);
                GC.KeepAlive(this);
            }
        }

        public unsafe gp_Ax2d YAxis
        {
            set
            {
                var _this = Transient;
                var value_ = Module1._ToCPP(value);
                Module1.aogq((global::gp_Ax22d*)((IntPtr)_this + 8), (global::gp_Ax2d*)value_);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns the "Location" point of <me>.
        /// </summary>

        public unsafe gp_Pnt2d Location
        {
            get
            {
                // Reads the location through the embedded system at offset 8; its first two
                // doubles are the point.
                var result = Module1._ToNET((global::gp_Pnt2d*)((IntPtr)Transient + 8), false);
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Returns the local coordinate system of the curve.
        /// For a circle the local coordinate system is defined with the
        /// "trigonometrical" sense.
        /// For a conic, the local coordinate system defines the "main
        /// direction" of the curve.
        /// </summary>

        public unsafe gp_Ax22d Position
        {
            get
            {
                // The result wraps the embedded system inside the curve's memory, so it is only
                // valid while the curve is alive.
                var result = Module1._ToNET((global::gp_Ax22d*)((IntPtr)Transient + 8), false);
                GC.KeepAlive(this);
                return result;
            }
        }

    }
}
