/*
 * Converts raw IntPtr values into native TopOpeBRepBuild_LoopClassifier pointers or managed
 * wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class TopOpeBRepBuild_LoopClassifier : NativeHandles.LoopClassifierBase
    {
		
	    /// <summary>
	    /// Hides the inherited To with one typed for this class; zero becomes null.
	    /// </summary>
	    public static new global::TopOpeBRepBuild_LoopClassifier* To(IntPtr instancePtr)
	    {
	    	if (instancePtr == IntPtr.Zero)
		    	return null;
		    else
		   		return (global::TopOpeBRepBuild_LoopClassifier*)instancePtr.ToPointer();
	    }
		
	    /// <summary>
	    /// Zero returns null rather than a wrapper; otherwise the caller's deleteOnFinalize decides
	    /// whether the wrapper frees the native object.
	    /// </summary>
	    public static TopOpeBRepBuild_LoopClassifier Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
	    {
	    	TopOpeBRepBuild_LoopClassifier retobj;
	    	if (instance == IntPtr.Zero)
		    	retobj = null;
		    else
		    	retobj = new TopOpeBRepBuild_LoopClassifier ((global::TopOpeBRepBuild_LoopClassifier*)instance.ToPointer (), deleteOnFinalize);
		    
		    return retobj;
	    }
		
	    /// <summary>
	    /// Same zero check, leaving ownership to the one-argument constructor.
	    /// </summary>
	    public static TopOpeBRepBuild_LoopClassifier Cast(IntPtr instance)
	    {
	    	TopOpeBRepBuild_LoopClassifier retobj;
	    	if (instance == IntPtr.Zero)
		    	retobj = null;
		    else
		    	retobj = new TopOpeBRepBuild_LoopClassifier ((global::TopOpeBRepBuild_LoopClassifier*)instance.ToPointer ());
		    
		    return retobj;
	    }
    }
}
