/*
 * Wraps a native Geom_BSplineSurface pointer as a Geom_BoundedSurface, adding its type descriptor,
 * a reflective down-cast and a static maximum-degree query. DownCast first lets every subtype that
 * Standard_Transient.classTree.subclassMap registers for Geom_BSplineSurface try the pointer
 * through that subtype's public static DownCast. The first non-null wrapper is returned, and
 * otherwise the pointer is wrapped as Geom_BSplineSurface. MaxDegree asks the native side through
 * Module1 each time it is read.
 */
namespace Occt
{
    using System;

    /// <summary>
    /// Describes a B-spline surface.
    ///  * A BSpline surface is defined with :
    ///  * - its degrees in the two parametric directions,
    ///  * - its poles and the associated weights,
    ///  * - its two knot sequences and the associated multiplicities.
    ///  * - its two periodic flags.
    /// </summary>
    public class Geom_BSplineSurface : Geom_BoundedSurface
    {
        #region Constructors

        public unsafe Geom_BSplineSurface(global::Geom_BSplineSurface* instance)
            : base((global::Geom_BoundedSurface*) instance)
        {
        }

        public Geom_BSplineSurface(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        #endregion

        #region Operators

        #endregion

        #region Methods

        public static unsafe Standard_Type type_descriptor
        {
            // Calls Module1.bpnw() and converts the result through Module1._ToNET on every access.
            get { return Module1._ToNET(Module1.bpnw()); }
        }

        public static unsafe Geom_BSplineSurface DownCast(global::Geom_BSplineSurface* val)
        {
            // Returns null for a null pointer before any reflection takes place.
            if (val == null)
            { return null; }

            Type type = typeof(Geom_BSplineSurface);

            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (Type subType in Standard_Transient.classTree.subclassMap[type])
                {
                    Object[] downCastParams = new Object[1];
                    IntPtr valNPtr = new IntPtr(val);
                    // Passing an IntPtr means reflection picks each subtype's DownCast(IntPtr),
                    // which in turn calls that subtype's pointer overload.
                    downCastParams[0] = valNPtr;

                    Object result = subType.InvokeMember("DownCast",
                                                  System.Reflection.BindingFlags.InvokeMethod |
                                                  System.Reflection.BindingFlags.Static |
                                                  System.Reflection.BindingFlags.Public,
                                                  null,
                                                  null,
                                                  downCastParams);
                    if (result != null)
                    {
                        return (Geom_BSplineSurface)result;
                    }
                }
            }

            // The fallback when no registered subtype accepts the pointer.
            return new Geom_BSplineSurface(val);
        }

        public static unsafe Geom_BSplineSurface DownCast(IntPtr val)
        {
            // IntPtr.Zero yields a null pointer and hence null.
            return DownCast((global::Geom_BSplineSurface*)val.ToPointer());
        }

        public static int MaxDegree
        {
            get
            {
                // Read from Module1.bpnh() on each access, with no caching.
                return Module1.bpnh();
            }
        }

        #endregion
    }
}
