/*
 * Wraps a native OSD_Signal pointer as a managed Standard_Failure subtype. DownCast turns a raw
 * pointer into the most specific wrapper it can. It tries each subclass registered for OSD_Signal
 * in Standard_Transient.classTree and returns the first non-null result. If none gives one, it
 * wraps the pointer as a plain OSD_Signal.
 */
using System;
using System.Reflection;
using Occt;
using NativeHandles;

namespace Occt
{
   public unsafe class OSD_Signal : Standard_Failure
   {
      public OSD_Signal( global::OSD_Signal* instance )
         : base( (global::Standard_Failure*) instance )
      {
      }

      public OSD_Signal( NativeInit.InitMode init )
         : base( init )
      {
      }

      public static Standard_Type type_descriptor
      {
         get
         {
            return Module1._ToNET( Module1.bign() );
         }
      }

      public static OSD_Signal DownCast( global::OSD_Signal* val )
      {
         if ( val == null )
            return null;

         Type type = typeof( OSD_Signal );
         if ( Standard_Transient.classTree.subclassMap.ContainsKey( type ) )
         {
            foreach ( Type subclass in Standard_Transient.classTree.subclassMap[type] )
            {
               // Reflection calls the subclass's public static DownCast with the pointer as an
               // IntPtr, so that overload runs and can defer to its own subclasses.
               object result = subclass.InvokeMember( "DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr( val ) } );
               if ( result != null )
                  return (OSD_Signal) result;
            }
         }
         return new OSD_Signal( val );
      }

      public static OSD_Signal DownCast( IntPtr val )
      {
         return DownCast( (global::OSD_Signal*) val.ToPointer() );
      }
   }
}
