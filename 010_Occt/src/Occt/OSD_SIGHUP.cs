/*
 * Wraps a native OSD_SIGHUP pointer as a managed OSD_Signal subtype. DownCast resolves a raw
 * pointer to the most specific wrapper it can. It asks each subclass registered for OSD_SIGHUP in
 * Standard_Transient.classTree and keeps the first non-null answer. Failing that, it builds a
 * plain OSD_SIGHUP.
 */
using System;
using System.Reflection;
using Occt;
using NativeHandles;

namespace Occt
{
   public unsafe class OSD_SIGHUP : OSD_Signal
   {
      public OSD_SIGHUP( global::OSD_SIGHUP* instance )
         : base( (global::OSD_Signal*) instance )
      {
      }

      public OSD_SIGHUP( NativeInit.InitMode init )
         : base( init )
      {
      }

      public static Standard_Type type_descriptor
      {
         get
         {
            return Module1._ToNET( Module1.bigx() );
         }
      }

      public static OSD_SIGHUP DownCast( global::OSD_SIGHUP* val )
      {
         // A null pointer gives null, so DownCast(IntPtr.Zero) also returns null.
         if ( val == null )
            return null;

         Type type = typeof( OSD_SIGHUP );
         if ( Standard_Transient.classTree.subclassMap.ContainsKey( type ) )
         {
            foreach ( Type subclass in Standard_Transient.classTree.subclassMap[type] )
            {
               // Invokes each subclass's IntPtr overload of DownCast through reflection.
               object result = subclass.InvokeMember( "DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr( val ) } );
               if ( result != null )
                  return (OSD_SIGHUP) result;
            }
         }
         return new OSD_SIGHUP( val );
      }

      public static OSD_SIGHUP DownCast( IntPtr val )
      {
         return DownCast( (global::OSD_SIGHUP*) val.ToPointer() );
      }
   }
}
