// Stand-in for the native side of the OCCT wrapper (OpenCASCADE's C++ types and the wrapper's
// native glue, namespace std), which can't be had: opaque structs reached through pointers,
// native enums used by value, and the few fields the wrappers read through '->'.
// Generated from the wrappers' use of them; compiled into the Occt assembly.
#pragma warning disable CS0169, CS0649
namespace std
{
	public struct AtomicCounter { }
	public struct NativeBuffer { }
	public struct NativeTriangleVector { }
	public struct NativeVec2Vector { }
	public struct NativeVec3Vector { }
	public struct _Container_base0 { }
	public struct _Value_init_tag { }
	public struct NativeStdString { }
	public struct NativeVectorOfDoubleVector { }
	public struct NativeDoubleVectorAllocator { }
	public struct emy { }
	public struct en { }
	public struct enf { }
	public struct eng { }
	public struct enh { }
	public struct eni { }
	public struct enj { }
	public struct enk { }
	public struct enl { }
	public struct NativeVectorOfDependencyType { }
	public struct enu { }
	public struct env { }
	public struct enw { }
	public struct enx { }
	public struct NativeVectorOfConstraintType { }
	public struct NativeVectorOfDoublePtr { }
	public struct eoa { }
	public struct eob { }
	public struct NativeVectorOfDependencyTypeVector { }
	public struct eod { }
	public struct eoe { }
	public struct eof { }
	public struct eog { }
	public struct eoh { }
	public struct eoi { }
	public struct eoj { }
	public struct eok { }
	public struct eol { }
	public struct eom { }
	public struct eon { }
	public struct eoo { }
	public struct eop { }
	public struct eoq { }
	public struct eor { }
	public struct eos { }
	public struct eot { }
	public struct eou { }
	public struct eov { }
	public struct NativeConstraintTypeAllocator { }
	public struct NativeDoublePtrAllocator { }
	public struct eoy { }
	public struct eoz { }
	public struct epa { }
	public struct NativeDependencyTypeVectorAllocator { }
	public struct epi { }
	public struct epj { }
	public struct epl { }
	public struct epm { }
	public struct epn { }
	public struct epo { }
	public struct epp { }
	public struct ept { }
	public struct epu { }
	public struct epv { }
	public struct eqh { }
	public struct eqj { }
	public struct eqk { }
	public struct eql { }
	public struct eqm { }
	public struct eqn { }
	public struct NativeDependencyTypeAllocator { }
	public struct eqp { }
	public struct eqq { }
	public struct eqr { }
	public struct fb { }
	public struct NativeVectorOfStdString { }
	public struct ii { }
	public struct NativeVectorOfUInt { }
	public struct NativeStreamPos { }
	public struct NativeStdStringAllocator { }
	public struct NativeDoubleAllocator { }
	public struct NativeUIntAllocator { }
	public struct jn { }
	public struct NativeWideCharAllocator { }
	public struct jz { }
	public struct ka { }
	public struct NativeCharAllocator { }
	public struct kc { }
	public struct kd { }
	public struct ke { }
	public enum memory_order { memory_order_seq_cst }
	public unsafe struct NativeStdStringData
	{
		public struct _Bxty { }
	}
	public unsafe struct mk
	{
		public struct _Bxty { }
	}
}
