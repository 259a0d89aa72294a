/*
 * Creates managed OSD_SharedLibrary wrappers over raw native pointers. Cast builds a wrapper,
 * owning or not as the caller asks, and returns null for IntPtr.Zero. To only converts an IntPtr
 * to a typed pointer and creates no wrapper. Clone gives a second wrapper over the pointer this
 * one holds.
 */
using System;
using NativeHandles;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
   unsafe public partial class OSD_SharedLibrary : NativeSharedLibraryBase
   {
      #region 构造析构函数
      
      //################################################################################
      public static OSD_SharedLibrary Cast( IntPtr instance, [MarshalAs( UnmanagedType.U1 )] bool deleteOnFinalize )
      {
         // IntPtr.Zero yields null rather than a wrapper around a null pointer.
         if ( instance == IntPtr.Zero )
            return null;
         else
            return new OSD_SharedLibrary( (global::OSD_SharedLibrary*) instance.ToPointer(), deleteOnFinalize );
      }
      
      //################################################################################
      public static OSD_SharedLibrary Cast( IntPtr instance )
      {
         // Uses the constructor without an ownership flag.
         if ( instance == IntPtr.Zero )
            return null;
         else
            return new OSD_SharedLibrary( (global::OSD_SharedLibrary*) instance.ToPointer() );
      }


      #endregion
      #region IDNObject 成员

      /// <summary>
      /// The clone wraps the same native pointer without owning it, so two wrappers own one
      /// object.
      /// </summary>
      public override object Clone()
      {
         // Built as Cast with deleteOnFinalize false would build it, over this wrapper's own
         // pointer.
         return new OSD_SharedLibrary( this.NativeInstance, false );
      }

      //################################################################################
      public static global::OSD_SharedLibrary* To( IntPtr instancePtr )
      {
         // Only converts the pointer, mapping Zero to null; no wrapper is made and ownership is
         // untouched.
         if ( instancePtr == IntPtr.Zero )
            return null;
         else
            return (global::OSD_SharedLibrary*) instancePtr.ToPointer();
      }

      #endregion
   }
}
