/*
 * Presents a native sequence of datum modifier values as a managed collection. Cast and
 * ToNativePointer turn raw pointers into wrappers or typed pointers, the size properties read the
 * count straight from native memory, and the indexer and enumerator work on the same native
 * sequence. Indices run from Lower, always 1, to Upper, which equals the count, so a three-item
 * sequence is addressed as 1 to 3.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Occt
{
	/// <summary>
	/// Sequence of modifiers.
	/// </summary>
	public sealed partial class XCAFDimTolObjects_DatumModifiersSequence : NCollection_BaseSequence, INCollection_Sequence<XCAFDimTolObjects_DatumSingleModif>
	{

		public partial class XCAFDimTolObjects_DatumModifiersSequenceEnum : IEnumerator<XCAFDimTolObjects_DatumSingleModif>
		{
			private unsafe NativeDatumModifiersSequence* _mixinVector;
			int position;
			private unsafe NativeDatumModifiersSequence.Iterator* _iterator;
			internal object _owner;

			public unsafe XCAFDimTolObjects_DatumModifiersSequenceEnum(NativeDatumModifiersSequence* mixinVector)
			{
				_mixinVector = mixinVector;
				_iterator = null;
				position = -1;
			}

			/// <summary>
			/// Frees any native iterator and clears the field; a second call does nothing because
			/// the pointer is already null.
			/// </summary>
			public virtual unsafe void Reset()
			{
			
				var iterator = _iterator;
				if(iterator != null)
				{
					Module1.delete((void*)iterator, 8u);
				}
				
				_iterator = null;
			}

			~XCAFDimTolObjects_DatumModifiersSequenceEnum()
			{
				Dispose(false);
			}

			/// <summary>
			/// Only the disposing path frees the iterator, so a finalizer run releases no native
			/// memory. Nulling the field keeps a repeated Dispose from deleting the same iterator
			/// twice.
			/// </summary>
			protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)
			{
				if(disposing)
				{
					var iterator = _iterator;
					if(iterator != null)
					{
						Module1.delete((void*)iterator, 8u);
					}
					_iterator = null;
				}
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);

				GC.KeepAlive(this);
			}
		}

		public static unsafe NativeDatumModifiersSequence* ToNativePointer(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			{
				return null;
			}

			return (NativeDatumModifiersSequence*)instancePtr.ToPointer();
		}

		public static unsafe XCAFDimTolObjects_DatumModifiersSequence Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize)
		{
			if(instance == System.IntPtr.Zero)
			{
				return null;
			}

			var instancePointer = (NativeDatumModifiersSequence*)instance.ToPointer();
			return new XCAFDimTolObjects_DatumModifiersSequence(instancePointer, deleteOnFinalize);
		}

		public static unsafe XCAFDimTolObjects_DatumModifiersSequence Cast(System.IntPtr instance)
		{
			if(instance == System.IntPtr.Zero)
			{
				return null;
			}

			var instancePointer = (NativeDatumModifiersSequence*)instance.ToPointer();
			return new XCAFDimTolObjects_DatumModifiersSequence(instancePointer);
		}

		/// <summary>
		/// The clone wraps the same native sequence and passes false for the flag that Cast exposes
		/// as deleteOnFinalize.
		/// </summary>
		public sealed override unsafe object Clone()
		{
			return new XCAFDimTolObjects_DatumModifiersSequence((global::NativeDatumModifiersSequence*)NativeInstance, false);
		}


		/// <summary>
		/// Number of items.
		/// </summary>
		public unsafe int Size
		{
			get
			{
				// Reads the count as an int at byte offset 24 of the native object. Length and
				// Upper read the same field, so all three always agree.
				int __ret = *(int *)((byte *)NativeInstance + 24);
				GC.KeepAlive(this);
				return __ret;
			}
		}

		public unsafe int Length
		{
			get
			{
				int __ret = *(int *)((byte *)NativeInstance + 24);
				GC.KeepAlive(this);
				return __ret;
			}
		}

		/// <summary>
		/// Empty query.
		/// </summary>
		public unsafe bool IsEmpty
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get
			{
				bool __ret = *(int *)((byte *)NativeInstance + 24) == 0;
				GC.KeepAlive(this);
				return __ret;
			}
		}

		public unsafe int Lower
		{
			get
			{
				// The lower bound is the constant 1 whatever the sequence holds, even when it is
				// empty and Upper is 0.
				var __this = NativeInstance;
				GC.KeepAlive(this);
				return 1;
			}
		}

		public unsafe int Upper
		{
			get
			{
				int __ret = *(int *)((byte *)NativeInstance + 24);
				GC.KeepAlive(this);
				return __ret;
			}
		}

		/// <summary>
		/// Reverses the sequence.
		/// </summary>
		public unsafe void Reverse()
		{
			
			Module1.bpwq(
				(global::NCollection_BaseSequence*)NativeInstance);
			GC.KeepAlive(this);
			
		}

		/// <summary>
		/// Exchanges the items at the two given index positions. I, J - indices of items to be exchanged. Raises exception if either of the positions is out of bounds.
		/// </summary>
		/// <param name="I"></param>
		/// <param name="J"></param>
		public unsafe void Exchange(int I, int J)
		{
			
			Module1.bpwr(
				(global::NCollection_BaseSequence*)NativeInstance
				, I
				, J);
			GC.KeepAlive(this);
			
		}

		/// <summary>
		/// Constant value access.
		/// </summary>
		/// <param name="theIndex"></param>
		public unsafe XCAFDimTolObjects_DatumSingleModif this[int theIndex]
		{
			get
			{
				// The native accessor returns a pointer to the stored element, which is read as an
				// int and cast to the modifier enum, so the enum must keep the native integer
				// values.
				int __ret = *(int *)Module1.cdkn(NativeInstance
					, theIndex);
				GC.KeepAlive(this);
				return (XCAFDimTolObjects_DatumSingleModif)__ret;
			}
			set
			{
				*(int *)Module1.cdkp(NativeInstance
					, theIndex) = (int)value;GC.KeepAlive(this);
			}
		}

		public unsafe IEnumerator<XCAFDimTolObjects_DatumSingleModif> GetEnumerator()
		{
			// Setting _owner keeps a reference to this sequence in the enumerator, so the wrapper
			// stays reachable while the enumerator still holds its native pointer.
			return new XCAFDimTolObjects_DatumModifiersSequenceEnum((global::NativeDatumModifiersSequence*)NativeInstance) { _owner = this };
        }
        
		public IEnumerator GetEnumerator1()
		{
			return GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator1();
		}
	}
}
