/*
 * Managed wrapper for a native TopOpeBRepBuild_Loop, passed to its base as a Standard_Transient
 * pointer. DownCast tries to find a more specific registered managed wrapper type for a native
 * pointer by calling each subclass's static DownCast, and otherwise falls back to a plain
 * TopOpeBRepBuild_Loop.
 */
using System;

namespace Occt
{
    public unsafe class TopOpeBRepBuild_Loop : Standard_Transient
    {
		
	    public TopOpeBRepBuild_Loop(global::TopOpeBRepBuild_Loop* instance) : base((global::Standard_Transient*)instance)
	    {
		    
	    }
	    
	    public TopOpeBRepBuild_Loop(NativeHandles.NativeInit.InitMode init) : base(init)
	    {
	    }
		
	    public static new Standard_Type type_descriptor { get { return Module1._ToNET(Module1.ccop()); } }
		
	    public static new TopOpeBRepBuild_Loop DownCast(global::TopOpeBRepBuild_Loop* val)
	    {
		    if (val == null)
		    	return null;

		    Type type = typeof(TopOpeBRepBuild_Loop);
		    if(classTree.subclassMap.ContainsKey(type)) {
		    	// Each registered subclass is asked in turn through reflection, with the pointer
		    	// passed as an IntPtr; the first non-null result is returned.
		    	foreach(var item in   classTree.subclassMap[type])
		    	{
		    		var result = item.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[]{new IntPtr(val)});
		    		if(result != null)
		    			return (TopOpeBRepBuild_Loop)result;
		    	}
		    		
		    	
		    }
		    
		    return new TopOpeBRepBuild_Loop (val);
	    }
		
	    public static new TopOpeBRepBuild_Loop DownCast(IntPtr val)
	    {
		    // IntPtr.Zero becomes a null pointer, which the pointer overload returns as null.
		    return DownCast((global::TopOpeBRepBuild_Loop*)val.ToPointer());
	    }
    }
}
