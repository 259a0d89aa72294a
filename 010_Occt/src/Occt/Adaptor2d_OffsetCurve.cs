/*
 * Wraps a native Adaptor2d_OffsetCurve pointer as a managed Adaptor2d_Curve2d subclass. DownCast
 * looks up the types registered under Adaptor2d_OffsetCurve in
 * Standard_Transient.classTree.subclassMap and calls each one's public static DownCast(IntPtr)
 * through reflection. It returns the first non-null result and otherwise falls back to a plain
 * Adaptor2d_OffsetCurve; a null pointer gives null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

using NativeHandles;

namespace Occt
{
	public class Adaptor2d_OffsetCurve : Adaptor2d_Curve2d
	{
		public unsafe Adaptor2d_OffsetCurve( global::Adaptor2d_OffsetCurve* instance ) : base( ( global::Adaptor2d_Curve2d* )instance )
		{
		}

		public Adaptor2d_OffsetCurve( NativeInit.InitMode init ) : base( init )
		{
		}

		public unsafe new static Standard_Type type_descriptor 
		{
			get
			{
				return Module1._ToNET( Module1.bpjh() );
			}
		}

		public unsafe new static Adaptor2d_OffsetCurve DownCast( global::Adaptor2d_OffsetCurve* val )
		{
			if( val == null )
			{
				return null;
			}

			Type type = typeof( Adaptor2d_OffsetCurve );

			if( Standard_Transient.classTree.subclassMap.ContainsKey( type ) )
			{
				foreach( Type subType in Standard_Transient.classTree.subclassMap[ type ] )
				{
					// Each registered subclass gets the same address as an IntPtr, and the order
					// of the map's list decides which one wins.
					object result = subType.InvokeMember( "DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr( val ) } );

					if( result != null )
					{
						return (Occt.Adaptor2d_OffsetCurve)result;
					}
				}
			}

			return new Adaptor2d_OffsetCurve( val );
		}

		public unsafe static new Adaptor2d_OffsetCurve DownCast( IntPtr val )
		{
			return DownCast( ( global::Adaptor2d_OffsetCurve* )val.ToPointer() );
		}
	}
}
