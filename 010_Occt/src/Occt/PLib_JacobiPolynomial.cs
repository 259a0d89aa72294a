/*
 * Wraps a native PLib_JacobiPolynomial pointer as a managed PLib_Base subtype. DownCast turns a
 * raw pointer into a wrapper. It first offers the pointer to each subclass registered for
 * PLib_JacobiPolynomial in Standard_Transient.classTree and returns the first non-null wrapper.
 * Otherwise it builds a PLib_JacobiPolynomial.
 */
using System;
using System.Reflection;
using Occt;
using NativeHandles;

namespace Occt
{
   public unsafe class PLib_JacobiPolynomial : PLib_Base
   {
      public PLib_JacobiPolynomial( global::PLib_JacobiPolynomial* instance )
         : base( (global::PLib_Base*) instance )
      {
      }

      public PLib_JacobiPolynomial( NativeInit.InitMode init )
         : base( init )
      {
      }

      public static Standard_Type type_descriptor
      {
         get
         {
            return Module1._ToNET( Module1.bzjh() );
         }
      }

      public static PLib_JacobiPolynomial DownCast( global::PLib_JacobiPolynomial* val )
      {
         // Null in gives null out; IntPtr.Zero passed to the overload below ends here too.
         if ( val == null )
            return null;

         Type type = typeof( PLib_JacobiPolynomial );
         if ( Standard_Transient.classTree.subclassMap.ContainsKey( type ) )
         {
            foreach ( Type subclass in Standard_Transient.classTree.subclassMap[type] )
            {
               // Reflection calls the subclass's public static DownCast with an IntPtr, so its
               // IntPtr overload runs and may defer to deeper subclasses.
               object result = subclass.InvokeMember( "DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr( val ) } );
               if ( result != null )
                  return (PLib_JacobiPolynomial) result;
            }
         }
         return new PLib_JacobiPolynomial( val );
      }

      public static PLib_JacobiPolynomial DownCast( IntPtr val )
      {
         return DownCast( (global::PLib_JacobiPolynomial*) val.ToPointer() );
      }
   }
}
