using System;
using NativeHandles;
using System.Xml.Serialization;
using System.Reflection;

namespace Occt
{
    /// <summary>
    /// Describes a circle in 2D space.
    /// A circle is defined by its radius and denoted "R". In
    /// addition to the methods which are inherited from
    /// Geom2d_Conic, this class provides methods to:
    ///  - calculate the circle's circumference,
    ///  - modify the circle by changing its radius,
    /// -
    ///  provide basic information that helps you define a circle.
    /// </summary>
    public class Geom2d_Circle : Geom2d_Conic
    {

        /// <summary>
        /// The pointer is reinterpreted as a conic for the base; no conversion or copy takes place.
        /// </summary>
        public unsafe Geom2d_Circle(global::Geom2d_Circle* instance) : base((global::Geom2d_Conic*)instance)
        {
        }

        public Geom2d_Circle(NativeInit.InitMode init) : base(init)
        {
        }


        /// <summary>
        /// Returns the DynamicType information of the Geom2d_Circle class.
        /// </summary>

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bvnp());
            }
        }

        /// <summary>
        /// Subclass wrappers registered for Geom2d_Circle are tried first; a plain circle wrapper
        /// is the fallback.
        /// </summary>
        public static new unsafe Geom2d_Circle DownCast(global::Geom2d_Circle* val)
        {
            if (val == null)
            {
                return null;
            }
            var t = typeof(Geom2d_Circle);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (var st in Standard_Transient.classTree.subclassMap[t])
                {
                    // The first subclass returning non-null decides the wrapper type. A null
                    // pointer has already returned null.
                    var result = st.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
                    if (result != null)
                    {
                        return (Geom2d_Circle)result;
                    }
                }
            }
            return new Geom2d_Circle(val);
        }

        public new static unsafe Geom2d_Circle DownCast(IntPtr val)
        {
            return DownCast((global::Geom2d_Circle*)val.ToPointer());
        }
    }
}
