/*
 * Wraps a native OSD_SIGQUIT pointer as a managed OSD_Signal subtype. DownCast turns a raw pointer
 * into the most derived wrapper available. It queries each subclass registered for OSD_SIGQUIT in
 * Standard_Transient.classTree and takes the first non-null wrapper. If none qualifies, it wraps
 * the pointer as OSD_SIGQUIT.
 */
using System;
using System.Reflection;
using Occt;
using NativeHandles;

namespace Occt
{
   public unsafe class OSD_SIGQUIT : OSD_Signal
   {
      public OSD_SIGQUIT( global::OSD_SIGQUIT* instance )
         : base( (global::OSD_Signal*) instance )
      {
      }

      public OSD_SIGQUIT( NativeInit.InitMode init )
         : base( init )
      {
      }

      public static Standard_Type type_descriptor
      {
         get
         {
            return Module1._ToNET( Module1.bihr() );
         }
      }

      public static OSD_SIGQUIT DownCast( global::OSD_SIGQUIT* val )
      {
         if ( val == null )
            return null;

         Type type = typeof( OSD_SIGQUIT );
         if ( Standard_Transient.classTree.subclassMap.ContainsKey( type ) )
         {
            foreach ( Type subclass in Standard_Transient.classTree.subclassMap[type] )
            {
               // The subclass's public static DownCast is called by reflection with the pointer as
               // an IntPtr, so its IntPtr overload is the one that runs.
               object result = subclass.InvokeMember( "DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr( val ) } );
               if ( result != null )
                  return (OSD_SIGQUIT) result;
            }
         }
         return new OSD_SIGQUIT( val );
      }

      public static OSD_SIGQUIT DownCast( IntPtr val )
      {
         return DownCast( (global::OSD_SIGQUIT*) val.ToPointer() );
      }
   }
}
