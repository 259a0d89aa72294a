// Members of the wrappers that the decompiled files use or declare abstract and don't hold:
// the enumerators' MoveNext, the HLR algorithms' Update and GetResult, and OCCT's public
// Image_CompressedFormat enum.
using System;
using NativeHandles;

namespace Occt
{
	public enum Image_CompressedFormat
	{
		Image_CompressedFormat_UNKNOWN = 0,
		Image_CompressedFormat_RGB_S3TC_DXT1 = 18,
		Image_CompressedFormat_RGBA_S3TC_DXT1 = 19,
		Image_CompressedFormat_RGBA_S3TC_DXT3 = 20,
		Image_CompressedFormat_RGBA_S3TC_DXT5 = 21,
	}

	public sealed partial class TColStd_ListOfTransient
	{
		public partial class TColStd_ListOfTransientEnum
		{
			public virtual unsafe bool MoveNext()
			{
				if (_iterator == null)
				{
					_iterator = (Occt.Module1.TColStd_ListIteratorOfListOfTransient*)Module1.@new(8u);
					Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				position++;
				bool result = Module1.NCollection_BaseList_Iterator_More(_iterator);
				GC.KeepAlive(this);
				return result;
			}
		}
	}

	public sealed partial class PrsMgr_Presentations
	{
		public partial class PrsMgr_PresentationsEnum
		{
			public virtual unsafe bool MoveNext()
			{
				if (_iterator == null)
				{
					_iterator = (global::NativePresentationList.Iterator*)Module1.@new(8u);
					Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				bool result = Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				GC.KeepAlive(this);
				return result;
			}
		}
	}

	public partial class HlrBRepAlgo
	{
		/// <summary>
		/// The visible edges of the given kind, of the whole result or, with a sourceShape, of that
		/// shape alone. The extractor is made on the first call, after Update.
		/// </summary>
		public override unsafe TopoDS_Shape GetResult(HlrEdgeTypes type, TopoDS_Shape sourceShape)
		{
			if (_Extractor == null)
				_Extractor = Module1.HLRBRep_HLRToShape_Create(_Algo);
			global::TopoDS_Shape* result = sourceShape == null
				? Module1.HLRBRep_HLRToShape_CompoundOfEdges(_Extractor, (int)type, true, false)
				: Module1.HLRBRep_HLRToShape_CompoundOfEdgesOfShape(_Extractor, Module1._ToCPP(sourceShape), (int)type, true, false);
			TopoDS_Shape ret = Module1._ToNET(result);
			GC.KeepAlive(this);
			return ret;
		}
	}

	public partial class HlrBRepAlgoPoly
	{
		/// <summary>
		/// Hands the projector to the algorithm and runs it; the extractor of an earlier run is
		/// freed so the next GetResult reads the new one.
		/// </summary>
		public override unsafe void Update()
		{
			Module1.HLRBRep_PolyAlgo_Projector((global::HLRBRep_PolyAlgo*)*(IntPtr*)_Algo, _Projector);
			Module1.bxjd((global::HLRBRep_PolyAlgo*)*(IntPtr*)_Algo);
			if (_Extractor != null)
			{
				Module1.beba(_Extractor, 1u);
				_Extractor = null;
			}
			GC.KeepAlive(this);
		}

		public override unsafe TopoDS_Shape GetResult(HlrEdgeTypes type, TopoDS_Shape sourceShape)
		{
			if (_Extractor == null)
				_Extractor = Module1.HLRBRep_PolyHLRToShape_Create(_Algo);
			global::TopoDS_Shape* result = sourceShape == null
				? Module1.HLRBRep_PolyHLRToShape_CompoundOfEdges(_Extractor, (int)type, true, false)
				: Module1.HLRBRep_PolyHLRToShape_CompoundOfEdgesOfShape(_Extractor, Module1._ToCPP(sourceShape), (int)type, true, false);
			TopoDS_Shape ret = Module1._ToNET(result);
			GC.KeepAlive(this);
			return ret;
		}
	}

	/// <summary>The shell file operations FileOperation asks for, with the shell's values.</summary>
	public enum FileOperationtype : uint
	{
		FO_MOVE = 1,
		FO_COPY = 2,
		FO_DELETE = 3,
	}

	/// <summary>The shell's flags for a file operation that FileOperation passes.</summary>
	public enum FOFlag
	{
		FOF_NOCONFIRMATION = 0x10,
		FOF_ALLOWUNDO = 0x40,
	}

	public unsafe partial class gp_Mat
	{
		/// <summary>The row Row as a new vector; Row is passed to the native side as given, as SetRow does.</summary>
		public gp_XYZ Row(int Row)
		{
			gp_XYZ __ret = global::Module1._ToNET(global::Module1.gp_Mat_Row(NativeInstance, Row), true);
			GC.KeepAlive(this);
			return __ret;
		}

