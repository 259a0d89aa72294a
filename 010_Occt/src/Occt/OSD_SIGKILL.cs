/*
 * Wraps a native OSD_SIGKILL pointer as a managed OSD_Signal subtype. DownCast maps a raw pointer
 * to a wrapper. It tries the subclasses recorded for OSD_SIGKILL in Standard_Transient.classTree
 * in order and returns the first non-null result, else an OSD_SIGKILL wrapper.
 */
using System;
using System.Reflection;
using Occt;
using NativeHandles;

namespace Occt
{
   public unsafe class OSD_SIGKILL : OSD_Signal
   {
      public OSD_SIGKILL( global::OSD_SIGKILL* instance )
         : base( (global::OSD_Signal*) instance )
      {
      }

      public OSD_SIGKILL( NativeInit.InitMode init )
         : base( init )
      {
      }

      public static Standard_Type type_descriptor
      {
         get
         {
            return Module1._ToNET( Module1.bihm() );
         }
      }

      public static OSD_SIGKILL DownCast( global::OSD_SIGKILL* val )
      {
         // Null in gives null out; this also covers IntPtr.Zero passed to the overload below.
         if ( val == null )
            return null;

         Type type = typeof( OSD_SIGKILL );
         if ( Standard_Transient.classTree.subclassMap.ContainsKey( type ) )
         {
            foreach ( Type subclass in Standard_Transient.classTree.subclassMap[type] )
            {
               // Reflection calls the subclass's IntPtr overload of DownCast, which can recurse
               // into its own subclasses.
               object result = subclass.InvokeMember( "DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr( val ) } );
               if ( result != null )
                  return (OSD_SIGKILL) result;
            }
         }
         return new OSD_SIGKILL( val );
      }

      public static OSD_SIGKILL DownCast( IntPtr val )
      {
         return DownCast( (global::OSD_SIGKILL*) val.ToPointer() );
      }
   }
}
