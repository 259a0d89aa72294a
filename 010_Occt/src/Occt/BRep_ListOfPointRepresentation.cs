/*
 * Exposes a native list of point representations to managed code. The native pointer comes from
 * Cast or a constructor, and the properties read through it: Size comes from a fixed byte offset,
 * while First and Last come from native calls whose results _ToNET converts. Enumeration hands the
 * native list to a nested enumerator that reads elements through a native iterator and converts
 * each one on access. The enumerator also holds the list wrapper while it is in use.
 */
namespace Occt
{
	using System;
	using System.Runtime;
	using System.Runtime.InteropServices;
	using NativeHandles;
	
	public sealed unsafe partial class BRep_ListOfPointRepresentation : NCollection_BaseList, INCollection_List<BRep_PointRepresentation>
	{
		#region Static Methods 

		public static new NativePointRepresentationList* ToNativePointer(IntPtr instancePtr)
		{
			return instancePtr == IntPtr.Zero ? null : (NativePointRepresentationList*)instancePtr.ToPointer();
		}

		public static BRep_ListOfPointRepresentation Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// A zero address yields null instead of a wrapper; otherwise the second argument
			// decides whether the new wrapper deletes the list.
			return instance == IntPtr.Zero ? null : new BRep_ListOfPointRepresentation((NativePointRepresentationList*)instance.ToPointer(), deleteOnFinalize);
		}

		public static new BRep_ListOfPointRepresentation Cast(IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new BRep_ListOfPointRepresentation((NativePointRepresentationList*)instance.ToPointer());
		}


		#endregion

		#region Methods 

		public override object Clone()
		{
			// The clone is a second wrapper over the same native list with ownership off, not a
			// copy of the elements. A change made through either wrapper is seen by both.
			return new BRep_ListOfPointRepresentation((global::NativePointRepresentationList*)NativeInstance, false);
		}

		#endregion

		#region Properties 

		public int Size
		{
			get
			{
				// The element count is the int stored 16 bytes into the native list object.
				var ret_val = *(int*)((byte*)NativeInstance + 16);
				GC.KeepAlive(this);
				return ret_val;
			}
		}

		public BRep_PointRepresentation First
		{
			get
			{
				var ret_val = NativeMethods._ToNET(NativeMethods.BRep_ListOfPointRepresentation_First(NativeInstance));
				GC.KeepAlive(this);
				return ret_val;
			}
		}

		public BRep_PointRepresentation Last
		{
			get
			{
				var ret_val = NativeMethods._ToNET(NativeMethods.BRep_ListOfPointRepresentation_Last(NativeInstance));
				GC.KeepAlive(this);
				return ret_val;
			}
		}
		#endregion

		#region Extensions

		public void Reverse()
		{
			// Reorders the native list in place through the shared base-list routine, so every
			// wrapper over this list sees the new order.
			NativeMethods.NCollection_BaseList_Reverse((global::NCollection_BaseList*) NativeInstance);
			GC.KeepAlive(this);
		}

		#endregion

		#region Nested Iterator 

		public unsafe partial class BRep_ListOfPointRepresentationEnum : System.Collections.Generic.IEnumerator<BRep_PointRepresentation>
		{
			NativePointRepresentationList* _mixinVector;
			NativeListIterator* _iterator;
			/// <summary>
			/// Set by GetEnumerator to the list wrapper, keeping that wrapper reachable for the GC
			/// while this enumerator is in use.
			/// </summary>
			internal object _owner;
			int position;

			public BRep_ListOfPointRepresentationEnum(NativePointRepresentationList* mixinVector)
			{
				_mixinVector = mixinVector;
				_iterator = null;
				position = -1;
			}

			public virtual void Reset()
			{
				// Frees the native iterator block of 8 bytes and forgets it, so Current cannot be
				// read until an iterator is set again.
				if(null != _iterator)
					NativeMethods.@delete(_iterator, 8U);
				_iterator = null;
			}

			public virtual BRep_PointRepresentation Current
			{
				get
				{
					// Reads the first 32-bit word of the iterator as the current node address,
					// then the word 4 bytes into that node as the element pointer, and converts
					// it. This only works while _iterator points at a live node.
					var ret_val = NativeMethods._ToNET(((global::BRep_PointRepresentation*)*(int*)(*(int*)(_iterator + 0) + 4)));
					GC.KeepAlive(this);
					return ret_val;
				}
			}

			void DisposeIterator()
			{
				if(null != _iterator)
					NativeMethods.@delete(_iterator, 8U);
				_iterator = null;
				GC.KeepAlive(this);
			}

			/// <summary>
			/// Only an explicit Dispose frees the native iterator; with disposing false nothing is
			/// released.
			/// </summary>
			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if(disposing)
					DisposeIterator();
			}

			#region system interface 
	
			object System.Collections.IEnumerator.Current
			{
				get
				{
					var ret_val = NativeMethods._ToNET(((global::BRep_PointRepresentation*)*(int*)(*(int*)(_iterator + 0) + 4)));
					GC.KeepAlive(this);
					return ret_val;
				}
			}

			public void Dispose()
			{
				Dispose( true );
				GC.SuppressFinalize( this );
				GC.KeepAlive( this );
			}
			#endregion
		}
		#endregion

		#region Interfaces 

		public System.Collections.Generic.IEnumerator<BRep_PointRepresentation> GetEnumerator()
		{
			return new BRep_ListOfPointRepresentationEnum((global::NativePointRepresentationList*)NativeInstance) { _owner = this };
		}

		public System.Collections.IEnumerator GetEnumerator1()
		{
			return GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{ return GetEnumerator1(); }
		#endregion
	}
}
