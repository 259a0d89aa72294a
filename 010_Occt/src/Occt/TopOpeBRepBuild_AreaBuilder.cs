using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class TopOpeBRepBuild_AreaBuilder : NativeHandles.NativeAreaBase

    {
		
	    /// <summary>
	    /// Zero becomes null; other values are cast without a type check.
	    /// </summary>
	    public static new global::TopOpeBRepBuild_AreaBuilder* To(IntPtr instancePtr)
	    {
	    	if (instancePtr == IntPtr.Zero)
		    	return null;
		    else
		   		return (global::TopOpeBRepBuild_AreaBuilder*)instancePtr.ToPointer();
	    }
		
	    /// <summary>
	    /// A zero pointer yields null rather than an empty wrapper.
	    /// </summary>
	    public static TopOpeBRepBuild_AreaBuilder Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
	    {
	    	TopOpeBRepBuild_AreaBuilder retobj;
	    	if (instance == IntPtr.Zero)
		    	retobj = null;
		    else
		    	retobj = new TopOpeBRepBuild_AreaBuilder ((global::TopOpeBRepBuild_AreaBuilder*)instance.ToPointer (), deleteOnFinalize);
		    
		    return retobj;
	    }
		
	    /// <summary>
	    /// This overload takes ownership and frees the native builder on disposal.
	    /// </summary>
	    public static TopOpeBRepBuild_AreaBuilder Cast(IntPtr instance)
	    {
	    	TopOpeBRepBuild_AreaBuilder retobj;
	    	if (instance == IntPtr.Zero)
		    	retobj = null;
		    else
		    	retobj = new TopOpeBRepBuild_AreaBuilder ((global::TopOpeBRepBuild_AreaBuilder*)instance.ToPointer ());
		    
		    return retobj;
	    }
	    
	    /// <summary>
	    /// The clone wraps the same native builder, so both wrappers step through one shared
	    /// iteration state.
	    /// </summary>
	    public override object Clone()
	    {
		    return new TopOpeBRepBuild_AreaBuilder (NativeInstance, false);
	    }
	    
		/// <summary>
		/// <para>Reinitialize the iteration on the new areas.</para>
		/// </summary>
		public int InitArea() { var ret = Module1.ccoy( NativeInstance ); GC.KeepAlive (this); return ret; }
		
		/// <summary>
		/// <para>Returns <tt>true</tt> if there is a current area.</para>
		/// </summary>
		public bool MoreArea { [return: MarshalAs(UnmanagedType.U1)] get { var ret = Module1.ccoo( NativeInstance ); GC.KeepAlive (this); return ret; }  }
		
		/// <summary>
		/// <para>Sets the iteration on the next area.</para>
		/// </summary>
		public void NextArea() { Module1.ccox( NativeInstance ); GC.KeepAlive (this); }
		
		/// <summary>
		/// <para>Reinitialize the iteration on the new loops of the</para>
		/// <para>current area.</para>
		/// </summary>
		public int InitLoop() { var ret = Module1.ccow( NativeInstance ); GC.KeepAlive (this); return ret; }
		
		/// <summary>
		/// <para>Returns <tt>true</tt> if there is a current loop in the</para>
		/// <para>current area.</para>
		/// </summary>
		public bool MoreLoop { [return: MarshalAs(UnmanagedType.U1)] get { var ret = Module1.ccon( NativeInstance ); GC.KeepAlive (this); return ret; }  }
		
		/// <summary>
		/// <para>Sets the iteration on the next loop of the current area.</para>
		/// </summary>
		public void NextLoop() { Module1.ccov( NativeInstance ); GC.KeepAlive (this); }
		
		/// <summary>
		/// <para>Returns the current loop.</para>
		/// </summary>
		public TopOpeBRepBuild_Loop Loop { get { var ret = Module1._ToNET(Module1.ccom( NativeInstance )); GC.KeepAlive (this); return ret; }  }
    }
}
