/*
 * Wraps a native PLib_Base pointer as a managed Standard_Transient subtype. DownCast maps a raw
 * pointer to the most derived wrapper available. It tries each subclass recorded for PLib_Base in
 * Standard_Transient.classTree in order and returns the first non-null result. If none gives one,
 * it wraps the pointer as PLib_Base.
 */
using System;
using System.Reflection;
using Occt;
using NativeHandles;

namespace Occt
{
   public unsafe class PLib_Base : Standard_Transient
   {
      public PLib_Base( global::PLib_Base* instance )
         : base( (global::Standard_Transient*) instance )
      {
      }

      public PLib_Base( NativeInit.InitMode init )
         : base( init )
      {
      }

      public static Standard_Type type_descriptor
      {
         get
         {
            return Module1._ToNET( Module1.bziz() );
         }
      }

      public static PLib_Base DownCast( global::PLib_Base* val )
      {
         // A null pointer gives null, so DownCast(IntPtr.Zero) also returns null.
         if ( val == null )
            return null;

         Type type = typeof( PLib_Base );
         if ( Standard_Transient.classTree.subclassMap.ContainsKey( type ) )
         {
            foreach ( Type subclass in Standard_Transient.classTree.subclassMap[type] )
            {
               // The subclass's DownCast(IntPtr) is invoked through reflection.
               object result = subclass.InvokeMember( "DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr( val ) } );
               if ( result != null )
                  return (PLib_Base) result;
            }
         }
         return new PLib_Base( val );
      }

      public static PLib_Base DownCast( IntPtr val )
      {
         return DownCast( (global::PLib_Base*) val.ToPointer() );
      }
   }
}
