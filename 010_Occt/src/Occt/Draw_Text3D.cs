/*
 * Managed wrapper for a native Draw_Text3D, built on Draw_Drawable3D, whose DownCast lets any
 * registered subclass build the wrapper before falling back to a plain Draw_Text3D.
 */
using System;
using System.Reflection;
using NativeHandles;

namespace Occt
{
    public class Draw_Text3D : Draw_Drawable3D
    {
        public unsafe Draw_Text3D( global::Draw_Text3D* instance ) : base( (global::Draw_Drawable3D*) instance ) { }

        public Draw_Text3D( NativeInit.InitMode init ) : base( init ) { }

        public static unsafe Standard_Type type_descriptor { get { return Module1._ToNET( Module1.Draw_Text3D_type_descriptor() ); } }

        public static unsafe Draw_Text3D DownCast( global::Draw_Text3D* val )
        {
            if ( val == null ) return null;

            object obj;
            object[] args;
            Type t = typeof( Draw_Text3D );
            //有子类
            if ( Standard_Transient.classTree.subclassMap.ContainsKey( t ) )
            {
                //遍历所有子类
                foreach ( Type _t in Standard_Transient.classTree.subclassMap[t] )
                {
                    args = new object[] { new IntPtr( val ) };
                    obj = _t.InvokeMember( "DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args );
                    // The first non-null result is returned, so the order of the subclass list
                    // decides which wrapper type is built.
                    if ( obj != null ) return (Draw_Text3D)obj;
                }
            }
            return new Draw_Text3D( val );
        }
        public static unsafe Draw_Text3D DownCast( IntPtr val )
        {
            // A zero handle gives a null pointer, for which the pointer overload returns null.
            return ( Draw_Text3D.DownCast( (global::Draw_Text3D*) val.ToPointer() ) );
        }
    }
}
