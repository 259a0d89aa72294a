/*
 * Creates managed OSD_Thread wrappers over raw native pointers on top of NativeThreadObject, which
 * frees the native object when the wrapper owns it. Cast returns null for IntPtr.Zero and
 * otherwise wraps the pointer, owning or not as requested. To only converts the pointer to a typed
 * one. Clone gives a second, non-owning wrapper.
 */
using System;
using NativeHandles;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
   unsafe public partial class OSD_Thread : NativeThreadObject
   {
      #region 构造析构函数
      
      //################################################################################
      public static OSD_Thread Cast( IntPtr instance, [MarshalAs( UnmanagedType.U1 )] bool deleteOnFinalize )
      {
         // IntPtr.Zero yields null rather than a wrapper around a null pointer.
         if ( instance == IntPtr.Zero )
            return null;
         else
            return new OSD_Thread( (global::OSD_Thread*) instance.ToPointer(), deleteOnFinalize );
      }
      
      //################################################################################
      public static OSD_Thread Cast( IntPtr instance )
      {
         if ( instance == IntPtr.Zero )
            return null;
         else
            return new OSD_Thread( (global::OSD_Thread*) instance.ToPointer() );
      }


      #endregion
      #region IDNObject 成员

      /// <summary>
      /// Only the original wrapper frees the native object. The clone holds the same pointer and
      /// compares equal to it under the base Equals.
      /// </summary>
      public override object Clone()
      {
         // The clone shares the same native pointer but does not own it.
         return new OSD_Thread( this.NativeInstance, false );
      }

      //################################################################################
      public static global::OSD_Thread* To( IntPtr instancePtr )
      {
         // Only converts the pointer, mapping Zero to null; no wrapper is made.
         if ( instancePtr == IntPtr.Zero )
            return null;
         else
            return (global::OSD_Thread*) instancePtr.ToPointer();
      }

      #endregion
   }
}
