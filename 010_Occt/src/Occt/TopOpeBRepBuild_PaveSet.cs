/*
 * Turns IntPtr values into TopOpeBRepBuild_PaveSet pointers or managed wrappers, with zero giving
 * null. Clone makes a new wrapper that shares the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class TopOpeBRepBuild_PaveSet : TopOpeBRepBuild_LoopSet

    {
		
	    public static new global::TopOpeBRepBuild_PaveSet* To(IntPtr instancePtr)
	    {
	    	if (instancePtr == IntPtr.Zero)
		    	return null;
		    else
		   		return (global::TopOpeBRepBuild_PaveSet*)instancePtr.ToPointer();
	    }
		
	    /// <summary>
	    /// Zero yields null; any other pointer is wrapped with the requested ownership.
	    /// </summary>
	    public static TopOpeBRepBuild_PaveSet Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
	    {
	    	TopOpeBRepBuild_PaveSet retobj;
	    	if (instance == IntPtr.Zero)
		    	retobj = null;
		    else
		    	retobj = new TopOpeBRepBuild_PaveSet ((global::TopOpeBRepBuild_PaveSet*)instance.ToPointer (), deleteOnFinalize);
		    
		    return retobj;
	    }
		
	    /// <summary>
	    /// Same zero rule, with ownership left to the one-argument constructor.
	    /// </summary>
	    public static TopOpeBRepBuild_PaveSet Cast(IntPtr instance)
	    {
	    	TopOpeBRepBuild_PaveSet retobj;
	    	if (instance == IntPtr.Zero)
		    	retobj = null;
		    else
		    	retobj = new TopOpeBRepBuild_PaveSet ((global::TopOpeBRepBuild_PaveSet*)instance.ToPointer ());
		    
		    return retobj;
	    }
	    
	    public override object Clone()
	    {
		    // The clone does not own the native object, so disposing it leaves the set to the
		    // original wrapper.
		    return new TopOpeBRepBuild_PaveSet (NativeInstance, false);
	    }
    }
}
