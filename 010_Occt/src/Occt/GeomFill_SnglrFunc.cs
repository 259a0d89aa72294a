/*
 * Wraps a native GeomFill_SnglrFunc as an Adaptor3d_Curve and picks the most derived registered
 * wrapper for a pointer. DownCast returns null for a null pointer, then calls the static DownCast
 * of each subclass registered for this type through reflection, in map order. It returns the first
 * non-null result and otherwise builds a plain GeomFill_SnglrFunc.
 */
using System;
using System.Reflection;
using NativeHandles;

#pragma warning disable 1591
namespace Occt {
    public unsafe class GeomFill_SnglrFunc : Adaptor3d_Curve
    {

        public GeomFill_SnglrFunc( global::GeomFill_SnglrFunc* instance ): base( (global::Adaptor3d_Curve*) instance )
        {
        }

        /// <summary>
        /// Passes the init mode unchanged to Adaptor3d_Curve.
        /// </summary>
        public GeomFill_SnglrFunc( NativeInit.InitMode init ) : base( init )
        {
        }

        public static Standard_Type type_descriptor { get { return Module1._ToNET( Module1.GeomFill_SnglrFunc_get_type_descriptor() ); } }

        /// <summary>
        /// new hides the inherited DownCast, so callers get a result typed as GeomFill_SnglrFunc.
        /// </summary>
        public static new GeomFill_SnglrFunc DownCast( global::GeomFill_SnglrFunc* val )
        {
            if ( null == val )
                return null;

            var subclasses = Standard_Transient.classTree.subclassMap;
            if ( subclasses.ContainsKey( typeof( GeomFill_SnglrFunc ) ) )
            {
                object downcasted;
                foreach ( var subclass in subclasses[typeof( GeomFill_SnglrFunc )] )
                {
                    downcasted = subclass.InvokeMember(	"DownCast",
					                                  BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Static, null, null,
					                                  new object[] { (System.IntPtr) val } );
                    // The result is cast to GeomFill_SnglrFunc, so a subclass DownCast has to
                    // return that type or a derived one.
                    if ( null != (object) downcasted )
                        return (GeomFill_SnglrFunc) downcasted;
                }
            }

            return new GeomFill_SnglrFunc ( val );
        }

        public static new GeomFill_SnglrFunc DownCast( System.IntPtr val )
        {
            return DownCast((global::GeomFill_SnglrFunc*) val.ToPointer());
        }

    }
}
#pragma warning restore 1591
