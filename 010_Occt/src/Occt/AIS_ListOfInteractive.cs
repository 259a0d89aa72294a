/*
 * Wraps a native list of interactive objects for .NET. Static helpers turn a raw IntPtr into
 * either a typed pointer or a new managed wrapper. Size is read straight from native memory at a
 * fixed offset, while First, Last and Reverse call Module1 helpers. The properties and Reverse
 * finish with GC.KeepAlive(this), so the wrapper stays reachable while its native pointer is in
 * use. Enumeration goes through a nested enumerator that holds the raw list pointer and a native
 * iterator pointer, and Reset and Dispose free that iterator with Module1.delete.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Xml.Serialization;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Drawing;

namespace Occt
{
	public sealed partial class AIS_ListOfInteractive : NCollection_BaseList, INCollection_List<AIS_InteractiveObject>
	{
		/// <summary>
		/// A zero address gives null; any other address is only reinterpreted as a list pointer,
		/// and no managed wrapper is built.
		/// </summary>
		public new static unsafe NativeInteractiveList* ToNativePointer(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (NativeInteractiveList*)instancePtr.ToPointer();
			}
		}

		/// <summary>
		/// A zero address gives null instead of a wrapper; otherwise deleteOnFinalize is passed on
		/// to the constructor along with the typed pointer.
		/// </summary>
		public static unsafe AIS_ListOfInteractive Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				var instancePtr = (NativeInteractiveList*)instance.ToPointer();
				var result = new AIS_ListOfInteractive(instancePtr, deleteOnFinalize);
				return result;
			}
		}

		/// <summary>
		/// Behaves like the two-argument overload but uses the constructor that takes no ownership
		/// flag.
		/// </summary>
		public static unsafe AIS_ListOfInteractive Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return new AIS_ListOfInteractive((NativeInteractiveList*)instance.ToPointer());
			}
		}

		/// <summary>
		/// The new wrapper is built on this wrapper's own native pointer, with false as the second
		/// constructor argument.
		/// </summary>
		public sealed override unsafe Object Clone()
		{
			return new AIS_ListOfInteractive(NativeInstance, false);
		}

		// Properties
		public unsafe int Size
		{
			get
			{
			// The element count is the int at byte offset 16 of the native list, so this read
			// depends on the native layout.
			int __ret = *(int*)((byte*)NativeInstance + 16);
			// Keeps this wrapper reachable until the raw read has finished, so its finalizer
			// cannot run while the pointer is still being used.
			GC.KeepAlive(this);
			return __ret;
			}
		}

		// Functions
		public unsafe AIS_InteractiveObject First
		{
			get
			{
			// The native helper returns the first element's native pointer, and _ToNET turns it
			// into a managed object.
			AIS_InteractiveObject __ret = Module1._ToNET(Module1.ListFirst(NativeInstance));
			GC.KeepAlive(this);
			return __ret;
			}
		}

		// Functions
		public unsafe AIS_InteractiveObject Last
		{
			get
			{
			AIS_InteractiveObject __ret = Module1._ToNET(Module1.ListLast(NativeInstance));
			GC.KeepAlive(this);
			return __ret;
			}
		}

		// Functions
		public unsafe void Reverse()
		{
			// Reverses the list in place through its base-list view, without producing a new list.
			Module1.Reverse((global::NCollection_BaseList*)NativeInstance);
			GC.KeepAlive(this);
		}

		public unsafe IEnumerator<AIS_InteractiveObject> GetEnumerator()
		{
			// The enumerator holds the raw list pointer and a reference to this wrapper, which
			// keeps it alive while it is in use.
			return new AIS_ListOfInteractiveEnum(NativeInstance) { _owner = this };
		}

		public System.Collections.IEnumerator GetEnumerator1()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// The explicit non-generic member forwards to GetEnumerator1, which in turn forwards to
		/// the generic enumerator.
		/// </summary>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator1();
		}

		public partial class AIS_ListOfInteractiveEnum : IEnumerator<AIS_InteractiveObject>
		{
			private unsafe NativeInteractiveList* _mixinVector;
			/// <summary>
			/// Stays null until an iterator is allocated, and is set back to null whenever the
			/// iterator is freed.
			/// </summary>
			private unsafe NativeIterator* _iterator;
			internal object _owner;
			private int position;

			public unsafe AIS_ListOfInteractiveEnum(NativeInteractiveList* mixinVector)
			{
				_mixinVector = mixinVector;
				_iterator = null;
				position = -1;
			}
			
			/// <summary>
			/// Frees the native iterator if one exists, then clears the field so a later Reset or
			/// Dispose does not free it a second time.
			/// </summary>
			public virtual unsafe void Reset()
			{
				var __ptr = _iterator;
				if (__ptr != null)
				{
					Module1.delete(__ptr, 8U);
				}
				_iterator = null;
			}

			public virtual unsafe AIS_InteractiveObject Current
			{
				get
				{
					// Reads the iterator's first word as a 32-bit address and adds 4 to reach the
					// slot that holds the element pointer. _iterator must be non-null here because
					// it is dereferenced without a check.
					var item = *(int*)_iterator + 4;
					AIS_InteractiveObject __ret = Module1._ToNET((global::AIS_InteractiveObject*)*(int*)(item));
					GC.KeepAlive(this);
					return __ret;
				}
			}

			unsafe object System.Collections.IEnumerator.Current
			{
				get
				{
					var item = *(int*)_iterator + 4;
					AIS_InteractiveObject __ret = Module1._ToNET((global::AIS_InteractiveObject*)*(int*)(item));
					GC.KeepAlive(this);
					return __ret;
				}
			}
		
			private unsafe void __Finalize()
			{
				var __ptr = _iterator;
				if (__ptr != null)
				{
					Module1.delete(__ptr, 8U);
				}
				_iterator = null;
				GC.KeepAlive(this);
			}
			
			/// <summary>
			/// Only the disposing path frees the iterator.
			/// </summary>
			protected virtual void Dispose(bool A_0)
			{
				if (A_0)
				{
					__Finalize();
				}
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
