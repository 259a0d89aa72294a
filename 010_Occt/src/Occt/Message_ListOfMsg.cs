/*
 * Exposes a native message list as an enumerable .NET collection of Message_Msg wrappers. Reads go
 * either to Module1 calls or, for Size, straight into native memory. Element wrappers are created
 * with false for ownership, so they point into the list's storage and stay valid only while that
 * storage does. Enumeration goes through the nested Message_ListOfMsgEnum, which holds a native
 * iterator pointer that Reset and Dispose free.
 */
namespace Occt
{
	using System.Runtime.InteropServices;

	public sealed unsafe partial class Message_ListOfMsg : NCollection_BaseList, INCollection_List<Message_Msg>
	{
		public static unsafe new NativeMessageList* ToNativePointer(System.IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
			{
				return null;
			}
			return (NativeMessageList*) instancePtr.ToPointer();
		}

		public static unsafe Message_ListOfMsg Cast(System.IntPtr instance)
		{
			if (instance == System.IntPtr.Zero)
			{
				return null;
			}
			// This overload leaves ownership to the one-argument constructor's default; the next
			// overload sets it explicitly.
			return new Message_ListOfMsg((NativeMessageList*) instance.ToPointer());
		}

		public static unsafe Message_ListOfMsg Cast(System.IntPtr instance, 
		 	[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == System.IntPtr.Zero)
			{
				return null;
			}
			return new Message_ListOfMsg((NativeMessageList*) instance.ToPointer(), deleteOnFinalize);
		}

		public sealed override unsafe object Clone()
		{
			// Shares the same native list and passes false for ownership, so edits made through
			// the clone show up in the original.
			return new Message_ListOfMsg((global::NativeMessageList*)NativeInstance, false);
		}
		
		public unsafe int Size
		{
			get
			{
				// Reads an int at a fixed byte offset in the native object, so it depends on the
				// native list's memory layout.
				var __ret = *(int*) ((byte*) NativeInstance + 16);
				System.GC.KeepAlive(this);
				return __ret;
			}
		}

		public unsafe Message_Msg First
		{
			get
			{
				// Passing false makes the returned wrapper a view of the list's element rather
				// than an owner of it.
				var __ret = new Message_Msg(Module1.calu(NativeInstance), false);
				System.GC.KeepAlive(this);
				return __ret;
			}
		}

		public unsafe Message_Msg Last
		{
			get
			{
				var __ret = new Message_Msg(Module1.calt(NativeInstance), false);
				System.GC.KeepAlive(this);
				return __ret;
			}
		}

		public unsafe void Append(Message_Msg theItem)
		{
			// A null item throws before any native call, so the list is left unchanged.
			if (object.ReferenceEquals(theItem, null))
				throw new System.NullReferenceException();

			Module1.bkne(NativeInstance, theItem.NativeInstance);
			System.GC.KeepAlive(this);
		}

		public unsafe void Prepend(Message_Msg theItem)
		{
			if (object.ReferenceEquals(theItem, null))
				throw new System.NullReferenceException();

			Module1.bknd(NativeInstance, theItem.NativeInstance);
			System.GC.KeepAlive(this);
		}

		public unsafe void Reverse()
		{
			// Casts to the base list pointer type that Module1.bpwx takes.
			Module1.bpwx((global::NCollection_BaseList*) NativeInstance);
			System.GC.KeepAlive(this);
		}

		public unsafe System.Collections.Generic.IEnumerator<Message_Msg> GetEnumerator()
      	{
        	// Each call creates its own enumerator over the same native list; it references this
        	// list, which keeps it alive while the enumerator is in use.
        	return new Message_ListOfMsgEnum((global::NativeMessageList*)NativeInstance) { _owner = this }; 
      	}

		public System.Collections.IEnumerator GetEnumerator1()
		{
			return GetEnumerator();
		}
      
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    	{
      		return this.GetEnumerator1();
    	}
    	
		public partial class Message_ListOfMsgEnum : System.Collections.Generic.IEnumerator<Message_Msg> 
		{
			private NativeMessageList* _mixinVector;
			private NativeMessageListIterator* _iterator;
			internal object _owner;
			private int position;

			public unsafe Message_ListOfMsgEnum(NativeMessageList* mixinVector)
			{
				_mixinVector = mixinVector;
				_iterator = null;
				position = -1;
			}

			public virtual unsafe void Reset()
			{
				if (_iterator != null)
				{
					// Frees the native iterator and nulls the field, so calling Reset twice
					// releases it only once.
					Module1.delete(_iterator, (uint)8);
				}
				_iterator = null;
			}

			public virtual unsafe Message_Msg Current 
			{
				get
				{ 
					// Dereferences the iterator to its current node and takes the element address
					// at a fixed offset from it; each read builds a new non-owning wrapper.
					var __ret = new Message_Msg((global::Message_Msg*) (*(byte**) _iterator + 4), false);
					System.GC.KeepAlive(this);
					return __ret;
				}
			}

			unsafe object System.Collections.IEnumerator.Current 
			{
				get
				{ 
					var __ret = new Message_Msg((global::Message_Msg*) (*(byte**) _iterator + 4), false);
					System.GC.KeepAlive(this);
					return __ret;
				}
			}

			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				// Only an explicit Dispose frees the iterator; a call with disposing false leaves
				// it in place.
				if (disposing)
				{
					DisposeUnmanaged();
				}
			}

			/// <summary>
			/// The iterator pointer is cleared after delete, so a second Dispose or a later Reset
			/// frees nothing.
			/// </summary>
			private unsafe void DisposeUnmanaged()
			{
				if (_iterator != null)
				{
					Module1.delete(_iterator, (uint)8);
				}
				_iterator = null;
				System.GC.KeepAlive(this);
			}

			public void Dispose()
			{
				Dispose(true);		
				System.GC.SuppressFinalize(this);
				System.GC.KeepAlive(this);
			}
		}
	}
}
