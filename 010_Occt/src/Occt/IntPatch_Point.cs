using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
public unsafe partial class IntPatch_Point:NativeHandles.IntPatchPointOwner
{

	/// <summary>
	/// Get the native class pointer from an address.
	/// </summary>
	/// <param name="instancePtr">Native class address pointer.</param>
	/// <returns>The native class pointer.</returns>
	public static new global::IntPatch_Point* To(System.IntPtr instancePtr)
	{
        // A zero address maps to null; any other value is cast without checks.
        if(instancePtr == System.IntPtr.Zero)
        {
            return null;
        }
        return (global::IntPatch_Point*)instancePtr;
	}
	
    /// <summary>
    /// Create a managed class by native class pointer.
    /// </summary>
    /// <param name="instance">Native class address pointer.</param>
    /// <param name="deleteOnFinalize">Set to false if don't want to detele the native class when the managed class is disposed.</param>
    /// <returns>The managed class create by the native class pointer.</returns>
    public static IntPatch_Point Cast(
		System.IntPtr instance, 
		[MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
    {
        // A zero address gives null, never a wrapper with a null pointer.
        if (instance == System.IntPtr.Zero)
        {
			return null;
		}
        else 
        {
			// When deleteOnFinalize is true, disposing the wrapper destroys and frees the native
			// point.
			return new IntPatch_Point((global::IntPatch_Point*)instance, 
				deleteOnFinalize);
        }
    }
    
    /// <summary>
    /// Create a managed class by native class pointer don't need delete the native instance.
    /// </summary>
    /// <param name="instance">Native class address pointer.</param>
    /// <returns>The managed class create by the native class pointer.</returns>
    public static IntPatch_Point Cast(
		System.IntPtr instance)
    {
        if (instance == System.IntPtr.Zero)
        {
			return null;
		}
        else 
        {
			// This overload takes the default deletion choice of the one-argument constructor.
			return new IntPatch_Point((global::IntPatch_Point*)instance);
        }
    }
    
    /// <summary>
    /// <para>A copy of this instance is made and the function returns a reference to this copy.</para>
    /// <para>If called from a derived class, this function will call the derived class's copy constructor The clone does not own it.</para>
    /// <para> and will return the pointer to the derived class as a pointer to this base class.</para>
    /// <para>This provides for a safe way to call the copy constructor of a derived class through a pointer to its base class.</para>
    /// </summary>
    /// <returns>A copy of this instance.</returns>
    public override object Clone()
    {
        // The result shares the native address with this object, so Equals and GetHashCode treat
        // both as the same.
        return new IntPatch_Point(NativeInstance, false);
    }
	
}
}
