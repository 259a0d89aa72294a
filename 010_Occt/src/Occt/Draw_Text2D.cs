/*
 * Managed wrapper for a native Draw_Text2D, built on Draw_Drawable2D, that builds the most
 * specific registered wrapper for a pointer and can set the text's 2D point.
 */
using System;
using System.Reflection;
using NativeHandles;

namespace Occt
{
    public partial class Draw_Text2D : Draw_Drawable2D
    {
        public unsafe Draw_Text2D( global::Draw_Text2D* instance ) : base( (global::Draw_Drawable2D*) instance ) { }

        public Draw_Text2D( NativeInit.InitMode init ) : base( init ) { }

        /// <summary>
        /// Each read calls the native descriptor function again and converts its result with
        /// Module1._ToNET.
        /// </summary>
        public static unsafe Standard_Type type_descriptor { get { return Module1._ToNET( Module1.Draw_Text2D_type_descriptor() ); } }

        public static unsafe Draw_Text2D DownCast( global::Draw_Text2D* val )
        {
            if ( val == null ) return null;

            object obj;
            object[] args;
            Type t = typeof( Draw_Text2D );
            //有子类
            if ( Standard_Transient.classTree.subclassMap.ContainsKey( t ) )
            {
                //遍历所有子类
                foreach ( Type _t in Standard_Transient.classTree.subclassMap[t] )
                {
                    args = new object[] { new IntPtr( val ) };
                    obj = _t.InvokeMember( "DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args );
                    // The first subclass that returns a non-null object wins, so the list order
                    // matters.
                    if ( obj != null ) return (Draw_Text2D)obj;
                }
            }
            return new Draw_Text2D( val );
        }
        public static unsafe Draw_Text2D DownCast( IntPtr val )
        {
            // A zero handle turns into a null pointer, so this returns null.
            return ( Draw_Text2D.DownCast( (global::Draw_Text2D*) val.ToPointer() ) );
        }

        public unsafe void SetPnt2d( gp_Pnt2d p )
        {
            // The native object comes from Transient, and the point is converted with
            // Module1._ToCPP before the native setter is called.
            global::Draw_Text2D* __this__ = Transient;
            global::gp_Pnt2d* _p = Module1._ToCPP( p );
            Module1.Draw_Text2D_SetPnt2d( __this__, _p );
            // Keeps the wrapper alive until the native call has returned.
            GC.KeepAlive( this );
        }
    }
}
