namespace Occt
{
	using System;
	using System.Runtime.InteropServices;

	using NativeHandles;

	public partial class Standard_GUID : GuidOwningHandle
	{
		/// <summary>
		/// Converts an intPtr to an equivalent instanceptr type.
		/// </summary>
		public static unsafe global::Standard_GUID* To(System.IntPtr instancePtr)
		{
			// A zero pointer maps to a null native pointer, so callers can test the result against
			// null instead of IntPtr.Zero.
			if (instancePtr == System.IntPtr.Zero) return null;
			return (global::Standard_GUID*)instancePtr.ToPointer();
		}

    /// <summary>
    /// Casts an .NET-IntPtr to an Occt.Standard_GUID-object.
    /// </summary>
    /// <param name="instance">A native instance represented by .NET-IntPtr.</param>
    /// <param name="deleteOnFinalize">If the native instance should be deleted when finalize() is called.</param>
    public static unsafe Standard_GUID Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      // A zero pointer gives a null wrapper rather than a wrapper around address zero, which would
      // report IsDisposed as true.
      if (instance == System.IntPtr.Zero)
        return null;
      return new Standard_GUID((global::Standard_GUID*)instance.ToPointer(), deleteOnFinalize);
    }

    /// <summary>
    /// Casts an .NET-IntPtr to an Occt.Standard_GUID-object.
    /// </summary>
    /// <param name="instance">A native instance represented by .NET-IntPtr.</param>
    /// <returns>An Occt.Standard_GUID object that represents the same native 
    /// instance as the .NET-IntPtr does. If the .NET-IntPtr is the equivalence 
    /// of null-ptr the function returns a nullptr equivalence of Occt.Standard_GUID.</returns>
    public static unsafe Standard_GUID Cast(System.IntPtr instance)
    {
      if (instance == System.IntPtr.Zero)
        return null;
      // Uses the single-argument base constructor, which sets DeleteOnFinalize to true, so this
      // wrapper frees the native GUID when disposed or finalized.
      return new Standard_GUID((global::Standard_GUID*)instance.ToPointer());
    }

		public override unsafe object Clone()
		{
			// The clone shares the same native pointer but does not own it.
			return new Standard_GUID(NativeInstance, false);
		}
	}
}
