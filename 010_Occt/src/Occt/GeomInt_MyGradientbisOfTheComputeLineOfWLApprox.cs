using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
public unsafe partial class GeomInt_MyGradientbisOfTheComputeLineOfWLApprox:NativeHandles.GradientbisOwner
{

    /// <summary>
    /// Get the native class pointer from an address.
    /// </summary>
    /// <param name="instancePtr">Native class address pointer.</param>
    /// <returns>The native class pointer.</returns>
    public static new global::GeomInt_MyGradientbisOfTheComputeLineOfWLApprox* To(System.IntPtr instancePtr)
    {
        // A zero address maps to null; any other address is cast unchecked.
        if(instancePtr == System.IntPtr.Zero)
        {
            return null;
        }
        return (global::GeomInt_MyGradientbisOfTheComputeLineOfWLApprox*)instancePtr;
    }
    
    /// <summary>
    /// Create a managed class by native class pointer.
    /// </summary>
    /// <param name="instance">Native class address pointer.</param>
    /// <param name="deleteOnFinalize">Set to false if don't want to detele the native class when the managed class is disposed.</param>
    /// <returns>The managed class create by the native class pointer.</returns>
    public static GeomInt_MyGradientbisOfTheComputeLineOfWLApprox Cast(
        System.IntPtr instance,
        [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
    {
        // Null for a zero address avoids a wrapper whose IsDisposed is already true.
        if (instance == System.IntPtr.Zero)
        {
            return null;
        }
        else
        {
            // deleteOnFinalize set to false leaves the native object to its external owner.
            return new GeomInt_MyGradientbisOfTheComputeLineOfWLApprox((global::GeomInt_MyGradientbisOfTheComputeLineOfWLApprox*)instance, 
                deleteOnFinalize);
        }
    }
    
    /// <summary>
    /// Create a managed class by native class pointer don't need delete the native instance.
    /// </summary>
    /// <param name="instance">Native class address pointer.</param>
    /// <returns>The managed class create by the native class pointer.</returns>
    public static GeomInt_MyGradientbisOfTheComputeLineOfWLApprox Cast(
        System.IntPtr instance)
    {
        if (instance == System.IntPtr.Zero)
        {
            return null;
        }
        else
        {
            // Uses the base constructor's default, which sets deletion on.
            return new GeomInt_MyGradientbisOfTheComputeLineOfWLApprox((global::GeomInt_MyGradientbisOfTheComputeLineOfWLApprox*)instance);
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
        // The copy wraps the same native address, so it compares equal to this instance.
        return new GeomInt_MyGradientbisOfTheComputeLineOfWLApprox(NativeInstance, false);
    }

}
}
