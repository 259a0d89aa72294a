/*
 * Wraps a native Adaptor3d_CurveOnSurface pointer as an Adaptor3d_Curve and supplies its type
 * descriptor and down-cast. DownCast first offers the pointer to each subtype registered for this
 * type in Standard_Transient.classTree.subclassMap, calling that subtype's public static DownCast
 * by reflection. The first non-null result wins. Only when no subtype claims the pointer is it
 * wrapped as this class.
 */
namespace Occt
{
    using System;

    public class Adaptor3d_CurveOnSurface : Adaptor3d_Curve
    {
        #region Constructors

        public unsafe Adaptor3d_CurveOnSurface(global::Adaptor3d_CurveOnSurface* instance)
            : base((global::Adaptor3d_Curve*) instance)
        {
        }

        public Adaptor3d_CurveOnSurface(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        #endregion

        #region Operators

        #endregion

        #region Methods

        public static unsafe Standard_Type type_descriptor
        {
            // Built on every access by passing Module1.bpnf() to Module1._ToNET. Nothing is
            // cached.
            get { return Module1._ToNET(Module1.bpnf()); }
        }

        public static unsafe Adaptor3d_CurveOnSurface DownCast(global::Adaptor3d_CurveOnSurface* val)
        {
            // A null pointer yields null rather than a wrapper.
            if (val == null)
            { return null; }

            Type type = typeof(Adaptor3d_CurveOnSurface);

            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (Type subType in Standard_Transient.classTree.subclassMap[type])
                {
                    Object[] downCastParams = new Object[1];
                    IntPtr valNPtr = new IntPtr(val);
                    // Boxing the pointer as IntPtr makes reflection bind the subtype's
                    // DownCast(IntPtr) overload. A subtype lacking a public static DownCast makes
                    // InvokeMember throw.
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
                        return (Adaptor3d_CurveOnSurface)result;
                    }
                }
            }

            return new Adaptor3d_CurveOnSurface(val);
        }

        public static unsafe Adaptor3d_CurveOnSurface DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so the pointer overload returns null.
            return DownCast((global::Adaptor3d_CurveOnSurface*)val.ToPointer());
        }

        #endregion
    }
}
