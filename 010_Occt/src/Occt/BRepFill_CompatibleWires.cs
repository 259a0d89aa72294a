/*
 * Exposes a native BRepFill_CompatibleWires object to .NET. Each member reads NativeInstance and
 * passes it, with its arguments, to one Module1 function; getters then return or wrap the result.
 * The wrapper stores no state of its own and checks no call order between Init, SetPercent,
 * Perform and the result members, so any such order is left to the native object. Each member ends
 * with GC.KeepAlive(this), which keeps the wrapper reachable until the native call returns so the
 * base finalizer cannot free an owned instance during it.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
	/// <summary>
	/// Description of BRepFill_CompatibleWires.
	/// </summary>
#pragma warning disable 1591

	public partial class BRepFill_CompatibleWires : NativeHandles.CompatibleWiresHandle
	{
		// To pointer
		public new unsafe static global::BRepFill_CompatibleWires* To(IntPtr instancePtr)
		{
			// A zero pointer maps to null rather than to a cast of address zero.
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}

			return (global::BRepFill_CompatibleWires*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Returns null for a zero pointer. Otherwise deleteOnFinalize decides whether disposing or
		/// finalizing the new wrapper frees the native object or only drops the pointer.
		/// </summary>
		public unsafe static BRepFill_CompatibleWires Cast(IntPtr instance, bool deleteOnFinalize) 
		{
		    if( instance == IntPtr.Zero ) 
				return null;
		    else 
		    	return new BRepFill_CompatibleWires( (global::BRepFill_CompatibleWires*)instance.ToPointer(), deleteOnFinalize );    
		}

		/// <summary>
		/// Same as the overload above, but it passes no ownership flag and leaves that choice to
		/// the single-argument constructor.
		/// </summary>
		public unsafe static BRepFill_CompatibleWires Cast(IntPtr instance)
		{
		    if( instance == IntPtr.Zero )
				return null;
		    else 
		    	return new BRepFill_CompatibleWires( (global::BRepFill_CompatibleWires*)instance.ToPointer() );    
		}

		#region ICloneable implementation

		// Clone
		public override unsafe object Clone()
		{
			// The clone wraps the same native pointer without owning it.
			return new BRepFill_CompatibleWires( NativeInstance, false );
		}

		#endregion


		public unsafe void Init(TopTools_SequenceOfShape Sections)
		{
		unchecked {
			// A null Sections is rejected before NativeInstance is read, so btcp never receives a
			// pointer taken from a missing wrapper.
			if (ReferenceEquals(Sections, null)) {
				throw new global::System.NullReferenceException();
			} else {
				var ret = NativeInstance;
				var ret_conv = Sections.NativeInstance;
				
				Module1.btcp(ret, ret_conv);
			}
			}
			GC.KeepAlive(this);
		}

		public unsafe void SetPercent()
		{
			var ret = NativeInstance;

			
			// The parameterless overload passes 0.01 to btco, which is the same call as
			// SetPercent(0.01).
			Module1.btco(ret, 0.01);
			
			GC.KeepAlive(this);
		}

		public unsafe void SetPercent(double percent)
		{
			var ret = NativeInstance;

			
			Module1.btco(ret, percent);
			
			GC.KeepAlive(this);
		}

		public unsafe void Perform()
		{
			var ret = NativeInstance;

			
			// Perform() is equivalent to Perform(true), because btcn receives true for its boolean
			// argument.
			Module1.btcn(ret, /* in Standard_Boolean */ true);
			
			GC.KeepAlive(this);
		}

		public unsafe void Perform([MarshalAs(UnmanagedType.I1)] bool WithRotation)
		{
			var ret = NativeInstance;

			
			Module1.btcn(ret,  WithRotation);
			
			GC.KeepAlive(this);
		}

		public unsafe bool IsDone
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get {
				var ret = NativeInstance;

				
				var __retval = Module1.btcu(ret);
				GC.KeepAlive(this);
				return __retval;
			}
		}

		public unsafe TopTools_SequenceOfShape Shape
		{
			get {

				// Every read wraps the btct result in a new TopTools_SequenceOfShape, so two reads
				// return two distinct wrapper objects.
				var retval = new TopTools_SequenceOfShape(Module1.btct(NativeInstance));
  	
				GC.KeepAlive(this);
				return retval;
			}
		}

		public unsafe TopTools_ListOfShape GeneratedShapes(TopoDS_Edge SubSection)
		{
		// Like Init, this throws NullReferenceException for a null SubSection before any native
		// call.
		if (ReferenceEquals(SubSection, null)) {
			throw new global::System.NullReferenceException();
		} else {
			var ret = NativeInstance;
			var ret_conv = SubSection.NativeInstance;
			
			var retval = new TopTools_ListOfShape(Module1.btcm(ret, ret_conv));
  	
			GC.KeepAlive(this);
			return retval;
		}
		}

		public unsafe TopTools_DataMapOfShapeListOfShape Generated
		{
			get {

				var retval = new TopTools_DataMapOfShapeListOfShape(Module1.btcs(NativeInstance));
  	
				GC.KeepAlive(this);
				return retval;
			}
		}

		public unsafe bool IsDegeneratedFirstSection
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get {
				var ret = NativeInstance;

				
				var __retval = Module1.btcr(ret);
				GC.KeepAlive(this);
				return __retval;
			}
		}

		public unsafe bool IsDegeneratedLastSection
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get {
				var ret = NativeInstance;

				
				var __retval = Module1.btcq(ret);
				GC.KeepAlive(this);
				return __retval;
			}
		}
	}
#pragma warning restore 1591
}
