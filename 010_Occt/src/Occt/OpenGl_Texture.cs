/*
 * Wraps a native OpenGl_Texture as a subclass of OpenGl_NamedResource. DownCast tries the DownCast
 * of each subclass registered for OpenGl_Texture in Standard_Transient.classTree.subclassMap, and
 * falls back to an OpenGl_Texture wrapper. type_descriptor exposes the native descriptor as a
 * Standard_Type.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;
using NativeHandles.OCC.FormatManager;
using Occt;

namespace Occt
{
    public class OpenGl_Texture : OpenGl_NamedResource
    {
        #region Constructors

        /// <summary>
        /// Re-types the pointer for the base constructor without changing the address.
        /// </summary>
        public unsafe OpenGl_Texture( global::OpenGl_Texture* instance )
            : base( (global::OpenGl_NamedResource*)instance )
        {
        }

		public OpenGl_Texture( NativeHandles.NativeInit.InitMode init )
			: base( init )
		{
		}

        #endregion

        #region To Def Type

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Converted again on each read.
                return Module1._ToNET( NativeHandles.OCC.FormatManager.Module1.bzgl() );
            }
        }

        public static unsafe OpenGl_Texture DownCast( global::OpenGl_Texture* val )
        {
            // A null pointer, including one produced from IntPtr.Zero, returns null.
            if( val == null )
                return null;


            Type Key = typeof( OpenGl_Texture );
            // For example, if OpenGl_PointSprite is registered under this key, its DownCast is
            // tried before falling back to a plain texture wrapper.
            if( Standard_Transient.classTree.subclassMap.ContainsKey( Key ) )
            {
                foreach( Type cur in Standard_Transient.classTree.subclassMap[Key] )
                {
                    object[] arguments = new object[1];
                    IntPtr _val = new IntPtr( val );
                    arguments[0] = _val;
                    // Passes the address boxed as an IntPtr to each subclass's public static
                    // DownCast; exceptions raised there come back through InvokeMember.
                    object result = cur.InvokeMember( "DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, arguments );
                    // The search stops at the first non-null result, so the registration order
                    // picks the wrapper when more than one subclass answers.
                    if( result != null )
                        return (OpenGl_Texture)result;
                }
            }

            return new OpenGl_Texture( val );

        }

        public static unsafe OpenGl_Texture DownCast( IntPtr val )
        {
            // IntPtr.Zero becomes a null pointer, so the result is null.
            return DownCast( (global::OpenGl_Texture*)val.ToPointer() );
        }

        #endregion
    }
}
