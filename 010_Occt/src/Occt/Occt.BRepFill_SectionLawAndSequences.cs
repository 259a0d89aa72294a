/*
 * Wraps a native section law and two native sequences, one of transforms and one of real numbers.
 * BRepFill_SectionLaw forwards queries and Init to Module1 through its inherited Transient
 * pointer, and its DownCast uses reflection to choose the most specific registered managed
 * subclass. GeomFill_SequenceOfTrsf and TColStd_SequenceOfReal follow one pattern. The element
 * count is read straight from native memory, indices run from 1 to that count, reordering goes
 * through the untyped NCollection_BaseSequence functions, and a nested enumerator holds a native
 * iterator plus a reference to its sequence. The transform sequence also supports insertion, and
 * the real sequence allows elements to be written in place.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
namespace Occt {
	public partial class BRepFill_SectionLaw : Standard_Transient {
		unsafe public BRepFill_SectionLaw(/*__in__ */global::BRepFill_SectionLaw * instance)
			: base((global::Standard_Transient *)instance)
		{
		}
   
			public BRepFill_SectionLaw(NativeHandles.NativeInit.InitMode init)
			: base(init)
		{
		}
		
public static unsafe Standard_Type type_descriptor {
	get {
		return Module1._ToNET(Module1.BRepFill_SectionLaw_TypeDescriptor());
	}
}
		
		unsafe public static BRepFill_SectionLaw DownCast(/*__in__ */global::BRepFill_SectionLaw * val)
		{
			// A null pointer returns null without consulting the subclass map.
			if (val == null) {
				return null;
			} 
			object tempRetVal;
			object[] paras; 
			Type retType = typeof(BRepFill_SectionLaw); 
			if (Standard_Transient.classTree.subclassMap.ContainsKey(retType)) {
				foreach (Type subType in Standard_Transient.classTree.subclassMap[retType]) { 
					paras = new object[1];
					paras[0] = new IntPtr(val); 
					// Each registered subclass's public static DownCast is invoked with the same
					// pointer; the first one to return non-null decides the managed type.
					tempRetVal = subType.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, paras);
					if ( tempRetVal != null ) { 
						return (BRepFill_SectionLaw)tempRetVal;
					} 
				} 
			}
			// No subclass matched, so the pointer is wrapped as a plain BRepFill_SectionLaw.
			return new BRepFill_SectionLaw(val);
		}
		
		unsafe public static BRepFill_SectionLaw DownCast(/*__in__ */IntPtr val)
		{
			// IntPtr.Zero becomes a null pointer, which the overload above turns into null.
			return DownCast((global::BRepFill_SectionLaw *)val.ToPointer());
		}
		
		unsafe public int NbLaw {
			get {
				// Reads the count on every access; nothing is cached on the managed side.
				int retVal = Module1.BRepFill_SectionLaw_NbLaw(Transient);
				GC.KeepAlive(this);
				return retVal;
			}
		}
		
		unsafe public GeomFill_SectionLaw Law(/*__in__ */int Index)
		{
				global::BRepFill_SectionLaw * _this = Transient;
// The native handle at Index is converted with Module1._ToNET, so its DownCast-style wrapping
// applies to the result.
GeomFill_SectionLaw retVal = Module1._ToNET(Module1.BRepFill_SectionLaw_Law(_this, Index));
		GC.KeepAlive(this);
		return retVal; 
		}
		
		unsafe public int IndexOfEdge(/*__in__ */TopoDS_Shape anEdge)
		{
				global::BRepFill_SectionLaw * _this = Transient;
// The edge is converted to its native form with Module1._ToCPP before the native lookup.
global::TopoDS_Shape * _anEdge = Module1._ToCPP(anEdge);
int retVal = Module1.BRepFill_SectionLaw_IndexOfEdge(_this, _anEdge);
		GC.KeepAlive(this);
		return retVal; 
		}
		
		unsafe public bool IsUClosed {
			[return:MarshalAs(UnmanagedType.U1)]
			get { // @bool
				bool retVal = Module1.BRepFill_SectionLaw_IsUClosed(Transient);
				GC.KeepAlive(this);
				return retVal; // @KeepBool
			}
		}
		
		unsafe public bool IsVClosed {
			[return:MarshalAs(UnmanagedType.U1)]
			get { // @bool
				bool retVal = Module1.BRepFill_SectionLaw_IsVClosed(Transient);
				GC.KeepAlive(this);
				return retVal; // @KeepBool
			}
		}
		
		unsafe public bool IsDone {
			[return:MarshalAs(UnmanagedType.U1)]
			get { // @bool
				// Queried from the native object each time, so it reflects whatever Init or other
				// native calls last did.
				bool retVal = Module1.BRepFill_SectionLaw_IsDone(Transient);
				GC.KeepAlive(this);
				return retVal; // @KeepBool
			}
		}
		
		unsafe public void Init(/*__in__ */TopoDS_Wire W)
		{
				global::BRepFill_SectionLaw * _this = Transient;
// A null wire is rejected before the native Init is reached.
if (object.ReferenceEquals(W, null)) {
	throw new NullReferenceException();
}
global::TopoDS_Wire * _W = W.NativeInstance;
Module1.BRepFill_SectionLaw_Init(_this, _W);
		GC.KeepAlive(this);
		}
	}
	
	
	
	public sealed partial class GeomFill_SequenceOfTrsf : NCollection_BaseSequence, INCollection_Sequence<gp_Trsf> {
		unsafe static public NativeTrsfSequence * ToNativePointer(/*__in__ */IntPtr instancePtr)
		{
			return (NativeTrsfSequence *) (instancePtr.ToPointer());
		}
		
		/// <summary>
		/// IntPtr.Zero yields null; otherwise deleteOnFinalize decides whether the new wrapper
		/// frees the native sequence.
		/// </summary>
		unsafe static public GeomFill_SequenceOfTrsf Cast(/*__in__ */IntPtr instance, /*__in__ */[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			GeomFill_SequenceOfTrsf retVal;
			if (instance == IntPtr.Zero) {
				retVal = null;
				return retVal;
			}
			retVal = new GeomFill_SequenceOfTrsf((NativeTrsfSequence *)instance.ToPointer(), deleteOnFinalize);
			return retVal;
		}
		
		unsafe static public GeomFill_SequenceOfTrsf Cast(/*__in__ */IntPtr instance)
		{
			GeomFill_SequenceOfTrsf retVal;
			if (instance == IntPtr.Zero) {
				retVal = null;
				return retVal;
			}
			retVal = new GeomFill_SequenceOfTrsf((NativeTrsfSequence *)instance.ToPointer());
			return retVal;
		}
		
		public sealed override unsafe Object Clone()
		{
			// The clone points at the same native sequence and does not own it, so only this
			// wrapper's ownership setting governs its release.
			return new GeomFill_SequenceOfTrsf(this.NativeInstance, false);
		}
		
		unsafe public int Size {
			get { // @int
				// The count is an int at byte offset 24 of the native sequence; Length, IsEmpty
				// and Upper read the same field.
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
				NativeTrsfSequence * _this = this.NativeInstance;
				// Always 1: for a sequence of four transforms, valid indices run from Lower 1 to
				// Upper 4.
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
				// Reverse and Exchange act on the untyped base sequence, so the typed native
				// pointer is cast to it.
				global::NCollection_BaseSequence * _this = (global::NCollection_BaseSequence *)this.NativeInstance;
Module1.NCollection_BaseSequence_Reverse(_this);
				GC.KeepAlive(this);
			}
		}
		
		unsafe public void Exchange(/*__in__ */int I, /*__in__ */int J)
		{
			 {
				global::NCollection_BaseSequence * _this = (global::NCollection_BaseSequence *)this.NativeInstance;
// Positions are 1-based; exchanging 2 and 4 in [a, b, c, d] gives [a, d, c, b].
Module1.NCollection_BaseSequence_Exchange(_this, I, J);
				GC.KeepAlive(this);
			}
		}
		
		unsafe public void Append(/*__in__ */gp_Trsf theItem)
		{
			 {
				NativeTrsfSequence * _this = this.NativeInstance;
// The transform is converted to its native form before being appended at the end; Prepend below
// places it at position 1 instead.
global::gp_Trsf * _theItem = Module1._ToCPP(theItem);
Module1.GeomFill_SequenceOfTrsf_Append(_this, _theItem);
				GC.KeepAlive(this);
			}
		}
		
		unsafe public void Prepend(/*__in__ */gp_Trsf theItem)
		{
			 {
				NativeTrsfSequence * _this = this.NativeInstance;
global::gp_Trsf * _theItem = Module1._ToCPP(theItem);
Module1.GeomFill_SequenceOfTrsf_Prepend(_this, _theItem);
				GC.KeepAlive(this);
			}
		}
		
		unsafe public void InsertBefore(/*__in__ */int theIndex, /*__in__ */gp_Trsf theItem)
		{
			 {
				NativeTrsfSequence * _this = this.NativeInstance;
global::gp_Trsf * _theItem = Module1._ToCPP(theItem);
// Expressed as insert-after the previous index: InsertBefore(1, t) becomes InsertAfter(0, t),
// which puts t first, and InsertBefore(3, t) becomes InsertAfter(2, t), so t lands at position 3.
Module1.GeomFill_SequenceOfTrsf_InsertAfter(_this, theIndex - 1, _theItem);
				GC.KeepAlive(this);
			}
		}
		
		unsafe public void InsertAfter(/*__in__ */int theIndex, /*__in__ */gp_Trsf theItem)
		{
			 {
				NativeTrsfSequence * _this = this.NativeInstance;
global::gp_Trsf * _theItem = Module1._ToCPP(theItem);
// theIndex is passed unchanged: InsertAfter(2, t) on [a, b, c] gives [a, b, t, c].
Module1.GeomFill_SequenceOfTrsf_InsertAfter(_this, theIndex, _theItem);
				GC.KeepAlive(this);
			}
		}
		
		unsafe public gp_Trsf this[/*__in__ */int theIndex] {
			get { // @gp_Trsf
				// Wraps the native gp_Trsf at the 1-based index without owning it.
				gp_Trsf retVal = Module1._ToNET(Module1.GeomFill_SequenceOfTrsf_Value(this.NativeInstance, theIndex), false);
				GC.KeepAlive(this);
				return retVal;
			}
		}
		
		unsafe public System.Collections.Generic.IEnumerator< gp_Trsf> GetEnumerator()
		{
			// Setting _owner keeps this sequence wrapper reachable for the enumerator's lifetime,
			// so the native storage it walks is not released during iteration.
			return new GeomFill_SequenceOfTrsfEnum(NativeInstance) { _owner = this };
		}
		
		public System.Collections.IEnumerator GetEnumerator1()
		{
			return GetEnumerator();
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator1();
		}
	   
		unsafe public partial class GeomFill_SequenceOfTrsfEnum : IEnumerator<gp_Trsf> {
			unsafe private NativeTrsfSequence * _mixinVector;
			
			/// <summary>
			/// Null until an iterator exists; Reset and Dispose delete it and reset it to null.
			/// </summary>
			unsafe private NativeTrsfSequence.Iterator * _iterator;
			internal object _owner;
			
			private int position = -1;
			
			unsafe public GeomFill_SequenceOfTrsfEnum(NativeTrsfSequence * mixinVector)
			{
				_mixinVector = mixinVector;
				_iterator = null;
				position = -1;
			}

			virtual unsafe public void Reset () {
				NativeTrsfSequence.Iterator * tmpIter;
				tmpIter = _iterator;
				// Frees the current native iterator so iteration can begin again from a new one.
				if (tmpIter != null ) { Module1.delete((void *)tmpIter, 8u); }
				_iterator = null;
			}
			
			virtual unsafe public gp_Trsf Current {
				get {
					
					gp_Trsf retVal;
					// Reads an int at the iterator's start, adds 8, and wraps the resulting
					// gp_Trsf address with ownership false, since the transform stays inside the
					// sequence.
					retVal = (Module1._ToNET((global::gp_Trsf *)(*(int *)_iterator + 8), false));
					GC.KeepAlive(this);
					return retVal;
				}
			}
			
			unsafe object System.Collections.IEnumerator.Current {
				get {
					gp_Trsf retVal;
					retVal = (Module1._ToNET((global::gp_Trsf *)(*(int *)_iterator + 8), false));
					GC.KeepAlive(this);
					return retVal;
				}
			}
			
			unsafe private void WhenFinalize()
			{
				NativeTrsfSequence.Iterator * tmpIter;
				tmpIter = _iterator;
				if (tmpIter != null ) { Module1.delete((void *)tmpIter, 8u); }
				_iterator = null;
				GC.KeepAlive(this);
			}

			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				// With disposing false the native iterator is left in place; only explicit
				// disposal deletes it.
				if (disposing)
				{
					WhenFinalize();
				}
			}

			public void Dispose()
			{
				this.Dispose(true);
				// Finalization is suppressed because the iterator has already been freed.
				GC.SuppressFinalize(this);
				GC.KeepAlive(this);
			}
		}
	}
	
	
	
	public sealed partial class TColStd_SequenceOfReal : NCollection_BaseSequence, INCollection_Sequence<double> {
		unsafe static public NativeDistanceArray * ToNativePointer(/*__in__ */IntPtr instancePtr)
		{
			return (NativeDistanceArray *) (instancePtr.ToPointer());
		}
		
		/// <summary>
		/// IntPtr.Zero gives null; otherwise the flag chooses whether the wrapper frees the native
		/// sequence of reals.
		/// </summary>
		unsafe static public TColStd_SequenceOfReal Cast(/*__in__ */IntPtr instance, /*__in__ */[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			TColStd_SequenceOfReal retVal;
			if (instance == IntPtr.Zero) {
				retVal = null;
				return retVal;
			}
			retVal = new TColStd_SequenceOfReal((NativeDistanceArray *)instance.ToPointer(), deleteOnFinalize);
			return retVal;
		}
		
		unsafe static public TColStd_SequenceOfReal Cast(/*__in__ */IntPtr instance)
		{
			TColStd_SequenceOfReal retVal;
			if (instance == IntPtr.Zero) {
				retVal = null;
				return retVal;
			}
			retVal = new TColStd_SequenceOfReal((NativeDistanceArray *)instance.ToPointer());
			return retVal;
		}
		
		public sealed override unsafe Object Clone()
		{
			// Shares the native storage without owning it, so a value written through either
			// wrapper is seen by both.
			return new TColStd_SequenceOfReal(this.NativeInstance, false);
		}
		
		unsafe public int Size {
			get { // @int
				// The count is an int at byte offset 24 of the native sequence; Length, IsEmpty
				// and Upper read the same field.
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
				NativeDistanceArray * _this = this.NativeInstance;
				// Fixed at 1: with five values, valid indices run from 1 to 5.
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
				// The typed pointer is cast to the base sequence, which performs the reordering
				// natively.
				global::NCollection_BaseSequence * _this = (global::NCollection_BaseSequence *)this.NativeInstance;
Module1.NCollection_BaseSequence_Reverse(_this);
				GC.KeepAlive(this);
			}
		}
		
		unsafe public void Exchange(/*__in__ */int I, /*__in__ */int J)
		{
			 {
				global::NCollection_BaseSequence * _this = (global::NCollection_BaseSequence *)this.NativeInstance;
// Positions are 1-based; exchanging 1 and 2 in [0.5, 2.0] gives [2.0, 0.5].
Module1.NCollection_BaseSequence_Exchange(_this, I, J);
				GC.KeepAlive(this);
			}
		}
		
		unsafe public double this[/*__in__ */int theIndex] {
			get { // @double
				// Dereferences the pointer from Value, so the caller gets a copy of the double
				// that later writes do not change.
				double retVal = *Module1.TColStd_SequenceOfReal_Value(this.NativeInstance, theIndex);
				GC.KeepAlive(this);
				return retVal;
			}
			// Writes through the pointer returned by ChangeValue, which changes the native element
			// in place; seq[2] = 1.5 on [0.0, 0.0, 0.0] gives [0.0, 1.5, 0.0].
			set { // @double
				*Module1.TColStd_SequenceOfReal_ChangeValue(this.NativeInstance, theIndex) = value;
				GC.KeepAlive(this);
			}
		}
		
		unsafe public System.Collections.Generic.IEnumerator< double> GetEnumerator()
		{
			// _owner holds the sequence wrapper so its native storage stays alive while the
			// enumerator is used.
			return new TColStd_SequenceOfRealEnum(NativeInstance) { _owner = this };
		}
		
		public System.Collections.IEnumerator GetEnumerator1()
		{
			return GetEnumerator();
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator1();
		}
	   
		unsafe public partial class TColStd_SequenceOfRealEnum : IEnumerator<double> {
			unsafe private NativeDistanceArray * _mixinVector;
			
			/// <summary>
			/// Null until an iterator exists; Reset and Dispose delete it and set it back to null.
			/// </summary>
			unsafe private NativeDistanceArray.Iterator * _iterator;
			internal object _owner;
			
			private int position = -1;
			
			unsafe public TColStd_SequenceOfRealEnum(NativeDistanceArray * mixinVector)
			{
				_mixinVector = mixinVector;
				_iterator = null;
				position = -1;
			}

			virtual unsafe public void Reset () {
				NativeDistanceArray.Iterator * tmpIter;
				tmpIter = _iterator;
				// Deletes any existing native iterator so a later traversal starts from a new one.
				if (tmpIter != null ) { Module1.delete((void *)tmpIter, 8u); }
				_iterator = null;
			}
			
			unsafe private void WhenFinalize()
			{
				NativeDistanceArray.Iterator * tmpIter;
				tmpIter = _iterator;
				if (tmpIter != null ) { Module1.delete((void *)tmpIter, 8u); }
				_iterator = null;
				GC.KeepAlive(this);
			}

			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				// Only explicit disposal frees the iterator; with disposing false nothing is
				// released.
				if (disposing)
				{
					WhenFinalize();
				}
			}

			public void Dispose()
			{
				this.Dispose(true);
				// Finalization is suppressed once the native iterator has been released.
				GC.SuppressFinalize(this);
				GC.KeepAlive(this);
			}
		}
	}
}
