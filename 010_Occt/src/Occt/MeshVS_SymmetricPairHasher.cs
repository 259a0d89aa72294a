/*
 * Gives a managed handle to a native MeshVS_SymmetricPairHasher, which DefaultDeleteNativeObject
 * frees. The static helpers turn an IntPtr into either a raw pointer or a wrapper, returning null
 * for IntPtr.Zero rather than wrapping a null pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;
using System.Diagnostics.CodeAnalysis;

namespace Occt
{
  #region MeshVS_SymmetricPairHasher
  public partial class MeshVS_SymmetricPairHasher : NativeHandles.DefaultDeleteNativeObject
  {


    public static unsafe global::MeshVS_SymmetricPairHasher* To(IntPtr instancePtr)
    {
      if (instancePtr == IntPtr.Zero)
        return null;
      return (global::MeshVS_SymmetricPairHasher*)instancePtr.ToPointer();
    }
    /// <summary>
    /// The caller chooses ownership. With false, the native object must be freed by its other
    /// owner.
    /// </summary>
    public static unsafe MeshVS_SymmetricPairHasher Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {

      return instance == IntPtr.Zero ? null : new MeshVS_SymmetricPairHasher((global::MeshVS_SymmetricPairHasher*)instance.ToPointer(), deleteOnFinalize);
    }
    public static unsafe MeshVS_SymmetricPairHasher Cast(IntPtr instance)
    {
      return instance == IntPtr.Zero ? null : new MeshVS_SymmetricPairHasher((global::MeshVS_SymmetricPairHasher*)instance.ToPointer());
    }

    #region IntPtr
    /// <summary>
    /// Because the clone does not own the pointer, disposing both the original and the clone frees
    /// the native object only through the original.
    /// </summary>
    public unsafe override object Clone()
    {
      // The copy shares the native pointer but does not own it.
      return new MeshVS_SymmetricPairHasher(this.NativeInstance, false);
    }

    #endregion

  }
  #endregion
}
