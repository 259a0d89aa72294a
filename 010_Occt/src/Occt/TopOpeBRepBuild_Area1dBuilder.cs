/*
 * Typed wrapper helpers for a native TopOpeBRepBuild_Area1dBuilder. To and the two Cast overloads
 * turn an IntPtr into a typed pointer or a managed wrapper, mapping zero to null. Clone makes a
 * non-owning wrapper of the same native object, and DumpList forwards a loop list to native code
 * through Module1.ccok.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class TopOpeBRepBuild_Area1dBuilder : TopOpeBRepBuild_AreaBuilder

    {
		
	    public static new global::TopOpeBRepBuild_Area1dBuilder* To(IntPtr instancePtr)
	    {
	    	if (instancePtr == IntPtr.Zero)
		    	return null;
		    else
		   		return (global::TopOpeBRepBuild_Area1dBuilder*)instancePtr.ToPointer();
	    }
		
	    /// <summary>
	    /// Zero yields null instead of a wrapper around a null pointer; deleteOnFinalize is passed
	    /// straight to the constructor.
	    /// </summary>
	    public static TopOpeBRepBuild_Area1dBuilder Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
	    {
	    	TopOpeBRepBuild_Area1dBuilder retobj;
	    	if (instance == IntPtr.Zero)
		    	retobj = null;
		    else
		    	retobj = new TopOpeBRepBuild_Area1dBuilder ((global::TopOpeBRepBuild_Area1dBuilder*)instance.ToPointer (), deleteOnFinalize);
		    
		    return retobj;
	    }
		
	    public static TopOpeBRepBuild_Area1dBuilder Cast(IntPtr instance)
	    {
	    	TopOpeBRepBuild_Area1dBuilder retobj;
	    	if (instance == IntPtr.Zero)
		    	retobj = null;
		    else
		    	retobj = new TopOpeBRepBuild_Area1dBuilder ((global::TopOpeBRepBuild_Area1dBuilder*)instance.ToPointer ());
		    
		    return retobj;
	    }
	    
	    public override object Clone()
	    {
		    // deleteOnFinalize is false, so the clone shares the native object and disposing the
		    // clone leaves that object alone.
		    return new TopOpeBRepBuild_Area1dBuilder (NativeInstance, false);
	    }
	    public static  void DumpList(TopOpeBRepBuild_ListOfLoop L)
	{
	// A null list throws NullReferenceException before any native call is made.
	if ( ReferenceEquals( L, null ) )
    {
      throw new System.NullReferenceException();
    }
 Module1.ccok( L.NativeInstance );
}
    }
}