		/// <summary>The column Col as a new vector; Col is passed to the native side as given, as SetCol does.</summary>
		public gp_XYZ Column(int Col)
		{
			gp_XYZ __ret = global::Module1._ToNET(global::Module1.gp_Mat_Column(NativeInstance, Col), true);
			GC.KeepAlive(this);
			return __ret;
		}
	}

	public unsafe partial class gp_Mat2d
	{
		public gp_XY Row(int Row)
		{
			gp_XY __ret = global::Module1._ToNET(global::Module1.gp_Mat2d_Row(NativeInstance, Row), true);
			GC.KeepAlive(this);
			return __ret;
		}

		public gp_XY Column(int Col)
		{
			gp_XY __ret = global::Module1._ToNET(global::Module1.gp_Mat2d_Column(NativeInstance, Col), true);
			GC.KeepAlive(this);
			return __ret;
		}
	}

	public unsafe partial class AIS_Manipulator
	{
		public partial class OptionsForAttach
		{
			public OptionsForAttach(global::AIS_Manipulator.OptionsForAttach* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
			public OptionsForAttach(global::AIS_Manipulator.OptionsForAttach* instance) : base(instance) { }
			public global::AIS_Manipulator.OptionsForAttach* NativeInstance { get { return _NativeInstance; } }
		}

		public partial class BehaviorOnTransform
		{
			public BehaviorOnTransform(global::AIS_Manipulator.BehaviorOnTransform* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
			public BehaviorOnTransform(global::AIS_Manipulator.BehaviorOnTransform* instance) : base(instance) { }
			public global::AIS_Manipulator.BehaviorOnTransform* NativeInstance { get { return _NativeInstance; } }
		}
	}

	public partial class RWGltf_CafWriter
	{
		public partial class Mesh
		{
			public unsafe Mesh(global::RWGltf_CafWriter.Mesh* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
			public unsafe Mesh(global::RWGltf_CafWriter.Mesh* instance) : base(instance) { }
			public unsafe global::RWGltf_CafWriter.Mesh* NativeInstance { get { return _NativeInstance; } }
		}
	}
}

namespace NativeHandles
{
	public abstract partial class ZLayerSettingsBase
	{
		protected unsafe ZLayerSettingsBase(global::ZLayerSettingsBase* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		protected unsafe ZLayerSettingsBase(global::ZLayerSettingsBase* instance) : base(instance) { }
		protected ZLayerSettingsBase(NativeInit.InitMode init) : base(init) { }
	}

	public abstract partial class GraduatedTrihedronBase
	{
		protected unsafe GraduatedTrihedronBase(global::GraduatedTrihedronBase* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		protected unsafe GraduatedTrihedronBase(global::GraduatedTrihedronBase* instance) : base(instance) { }
		protected GraduatedTrihedronBase(NativeInit.InitMode init) : base(init) { }
	}

	public abstract partial class DeletableNativeQuaternionObject
	{
		protected unsafe DeletableNativeQuaternionObject(global::gp_Quaternion* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		protected unsafe DeletableNativeQuaternionObject(global::gp_Quaternion* instance) : base(instance) { }
	}
}

// The _ToNET overloads the wrappers call with an ownership flag (false: the wrapper doesn't own
// the native memory it reads) or with a byte count (a copy of that many bytes).
internal partial class Module1
{
	internal static unsafe global::Occt.Bnd_Box _ToNET(global::Bnd_Box* val, bool deleteOnFinalize)
	{
		return new global::Occt.Bnd_Box(val, deleteOnFinalize);
	}

	internal static unsafe global::Occt.gp_Pnt2d _ToNET(global::gp_Pnt2d* val, bool deleteOnFinalize)
	{
		return new global::Occt.gp_Pnt2d(val, deleteOnFinalize);
	}

	internal static unsafe global::Occt.gp_XY _ToNET(global::gp_XY* val, bool deleteOnFinalize)
	{
		return new global::Occt.gp_XY(val, deleteOnFinalize);
	}

	internal static unsafe global::Occt.gp_XYZ _ToNET(global::gp_XYZ* val, bool deleteOnFinalize)
	{
		return new global::Occt.gp_XYZ(val, deleteOnFinalize);
	}

	internal static unsafe global::Occt.TopoDS_Shape _ToNET(global::TopoDS_Shape* val, bool deleteOnFinalize)
	{
		return new global::Occt.TopoDS_Shape(val, deleteOnFinalize);
	}

	internal static unsafe byte[] _ToNET(byte* val, int length)
	{
		if (val == null)
			return null;
		byte[] result = new byte[length];
		global::System.Runtime.InteropServices.Marshal.Copy((global::System.IntPtr)val, result, 0, length);
		return result;
	}
}
