/*
 * Exposes a native sequence of 2D points as a 1-based, enumerable collection. Length, Size, Upper
 * and IsEmpty read one int straight from the native object at byte offset 24 instead of calling
 * native code, while Lower is fixed at 1, so a sequence of three points has indexes 1 through 3.
 * Edits and element access go through Module1, and a null item throws NullReferenceException
 * before the inserting or assigning call runs. Elements returned by the indexer and the enumerator
 * are non-owning wrappers that point into the sequence's own storage.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Occt
{
	/// <summary>
	/// Collection of Sequence of Points in 2d space.
	/// </summary>
	public sealed partial class TopOpeBRep_SequenceOfPoint2d : NCollection_BaseSequence, INCollection_Sequence<TopOpeBRep_Point2d>
	{

		#region Methods

		#region Static

			/// <summary>
			/// A zero pointer becomes null; anything else is reinterpreted as the native sequence
			/// type.
			/// </summary>
			public static unsafe new global::TopOpeBRep_SequenceOfPoint2d.Native* ToNativePointer(IntPtr instancePtr)
			{
				if (instancePtr == IntPtr.Zero) return (global::TopOpeBRep_SequenceOfPoint2d.Native*)null;
				return (global::TopOpeBRep_SequenceOfPoint2d.Native*)instancePtr.ToPointer();
			}

			/// <summary>Cast a native pointer to a new instance of TopOpeBRep_SequenceOfPoint2d.</summary>
			public unsafe static new TopOpeBRep_SequenceOfPoint2d Cast(IntPtr instance,bool deleteOnFinalize)
			{
				// Returns null for a zero pointer; deleteOnFinalize decides whether disposing the
				// result deletes the native sequence.
				if ( instance == IntPtr.Zero ) return (TopOpeBRep_SequenceOfPoint2d)null; return new TopOpeBRep_SequenceOfPoint2d((global::TopOpeBRep_SequenceOfPoint2d.Native*)instance.ToPointer(), deleteOnFinalize);
			}


			public unsafe new static TopOpeBRep_SequenceOfPoint2d Cast(IntPtr instance)
			{
				if ( instance == IntPtr.Zero ) return (TopOpeBRep_SequenceOfPoint2d)null; return new TopOpeBRep_SequenceOfPoint2d((global::TopOpeBRep_SequenceOfPoint2d.Native*)instance.ToPointer());
			}
		#endregion

		#region Public Old Way
		#endregion

		#region Public New Way
		#endregion

#endregion

		#region Constructors

		#endregion

		#region Properties

		#endregion
		#region Fields
		#endregion
	    /// <summary>
	    /// Passes false, so the clone shares the native sequence without owning it.
	    /// </summary>
	    public sealed override unsafe object Clone() 
		{
			return new TopOpeBRep_SequenceOfPoint2d ( (global::TopOpeBRep_SequenceOfPoint2d.Native*)NativeInstance, false );
		}

		public unsafe int Size
		{
			get
			{
				// Size, Length and Upper all return this same int field.
				var ret = *(int*)((byte*)NativeInstance + 24);
					GC.KeepAlive (this);
				return ret ;
			}
		}

		public unsafe int Length
		{
			get
			{
				var ret = *(int*)((byte*)NativeInstance + 24);
					GC.KeepAlive (this);
				return ret ;
			}
		}

		public unsafe bool IsEmpty
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get
			{
				// True exactly when the int at offset 24 is 0.
				var ret = *(int*)((byte*)NativeInstance + 24) == 0;
					GC.KeepAlive (this);
				return ret ;
			}
		}

		public unsafe int Lower
		{
			get
			{
				// The pointer is read only to go through the same KeepAlive pattern; the result is
				// the constant 1.
				var instance = NativeInstance;
					GC.KeepAlive (this);
				return 1 ;
			}
		}

		public unsafe int Upper
		{
			get
			{
				// With Lower fixed at 1, Upper equals the count, e.g. 4 for four points.
				var ret = *(int*)((byte*)NativeInstance + 24);
					GC.KeepAlive (this);
				return ret ;
			}
		}

		public unsafe void Reverse()
		{
				// The sequence pointer is cast to the base sequence type because reversal is done
				// by the base sequence routine.
				Module1.BaseSequence_Reverse((global::NCollection_BaseSequence*)NativeInstance);
					GC.KeepAlive (this);
		}

		public unsafe void Exchange(int I, int J)
		{
				Module1.BaseSequence_Exchange((global::NCollection_BaseSequence*)NativeInstance, I, J);
					GC.KeepAlive (this);
		}

		public unsafe void Append(TopOpeBRep_Point2d theItem)
		{
			// A null item throws before the native append runs.
			Module1.SequenceOfPoint2d_Append(NativeInstance, theItem == null ? throw new NullReferenceException() : theItem.NativeInstance);
				GC.KeepAlive (this);
		}

		public unsafe void Prepend(TopOpeBRep_Point2d theItem)
		{
			Module1.SequenceOfPoint2d_Prepend(NativeInstance, theItem == null ? throw new NullReferenceException() : theItem.NativeInstance);
				GC.KeepAlive (this);
		}

		public unsafe void InsertBefore(int theIndex, TopOpeBRep_Point2d theItem)
		{
			// Converted to InsertAfter one slot earlier, e.g. InsertBefore(3, p) becomes
			// InsertAfter(2, p), so p ends up at index 3.
			Module1.SequenceOfPoint2d_InsertAfter(NativeInstance, theIndex - 1, theItem == null ? throw new NullReferenceException() : theItem.NativeInstance);
				GC.KeepAlive (this);
		}

		public unsafe void InsertAfter(int theIndex, TopOpeBRep_Point2d theItem)
		{
			Module1.SequenceOfPoint2d_InsertAfter(NativeInstance, theIndex, theItem == null ? throw new NullReferenceException() : theItem.NativeInstance);
				GC.KeepAlive (this);
		}

		public unsafe TopOpeBRep_Point2d this[int theIndex]
		{
			get
			{
				// The returned wrapper points at the element inside the sequence and uses the
				// non-owning constructor; it stays valid only while the element is in the
				// sequence.
				var ret = new TopOpeBRep_Point2d(Module1.SequenceOfPoint2d_Value(NativeInstance, theIndex), false);
					GC.KeepAlive (this);
				return ret ;
			}
			set
			{
				// The element slot comes from SequenceOfPoint2d_ChangeValue and is handed to
				// Point2d_Assign with the value's native pointer; a null value throws after
				// ChangeValue but before Point2d_Assign runs.
				var instance = NativeInstance;
				Module1.Point2d_Assign(Module1.SequenceOfPoint2d_ChangeValue(instance, theIndex), value == null ? throw new NullReferenceException() : value.NativeInstance);
				GC.KeepAlive (this);
			}
		}

		/// <summary>Enumerator for getting values</summary>
		public unsafe System.Collections.Generic.IEnumerator<TopOpeBRep_Point2d> GetEnumerator()
		{
			// The enumerator holds the raw native pointer and a reference to this wrapper, so
			// the sequence outlives the enumeration.
			return new TopOpeBRep_SequenceOfPoint2dEnum((global::TopOpeBRep_SequenceOfPoint2d.Native*)(NativeInstance)) { _owner = this };
		}

		/// <summary>
		/// Non-generic route to the same enumerator, used by the explicit IEnumerable
		/// implementation below.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator1()
		{
			return GetEnumerator();
		}

		// Required for implementing Enumerable
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator1();
		}

		/// <summary>Enumerator for getting values</summary>
		public partial class TopOpeBRep_SequenceOfPoint2dEnum : System.Collections.Generic.IEnumerator<TopOpeBRep_Point2d>
		{
			private unsafe global::TopOpeBRep_SequenceOfPoint2d.Native* _mixinVector;
			/// <summary>
			/// Starts null; Reset and ReleaseIterator delete it with a size of 8 and null it, so
			/// repeated calls do nothing.
			/// </summary>
			private unsafe global::TopOpeBRep_SequenceOfPoint2d.Native.Iterator* _iterator;
			internal object _owner;

			// Enumerators are positioned before the first element
			// until the first MoveNext() call.
			int position = -1;

			/// <summary>
			/// Stores the sequence pointer only; no iterator exists yet.
			/// </summary>
			public unsafe TopOpeBRep_SequenceOfPoint2dEnum(global::TopOpeBRep_SequenceOfPoint2d.Native* mixinVector)
			{
				this._mixinVector = mixinVector;
				this._iterator = null;
			}

			public virtual unsafe void Reset()
			{
                if (_iterator != null) Module1.@delete(_iterator, 8u);
				this._iterator = null;
			}

			public virtual unsafe TopOpeBRep_Point2d Current
			{
				// Reads an int at the iterator address, adds 8, and wraps that address as a
				// non-owning point.
				get { var ret = new TopOpeBRep_Point2d((global::TopOpeBRep_Point2d*)(*(int*)_iterator + 8), false); GC.KeepAlive(this); return ret; }
			}

			unsafe object System.Collections.IEnumerator.Current
			{
				get { var ret = new TopOpeBRep_Point2d((global::TopOpeBRep_Point2d*)(*(int*)_iterator + 8), false); GC.KeepAlive(this); return ret; }
			}

			#region IDispose Support.
			private unsafe void ReleaseIterator()
			{
				// The null check plus the reset to null make double release harmless.
				if (_iterator != null) Module1.@delete(_iterator, 8u);
				_iterator = null;
				GC.KeepAlive(this);
			}

			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
			{
				// Only the disposing path frees the iterator; Dispose(false) frees nothing.
				if (A_0) ReleaseIterator();
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
				GC.KeepAlive(this);
			}
		#endregion
		}
	}
}
