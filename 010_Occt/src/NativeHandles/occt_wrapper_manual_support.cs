/*
 * Wraps native objects behind managed classes that each hold a raw pointer and an ownership flag.
 * WireOrderNativeObject compares and hashes by that pointer, and on Dispose or finalization
 * deletes the native object only when it owns it, through a DeleteInstance that
 * WireOrderOwnedObject supplies. ShapeAnalysis_WireOrder forwards each operation to a Module1
 * function with its pointer, then calls GC.KeepAlive so the wrapper cannot be finalized while the
 * native call runs. IntRes2d_SequenceOfIntersectionPoint reads its length straight from native
 * memory and hands out non-owning item wrappers and an enumerator that keeps the sequence
 * reachable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml;
namespace NativeHandles {
/// <summary>
/// Base for wrappers around one native pointer, whose whole state is _NativeInstance and
/// _DeleteOnFinalize. A null pointer means disposed, and the flag says whether releasing the
/// wrapper must delete the native object. Subclasses that can own their pointer must override
/// DeleteInstance, since release calls it whenever the flag is set and the wrapper is not disposed.
/// </summary>
abstract public class WireOrderNativeObject : IDisposable, ICloneable {

		[System.Xml.Serialization.XmlIgnore]
		protected unsafe ShapeAnalysis_WireOrder * _NativeInstance;
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe WireOrderNativeObject( ShapeAnalysis_WireOrder* instance,[MarshalAs( UnmanagedType.I1 )] bool deleteOnFinalize ) {
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		} 

		/// <summary>
		/// Adopts the pointer as owned, so this wrapper deletes it on release.
		/// </summary>
		public unsafe WireOrderNativeObject( ShapeAnalysis_WireOrder* instance ):this(instance,true) {}

		private void Release() {
			ReleaseInstance();
		}
		/// <summary>
		/// Idempotent: after the first call the pointer is null and IsDisposed is true, so a second
		/// Dispose or the finalizer does nothing. The flag is cleared too, so a later SetInstance
		/// or pointer assignment deletes nothing until DeleteOnFinalize is set again.
		/// </summary>
		private unsafe void ReleaseInstance() {
			if (!IsDisposed) {
				if( _DeleteOnFinalize) {
					DeleteInstance();
				}
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// Deletes the current instance only when this wrapper owns it and the new pointer
		/// differs, before adopting the new pointer.
		/// </summary>
		public unsafe void SetInstance(ShapeAnalysis_WireOrder* instance) {
			// The ownership flag is kept, so the new pointer counts as owned or not exactly as the
			// old one did. Passing the pointer already held skips deletion, which keeps a
			// self-assignment from freeing the live object.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public unsafe IntPtr NativeInstancePtr {
			get {
				// GC.KeepAlive keeps the wrapper reachable until the address is read, so the
				// finalizer cannot delete the object first; the returned address stays usable only
				// while this wrapper lives.
				IntPtr p = new IntPtr (_NativeInstance);
				GC.KeepAlive(this);
				return p;
			}
			// Assigning a pointer first deletes the held instance, when this wrapper owns it and
			// the new pointer differs; assigning IntPtr.Zero therefore frees the old object, when
			// this wrapper owns it, and leaves the wrapper disposed.
			set {
				ShapeAnalysis_WireOrder* p;
				IntPtr p1 = value;
				if ( p1 == IntPtr.Zero ) {
					p = null;
				}
				else {
					p = (ShapeAnalysis_WireOrder*) p1.ToPointer();
				}
				if (_DeleteOnFinalize && p != _NativeInstance) DeleteInstance();
				_NativeInstance = p;
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// IntPtr.Zero maps to a null pointer; any other value is reinterpreted without checks.
		/// </summary>
		public static unsafe ShapeAnalysis_WireOrder* ToNativePointer( IntPtr intPtr ) {
			if ( intPtr == IntPtr.Zero ) {
				return null;
			}
			return (ShapeAnalysis_WireOrder*)intPtr.ToPointer();
		}

		/// <summary>
		/// The base returns null; subclasses decide how a clone shares the pointer.
		/// </summary>
		public virtual Object Clone() {
			return null;
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual Boolean IsNULL {
			[return: MarshalAs( UnmanagedType.I1 )]
				get { 
				return IsDisposed;
			} 
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual unsafe Boolean IsDisposed {
			[return: MarshalAs( UnmanagedType.I1 )]
				get {
					// True whenever the pointer is null, whether it was never set, was released,
					// or was replaced with IntPtr.Zero.
					return !(null != this && _NativeInstance != null);
			} 
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
			public Boolean DeleteOnFinalize {
			[return: MarshalAs( UnmanagedType.I1 )]
				get{ return _DeleteOnFinalize; }
			[param: MarshalAs( UnmanagedType.I1 )]
				set { _DeleteOnFinalize = value; }
		}

	[return: MarshalAs( UnmanagedType.I1 )]
		public override unsafe bool Equals( Object obj ) {
			if ( object.ReferenceEquals( null, obj ) ) {
				GC.KeepAlive(this);
				return false;
			}
			else if ( this.GetType().IsInstanceOfType( obj ) ) {
				GC.KeepAlive(this);
				return _NativeInstance == ((WireOrderNativeObject)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe int GetHashCode() {
			// Truncates the address to 32 bits; equal pointers still give equal hashes, as Equals
			// needs. A disposed wrapper hashes to 0.
			return (Int32)_NativeInstance;
		}

		protected virtual void DeleteInstance() {
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs( UnmanagedType.I1 )] Boolean disposing) {
			Release();
		}

		public void Dispose() {
			Dispose(true);
			// After an explicit Dispose the finalizer is skipped; it would find a null pointer and
			// do nothing anyway.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		~WireOrderNativeObject() {
			Dispose(false);
		}

		public enum InitMode {
			Uninitialized,
		}
	}

	public abstract partial class WireOrderOwnedObject : WireOrderNativeObject {
		/// <summary>
		/// Calls Module1.bjzn and then Module1.bpiv on the pointer, in that order, and nulls the
		/// field so a repeated call finds nothing to delete.
		/// </summary>
		protected override unsafe void DeleteInstance() {
			ShapeAnalysis_WireOrder* instance = _NativeInstance;
			if ( instance != null ) {
				Module1.bjzn( instance );
				Module1.bpiv( (void*) instance );
				_NativeInstance = null;
			}
		}
	}
}
namespace Occt
{
		public partial class ShapeAnalysis_WireOrder : NativeHandles.WireOrderOwnedObject
		{

		/// <summary>
		/// Hides the base helper with the same Zero-to-null rule, typed to the global native
		/// struct.
		/// </summary>
		public static unsafe new global::ShapeAnalysis_WireOrder* ToNativePointer( IntPtr instancePtr) {
			if ( instancePtr == IntPtr.Zero ) {
				return null;
			}
			return (global::ShapeAnalysis_WireOrder*)instancePtr.ToPointer();
		}

		/// <summary>
		/// IntPtr.Zero yields null rather than a wrapper around a null pointer; otherwise ownership
		/// follows deleteOnFinalize, so pass false for pointers owned elsewhere.
		/// </summary>
		public static unsafe ShapeAnalysis_WireOrder Cast(IntPtr instance, [MarshalAs( UnmanagedType.I1 )] bool deleteOnFinalize) {
			ShapeAnalysis_WireOrder mixinBody;
			if ( instance == IntPtr.Zero ) {
				mixinBody = null;
			}
			else {
				mixinBody = new ShapeAnalysis_WireOrder ((global::ShapeAnalysis_WireOrder*) instance.ToPointer(), deleteOnFinalize);;
			}
			return mixinBody;
		}

		/// <summary>
		/// Same null rule as the two-argument Cast, with ownership left to the one-argument
		/// constructor.
		/// </summary>
		public static unsafe ShapeAnalysis_WireOrder Cast(IntPtr instance) {
			ShapeAnalysis_WireOrder mixinBody;
			if ( instance == IntPtr.Zero ) {
				mixinBody = null;
			}
			else {
				mixinBody = new ShapeAnalysis_WireOrder ((global::ShapeAnalysis_WireOrder*) instance.ToPointer());
			}
			return mixinBody;
		}

		/// <summary>
		/// The clone shares the same native pointer without owning it.
		/// </summary>
		public override unsafe Object Clone() {
			// Disposing the clone never deletes the object; the clone is usable only while the
			// owning wrapper still holds it.
			return new ShapeAnalysis_WireOrder(NativeInstance, false);
		}

		public unsafe void SetMode ( [MarshalAs( UnmanagedType.I1 )] bool mode3d, double tol ) {
			// The fourth argument to Module1.cagy is always false and is not exposed here.
			Module1.cagy(NativeInstance, mode3d, tol, false );
			GC.KeepAlive(this);
		}

		public unsafe double Tolerance { get { var r = Module1.caam(NativeInstance); GC.KeepAlive(this); return r; } }

		public unsafe void Clear (  ) {
			Module1.cagx(NativeInstance);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The 2D and 3D overloads both go through Module1.cagw; although end is converted first,
		/// start is passed before end.
		/// </summary>
		public unsafe void Add ( gp_XY start2d, gp_XY end2d ) {
			global::ShapeAnalysis_WireOrder* __instance = ( global::ShapeAnalysis_WireOrder* ) this.NativeInstance;
			
			global::gp_XY* b = Module1._ToCPP( end2d );
			global::gp_XY* c = Module1._ToCPP( start2d );
			

			Module1.cagw( __instance, c, b );
			GC.KeepAlive(this);
		}

		public unsafe void Add ( gp_XYZ start3d, gp_XYZ end3d ) {
			global::ShapeAnalysis_WireOrder* __instance = ( global::ShapeAnalysis_WireOrder* ) this.NativeInstance;
			
			global::gp_XYZ* b = Module1._ToCPP( end3d );
			global::gp_XYZ* c = Module1._ToCPP( start3d );
			

			Module1.cagw( __instance, c, b );
			GC.KeepAlive(this);
		}

		public unsafe Int32 NbEdges { get { var r = Module1.caal(NativeInstance); GC.KeepAlive(this); return r; } }
		/// <summary>
		/// Reads and writes through the pointer returned by Module1.caak, so the setter changes the
		/// stored native value directly.
		/// </summary>
		public unsafe Boolean KeepLoopsMode { [return: MarshalAs( UnmanagedType.I1 )]get { var r = *Module1.caak(NativeInstance); GC.KeepAlive(this); return r; } [param: MarshalAs( UnmanagedType.I1 )]set { *Module1.caak(NativeInstance) = value; GC.KeepAlive(this); } }
		
		
		public unsafe void Perform (  ) {
			// Perform() is the same call as Perform(true).
			Module1.cagv(NativeInstance, true);
			GC.KeepAlive(this);
		}
		
		public unsafe void Perform ( [MarshalAs( UnmanagedType.I1 )] bool closed ) {
			Module1.cagv(NativeInstance, closed );
			GC.KeepAlive(this);
		}
		
		
		public unsafe Boolean IsDone { [return: MarshalAs( UnmanagedType.I1 )]get { var r = Module1.caaj(NativeInstance); GC.KeepAlive(this); return r; } }
		public unsafe Int32 Status { get { var r = Module1.caai(NativeInstance); GC.KeepAlive(this); return r; } }
		
		/// <summary>
		/// n goes to Module1.cagu unchanged, with no shift between index bases.
		/// </summary>
		public unsafe int Ordered ( int n ) {
			int __result0;

			 __result0 = Module1.cagu(NativeInstance, n);
			GC.KeepAlive(this);
			return __result0;
		}
		
		
		
		

		/// <summary>
		/// Both out values are fresh gp_XYZ objects made before the call; their native pointers
		/// from _ToCPP go to Module1.cagt together with num, start before end.
		/// </summary>
		public unsafe void GetEndpoints3d ( int num, out gp_XYZ start3d, out gp_XYZ end3d ) {
			start3d = new gp_XYZ();
			end3d = new gp_XYZ();
			global::ShapeAnalysis_WireOrder* __instance = ( global::ShapeAnalysis_WireOrder* ) this.NativeInstance;
			

			
			

			global::gp_XYZ* b = Module1._ToCPP( end3d );
			global::gp_XYZ* c = Module1._ToCPP( start3d );
			

			Module1.cagt( __instance, num, c, b );
			GC.KeepAlive(this);
		}
		
		

		/// <summary>
		/// Same pattern as GetEndpoints3d, using gp_XY and Module1.cags.
		/// </summary>
		public unsafe void GetEndpoints2d ( int num, out gp_XY start2d, out gp_XY end2d ) {
			start2d = new gp_XY();
			end2d = new gp_XY();
			global::ShapeAnalysis_WireOrder* __instance = ( global::ShapeAnalysis_WireOrder* ) this.NativeInstance;
			

			
			

			global::gp_XY* b = Module1._ToCPP( end2d );
			global::gp_XY* c = Module1._ToCPP( start2d );
			

			Module1.cags( __instance, num, c, b );
			GC.KeepAlive(this);
		}
		
		
		public unsafe double Gap (  ) {
			double __result0;

			 // Gap() is the same call as Gap(0).
			 __result0 = Module1.cagr(NativeInstance, 0);
			GC.KeepAlive(this);
			return __result0;
		}
		
		public unsafe double Gap ( int num ) {
			double __result0;

			 __result0 = Module1.cagr(NativeInstance, num );
			GC.KeepAlive(this);
			return __result0;
		}
		
		public unsafe void SetChains ( double gap ) {
			Module1.cagq(NativeInstance, gap );
			GC.KeepAlive(this);
		}
		
		
		public unsafe Int32 NbChains { get { var r = Module1.caah(NativeInstance); GC.KeepAlive(this); return r; } }
		/// <summary>
		/// NbCouples is the only writable count here; its setter calls Module1.caaf instead of
		/// writing through a field pointer.
		/// </summary>
		public unsafe Int32 NbCouples { get { var r = Module1.caag(NativeInstance); GC.KeepAlive(this); return r; } set { Module1.caaf(NativeInstance, value ); GC.KeepAlive(this); } }
	} // end class ShapeAnalysis_WireOrder

	public sealed partial class IntRes2d_SequenceOfIntersectionPoint : NCollection_BaseSequence, INCollection_Sequence<IntRes2d_IntersectionPoint> {
		/// <summary>
		/// Size, Length and Upper all read the same int at this byte offset in the native sequence,
		/// so they always agree, and Lower is the constant 1. A sequence of length 5 therefore
		/// indexes 1 through 5, and IsEmpty is true only when that int is 0.
		/// </summary>
		private const int LengthOffset = 24;

		public static unsafe new NativeSequenceOfIntersectionPoint* ToNativePointer( IntPtr instancePtr) {
			if ( instancePtr == IntPtr.Zero ) {
				return null;
			}
			return (NativeSequenceOfIntersectionPoint*)instancePtr.ToPointer();
		}

		public static unsafe new IntRes2d_SequenceOfIntersectionPoint Cast(IntPtr instance, [MarshalAs( UnmanagedType.I1 )] bool deleteOnFinalize) {
			IntRes2d_SequenceOfIntersectionPoint mixinBody;
			if ( instance == IntPtr.Zero ) {
				mixinBody = null;
			}
			else {
				mixinBody = new IntRes2d_SequenceOfIntersectionPoint ((NativeSequenceOfIntersectionPoint*) instance.ToPointer(), deleteOnFinalize);;
			}
			return mixinBody;
		}

		public static unsafe new IntRes2d_SequenceOfIntersectionPoint Cast(IntPtr instance) {
			IntRes2d_SequenceOfIntersectionPoint mixinBody;
			if ( instance == IntPtr.Zero ) {
				mixinBody = null;
			}
			else {
				mixinBody = new IntRes2d_SequenceOfIntersectionPoint ((NativeSequenceOfIntersectionPoint*) instance.ToPointer());
			}
			return mixinBody;
		}

		public sealed override unsafe Object Clone() {
			// Shares the pointer without owning it, so disposing the clone leaves the sequence
			// intact.
			return new IntRes2d_SequenceOfIntersectionPoint(this.NativeInstance, false);
		}

	public unsafe new Int32 Size { get { int r = *(int*)((byte*)this.NativeInstance + LengthOffset); GC.KeepAlive(this); return r; } }
	public unsafe new Int32 Length { get { int r = *(int*)((byte*)this.NativeInstance + LengthOffset); GC.KeepAlive(this); return r; } }
	public unsafe new System.Boolean IsEmpty { [return: MarshalAs( UnmanagedType.I1 )] get { bool r = *(int*)((byte*)this.NativeInstance + LengthOffset) == 0; GC.KeepAlive(this); return r; } }
	public unsafe new System.Int32 Lower { get { int r = 1; GC.KeepAlive(this); return r; } }
	public unsafe new System.Int32 Upper { get { int r = *(int*)((byte*)this.NativeInstance + LengthOffset); GC.KeepAlive(this); return r; } }
	
	public unsafe new void Reverse (  ) {
		Module1.bpwq((global::NCollection_BaseSequence*)NativeInstance);
		GC.KeepAlive(this);
	}
	
	public unsafe new void Exchange ( int I, int J ) {
		Module1.bpwr((global::NCollection_BaseSequence*)NativeInstance, I, J);
		GC.KeepAlive(this);
	}
	
	public unsafe new void Append ( IntRes2d_IntersectionPoint theItem ) {
		NativeSequenceOfIntersectionPoint* __instance = this.NativeInstance;
		
		// A null item throws NullReferenceException before any native call, so the sequence is
		// left unchanged.
		if ( object.ReferenceEquals( theItem, null ) ) {
			throw new System.NullReferenceException( );
		}

		global::IntRes2d_IntersectionPoint* g = theItem.NativeInstance;
		

		Module1.bjxw( __instance, g );
		GC.KeepAlive(this);
	}
	
	
	public unsafe new void Prepend ( IntRes2d_IntersectionPoint theItem ) {
		NativeSequenceOfIntersectionPoint* __instance = this.NativeInstance;
		
		if ( object.ReferenceEquals( theItem, null ) ) {
			throw new System.NullReferenceException( );
		}

		global::IntRes2d_IntersectionPoint* g = theItem.NativeInstance;
		

		Module1.bjxv( __instance, g );
		GC.KeepAlive(this);
	}
	
	
	public unsafe new void InsertBefore ( int theIndex, IntRes2d_IntersectionPoint theItem ) {
		NativeSequenceOfIntersectionPoint* __instance = this.NativeInstance;
		
		if ( object.ReferenceEquals( theItem, null ) ) {
			throw new System.NullReferenceException( );
		}

		global::IntRes2d_IntersectionPoint* g = theItem.NativeInstance;
		

		// Forwards theIndex - 1 to the same Module1.bzyq call that InsertAfter uses, so
		// InsertBefore(3, p) does exactly what InsertAfter(2, p) does, and InsertBefore(1, p)
		// sends 0.
		Module1.bzyq( __instance, theIndex - 1, g );
		GC.KeepAlive(this);
	}
	
	
	public unsafe new void InsertAfter ( int theIndex, IntRes2d_IntersectionPoint theItem ) {
		NativeSequenceOfIntersectionPoint* __instance = this.NativeInstance;
		
		if ( object.ReferenceEquals( theItem, null ) ) {
			throw new System.NullReferenceException( );
		}

		global::IntRes2d_IntersectionPoint* g = theItem.NativeInstance;
		

		Module1.bzyq( __instance, theIndex, g );
		GC.KeepAlive(this);
	}
	
	public unsafe new IntRes2d_IntersectionPoint this[int theIndex] { get {
			IntRes2d_IntersectionPoint __result0;

			 // The item wrapper does not own its pointer, so disposing it leaves the item in the
			 // sequence.
			 __result0 = new IntRes2d_IntersectionPoint( Module1.bzec(NativeInstance, theIndex), false ) ;
			GC.KeepAlive(this);
			return __result0;
		} }
	
	

	public unsafe new IEnumerator<IntRes2d_IntersectionPoint> GetEnumerator() {
		// _owner holds a reference to this sequence, keeping it reachable while the enumerator
		// walks raw native pointers into it.
		return new IntRes2d_SequenceOfIntersectionPointEnum( NativeInstance ) { _owner = this };
	}

	public IEnumerator GetEnumerator1() {
		return GetEnumerator();
	}

	/// <summary>
	/// Both non-generic paths end in the generic enumerator.
	/// </summary>
	IEnumerator System.Collections.IEnumerable.GetEnumerator() {
		return this.GetEnumerator1();
	}
	
	public partial class IntRes2d_SequenceOfIntersectionPointEnum : IEnumerator<IntRes2d_IntersectionPoint> {
		/// <summary>
		/// Byte offset of the item inside a node, added to the node address read from the iterator
		/// block.
		/// </summary>
		private const int NodeValueOffset = 8;

		private unsafe NativeSequenceOfIntersectionPoint* _mixinVector;
		private unsafe NativeSequenceOfIntersectionPoint.Iterator* _iterator;
		internal object _owner;
		private int position;

		/// <summary>
		/// _iterator starts null, and Current dereferences it, so Current must not be read until
		/// the iterator is set.
		/// </summary>
		public unsafe IntRes2d_SequenceOfIntersectionPointEnum(NativeSequenceOfIntersectionPoint* mixinVector) {
			_mixinVector = mixinVector;
			_iterator = null;
			position = -1;
		}

		/// <summary>
		/// Frees the iterator block with Module1.delete, passing size 8 as destroy does, and clears
		/// the field so the next use starts with no iterator.
		/// </summary>
		virtual public unsafe void Reset() {
			NativeSequenceOfIntersectionPoint.Iterator* it = _iterator;
			if (it != null) {
				Module1.delete((void*) it, 8);
			}
			_iterator = null;
		}

		virtual public unsafe IntRes2d_IntersectionPoint Current {
			get {
				// Reads the node address stored at the start of the iterator block and steps
				// NodeValueOffset bytes into that node; the returned wrapper does not own the
				// item.
				IntRes2d_IntersectionPoint tt = new IntRes2d_IntersectionPoint((global::IntRes2d_IntersectionPoint*)(*(byte**)_iterator + NodeValueOffset), false);
				GC.KeepAlive(this);
				return tt;
			}
		}

		unsafe Object IEnumerator.Current {
			get {
				IntRes2d_IntersectionPoint tt = new IntRes2d_IntersectionPoint((global::IntRes2d_IntersectionPoint*)(*(byte**)_iterator + NodeValueOffset), false);
				GC.KeepAlive(this);
				return tt;
			}
		}

		unsafe private void destroy() {
			// Like Reset, this clears _iterator, so a later Reset or Dispose does not free the
			// same block again.
			NativeSequenceOfIntersectionPoint.Iterator* it = _iterator;
			if (it != null) {
				Module1.delete((void*) it, 8);
			}
			_iterator = null;
			GC.KeepAlive(this);
		}

		protected virtual void Dispose([MarshalAs( UnmanagedType.I1 )] Boolean disposing) {
			// Only explicit disposal frees the iterator; Dispose(false) does nothing.
			if (disposing) {
				destroy();
			}
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	} // end class IntRes2d_SequenceOfIntersectionPointEnum
	} // end class IntRes2d_SequenceOfIntersectionPoint
}// end namespace Occt
