/*
 * Wraps a native BRepFill_NSections handle and a native sequence of 2D curves. BRepFill_NSections
 * adds only construction and reflection-based DownCast on top of its parent section law.
 * TColGeom2d_SequenceOfCurve reads its element count straight from native memory and forwards
 * reordering to the shared NCollection_BaseSequence functions. It hands out curves by 1-based
 * index or through a nested enumerator that holds a native iterator and a reference to the owning
 * sequence.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
namespace Occt {
	public class BRepFill_NSections : BRepFill_SectionLaw {
		unsafe public BRepFill_NSections(/*__in__ */global::BRepFill_NSections * instance)
			: base((global::BRepFill_SectionLaw *)instance)
		{
		}
   
			public BRepFill_NSections(NativeHandles.NativeInit.InitMode init)
			: base(init)
		{
		}
		
public static unsafe Standard_Type type_descriptor {
	get {
		return Module1._ToNET(Module1.BRepFill_NSections_TypeDescriptor());
	}
}
		
		unsafe public static BRepFill_NSections DownCast(/*__in__ */global::BRepFill_NSections * val)
		{
			// A null pointer returns null before any reflection is done.
			if (val == null) {
				return null;
			} 
			object tempRetVal;
			object[] paras; 
			Type retType = typeof(BRepFill_NSections); 
			if (Standard_Transient.classTree.subclassMap.ContainsKey(retType)) {
				foreach (Type subType in Standard_Transient.classTree.subclassMap[retType]) { 
					paras = new object[1];
					paras[0] = new IntPtr(val); 
					// Subclass DownCast methods are called by reflection in registration order,
					// and the first non-null result ends the search.
					tempRetVal = subType.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, paras);
					if ( tempRetVal != null ) { 
						return (BRepFill_NSections)tempRetVal;
					} 
				} 
			}
			// Falls back to a plain BRepFill_NSections wrapper when no subclass accepts the
			// pointer.
			return new BRepFill_NSections(val);
		}
		
		unsafe public static BRepFill_NSections DownCast(/*__in__ */IntPtr val)
		{
			return DownCast((global::BRepFill_NSections *)val.ToPointer());
		}
	}
	
	
	
	public sealed partial class TColGeom2d_SequenceOfCurve : NCollection_BaseSequence, INCollection_Sequence<Geom2d_Curve> {
		unsafe static public NativeCurve2dSequence * ToNativePointer(/*__in__ */IntPtr instancePtr)
		{
			return (NativeCurve2dSequence *) (instancePtr.ToPointer());
		}
		
		/// <summary>
		/// IntPtr.Zero gives null; otherwise the caller chooses whether the new wrapper owns the
		/// native sequence.
		/// </summary>
		unsafe static public TColGeom2d_SequenceOfCurve Cast(/*__in__ */IntPtr instance, /*__in__ */[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			TColGeom2d_SequenceOfCurve retVal;
			if (instance == IntPtr.Zero) {
				retVal = null;
				return retVal;
			}
			retVal = new TColGeom2d_SequenceOfCurve((NativeCurve2dSequence *)instance.ToPointer(), deleteOnFinalize);
			return retVal;
		}
		
		unsafe static public TColGeom2d_SequenceOfCurve Cast(/*__in__ */IntPtr instance)
		{
			TColGeom2d_SequenceOfCurve retVal;
			if (instance == IntPtr.Zero) {
				retVal = null;
				return retVal;
			}
			retVal = new TColGeom2d_SequenceOfCurve((NativeCurve2dSequence *)instance.ToPointer());
			return retVal;
		}
		
		/// <summary>
		/// The clone shares the same native sequence without owning it, so changes through either
		/// wrapper show in both.
		/// </summary>
		public sealed override unsafe Object Clone()
		{
			return new TColGeom2d_SequenceOfCurve(this.NativeInstance, false);
		}
		
		unsafe public int Size {
			get { // @int
				// The count is an int read directly at byte offset 24 of the native sequence;
				// Length, IsEmpty and Upper read the same field.
				int retVal = *(int *)((nint)this.NativeInstance + 24);
				GC.KeepAlive(this);
				return retVal;
			}
		}
		
		unsafe public int Length {
			get { // @int
				int retVal = *(int *)((nint)this.NativeInstance + 24);
				GC.KeepAlive(this);
				return retVal;
			}
		}
		
		unsafe public bool IsEmpty {
			[return:MarshalAs(UnmanagedType.U1)]
			get { // @bool
				bool retVal = *(int *)((nint)this.NativeInstance + 24) == 0;
				GC.KeepAlive(this);
				return retVal; // @KeepBool
			}
		}
		
		unsafe public int Lower {
			get { // @int
				NativeCurve2dSequence * _this = this.NativeInstance;
				// Constant 1 because indices are 1-based: for three curves, Lower is 1 and Upper
				// is 3.
				int retVal = 1;
				GC.KeepAlive(this);
				return retVal;
			}
		}
		
		unsafe public int Upper {
			get { // @int
				int retVal = *(int *)((nint)this.NativeInstance + 24);
				GC.KeepAlive(this);
				return retVal;
			}
		}
		
		unsafe public void Reverse()
		{
			 {
				// Reordering works on the untyped base sequence, so the native pointer is cast to
				// it first.
				global::NCollection_BaseSequence * _this = (global::NCollection_BaseSequence *)this.NativeInstance;
Module1.NCollection_BaseSequence_Reverse(_this);
				GC.KeepAlive(this);
			}
		}
		
		unsafe public void Exchange(/*__in__ */int I, /*__in__ */int J)
		{
			 {
				global::NCollection_BaseSequence * _this = (global::NCollection_BaseSequence *)this.NativeInstance;
Module1.NCollection_BaseSequence_Exchange(_this, I, J);
				GC.KeepAlive(this);
			}
		}
		
		unsafe public Geom2d_Curve this[/*__in__ */int theIndex] {
			get { // @Geom2d_Curve
				// Fetches the native curve handle at the 1-based index and converts it with
				// Module1._ToNET.
				Geom2d_Curve retVal = Module1._ToNET(Module1.TColGeom2d_SequenceOfCurve_Value(this.NativeInstance, theIndex));
				GC.KeepAlive(this);
				return retVal;
			}
		}
		
		unsafe public System.Collections.Generic.IEnumerator< Geom2d_Curve> GetEnumerator()
		{
			// Setting _owner keeps this sequence wrapper reachable while the enumerator is in use,
			// so its native storage is not freed mid-iteration.
			return new TColGeom2d_SequenceOfCurveEnum(NativeInstance) { _owner = this };
		}
		
		public System.Collections.IEnumerator GetEnumerator1()
		{
			return GetEnumerator();
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator1();
		}
	   
		unsafe public partial class TColGeom2d_SequenceOfCurveEnum : IEnumerator<Geom2d_Curve> {
			unsafe private NativeCurve2dSequence * _mixinVector;
			
			/// <summary>
			/// Null until an iterator exists; Reset and Dispose delete it and set it back to null.
			/// </summary>
			unsafe private NativeCurve2dSequence.Iterator * _iterator;
			internal object _owner;
			
			private int position = -1;
			
			unsafe public TColGeom2d_SequenceOfCurveEnum(NativeCurve2dSequence * mixinVector)
			{
				_mixinVector = mixinVector;
				_iterator = null;
				position = -1;
			}

			virtual unsafe public void Reset () {
				NativeCurve2dSequence.Iterator * tmpIter;
				tmpIter = _iterator;
				// Deletes the native iterator, if any, so the next traversal starts from a fresh
				// one.
				if (tmpIter != null ) { Module1.delete((void *)tmpIter, 8u); }
				_iterator = null;
			}
			
			virtual unsafe public Geom2d_Curve Current {
				get {
					
					Geom2d_Curve retVal;
					// Reads an int at the iterator's start, adds 8, and treats the sum as the
					// address of the curve handle to convert.
					retVal = (Module1._ToNET((global::Geom2d_Curve *)(*(int *)_iterator + 8)));
					GC.KeepAlive(this);
					return retVal;
				}
			}
			
			unsafe object System.Collections.IEnumerator.Current {
				get {
					Geom2d_Curve retVal;
					retVal = (Module1._ToNET((global::Geom2d_Curve *)(*(int *)_iterator + 8)));
					GC.KeepAlive(this);
					return retVal;
				}
			}
			
			unsafe private void WhenFinalize()
			{
				NativeCurve2dSequence.Iterator * tmpIter;
				tmpIter = _iterator;
				if (tmpIter != null ) { Module1.delete((void *)tmpIter, 8u); }
				_iterator = null;
				GC.KeepAlive(this);
			}

			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				// Only the explicit Dispose path frees the iterator; with disposing false nothing
				// is released.
				if (disposing)
				{
					WhenFinalize();
				}
			}

			public void Dispose()
			{
				this.Dispose(true);
				// Suppresses finalization once the iterator has been freed.
				GC.SuppressFinalize(this);
				GC.KeepAlive(this);
			}
		}
	}
}
