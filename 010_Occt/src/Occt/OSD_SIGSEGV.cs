/*
 * Wraps a native OSD_SIGSEGV pointer as a managed OSD_Signal subtype. DownCast lets each subclass
 * recorded for OSD_SIGSEGV in Standard_Transient.classTree try to wrap the pointer first, and
 * returns the first non-null wrapper. Otherwise it returns a new OSD_SIGSEGV over the pointer.
 */
using System;
using System.Reflection;
using Occt;
using NativeHandles;

namespace Occt
{
   public unsafe class OSD_SIGSEGV : OSD_Signal
   {
      public OSD_SIGSEGV( global::OSD_SIGSEGV* instance )
         : base( (global::OSD_Signal*) instance )
      {
      }

      public OSD_SIGSEGV( NativeInit.InitMode init )
         : base( init )
      {
      }

      public static Standard_Type type_descriptor
      {
         get
         {
            return Module1._ToNET( Module1.bihw() );
         }
      }

      public static OSD_SIGSEGV DownCast( global::OSD_SIGSEGV* val )
      {
         // A null pointer yields null, so DownCast(IntPtr.Zero) returns null as well.
         if ( val == null )
            return null;

         Type type = typeof( OSD_SIGSEGV );
         if ( Standard_Transient.classTree.subclassMap.ContainsKey( type ) )
         {
            foreach ( Type subclass in Standard_Transient.classTree.subclassMap[type] )
            {
               // Reflection picks the subclass's DownCast(IntPtr) overload, which may defer to
               // deeper subclasses.
               object result = subclass.InvokeMember( "DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr( val ) } );
               if ( result != null )
                  return (OSD_SIGSEGV) result;
            }
         }
         return new OSD_SIGSEGV( val );
      }

      public static OSD_SIGSEGV DownCast( IntPtr val )
      {
         return DownCast( (global::OSD_SIGSEGV*) val.ToPointer() );
      }
   }
}
