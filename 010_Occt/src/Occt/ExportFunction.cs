/*
 * Adds the same To, Cast and Clone wrappers to ChFi3d_SearchSing and ChFiDS_SequenceOfSurfData.
 * The sequence exposes its native contents through count properties, a 1-based indexer and an
 * enumerator that drives a native iterator. NativeHandles.ChFi3dBuilderNativeHandle holds a
 * ChFi3d_Builder pointer plus an ownership flag; finalizer and Dispose both route through
 * ReleaseInstance. ReleaseInstance nulls the pointer and clears the flag, so a second release does
 * nothing. Sequence reads go straight to the native Size field or to Module1, followed by
 * GC.KeepAlive so the wrapper stays reachable.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Occt
{
	public partial class ChFi3d_SearchSing : math_FunctionWithDerivative
	{
		public static unsafe global::ChFi3d_SearchSing* To(System.IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
				return null;
			else
				return (global::ChFi3d_SearchSing*)instancePtr.ToPointer();
		}
		public static unsafe ChFi3d_SearchSing Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == System.IntPtr.Zero)
				return null;
			else
				return new ChFi3d_SearchSing((global::ChFi3d_SearchSing*)instance.ToPointer(), deleteOnFinalize);
		}
		
		public static unsafe ChFi3d_SearchSing Cast(System.IntPtr instance)
		{
			if (instance == System.IntPtr.Zero)
				return null;
			else
				return new ChFi3d_SearchSing((global::ChFi3d_SearchSing*)instance.ToPointer());
		}
		/// <summary>
		/// The clone shares the native pointer with deleteOnFinalize false, so only the original
		/// wrapper can delete it.
		/// </summary>
		public unsafe override object Clone ()
		{
			return new ChFi3d_SearchSing(NativeInstance, false);
		}
	}

	public sealed partial class ChFiDS_SequenceOfSurfData: NCollection_BaseSequence, INCollection_Sequence<ChFiDS_SurfData>
	{
		/// <summary>
		/// Reinterprets the address as the native sequence pointer, with IntPtr.Zero giving null.
		/// </summary>
		public static unsafe NativeSurfDataSequence* ToNativePointer(System.IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
				return null;
			else
				return (NativeSurfDataSequence*)instancePtr.ToPointer();
		}

		public static unsafe ChFiDS_SequenceOfSurfData Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == System.IntPtr.Zero)
				return null;
			else
				return new ChFiDS_SequenceOfSurfData((NativeSurfDataSequence*)instance.ToPointer(), deleteOnFinalize);
		}
		
		public static unsafe ChFiDS_SequenceOfSurfData Cast(System.IntPtr instance)
		{
			if (instance == System.IntPtr.Zero)
				return null;
			else
				return new ChFiDS_SequenceOfSurfData((NativeSurfDataSequence*)instance.ToPointer());
		}
		public unsafe override object Clone ()
		{
			return new ChFiDS_SequenceOfSurfData((global::NativeSurfDataSequence*)NativeInstance, false);
		}
		/// <summary>
		/// Size, Length and Upper all read the same native Size field.
		/// </summary>
		public unsafe int Size
		{
			get
			{
				int returnVal;
				returnVal = ((NativeSurfDataSequence*)NativeInstance)->Size;
				System.GC.KeepAlive(this);
				return returnVal;
			}
		}
		public unsafe int Length
		{
			get
			{
				int returnVal;
				returnVal = ((NativeSurfDataSequence*)NativeInstance)->Size;
				System.GC.KeepAlive(this);
				return returnVal;
			}
		}
		/// <summary>
		/// True exactly when the native Size is 0.
		/// </summary>
		public unsafe bool IsEmpty
		{
			[return: MarshalAsAttribute (UnmanagedType.U1)]
			get
			{
				bool returnVal;
				returnVal = ((NativeSurfDataSequence*)NativeInstance)->Size == 0;
				System.GC.KeepAlive(this);
				return returnVal;
			}
		}
		/// <summary>
		/// Always 1, so valid indices run from 1 to Size. For three elements, Lower is 1 and Upper
		/// is 3; for an empty sequence, Upper 0 is below Lower 1, so a Lower-to-Upper loop runs
		/// zero times.
		/// </summary>
		public unsafe int Lower
		{
			get
			{
				int returnVal;
				returnVal = 1;
				System.GC.KeepAlive(this);
				return returnVal;
			}
		}
		public unsafe int Upper
		{
			get
			{
				int returnVal;
				returnVal = ((NativeSurfDataSequence*)NativeInstance)->Size;
				System.GC.KeepAlive(this);
				return returnVal;
			}
		}
		/// <summary>
		/// Reverse and Exchange work through the base sequence type by pointer cast.
		/// </summary>
		public unsafe void Reverse()
		{
			Module1.NCollection_BaseSequence_PReverse((global::NCollection_BaseSequence*)NativeInstance);
			System.GC.KeepAlive(this);
		}
		public unsafe void Exchange(int I, int J)
		{
			Module1.NCollection_BaseSequence_PExchange((global::NCollection_BaseSequence*)NativeInstance, I, J);
			System.GC.KeepAlive(this);
		}
		/// <summary>
		/// theIndex reaches the native Value call unchanged with no managed range check, so callers
		/// must keep it within Lower to Upper.
		/// </summary>
		public unsafe ChFiDS_SurfData this[int theIndex]
		{
			get
			{
				ChFiDS_SurfData returnVal = Module1._ToNET(Module1.ChFiDS_SequenceOfSurfData_Value(NativeInstance, theIndex));
				System.GC.KeepAlive(this);
				return  returnVal;
			}
		}
		/// <summary>
		/// Each call makes a fresh enumerator that starts with no native iterator and position -1.
		/// </summary>
		public unsafe System.Collections.Generic.IEnumerator<ChFiDS_SurfData> GetEnumerator()
		{
			// The enumerator holds the raw native pointer and a reference to this wrapper, so the
			// sequence stays alive for as long as it is enumerated.
			return new ChFiDS_SequenceOfSurfDataEnum((global::NativeSurfDataSequence*)NativeInstance) { _owner = this };
		}
		/// <summary>
		/// The non-generic interface goes through GetEnumerator1 to the generic method, so both
		/// paths yield the same enumerator type.
		/// </summary>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }
		public System.Collections.IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }
		public partial class ChFiDS_SequenceOfSurfDataEnum: System.Collections.Generic.IEnumerator<ChFiDS_SurfData>
		{
			/// <summary>
			/// The sequence pointer this enumerator was created with.
			/// </summary>
			private unsafe NativeSurfDataSequence* _mixinVector;
			/// <summary>
			/// The native iterator, null until created; Reset and Dispose free it with
			/// Module1.delete and set it back to null.
			/// </summary>
			private unsafe NativeSurfDataSequence.Iterator* _iterator;
			/// <summary>
			/// Holds the owning wrapper so the sequence cannot be collected during enumeration.
			/// </summary>
			internal object _owner;
			/// <summary>
			/// Starts at -1, before the first element.
			/// </summary>
			private int position;
			public unsafe ChFiDS_SequenceOfSurfDataEnum(NativeSurfDataSequence* mixinVector)
			{
				this._mixinVector = mixinVector;
				this._iterator = null;
				this.position = -1;
			}

			/// <summary>
			/// Frees the iterator if one exists and then nulls it, so a later Reset or Dispose
			/// skips the delete.
			/// </summary>
			public unsafe virtual void Reset()
			{
				if (_iterator != null)
				{
					Module1.delete(_iterator, 8);
				}
				_iterator = null;
			}
			/// <summary>
			/// Reads the first int-sized field at _iterator as an address and adds 8 to it. It then
			/// reads an int there, treats it as a ChFiDS_SurfData pointer and converts it with
			/// _ToNET. _iterator must be non-null for this read.
			/// </summary>
			public unsafe virtual ChFiDS_SurfData Current
			{
				get
				{
					ChFiDS_SurfData returnVal = Module1._ToNET((global::ChFiDS_SurfData*)*(int*)(((int*)_iterator)[0]+8));
					System.GC.KeepAlive(this);
					return returnVal;
				}
			}
			/// <summary>
			/// The non-generic Current performs the same pointer read as the generic one.
			/// </summary>
			unsafe object System.Collections.IEnumerator.Current
            {
				get
				{
					ChFiDS_SurfData returnVal = Module1._ToNET((global::ChFiDS_SurfData*)*(int*)(((int*)_iterator)[0]+8));
					System.GC.KeepAlive(this);
					return returnVal;
				}
			}
			/// <summary>
			/// Same free-then-null steps as Reset, so it is harmless to call more than once.
			/// </summary>
			private unsafe void DeleteIterator()
			{
				if(this._iterator != null)
				{
					Module1.delete(this._iterator, 8);
				}
				this._iterator = null;
				System.GC.KeepAlive(this);
			}
			/// <summary>
			/// Only the disposing path frees the native iterator; a false argument does nothing.
			/// </summary>
			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
			{
				if(A_0)
				{
					DeleteIterator();
				}
			}
			/// <summary>
			/// Frees the iterator, then suppresses finalization of this enumerator.
			/// </summary>
			public void Dispose()
			{
				Dispose(true);
				System.GC.SuppressFinalize(this);
				System.GC.KeepAlive(this);
			}
		}
	}
}

namespace NativeHandles
{
	/// <summary>
	/// Base wrapper for a native ChFi3d_Builder pointer. It tracks whether the wrapper owns that
	/// pointer and supports disposal and cloning.
	/// </summary>
	public abstract class ChFi3dBuilderNativeHandle: System.IDisposable, System.ICloneable
	{
		/// <summary>
		/// Null means released or never set, and IsDisposed reports exactly that.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		protected unsafe ChFi3d_Builder* _NativeInstance;
		/// <summary>
		/// When true, DeleteInstance runs on release or whenever the pointer is replaced by a
		/// different one.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;
		/// <summary>
		/// Has a single member, Uninitialized, with value 0.
		/// </summary>
		public enum InitMode
        {
			Uninitialized = 0,
        }
		/// <summary>
		/// Stores the pointer and ownership flag as given; nothing is validated or copied.
		/// </summary>
		public unsafe ChFi3dBuilderNativeHandle(ChFi3d_Builder* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		/// <summary>
		/// Without a flag the wrapper owns the instance, ending with _DeleteOnFinalize true.
		/// </summary>
		public unsafe ChFi3dBuilderNativeHandle(ChFi3d_Builder* instance) : this(instance, true)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		/// <summary>
		/// Finalization goes through ReleaseInstance, so an owned instance still alive at
		/// collection is deleted here.
		/// </summary>
		~ChFi3dBuilderNativeHandle()
		{
			FinalizeInstance();
		}
		private void FinalizeInstance()
		{
			ReleaseInstance();
		}
		/// <summary>
		/// Runs only while the pointer is non-null. It deletes the instance if owned, then clears
		/// the flag and pointer, so any repeat call is a no-op.
		/// </summary>
		private unsafe void ReleaseInstance()
		{
			if(!IsDisposed)
			{
				if(this._DeleteOnFinalize)
				{
					this.DeleteInstance();
				}
				this._DeleteOnFinalize = false;
				this._NativeInstance = null;
			}
		}
		/// <summary>
		/// The current instance is deleted only when this wrapper owns it and the new pointer
		/// differs, before the new pointer is stored.
		/// </summary>
		public unsafe void SetInstance(ChFi3d_Builder* instance)
		{
			if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			this._NativeInstance = instance;
		}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			// Returns IntPtr.Zero once the instance has been released.
			get
			{
				var returnVal = new IntPtr(this._NativeInstance);
				System.GC.KeepAlive(this);
				return returnVal;
			}
			set
			{
				ChFi3d_Builder* handle;
				var param = value;
				// Zero is stored as null, which makes IsDisposed report true. As in SetInstance,
				// the old instance is deleted only when this wrapper owns it and the new pointer
				// differs.
				if(param == IntPtr.Zero) handle = null;
				else handle = (ChFi3d_Builder*)param.ToPointer();
				if(_DeleteOnFinalize && handle != _NativeInstance) DeleteInstance();
				this._NativeInstance = handle;
				System.GC.KeepAlive(this);
			}
		}
        public static unsafe ChFi3d_Builder* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
                return null;
            else
                return(ChFi3d_Builder*)intPtr.ToPointer();
        }
        /// <summary>
        /// The base returns null; any copy behaviour has to come from an override.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }
		/// <summary>
		/// IsNULL simply reports IsDisposed.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual bool IsNULL
        {
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.IsDisposed;
			}
		}
		/// <summary>
		/// True exactly when the native pointer is null, which includes a handle that was never
		/// given a pointer.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if(null != this && this._NativeInstance != null)
				{
					return false;
				}
				return true;
			}
		}
		/// <summary>
		/// The setter only changes ownership. Setting it to false before Dispose leaves the native
		/// object alive after the wrapper is released.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this._DeleteOnFinalize;
			}

			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this._DeleteOnFinalize = value;
			}
		}

		/// <summary>
		/// Two handles are equal when obj is an instance of this object's runtime type and both
		/// hold the same native pointer, whatever their ownership flags. For example, two Cast
		/// results from one IntPtr compare equal.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if(object.ReferenceEquals(null, obj))
			{
				System.GC.KeepAlive(this);
				return false;
			}
			if(this.GetType().IsInstanceOfType(obj))
			{
				System.GC.KeepAlive(this);
				return (this._NativeInstance == ((ChFi3dBuilderNativeHandle)obj)._NativeInstance);
			}
			else
			return false;
		}

		/// <summary>
		/// Hashes the pointer value, so handles that Equals treats as equal get equal hashes.
		/// </summary>
		public override unsafe int GetHashCode()
		{
			return (int)this._NativeInstance;
		}

		/// <summary>
		/// The base implementation throws, so any subclass that owns its instance must override
		/// this. Otherwise finalization, Dispose or pointer replacement will throw.
		/// </summary>
		protected virtual void DeleteInstance()
        {
			throw new Exception("必须自己实现销毁内存!");
        }

		/// <summary>
		/// Both branches call ReleaseInstance, so disposing and finalizing release the instance the
		/// same way.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
		{
			if(A_0)
			{
				ReleaseInstance();
			}
			else
			{
				ReleaseInstance();
			}
		}

		/// <summary>
		/// Releases the instance, then suppresses the finalizer so it cannot run a second release.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}
	}
}
