/*
 * Converts between IntPtr values and a native TopOpeBRepBuild_Area3dBuilder. To yields a typed
 * pointer and Cast a managed wrapper, and both map zero to null. Clone wraps the same native
 * object without taking ownership.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class TopOpeBRepBuild_Area3dBuilder : TopOpeBRepBuild_AreaBuilder

    {
		
	    public static new global::TopOpeBRepBuild_Area3dBuilder* To(IntPtr instancePtr)
	    {
	    	if (instancePtr == IntPtr.Zero)
		    	return null;
		    else
		   		return (global::TopOpeBRepBuild_Area3dBuilder*)instancePtr.ToPointer();
	    }
		
	    /// <summary>
	    /// Zero returns null; otherwise the caller's deleteOnFinalize decides whether the wrapper
	    /// frees the native object.
	    /// </summary>
	    public static TopOpeBRepBuild_Area3dBuilder Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
	    {
	    	TopOpeBRepBuild_Area3dBuilder retobj;
	    	if (instance == IntPtr.Zero)
		    	retobj = null;
		    else
		    	retobj = new TopOpeBRepBuild_Area3dBuilder ((global::TopOpeBRepBuild_Area3dBuilder*)instance.ToPointer (), deleteOnFinalize);
		    
		    return retobj;
	    }
		
	    /// <summary>
	    /// Same zero rule, leaving ownership to the one-argument constructor.
	    /// </summary>
	    public static TopOpeBRepBuild_Area3dBuilder Cast(IntPtr instance)
	    {
	    	TopOpeBRepBuild_Area3dBuilder retobj;
	    	if (instance == IntPtr.Zero)
		    	retobj = null;
		    else
		    	retobj = new TopOpeBRepBuild_Area3dBuilder ((global::TopOpeBRepBuild_Area3dBuilder*)instance.ToPointer ());
		    
		    return retobj;
	    }
	    
	    public override object Clone()
	    {
		    // The clone shares the native pointer with deleteOnFinalize false, so disposing it
		    // does not delete the builder.
		    return new TopOpeBRepBuild_Area3dBuilder (NativeInstance, false);
	    }
    }
}
