/*
 * Wraps a native Geom_BezierSurface pointer as a Geom_BoundedSurface, with a type descriptor, a
 * reflective down-cast and a static maximum-degree query. DownCast walks the subtypes listed for
 * Geom_BezierSurface in Standard_Transient.classTree.subclassMap and invokes each one's public
 * static DownCast with the pointer boxed as an IntPtr. The first non-null result wins, and the
 * fallback wraps the pointer as Geom_BezierSurface.
 */
namespace Occt
{
    using System;

    public class Geom_BezierSurface : Geom_BoundedSurface
    {
        #region Constructors

        public unsafe Geom_BezierSurface(global::Geom_BezierSurface* instance)
            : base((global::Geom_BoundedSurface*) instance)
        {
        }

        public Geom_BezierSurface(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        #endregion

        #region Operators

        #endregion

        #region Methods

        public static unsafe Standard_Type type_descriptor
        {
            // Each read converts Module1.bpoe() through Module1._ToNET.
            get { return Module1._ToNET(Module1.bpoe()); }
        }

        public static unsafe Geom_BezierSurface DownCast(global::Geom_BezierSurface* val)
        {
            // Null pointer gives null.
            if (val == null)
            { return null; }

            Type type = typeof(Geom_BezierSurface);

            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (Type subType in Standard_Transient.classTree.subclassMap[type])
                {
                    Object[] downCastParams = new Object[1];
                    IntPtr valNPtr = new IntPtr(val);
                    downCastParams[0] = valNPtr;

                    // A subtype without a public static DownCast taking an IntPtr makes
                    // InvokeMember throw.
                    Object result = subType.InvokeMember("DownCast",
                                                  System.Reflection.BindingFlags.InvokeMethod |
                                                  System.Reflection.BindingFlags.Static |
                                                  System.Reflection.BindingFlags.Public,
                                                  null,
                                                  null,
                                                  downCastParams);
                    if (result != null)
                    {
                        return (Geom_BezierSurface)result;
                    }
                }
            }

            // Used when the type has no map entry or when every subtype returned null.
            return new Geom_BezierSurface(val);
        }

        public static unsafe Geom_BezierSurface DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer and returns null.
            return DownCast((global::Geom_BezierSurface*)val.ToPointer());
        }

        public static int MaxDegree
        {
            get
            {
                // Taken from Module1.bpnx() on every access.
                return Module1.bpnx();
            }
        }

        #endregion
    }
}
