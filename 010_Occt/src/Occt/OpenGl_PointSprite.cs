/*
 * Wraps a native OpenGl_PointSprite as a subclass of OpenGl_Texture. DownCast looks up subclasses
 * registered for this type in Standard_Transient.classTree.subclassMap and lets each try its own
 * DownCast; if none returns a wrapper, it wraps the pointer as OpenGl_PointSprite. type_descriptor
 * returns the native type descriptor converted to Standard_Type.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;
using NativeHandles.OCC.FormatManager;
using Occt;

namespace Occt
{
    public class OpenGl_PointSprite : OpenGl_Texture
    {
        #region Constructors

        /// <summary>
        /// The pointer is re-typed as a texture pointer at the same address before it reaches the
        /// base constructor.
        /// </summary>
        public unsafe OpenGl_PointSprite( global::OpenGl_PointSprite* instance )
            : base( (global::OpenGl_Texture*)instance )
        {
        }

		public OpenGl_PointSprite( NativeHandles.NativeInit.InitMode init )
			: base( init )
		{
		}

        #endregion

        #region To Def Type

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Each read repeats the conversion; no value is stored.
                return Module1._ToNET( NativeHandles.OCC.FormatManager.Module1.bzgk() );
            }
        }

        public static unsafe OpenGl_PointSprite DownCast( global::OpenGl_PointSprite* val )
        {
            // Null in, null out; this also covers DownCast(IntPtr.Zero).
            if( val == null )
                return null;


            Type Key = typeof( OpenGl_PointSprite );
            // If nothing is registered under OpenGl_PointSprite, the search is skipped and the
            // plain wrapper is built.
            if( Standard_Transient.classTree.subclassMap.ContainsKey( Key ) )
            {
                foreach( Type cur in Standard_Transient.classTree.subclassMap[Key] )
                {
                    object[] arguments = new object[1];
                    IntPtr _val = new IntPtr( val );
                    arguments[0] = _val;
                    // The address goes in boxed as an IntPtr; a DownCast that throws surfaces its
                    // error through InvokeMember.
                    object result = cur.InvokeMember( "DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, arguments );
                    // The first subclass that returns non-null wins, so the order of the
                    // registered list matters.
                    if( result != null )
                        return (OpenGl_PointSprite)result;
                }
            }

            return new OpenGl_PointSprite( val );

        }

        public static unsafe OpenGl_PointSprite DownCast( IntPtr val )
        {
            // A zero handle becomes a null pointer and therefore returns null.
            return DownCast( (global::OpenGl_PointSprite*)val.ToPointer() );
        }

        #endregion
    }
}
