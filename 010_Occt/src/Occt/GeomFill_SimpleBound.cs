/*
 * Wraps a native GeomFill_SimpleBound as a GeomFill_Boundary and resolves a raw pointer to the
 * most specific registered managed wrapper. DownCast asks each subclass listed under this type in
 * Standard_Transient.classTree.subclassMap and takes the first non-null result. If none gives one,
 * it falls back to a plain GeomFill_SimpleBound.
 */
using System;
using System.Reflection;
using NativeHandles;

#pragma warning disable 1591
namespace Occt {
    public unsafe class GeomFill_SimpleBound : GeomFill_Boundary
    {

        public GeomFill_SimpleBound( global::GeomFill_SimpleBound* instance ): base( (global::GeomFill_Boundary*) instance )
        {
        }

        public GeomFill_SimpleBound( NativeInit.InitMode init ) : base( init )
        {
        }

        /// <summary>
        /// Each read asks native code for the type descriptor again and converts it through
        /// Module1._ToNET.
        /// </summary>
        public static Standard_Type type_descriptor { get { return Module1._ToNET( Module1.GeomFill_SimpleBound_get_type_descriptor() ); } }

        public static new GeomFill_SimpleBound DownCast( global::GeomFill_SimpleBound* val )
        {
            if ( null == val )
                return null;

            var subclasses = Standard_Transient.classTree.subclassMap;
            if ( subclasses.ContainsKey( typeof( GeomFill_SimpleBound ) ) )
            {
                object downcasted;
                foreach ( var subclass in subclasses[typeof( GeomFill_SimpleBound )] )
                {
                    // The pointer is boxed as IntPtr, so reflection binds to each subclass's
                    // public static DownCast(IntPtr).
                    downcasted = subclass.InvokeMember(	"DownCast",
					                                  BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Static, null, null,
					                                  new object[] { (System.IntPtr) val } );
                    if ( null != (object) downcasted )
                        return (GeomFill_SimpleBound) downcasted;
                }
            }

            return new GeomFill_SimpleBound ( val );
        }

        public static new GeomFill_SimpleBound DownCast( System.IntPtr val )
        {
            // A zero IntPtr becomes a null pointer, so DownCast returns null.
            return DownCast((global::GeomFill_SimpleBound*) val.ToPointer());
        }

    }
}
#pragma warning restore 1591
