using System;
using NativeHandles;
using System.Xml.Serialization;
using System.Reflection;

namespace Occt
{
    /// <summary>
    /// Describes an hyperbola in 2D space.
    /// An hyperbola is defined by its major and minor radii (major >=
    /// minor > 0). These values are denoted "MajorRadius" and
    /// "MinorRadius".
    /// In addition to the methods which are inherited from
    /// Geom2d_Conic, this class provides methods to:
    ///  - calculate the hyperbola's focal distance,
    ///  - modify the hyperbola by changing its major and minor radii,
    /// -
    ///  provide information that helps you define a hyperbola.
    /// </summary>
    public class Geom2d_Hyperbola : Geom2d_Conic
    {

        /// <summary>
        /// The pointer is reinterpreted as a conic for the base; no conversion or copy takes place.
        /// </summary>
        public unsafe Geom2d_Hyperbola(global::Geom2d_Hyperbola* instance) : base((global::Geom2d_Conic*)instance)
        {
        }

        public Geom2d_Hyperbola(NativeInit.InitMode init) : base(init)
        {
        }


        /// <summary>
        /// Returns the DynamicType information of the Geom2d_Hyperbola class.
        /// </summary>

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bvpd());
            }
        }

        /// <summary>
        /// Subclass wrappers registered for Geom2d_Hyperbola are tried first; a plain hyperbola
        /// wrapper is the fallback.
        /// </summary>
        public static new unsafe Geom2d_Hyperbola DownCast(global::Geom2d_Hyperbola* val)
        {
            if (val == null)
            {
                return null;
            }
            var t = typeof(Geom2d_Hyperbola);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (var st in Standard_Transient.classTree.subclassMap[t])
                {
                    // The first subclass returning non-null decides the wrapper type. A null
                    // pointer has already returned null.
                    var result = st.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
                    if (result != null)
                    {
                        return (Geom2d_Hyperbola)result;
                    }
                }
            }
            return new Geom2d_Hyperbola(val);
        }

        public new static unsafe Geom2d_Hyperbola DownCast(IntPtr val)
        {
            return DownCast((global::Geom2d_Hyperbola*)val.ToPointer());
        }
    }
}
