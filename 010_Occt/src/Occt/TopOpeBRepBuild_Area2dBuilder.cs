/*
 * Converts between IntPtr values and a native TopOpeBRepBuild_Area2dBuilder. To yields a typed
 * pointer and Cast a managed wrapper, and both map zero to null. Clone wraps the same native
 * object without taking ownership.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class TopOpeBRepBuild_Area2dBuilder : TopOpeBRepBuild_AreaBuilder

    {
		
	    public static new global::TopOpeBRepBuild_Area2dBuilder* To(IntPtr instancePtr)
	    {
	    	if (instancePtr == IntPtr.Zero)
		    	return null;
		    else
		   		return (global::TopOpeBRepBuild_Area2dBuilder*)instancePtr.ToPointer();
	    }
		
	    /// <summary>
	    /// Lets the caller choose whether the new wrapper frees the native object.
	    /// </summary>
	    public static TopOpeBRepBuild_Area2dBuilder Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
	    {
	    	TopOpeBRepBuild_Area2dBuilder retobj;
	    	if (instance == IntPtr.Zero)
		    	retobj = null;
		    else
		    	retobj = new TopOpeBRepBuild_Area2dBuilder ((global::TopOpeBRepBuild_Area2dBuilder*)instance.ToPointer (), deleteOnFinalize);
		    
		    return retobj;
	    }
		
	    /// <summary>
	    /// Same zero rule, but ownership is whatever the one-argument constructor sets.
	    /// </summary>
	    public static TopOpeBRepBuild_Area2dBuilder Cast(IntPtr instance)
	    {
	    	TopOpeBRepBuild_Area2dBuilder retobj;
	    	if (instance == IntPtr.Zero)
		    	retobj = null;
		    else
		    	retobj = new TopOpeBRepBuild_Area2dBuilder ((global::TopOpeBRepBuild_Area2dBuilder*)instance.ToPointer ());
		    
		    return retobj;
	    }
	    
	    public override object Clone()
	    {
		    // The clone shares the pointer with deleteOnFinalize false, so disposing it does not
		    // delete the native builder.
		    return new TopOpeBRepBuild_Area2dBuilder (NativeInstance, false);
	    }
    }
}
