/*
 * Wraps a native list of TopOpeBRepBuild_Loop handles as an enumerable managed collection. Size
 * reads the element count straight from native memory at a fixed offset. First, Last and Reverse
 * call into Module1, and the results are converted with Module1._ToNET. GetEnumerator hands out a
 * nested enumerator holding three things: the raw list pointer, a native iterator pointer that
 * Reset and Dispose free, and a reference to this wrapper so the list outlives the enumeration.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public sealed unsafe partial class TopOpeBRepBuild_ListOfLoop : NCollection_BaseList, INCollection_List<TopOpeBRepBuild_Loop>

    {
		
	    public static new NativeListOfLoop* ToNativePointer(IntPtr instancePtr)
	    {
	    	if (instancePtr == IntPtr.Zero)
		   		return null;
		   	else
		    	return (NativeListOfLoop*)instancePtr.ToPointer();
	    }
		
	    /// <summary>
	    /// Zero gives null; otherwise the pointer is wrapped with the caller's deleteOnFinalize
	    /// choice.
	    /// </summary>
	    public static TopOpeBRepBuild_ListOfLoop Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
	    {
	    	TopOpeBRepBuild_ListOfLoop retobj;
	        if (instance == IntPtr.Zero)
		    	retobj = null;
		    else
		    	retobj = new TopOpeBRepBuild_ListOfLoop ((NativeListOfLoop*)instance.ToPointer (), deleteOnFinalize);

		    return retobj;
		}
		
	    public static TopOpeBRepBuild_ListOfLoop Cast(IntPtr instance)
	    {
	    	TopOpeBRepBuild_ListOfLoop retobj;
	        if (instance == IntPtr.Zero)
		    	retobj = null;
		    else
		    	retobj = new TopOpeBRepBuild_ListOfLoop ((NativeListOfLoop*)instance.ToPointer ());

		    return retobj;
		}
		
	    public override object Clone()
	    {
		    // The clone points at the same native list with deleteOnFinalize false, so disposing
		    // it leaves the list in place; the elements are not copied.
		    return new TopOpeBRepBuild_ListOfLoop ((global::NativeListOfLoop*)NativeInstance, false);
	    }
	    
		/// <summary>
		/// Reads memory directly through NativeInstance, so the wrapper has to be undisposed;
		/// GC.KeepAlive holds it reachable until the read is done.
		/// </summary>
		public int Size { get { var ret = *(int*)((byte*)NativeInstance + 16); GC.KeepAlive (this); return ret; }  }
		
		public TopOpeBRepBuild_Loop First { get { var ret = Module1._ToNET(Module1.ccoj(NativeInstance)); GC.KeepAlive (this); return ret; }  }
		
		public TopOpeBRepBuild_Loop Last { get { var ret = Module1._ToNET(Module1.ccoi(NativeInstance)); GC.KeepAlive (this); return ret; }  }
		
		public void Reverse()
		{
			// Reverses the native list in place through its NCollection_BaseList base.
			Module1.bpwx( (global::NCollection_BaseList*)NativeInstance );
			GC.KeepAlive (this);
		}
		
		public System.Collections.Generic.IEnumerator<TopOpeBRepBuild_Loop> GetEnumerator()
		{
			// Each enumerator holds the raw list pointer and a reference to this wrapper, which
			// keeps the list alive for the enumeration.
			return new TopOpeBRepBuild_ListOfLoopEnum ((global::NativeListOfLoop*)NativeInstance) { _owner = this };
		}
		
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			// The non-generic path routes through GetEnumerator1 to the same generic enumerator.
			return GetEnumerator1();
		}
		
		public System.Collections.IEnumerator GetEnumerator1()
		{
			return GetEnumerator();
		}
		
		public partial class TopOpeBRepBuild_ListOfLoopEnum : System.Collections.Generic.IEnumerator<TopOpeBRepBuild_Loop>
		{
			private NativeListOfLoop* _mixinVector;
			private NativeListOfLoopIterator* _iterator;
			/// <summary>
			/// Holding the list's wrapper here stops it from being finalized, and an owned native
			/// list from being freed, while this enumerator is in use.
			/// </summary>
			internal object _owner;
			int position = -1;
			
			public TopOpeBRepBuild_ListOfLoopEnum(global::NativeListOfLoop* mixinVector)
			{
				this._mixinVector = mixinVector;
				this._iterator = null;
			}
	        
			public virtual void Reset()
			{
				// Deleting the iterator and nulling it returns the enumerator to its unstarted
				// state; a null iterator is skipped.
				var tmp = _iterator;
				if(tmp != null)
					Module1.delete ((void*)tmp, 8);
				_iterator = null;
			}
		
			public virtual TopOpeBRepBuild_Loop Current
			{
				get
				{
					// Reads through the native iterator, so this has meaning only while _iterator
					// is non-null.
					var ret = Module1._ToNET((global::opencascade.LoopHandle*)(*((int*)(_iterator)) + 4));
					GC.KeepAlive(this);
					return ret;
				}
			}
			
			object System.Collections.IEnumerator.Current
			{
				get
				{
					var ret = Module1._ToNET((global::opencascade.LoopHandle*)(*((int*)(_iterator)) + 4));
					GC.KeepAlive(this);
					return ret;
				}
			}

			/// <summary>
			/// Frees the iterator and nulls it, so a second Dispose or a later Reset frees
			/// nothing.
			/// </summary>
			void finalize1 ()
			{
				var tmp = _iterator;
				if(tmp != null)
					Module1.delete ((void*)tmp, 8);
				_iterator = null;
				GC.KeepAlive(this);
			}


			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				// With disposing false nothing is freed.
				if (disposing)
					finalize1 ();
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
				GC.KeepAlive(this);
			}
		}
    }
}
