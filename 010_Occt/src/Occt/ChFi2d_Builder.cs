/*
 * Exposes a native 2D fillet and chamfer builder to .NET. Init passes faces to the native builder.
 * The properties read fields directly at fixed byte offsets inside the native object, so they
 * depend on that layout matching. Edge sequences are wrapped without ownership, so they stay valid
 * only while the builder lives.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
	public partial class ChFi2d_Builder : NativeHandles.BuilderNative
	{
		// Converter functions
		public static unsafe new global::ChFi2d_Builder* To(System.IntPtr instancePtr)
		{
			// Unlike Cast, this does not check for IntPtr.Zero.
			return (global::ChFi2d_Builder*)instancePtr.ToPointer();
		}

		public unsafe static new ChFi2d_Builder Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			// A zero pointer yields null instead of a wrapper.
			return instance == System.IntPtr.Zero ? null : new ChFi2d_Builder ((global::ChFi2d_Builder*)instance.ToPointer (), deleteOnFinalize);
		}

		public unsafe static new ChFi2d_Builder Cast(System.IntPtr instance)
		{
			return instance == System.IntPtr.Zero ? null : new ChFi2d_Builder ((global::ChFi2d_Builder*)instance.ToPointer ());
		}

		public override unsafe object Clone() {
			// The clone wraps the same native pointer without owning it.
			return new ChFi2d_Builder (NativeInstance, false);
		}

		// Processed functions

		public unsafe void Init(TopoDS_Face RefFace, TopoDS_Face ModFace)
		{
			// ModFace is checked before RefFace, so when both are null the exception comes from
			// ModFace. The native call still receives RefFace first.
			var __arg0 = ReferenceEquals (ModFace, null) ? throw new NullReferenceException () : ModFace.NativeInstance;
			var __arg1 = ReferenceEquals (RefFace, null) ? throw new NullReferenceException () : RefFace.NativeInstance;
			Module1.ChFi2dBuilderInit(NativeInstance,__arg1,__arg0);
			GC.KeepAlive (this);
		}

		public unsafe void Init(TopoDS_Face F)
		{
			var __arg0 = ReferenceEquals (F, null) ? throw new NullReferenceException () : F.NativeInstance;
			Module1.ChFi2dBuilderInit(NativeInstance,__arg0);
			GC.KeepAlive (this);
		}

		// Properties

		public unsafe TopTools_SequenceOfShape FilletEdges
		{
			get {
				// The sequence is borrowed at offset 28 inside the builder (false means not
				// owned), so it must not outlive the builder.
				var ret = new TopTools_SequenceOfShape((NativeSequence*)((byte*)NativeInstance + 28), false);
				GC.KeepAlive (this);
				return ret;
			}
		}

		public unsafe int NbFillet
		{
			get {
				// Read directly as an int at offset 52 of the native object.
				int ret = *(int*)((byte*)NativeInstance + 52);
				GC.KeepAlive (this);
				return ret;
			}
		}

		public unsafe TopTools_SequenceOfShape ChamferEdges
		{
			get {
				// Borrowed like FilletEdges, but at offset 56.
				var ret = new TopTools_SequenceOfShape((NativeSequence*)((byte*)NativeInstance + 56), false);
				GC.KeepAlive (this);
				return ret;
			}
		}

		public unsafe int NbChamfer
		{
			get {
				int ret = *(int*)((byte*)NativeInstance + 80);
				GC.KeepAlive (this);
				return ret;
			}
		}

		// Methods

		public unsafe TopoDS_Edge DescendantEdge(TopoDS_Edge E)
		{
			var __arg0 = ReferenceEquals (E, null) ? throw new NullReferenceException () : E.NativeInstance;
			// Looks E up in the map stored at offset 84 and converts the stored shape to an edge.
			var ret = new TopoDS_Edge(Module1.TopoDSEdge(Module1.DataMapFind((NativeDataMapOfShapeShape*)((byte*)NativeInstance + 84),(global::TopoDS_Shape*)__arg0)));
			GC.KeepAlive (this);
			return ret;
		}

		public unsafe TopoDS_Edge BasisEdge(TopoDS_Edge E)
		{
			var __arg0 = ReferenceEquals (E, null) ? throw new NullReferenceException () : E.NativeInstance;
			var ret = new TopoDS_Edge(Module1.ChFi2dBuilderBasisEdge(NativeInstance,__arg0));
			GC.KeepAlive (this);
			return ret;
		}

		public unsafe ChFi2d_ConstructionError Status
		{
			get {
				// The status is the first int of the native object, cast to the enum.
				var ret = *(int*)NativeInstance;
				GC.KeepAlive (this);
				return (ChFi2d_ConstructionError) ret;
			}
		}

	}
}
