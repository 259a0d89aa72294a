/*
 * Maps IntPtr values to TopOpeBRepBuild_PaveClassifier pointers and wrappers, with zero giving
 * null. Clone makes a new wrapper that shares the native object rather than copying it.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class TopOpeBRepBuild_PaveClassifier : TopOpeBRepBuild_LoopClassifier

    {
		
	    public static new global::TopOpeBRepBuild_PaveClassifier* To(IntPtr instancePtr)
	    {
	    	if (instancePtr == IntPtr.Zero)
		    	return null;
		    else
		   		return (global::TopOpeBRepBuild_PaveClassifier*)instancePtr.ToPointer();
	    }
		
	    /// <summary>
	    /// The caller's deleteOnFinalize is passed through, so the caller decides whether this
	    /// wrapper frees the native object.
	    /// </summary>
	    public static TopOpeBRepBuild_PaveClassifier Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
	    {
	    	TopOpeBRepBuild_PaveClassifier retobj;
	    	if (instance == IntPtr.Zero)
		    	retobj = null;
		    else
		    	retobj = new TopOpeBRepBuild_PaveClassifier ((global::TopOpeBRepBuild_PaveClassifier*)instance.ToPointer (), deleteOnFinalize);
		    
		    return retobj;
	    }
		
	    /// <summary>
	    /// Same zero rule; ownership is whatever the one-argument constructor sets.
	    /// </summary>
	    public static TopOpeBRepBuild_PaveClassifier Cast(IntPtr instance)
	    {
	    	TopOpeBRepBuild_PaveClassifier retobj;
	    	if (instance == IntPtr.Zero)
		    	retobj = null;
		    else
		    	retobj = new TopOpeBRepBuild_PaveClassifier ((global::TopOpeBRepBuild_PaveClassifier*)instance.ToPointer ());
		    
		    return retobj;
	    }
	    
	    public override object Clone()
	    {
		    // deleteOnFinalize false keeps the clone from deleting the object the original still
		    // points at.
		    return new TopOpeBRepBuild_PaveClassifier (NativeInstance, false);
	    }
    }
}
