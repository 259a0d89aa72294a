/*
 * Wraps a native OpenGl_NamedResource as a subclass of OpenGl_Resource. DownCast chooses the most
 * specific managed wrapper it can find: it asks each subclass registered under this type in
 * Standard_Transient.classTree.subclassMap, and falls back to a plain OpenGl_NamedResource.
 * type_descriptor exposes the native type descriptor as a Standard_Type.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;
using NativeHandles.OCC.FormatManager;
using Occt;

namespace Occt
{
    public class OpenGl_NamedResource : OpenGl_Resource
    {
        #region Constructors

        /// <summary>
        /// The pointer cast keeps the same address; only its static type changes for the base
        /// constructor.
        /// </summary>
        public unsafe OpenGl_NamedResource( global::OpenGl_NamedResource* instance )
            : base( (global::OpenGl_Resource*)instance )
        {
        }

		public OpenGl_NamedResource( NativeHandles.NativeInit.InitMode init )
			: base( init )
		{
		}

        #endregion

        #region To Def Type

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Converted on every read; nothing is cached here.
                return Module1._ToNET( NativeHandles.OCC.FormatManager.Module1.bzgj() );
            }
        }

        public static unsafe OpenGl_NamedResource DownCast( global::OpenGl_NamedResource* val )
        {
            // A null pointer returns null, so DownCast(IntPtr.Zero) returns null too.
            if( val == null )
                return null;


            Type Key = typeof( OpenGl_NamedResource );
            // With no registered subclasses, the loop is skipped and the pointer is wrapped as
            // this exact type.
            if( Standard_Transient.classTree.subclassMap.ContainsKey( Key ) )
            {
                foreach( Type cur in Standard_Transient.classTree.subclassMap[Key] )
                {
                    object[] arguments = new object[1];
                    IntPtr _val = new IntPtr( val );
                    arguments[0] = _val;
                    // Calls each subclass's public static DownCast by reflection, passing the
                    // address boxed as an IntPtr; an exception from that method propagates out of
                    // InvokeMember.
                    object result = cur.InvokeMember( "DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, arguments );
                    // The first non-null result ends the search, so the order of the registered
                    // list decides which subclass wraps the pointer when several accept it.
                    if( result != null )
                        return (OpenGl_NamedResource)result;
                }
            }

            return new OpenGl_NamedResource( val );

        }

        public static unsafe OpenGl_NamedResource DownCast( IntPtr val )
        {
            // IntPtr.Zero becomes a null pointer, which the overload above maps to null.
            return DownCast( (global::OpenGl_NamedResource*)val.ToPointer() );
        }

        #endregion
    }
}
