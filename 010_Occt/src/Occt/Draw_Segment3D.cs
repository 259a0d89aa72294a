/*
 * Managed wrapper for a native Draw_Segment3D, built on Draw_Drawable3D, whose DownCast lets any
 * registered subclass build the wrapper before falling back to a plain Draw_Segment3D.
 */
using System;
using System.Reflection;
using NativeHandles;

namespace Occt
{
    public class Draw_Segment3D : Draw_Drawable3D
    {
        public unsafe Draw_Segment3D( global::Draw_Segment3D* instance ) : base( (global::Draw_Drawable3D*) instance ) { }

        public Draw_Segment3D( NativeInit.InitMode init ) : base( init ) { }

        public static unsafe Standard_Type type_descriptor { get { return Module1._ToNET( Module1.Draw_Segment3D_type_descriptor() ); } }

        public static unsafe Draw_Segment3D DownCast( global::Draw_Segment3D* val )
        {
            if ( val == null ) return null;

            object obj;
            object[] args;
            Type t = typeof( Draw_Segment3D );
            //有子类
            if ( Standard_Transient.classTree.subclassMap.ContainsKey( t ) )
            {
                //遍历所有子类
                foreach ( Type _t in Standard_Transient.classTree.subclassMap[t] )
                {
                    args = new object[] { new IntPtr( val ) };
                    obj = _t.InvokeMember( "DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args );
                    // The first non-null result ends the search, so the order of the subclass list
                    // decides which wrapper type is built.
                    if ( obj != null ) return (Draw_Segment3D)obj;
                }
            }
            return new Draw_Segment3D( val );
        }
        public static unsafe Draw_Segment3D DownCast( IntPtr val )
        {
            // A zero handle becomes a null pointer, and the pointer overload then returns null.
            return ( Draw_Segment3D.DownCast( (global::Draw_Segment3D*) val.ToPointer() ) );
        }
    }
}
