using System;
using NativeHandles;
using System.Xml.Serialization;
using System.Reflection;

namespace Occt
{
    /// <summary>
    /// Describes an ellipse in 2D space.
    /// An ellipse is defined by its major and minor radii (major >= minor >
    /// 0). These values are denoted "MajorRadius" and "MinorRadius".
    /// In addition to the methods which are inherited from
    /// Geom2d_Conic, this class provides methods to:
    ///  - calculate the ellipse's focal distance and circumference,
    ///  - modify the ellipse by changing its major and minor radii,
    ///  - provide basic information that helps you define an ellipse.
    /// 
    /// </summary>
    public class Geom2d_Ellipse : Geom2d_Conic
    {

        /// <summary>
        /// The pointer is reinterpreted as a conic for the base; no conversion or copy takes place.
        /// </summary>
        public unsafe Geom2d_Ellipse(global::Geom2d_Ellipse* instance) : base((global::Geom2d_Conic*)instance)
        {
        }

        public Geom2d_Ellipse(NativeInit.InitMode init) : base(init)
        {
        }


        /// <summary>
        /// Returns the DynamicType information of the Geom2d_Ellipse class.
        /// </summary>

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bvoi());
            }
        }

        /// <summary>
        /// Subclass wrappers registered for Geom2d_Ellipse are tried first; a plain ellipse wrapper
        /// is the fallback.
        /// </summary>
        public static new unsafe Geom2d_Ellipse DownCast(global::Geom2d_Ellipse* val)
        {
            if (val == null)
            {
                return null;
            }
            var t = typeof(Geom2d_Ellipse);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (var st in Standard_Transient.classTree.subclassMap[t])
                {
                    // The first subclass returning non-null decides the wrapper type. A null
                    // pointer has already returned null.
                    var result = st.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
                    if (result != null)
                    {
                        return (Geom2d_Ellipse)result;
                    }
                }
            }
            return new Geom2d_Ellipse(val);
        }

        public new static unsafe Geom2d_Ellipse DownCast(IntPtr val)
        {
            return DownCast((global::Geom2d_Ellipse*)val.ToPointer());
        }
    }
}
