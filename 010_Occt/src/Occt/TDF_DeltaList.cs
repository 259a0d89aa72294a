namespace Occt
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;
	using NativeHandles;

	public sealed partial class TDF_DeltaList : NCollection_BaseList, INCollection_List<TDF_Delta>
	{
		/// <summary>
		/// Converts an intPtr to an equivalent instanceptr type.
		/// </summary>
		public static unsafe NativeDeltaList* ToNativePointer(System.IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero) return null;
			return (NativeDeltaList*)instancePtr.ToPointer();
		}

    /// <summary>
    /// Casts an .NET-IntPtr to an Occt.TDF_DeltaList-object.
    /// </summary>
    /// <param name="instance">A native instance represented by .NET-IntPtr.</param>
    /// <param name="deleteOnFinalize">If the native instance should be deleted when finalize() is called.</param>
    public static unsafe TDF_DeltaList Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      if (instance == System.IntPtr.Zero)
        return null;
      // Ownership follows deleteOnFinalize; pass false when the list is owned elsewhere.
      return new TDF_DeltaList((NativeDeltaList*)instance.ToPointer(), deleteOnFinalize);
    }

    /// <summary>
    /// Casts an .NET-IntPtr to an Occt.TDF_DeltaList-object.
    /// </summary>
    /// <param name="instance">A native instance represented by .NET-IntPtr.</param>
    /// <returns>An Occt.TDF_DeltaList object that represents the same native 
    /// instance as the .NET-IntPtr does. If the .NET-IntPtr is the equivalence 
    /// of null-ptr the function returns a nullptr equivalence of Occt.TDF_DeltaList.</returns>
    public static unsafe TDF_DeltaList Cast(System.IntPtr instance)
    {
      if (instance == System.IntPtr.Zero)
        return null;
      return new TDF_DeltaList((NativeDeltaList*)instance.ToPointer());
    }
	}

	public sealed unsafe partial class TDF_DeltaList : NCollection_BaseList, INCollection_List<TDF_Delta>
	{

		public sealed override unsafe object Clone()
		{
			// The clone shares the same native list but does not own
			// it.
			return new TDF_DeltaList((global::NativeDeltaList*)NativeInstance, false);
		}

		public int Size
		{
			// The element count is read directly from the int at byte offset 16 of the native
			// list, so it depends on that native layout.
			get { var __retVal = *(int*)((IntPtr)NativeInstance + 16); GC.KeepAlive(this); return __retVal; }
		}

		public TDF_Delta First
		{
			get { var __retVal = Module1._ToNET(Module1.brfd(NativeInstance)); GC.KeepAlive(this); return __retVal; }
		}

		public TDF_Delta Last
		{
			get { var __retVal = Module1._ToNET(Module1.brfc(NativeInstance)); GC.KeepAlive(this); return __retVal; }
		}

		public void Reverse()
		{
			Module1.bpwx((global::NCollection_BaseList*)NativeInstance);
			GC.KeepAlive(this);
		}

		public IEnumerator<TDF_Delta> GetEnumerator()
		{
			// The enumerator keeps the raw list pointer and a reference to this wrapper, which
			// keeps the list alive for the enumeration.
			return new TDF_DeltaListEnum((global::NativeDeltaList*)this.NativeInstance) { _owner = this };
		}

		#region IEnumerator Members
		public IEnumerator GetEnumerator1()
		{
			return (IEnumerator)this.GetEnumerator();
		}
		#endregion

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator1();
		}

		public unsafe partial class TDF_DeltaListEnum : IEnumerator<TDF_Delta>
		{
			private NativeDeltaList* _mixinVector;
			private NativeDeltaListIterator* _iterator;
			internal object _owner;
			private int position;

			public TDF_DeltaListEnum(NativeDeltaList* mixinVector)
			{
				_mixinVector = mixinVector;
				this._iterator = null;
				// Position starts at -1, before the first element.
				position = -1;
			}

			public virtual void Reset()
			{
				var iterator_1 = this._iterator;
				// Frees the native iterator and clears the field, so a later Reset or Dispose will
				// not free it again.
				if (iterator_1 != null) Module1.delete(iterator_1, 8u);
				this._iterator = null;
			}

			public virtual TDF_Delta Current
			{
				// Reads the element through the native iterator, so it is valid only after an
				// iterator has been created.
				get { var __retVal = Module1._ToNET((global::TDF_Delta*)*(int*)(*(int*)this._iterator + 4)); GC.KeepAlive(this); return __retVal; }
			}

			unsafe object IEnumerator.Current
			{
				get { var __retVal = Module1._ToNET((global::TDF_Delta*)*(int*)(*(int*)this._iterator + 4)); GC.KeepAlive(this); return __retVal; }
			}

#region Dispose Pattern
			private void DisposeUnmanaged() 
			{
				var iterator_1 = this._iterator;
				// Like Reset, this clears _iterator afterwards, so a second Dispose or a later
				// Reset frees nothing.
				if (iterator_1 != null) Module1.delete(iterator_1, 8u);
				this._iterator = null;
				GC.KeepAlive(this);
			}

			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) 
			{
				// Native cleanup runs only when called from Dispose; this class has no finalizer
				// to call it with false.
				if (A_0)
					this.DisposeUnmanaged();
			}

			 public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
                System.GC.KeepAlive(this);
            }
#endregion
		}
	}
}
