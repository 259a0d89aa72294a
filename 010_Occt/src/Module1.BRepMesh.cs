/*
 * Provides low-level helpers that read and write fields of native mesh, map, shape, status and
 * projection structures at fixed byte offsets, convert native handles to managed wrappers and
 * back, and pass pointers on to native routines. The numbered groups of four Init methods each
 * compute π as Atan(1)*4 into one static field and then derive 2π, π/2 and π/4 from it, so in each
 * group the Pi method must run before the other three. Handle conversions read the first 32-bit
 * word of a handle: zero maps to null, and the ResetHandle methods write that zero. Iterator, node
 * and cell accessors return addresses inside the structure they are given rather than copies.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// brdo is declared extern with an unmanaged implementation and PreserveSig, so its native
	/// return value comes back unchanged, and SuppressUnmanagedCodeSecurity skips the security
	/// stack walk on each call. InitVertexTool writes through the double pointer it returns, once
	/// for each entry of the array it is given.
	/// </summary>
	[MethodImpl( MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig )]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern double* brdo( NativeRealArray* p0, int p1 );

	internal static void InitPiBase1()
	{
		// Atan(1.0) is π/4, so multiplying by 4 gives π ≈ 3.141592653589793. The other three
		// methods of this group read qaf, so this one has to run first; otherwise they multiply
		// the default 0.0 and store 0.
		qaf = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase1()
	{
		// 2π ≈ 6.283185307179586, derived from qaf rather than recomputed.
		qad = qaf * 2.0;
	}

	internal static void InitHalfPiBase1()
	{
		// π/2 ≈ 1.5707963267948966.
		qab = qaf * 0.5;
	}

	internal static void InitQuarterPiBase1()
	{
		// π/4 ≈ 0.7853981633974483, exactly equal to Math.Atan(1.0), since scaling by 4 and then
		// by 0.25 is exact in binary floating point.
		pzz = qaf * 0.25;
	}

	internal static void InitPiBase2()
	{
		// The second group repeats the same derivation into its own fields. The groups are
		// independent, so initializing one leaves the fields of every other group at 0.
		qan = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase2()
	{
		qal = qan * 2.0;
	}

	internal static void InitHalfPiBase2()
	{
		qaj = qan * 0.5;
	}

	internal static void InitQuarterPiBase2()
	{
		qah = qan * 0.25;
	}

	internal unsafe static void ReleaseAddress1( void* theAddress )
	{
		// Passes the pointer to bpiv unchanged; every ReleaseAddress method here has this same
		// body.
		bpiv( theAddress );
	}

	internal static void InitPiBase3()
	{
		qav = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase3()
	{
		qat = qav * 2.0;
	}

	internal static void InitHalfPiBase3()
	{
		qar = qav * 0.5;
	}

	internal static void InitQuarterPiBase3()
	{
		qap = qav * 0.25;
	}

	internal unsafe static void ReleaseAddress2( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal unsafe static void ReleaseEntity1( unused* a )
	{
		// Passes a straight to axrb.
		axrb( a );
	}

	internal unsafe static void ReleaseEntity2( bqm* a )
	{
		// The bqm pointer is reinterpreted as NativeAllocator* before the call to aovu.
		// ReleaseEntity3, 4 and 6 use the same cast and the same call for bqy, bqz and brl.
		aovu( (NativeAllocator*)a );
	}

	[return:MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorIsEmpty1( bqh.Iterator* a )
	{
		// Returns true when the int at byte offset 12 of the iterator is nonzero and false when it
		// is zero. IteratorIsEmpty2 through 5 read the same offset in their own iterator types.
		return *(int*)((byte*)a + 12) != 0;
	}

	internal unsafe static bqg.Cell* CellFromNode1( bqn* a )
	{
		// Returns the address 4 bytes past the start of the node, so the caller works on the cell
		// inside the node rather than on a copy.
		return (bqg.Cell*)((byte*)a + 4);
	}

	internal unsafe static uint HashCell1( bqg.CellHasher* a, bqg.Cell* theCell )
	{
		// The int at offset 44 is shifted left by two, which multiplies it by 4: a value of 3
		// becomes 12.
		int size = *(int*)((byte*)theCell + 44);
		// apbt receives the int at offset 40, the scaled value and a fixed seed. HashCell2 uses
		// the same offsets and seed, so cells with the same bytes at offsets 40 and 44 hash alike
		// in both filters.
		return apbt( *(int*)((byte*)theCell + 40), size << 2, 3339675911u );
	}

	internal unsafe static void ReleaseEntity3( bqy* a )
	{
		aovu( (NativeAllocator*)a );
	}

	internal unsafe static void ReleaseEntity4( bqz* a )
	{
		aovu( (NativeAllocator*)a );
	}

	internal unsafe static void ReleaseEntity5( opencascade.brg* a )
	{
		// Passes a straight to axte; ReleaseEntity7 hands its opencascade.brs pointer to axub the
		// same way.
		axte( a );
	}

	internal unsafe static void ReleaseEntity6( brl* a )
	{
		aovu( (NativeAllocator*)a );
	}

	internal unsafe static BRepMesh_Edge* EdgeFromNode1( bqk.IndexedDataMapNode* a )
	{
		// The edge sits 12 bytes into the indexed data map node and is returned in place.
		return (BRepMesh_Edge*)((byte*)a + 12);
	}

	internal unsafe static BRepMesh_PairOfIndex* PairFromIndex1( NativePairOfIndexNode* a )
	{
		// The pair of indices sits 4 bytes into the node.
		return (BRepMesh_PairOfIndex*)((byte*)a + 4);
	}

	[return:MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorIsEmpty2( bqj.Iterator* a )
	{
		return *(int*)((byte*)a + 12) != 0;
	}

	internal unsafe static bqf* ShapeFromNode1( bqo* a )
	{
		// ShapeFromNode2 has the same body, so both return the same address for the same node.
		return (bqf*)((byte*)a + 4);
	}

	internal unsafe static int* DataOffset1( bqj.DataMapNode* a )
	{
		// The node's data is taken as an int pointer at offset 32.
		return (int*)((byte*)a + 32);
	}

	internal unsafe static bqf* ShapeFromNode2( bqo* a )
	{
		return (bqf*)((byte*)a + 4);
	}

	internal unsafe static void ReleaseAddress3( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal unsafe static void ReleaseEntity7( opencascade.brs* a )
	{
		axub( a );
	}

	internal static void InitPiBase4()
	{
		qfs = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase4()
	{
		qfq = qfs * 2.0;
	}

	internal static void InitHalfPiBase4()
	{
		qfo = qfs * 0.5;
	}

	internal static void InitQuarterPiBase4()
	{
		qfm = qfs * 0.25;
	}

	internal unsafe static void ReleaseAddress4( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal unsafe static void ReleaseAddress5( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal unsafe static void SetStatusFlag( Message_ExecStatus* a, Message_Status theStatus )
	{
		// Masking with 65280 (0xFF00) keeps bits 8–15 as the group, and the low byte selects the
		// bit within that group's word.
		int group = (int)theStatus & 65280;
		// C# uses only the low five bits of an int shift count, so a low byte of 33 gives 1 << 1 =
		// 2.
		int flag = 1 << ((int)theStatus & 255);
		int* statuses = (int*)a;
		// Example: status 515 (0x0203) gives group 512 and flag 8, so statuses[1] |= 8. The four
		// groups map to four consecutive ints; any other group, such as 0 or 768, changes nothing.
		switch( group )
		{
			case 256:
				statuses[0] |= flag;
				break;
			case 512:
				statuses[1] |= flag;
				break;
			case 1024:
				statuses[2] |= flag;
				break;
			case 2048:
				statuses[3] |= flag;
				break;
		}
	}

	internal unsafe static void ReleaseAddress6( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal unsafe static StandardTypeHandle* GetSequenceHandle( TColStd_HSequenceOfHExtendedString* a )
	{
		// The sequence argument is not read; the result comes entirely from axuq.
		return axuq();
	}

	internal unsafe static void ReleaseAddress7( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal unsafe static void ReleaseBuilder1( bsf* a )
	{
		// bsf is reinterpreted as NativeObject2* for aqad; ReleaseBuilder2 does the same with btm.
		aqad( (NativeObject2*)a );
	}

	internal unsafe static IMeshTools_Parameters* InitDefaultParameters( IMeshTools_Parameters* a )
	{
		// Writes the values field by field at fixed offsets: an int -1 at offset 0, then doubles
		// at 8, 16, 24, 32 and 40 (0.5, 0.001 and three -1.0). Bytes 4–7 are not written. The same
		// pointer is returned so the call can be chained.
		byte* p = (byte*)a;
		*(int*)p = -1;
		*(double*)(p + 8) = 0.5;
		*(double*)(p + 16) = 0.001;
		*(double*)(p + 24) = -1.0;
		*(double*)(p + 32) = -1.0;
		*(double*)(p + 40) = -1.0;
		// The nine single-byte flags at offsets 48–56 receive 0, 0, 1, 1, 0, 1, 0, 0, 0 in that
		// order. Nothing from offset 57 on is written.
		p[48] = 0;
		p[49] = 0;
		p[50] = 1;
		p[51] = 1;
		p[52] = 0;
		p[53] = 1;
		p[54] = 0;
		p[55] = 0;
		p[56] = 0;
		return a;
	}

	[return:MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TryProcessContext( IMeshTools_Context* a, Message_ProgressRange* theRange )
	{
		// The model handle is at offset 24. A zero first word there makes the method return false
		// without calling native code.
		int* model = (int*)((byte*)a + 24);
		if( *model != 0 )
		{
			// The second gate: a zero word at offset 40 also returns false. When both words are
			// set, axvd receives that word, the model handle and a pointer to the parameter block
			// at offset 48, and its result becomes the return value.
			uint algo = *(uint*)((byte*)a + 40);
			if( algo != 0U )
				return axvd( algo, (opencascade.NativeIMeshDataModelHandle*)model, (IMeshTools_Parameters*)((byte*)a + 48), theRange );
		}
		return false;
	}

	internal unsafe static void FinishContext( IMeshTools_Context* a )
	{
		// The byte at offset 101 decides whether axwz runs. When it is zero, the handle at offset
		// 24 is left untouched. axwz is the same routine ReleaseEntity11 calls on a model handle.
		if( *((byte*)a + 101) != 0 )
			axwz( (opencascade.NativeIMeshDataModelHandle*)((byte*)a + 24) );
	}

	internal static void InitPiBase5()
	{
		qil = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase5()
	{
		qij = qil * 2.0;
	}

	internal static void InitHalfPiBase5()
	{
		qih = qil * 0.5;
	}

	internal static void InitQuarterPiBase5()
	{
		qif = qil * 0.25;
	}

	/// <summary>
	/// Creates .NET object from C++ instance.
	/// </summary>
	internal unsafe static Occt.TCollection_HExtendedString _ToNET( opencascade.HExtendedStringHandle* val )
	{
		// Reads the handle's first word as an address. Zero yields null and no wrapper is created.
		// Every _ToNET overload here follows this pattern, and only the TColStd_HArray1OfReal
		// overload adjusts the address.
		var n = *(uint*)val;
		return n == 0U ? (Occt.TCollection_HExtendedString)null :
			Occt.TCollection_HExtendedString.DownCast( (global::TCollection_HExtendedString*)(n) );
	}

	/// <summary>
	/// Creates .NET object from C++ instance.
	/// </summary>
	internal unsafe static Occt.IMeshTools_ModelBuilder _ToNET( opencascade.NativeIMeshToolsModelBuilderHandle* val )
	{
		var n = *(uint*)val;
		return n == 0U ? (Occt.IMeshTools_ModelBuilder)null :
			Occt.IMeshTools_ModelBuilder.DownCast( (global::IMeshTools_ModelBuilder*)(n) );
	}

	/// <summary>
	/// Gets managed handle Transient.
	/// </summary>
	internal unsafe static IMeshTools_ModelBuilder* _ToCPP( Occt.IMeshTools_ModelBuilder val )
	{
		// ReferenceEquals avoids any overloaded == on the wrapper. Null maps to a null pointer;
		// otherwise the wrapper's Transient value is cast to the native type.
		return ReferenceEquals( val, null ) ? (IMeshTools_ModelBuilder*)null : (IMeshTools_ModelBuilder*)val.Transient;
	}

	/// <summary>
	/// Creates .NET object from C++ instance.
	/// </summary>
	internal unsafe static Occt.IMeshTools_ModelAlgo _ToNET( opencascade.NativeIMeshToolsModelAlgoHandle* val )
	{
		var n = *(uint*)val;
		return n == 0U ? (Occt.IMeshTools_ModelAlgo)null :
			Occt.IMeshTools_ModelAlgo.DownCast( (global::IMeshTools_ModelAlgo*)(n) );
	}

	/// <summary>
	/// Creates .NET object from C++ instance.
	/// </summary>
	internal unsafe static Occt.IMeshData_Model _ToNET( opencascade.NativeIMeshDataModelHandle* val )
	{
		var n = *(uint*)val;
		return n == 0U ? (Occt.IMeshData_Model)null :
			Occt.IMeshData_Model.DownCast( (global::IMeshData_Model*)(n) );
	}

	/// <summary>
	/// Gets managed handle Transient.
	/// </summary>
	internal unsafe static IMeshTools_Context* _ToCPP( Occt.IMeshTools_Context val )
	{
		// The same mapping for the context wrapper, giving the pointer type that TryProcessContext
		// and FinishContext take.
		return ReferenceEquals( val, null ) ? (IMeshTools_Context*)null : (IMeshTools_Context*)val.Transient;
	}

	internal unsafe static void ReleaseEntity8( opencascade.bsi* a )
	{
		// Passes a straight to axww.
		axww( a );
	}

	internal unsafe static void ReleaseEntity9( opencascade.NativeIMeshToolsModelAlgoHandle* a )
	{
		axwx( a );
	}

	/// <summary>
	/// Writes 0 into the handle's first word and returns the same pointer, so a later _ToNET on
	/// this handle returns null. ResetHandle2 and ResetHandle3 do the same for builder and model
	/// handles.
	/// </summary>
	internal unsafe static opencascade.NativeIMeshToolsModelAlgoHandle* ResetHandle1( opencascade.NativeIMeshToolsModelAlgoHandle* a )
	{
		*(int*)a = 0;
		return a;
	}

	internal unsafe static void ReleaseEntity10( opencascade.NativeIMeshToolsModelBuilderHandle* a )
	{
		axwy( a );
	}

	internal unsafe static opencascade.NativeIMeshToolsModelBuilderHandle* ResetHandle2( opencascade.NativeIMeshToolsModelBuilderHandle* a )
	{
		*(int*)a = 0;
		return a;
	}

	internal unsafe static void ReleaseEntity11( opencascade.NativeIMeshDataModelHandle* a )
	{
		// Passes the model handle to axwz, the same call FinishContext makes when its gate byte is
		// set.
		axwz( a );
	}

	internal unsafe static opencascade.NativeIMeshDataModelHandle* ResetHandle3( opencascade.NativeIMeshDataModelHandle* a )
	{
		*(int*)a = 0;
		return a;
	}

	internal unsafe static void ReleaseEntity12( opencascade.HExtendedStringHandle* a )
	{
		axxc( a );
	}

	internal unsafe static void ReleaseEntity13( opencascade.bsl* a )
	{
		axxd( a );
	}

	internal unsafe static opencascade.HExtendedStringHandle* NodeHandle1( NativeHExtendedStringSequence.Node* a )
	{
		// The string handle sits 8 bytes into the sequence node. NodeHandle2 is identical, so both
		// return the same address for the same node.
		return (opencascade.HExtendedStringHandle*)((byte*)a + 8);
	}

	internal unsafe static opencascade.HExtendedStringHandle* NodeHandle2( NativeHExtendedStringSequence.Node* a )
	{
		return (opencascade.HExtendedStringHandle*)((byte*)a + 8);
	}

	internal unsafe static TCollection_ExtendedString* PassExtendedString( TCollection_ExtendedString* _Arg )
	{
		// Returns the argument unchanged; nothing is copied or converted.
		return _Arg;
	}

	internal static void InitPiBase6()
	{
		// Another independent group; qkd must be set before qkb, qjz and qjx are derived from it.
		qkd = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase6()
	{
		qkb = qkd * 2.0;
	}

	internal static void InitHalfPiBase6()
	{
		qjz = qkd * 0.5;
	}

	internal static void InitQuarterPiBase6()
	{
		qjx = qkd * 0.25;
	}

	/// <summary>
	/// Creates .NET object from C++ instance.
	/// </summary>
	internal unsafe static Occt.Poly_Triangulation _ToNET( opencascade.NativePolyTriangulationHandle* val )
	{
		var n = *(uint*)val;
		return n == 0U ? (Occt.Poly_Triangulation)null :
			Occt.Poly_Triangulation.DownCast( (global::Poly_Triangulation*)(n) );
	}

	/// <summary>
	/// Creates .NET object from C++ instance.
	/// </summary>
	internal unsafe static Occt.TColStd_HArray1OfReal _ToNET( FnBase* val )
	{
		var n = *(uint*)val;
		// The stored word lies 20 bytes past the address passed to DownCast, so 20 is subtracted
		// before the cast: a word of 0x1014 gives 0x1000. The zero test runs first, so an empty
		// handle yields null and no subtraction takes place.
		return n == 0U
			? (Occt.TColStd_HArray1OfReal)null
			: Occt.TColStd_HArray1OfReal.DownCast( (global::TColStd_HArray1OfReal*)(n - 20) );
	}

	internal unsafe static void ReleaseEntity14( opencascade.azn* a )
	{
		axxv( a );
	}

	internal unsafe static void ReleaseEntity15( opencascade.azo* a )
	{
		axxw( a );
	}

	internal unsafe static void ReleaseAddress8( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal unsafe static BRepMesh_Triangle* InitTriangle( BRepMesh_Triangle* a )
	{
		// Clears the ints at offsets 0, 4, 8 and 16 and the bytes at 12–14; byte 15 is not
		// written. Offset 16 is cleared first, but no write depends on another, so the order has
		// no effect.
		byte* p = (byte*)a;
		*(int*)(p + 16) = 0;
		*(int*)p = 0;
		*(int*)(p + 4) = 0;
		*(int*)(p + 8) = 0;
		p[12] = 0;
		p[13] = 0;
		p[14] = 0;
		return a;
	}

	internal unsafe static void ReleaseAddress9( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal unsafe static void InitVertexTool( BRepMesh_VertexTool* a, double theSize )
	{
		// The cell count is the int at offset 12. The size array starts 40 bytes after it, at
		// offset 52 from a.
		int* cells = (int*)((byte*)a + 12);
		NativeRealArray* sizes = (NativeRealArray*)((byte*)cells + 40);
		// Each index from 0 to count-1 gets theSize through the pointer brdo returns, and a count
		// of 0 or less skips the loop. Example: count 2 and theSize 0.1 set entries 0 and 1 to
		// 0.1.
		for( int i = 0; i < *cells; i++ )
			*brdo( sizes, i ) = theSize;
		// Every size is written before the filter at offset 12 is passed to axyx, together with
		// the address at offset 8. Only then does the inspector at offset 72 go to axya.
		axyx( (NativeVertexCellFilter*)cells, (unused*)((byte*)a + 8) );
		axya( (BRepMesh_VertexInspector*)((byte*)a + 72) );
	}

	internal unsafe static BRepMesh_Vertex* VertexFromIndex( BRepMesh_VertexTool* a, int theIndex )
	{
		// The int at offset 104 plus 8 is passed to axza as an integer, and the 1-based index
		// becomes 0-based: theIndex 1 gives 0. In an unchecked context, theIndex 0 converts to
		// 4294967295.
		return axza( *(int*)((byte*)a + 104) + 8, (uint)(theIndex - 1) );
	}

	internal unsafe static void ReleaseEntity16( opencascade.brb* a )
	{
		axyy( a );
	}

	[return:MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorIsEmpty3( brh.Iterator* a )
	{
		return *(int*)((byte*)a + 12) != 0;
	}

	internal unsafe static NativeVertexCellFilter.Cell* CellFromNode2( NativeVertexCellFilterNode* a )
	{
		// The cell sits at offset 4 of the vertex filter node, as in CellFromNode1.
		return (NativeVertexCellFilter.Cell*)((byte*)a + 4);
	}

	internal unsafe static uint HashCell2( NativeVertexCellFilter.CellHasher* a, NativeVertexCellFilter.Cell* theCell )
	{
		int size = *(int*)((byte*)theCell + 44);
		// The same hashing as HashCell1: an int of 5 at offset 44 passes 20 to apbt.
		return apbt( *(int*)((byte*)theCell + 40), size << 2, 3339675911u );
	}

	internal unsafe static void ReleaseAddress10( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase7()
	{
		// The seventh group repeats the pattern; qle, qlc and qla stay 0 until qlg has been set.
		qlg = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase7()
	{
		qle = qlg * 2.0;
	}

	internal static void InitHalfPiBase7()
	{
		qlc = qlg * 0.5;
	}

	internal static void InitQuarterPiBase7()
	{
		qla = qlg * 0.25;
	}

	internal unsafe static void ReleaseAddress11( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase8()
	{
		qlo = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase8()
	{
		qlm = qlo * 2.0;
	}

	internal static void InitHalfPiBase8()
	{
		qlk = qlo * 0.5;
	}

	internal static void InitQuarterPiBase8()
	{
		qli = qlo * 0.25;
	}

	internal unsafe static void ReleaseAddress12( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase9()
	{
		qmc = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase9()
	{
		qma = qmc * 2.0;
	}

	internal static void InitHalfPiBase9()
	{
		qly = qmc * 0.5;
	}

	internal static void InitQuarterPiBase9()
	{
		qlw = qmc * 0.25;
	}

	internal unsafe static void ReleaseAddress13( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase10()
	{
		qmq = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase10()
	{
		qmo = qmq * 2.0;
	}

	internal static void InitHalfPiBase10()
	{
		qmm = qmq * 0.5;
	}

	internal static void InitQuarterPiBase10()
	{
		qmk = qmq * 0.25;
	}

	internal unsafe static void ReleaseAddress14( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase11()
	{
		qne = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase11()
	{
		qnc = qne * 2.0;
	}

	internal static void InitHalfPiBase11()
	{
		qna = qne * 0.5;
	}

	internal static void InitQuarterPiBase11()
	{
		qmy = qne * 0.25;
	}

	internal unsafe static void ReleaseAddress15( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase12()
	{
		qny = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase12()
	{
		qnw = qny * 2.0;
	}

	internal static void InitHalfPiBase12()
	{
		qnu = qny * 0.5;
	}

	internal static void InitQuarterPiBase12()
	{
		qns = qny * 0.25;
	}

	internal unsafe static void ReleaseAddress16( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal unsafe static void ReleaseAddress17( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal unsafe static void ReleaseAddress18( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase13()
	{
		// Same derivation again into qot and its three dependent fields.
		qot = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase13()
	{
		qor = qot * 2.0;
	}

	internal static void InitHalfPiBase13()
	{
		qop = qot * 0.5;
	}

	internal static void InitQuarterPiBase13()
	{
		qon = qot * 0.25;
	}

	internal unsafe static void ReleaseEntity17( BRepOffset_MakeLoops* a )
	{
		// BRepOffset_MakeLoops is reinterpreted as NativeDataMapOfShapeShape* before the call to
		// asgq.
		asgq( (NativeDataMapOfShapeShape*)a );
	}

	internal unsafe static void ReleaseEntity18( IntersectionToolData* a )
	{
		aycf( a );
	}

	[return:MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorIsEmpty4( NativeVertexKeyedDataMap.Iterator* a )
	{
		return *(int*)((byte*)a + 12) != 0;
	}

	internal unsafe static TopoDS_Vertex* VertexFromNode1( NativeVertexKeyedDataMap.DataMapNode* a )
	{
		// The vertex key sits at offset 16 of the keyed data map node. EdgeFromNode2 uses offset 4
		// of its own node type.
		return (TopoDS_Vertex*)((byte*)a + 16);
	}

	internal unsafe static TopoDS_Edge* EdgeFromNode2( NativeEdgeMapNode* a )
	{
		return (TopoDS_Edge*)((byte*)a + 4);
	}

	[return:MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SameVertexKey( NativeVertexKeyedDataMap* a, TopoDS_Vertex* theKey1, TopoDS_Vertex* theKey2 )
	{
		// The map pointer is not read. Key equality is decided only by IsShapeEqual on the two
		// vertices viewed as shapes.
		return IsShapeEqual( (TopoDS_Shape*)theKey1, (TopoDS_Shape*)theKey2 );
	}

	internal unsafe static void ReleaseAddress19( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase14()
	{
		qpo = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase14()
	{
		qpm = qpo * 2.0;
	}

	internal static void InitHalfPiBase14()
	{
		qpk = qpo * 0.5;
	}

	internal static void InitQuarterPiBase14()
	{
		qpi = qpo * 0.25;
	}

	internal unsafe static void ReleaseEntity19( BRepPrimAPI_MakeSweep* a )
	{
		// ReleaseEntity19 and ReleaseBuilder3 both reinterpret their argument as
		// BRepBuilderAPI_MakeShape* and call aumx.
		aumx( (BRepBuilderAPI_MakeShape*)a );
	}

	internal unsafe static void ReleaseAddress20( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase15()
	{
		qqc = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase15()
	{
		qqa = qqc * 2.0;
	}

	internal static void InitHalfPiBase15()
	{
		qpy = qqc * 0.5;
	}

	internal static void InitQuarterPiBase15()
	{
		qpw = qqc * 0.25;
	}

	internal unsafe static void ReleaseAddress21( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase16()
	{
		qqq = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase16()
	{
		qqo = qqq * 2.0;
	}

	internal static void InitHalfPiBase16()
	{
		qqm = qqq * 0.5;
	}

	internal static void InitQuarterPiBase16()
	{
		qqk = qqq * 0.25;
	}

	internal unsafe static void ReleaseAddress22( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase17()
	{
		qrk = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase17()
	{
		qri = qrk * 2.0;
	}

	internal static void InitHalfPiBase17()
	{
		qrg = qrk * 0.5;
	}

	internal static void InitQuarterPiBase17()
	{
		qre = qrk * 0.25;
	}

	internal unsafe static void ReleaseAddress23( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase18()
	{
		qrz = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase18()
	{
		qrx = qrz * 2.0;
	}

	internal static void InitHalfPiBase18()
	{
		qrv = qrz * 0.5;
	}

	internal static void InitQuarterPiBase18()
	{
		qrt = qrz * 0.25;
	}

	internal unsafe static void ReleaseAddress24( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase19()
	{
		qsn = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase19()
	{
		qsl = qsn * 2.0;
	}

	internal static void InitHalfPiBase19()
	{
		qsj = qsn * 0.5;
	}

	internal static void InitQuarterPiBase19()
	{
		qsh = qsn * 0.25;
	}

	internal unsafe static void ReleaseBuilder2( btm* a )
	{
		aqad( (NativeObject2*)a );
	}

	internal static void InitPiBase20()
	{
		qsv = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase20()
	{
		qst = qsv * 2.0;
	}

	internal static void InitHalfPiBase20()
	{
		qsr = qsv * 0.5;
	}

	internal static void InitQuarterPiBase20()
	{
		qsp = qsv * 0.25;
	}

	internal unsafe static void ReleaseAddress25( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal unsafe static void ReleaseAddress26( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal unsafe static void ReleaseAddress27( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal unsafe static void ReleaseAddress28( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase21()
	{
		qtd = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase21()
	{
		qtb = qtd * 2.0;
	}

	internal static void InitHalfPiBase21()
	{
		qsz = qtd * 0.5;
	}

	internal static void InitQuarterPiBase21()
	{
		qsx = qtd * 0.25;
	}

	internal unsafe static void ReleaseAddress29( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase22()
	{
		qtl = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase22()
	{
		qtj = qtl * 2.0;
	}

	internal static void InitHalfPiBase22()
	{
		qth = qtl * 0.5;
	}

	internal static void InitQuarterPiBase22()
	{
		qtf = qtl * 0.25;
	}

	internal static void InitPiBase23()
	{
		qtw = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase23()
	{
		qtu = qtw * 2.0;
	}

	internal static void InitHalfPiBase23()
	{
		qts = qtw * 0.5;
	}

	internal static void InitQuarterPiBase23()
	{
		qtq = qtw * 0.25;
	}

	internal unsafe static void ReleaseAddress30( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal unsafe static void ReleaseAddress31( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal unsafe static void ReleaseAddress32( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal unsafe static void ReleaseAddress33( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase24()
	{
		qur = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase24()
	{
		qup = qur * 2.0;
	}

	internal static void InitHalfPiBase24()
	{
		qun = qur * 0.5;
	}

	internal static void InitQuarterPiBase24()
	{
		qul = qur * 0.25;
	}

	internal static void InitPiBase25()
	{
		qvb = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase25()
	{
		// quz is derived from qvb, which InitPiBase25 sets, so that method must run first.
		quz = qvb * 2.0;
	}

	internal static void InitHalfPiBase25()
	{
		qux = qvb * 0.5;
	}

	internal static void InitQuarterPiBase25()
	{
		quv = qvb * 0.25;
	}

	internal unsafe static void ReleaseAddress34( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal unsafe static void ReleaseAddress35( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal unsafe static void ReleaseAddress36( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase26()
	{
		qwn = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase26()
	{
		qwl = qwn * 2.0;
	}

	internal static void InitHalfPiBase26()
	{
		qwj = qwn * 0.5;
	}

	internal static void InitQuarterPiBase26()
	{
		qwh = qwn * 0.25;
	}

	internal unsafe static void ReleaseBuilder3( BRepPrimAPI_MakeOneAxis* a )
	{
		aumx( (BRepBuilderAPI_MakeShape*)a );
	}

	internal unsafe static void ReleaseAddress37( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal unsafe static void ReleaseAddress38( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase27()
	{
		qxh = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase27()
	{
		qxf = qxh * 2.0;
	}

	internal static void InitHalfPiBase27()
	{
		qxd = qxh * 0.5;
	}

	internal static void InitQuarterPiBase27()
	{
		qxb = qxh * 0.25;
	}

	internal unsafe static void ReleaseAddress39( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase28()
	{
		qxv = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase28()
	{
		qxt = qxv * 2.0;
	}

	internal static void InitHalfPiBase28()
	{
		qxr = qxv * 0.5;
	}

	internal static void InitQuarterPiBase28()
	{
		qxp = qxv * 0.25;
	}

	internal static void InitPiBase29()
	{
		qyd = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase29()
	{
		qyb = qyd * 2.0;
	}

	internal static void InitHalfPiBase29()
	{
		qxz = qyd * 0.5;
	}

	internal static void InitQuarterPiBase29()
	{
		qxx = qyd * 0.25;
	}

	internal unsafe static void ReleaseAddress40( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal unsafe static void ReleaseAddress41( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal unsafe static void ReleaseAddress42( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase30()
	{
		// The thirtieth group fills qzp, then qzn, qzl and qzj, in that order.
		qzp = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase30()
	{
		qzn = qzp * 2.0;
	}

	internal static void InitHalfPiBase30()
	{
		qzl = qzp * 0.5;
	}

	internal static void InitQuarterPiBase30()
	{
		qzj = qzp * 0.25;
	}

	internal unsafe static void ReleaseBuilder4( buh* a )
	{
		// buh is reinterpreted as Buffer* before the call to apok.
		apok( (Buffer*)a );
	}

	internal unsafe static void ReleaseEntity20( BRepSweep_Tool* a )
	{
		// BRepSweep_Tool is reinterpreted as NativeIndexedMapOfShape* before the call to asgi.
		asgi( (NativeIndexedMapOfShape*)a );
	}

	internal unsafe static void ReleaseAddress43( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal unsafe static void ReleaseAddress44( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal unsafe static void ReleaseAddress45( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase31()
	{
		raj = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase31()
	{
		rah = raj * 2.0;
	}

	internal static void InitHalfPiBase31()
	{
		raf = raj * 0.5;
	}

	internal static void InitQuarterPiBase31()
	{
		rad = raj * 0.25;
	}

	internal unsafe static void ReleaseAddress46( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase32()
	{
		rax = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase32()
	{
		rav = rax * 2.0;
	}

	internal static void InitHalfPiBase32()
	{
		rat = rax * 0.5;
	}

	internal static void InitQuarterPiBase32()
	{
		rar = rax * 0.25;
	}

	internal unsafe static void ReleaseAddress47( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal unsafe static void ReleaseAddress48( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase33()
	{
		rbr = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase33()
	{
		rbp = rbr * 2.0;
	}

	internal static void InitHalfPiBase33()
	{
		rbn = rbr * 0.5;
	}

	internal static void InitQuarterPiBase33()
	{
		rbl = rbr * 0.25;
	}

	internal static void InitPiBase34()
	{
		rbz = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase34()
	{
		rbx = rbz * 2.0;
	}

	internal static void InitHalfPiBase34()
	{
		rbv = rbz * 0.5;
	}

	internal static void InitQuarterPiBase34()
	{
		rbt = rbz * 0.25;
	}

	internal unsafe static void ReleaseAddress49( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal unsafe static void ReleaseAddress50( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase35()
	{
		rct = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase35()
	{
		rcr = rct * 2.0;
	}

	internal static void InitHalfPiBase35()
	{
		rcp = rct * 0.5;
	}

	internal static void InitQuarterPiBase35()
	{
		rcn = rct * 0.25;
	}

	internal unsafe static void ReleaseAddress51( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase36()
	{
		rdh = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase36()
	{
		rdf = rdh * 2.0;
	}

	internal static void InitHalfPiBase36()
	{
		rdd = rdh * 0.5;
	}

	internal static void InitQuarterPiBase36()
	{
		rdb = rdh * 0.25;
	}

	internal unsafe static void ReleaseAddress52( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase37()
	{
		rdp = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase37()
	{
		rdn = rdp * 2.0;
	}

	internal static void InitHalfPiBase37()
	{
		rdl = rdp * 0.5;
	}

	internal static void InitQuarterPiBase37()
	{
		rdj = rdp * 0.25;
	}

	internal static void InitPiBase38()
	{
		rdx = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase38()
	{
		rdv = rdx * 2.0;
	}

	internal static void InitHalfPiBase38()
	{
		rdt = rdx * 0.5;
	}

	internal static void InitQuarterPiBase38()
	{
		rdr = rdx * 0.25;
	}

	internal unsafe static void ReleaseAddress53( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal unsafe static void ReleaseAddress54( void* theAddress )
	{
		bpiv( theAddress );
	}

	[return:MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ProjectionHasSegments( BRepProj_Projection* a )
	{
		// Three checks must all pass: the index at offset 32 is above 0, the word at offset 28 is
		// nonzero, and the index does not exceed the int at offset 24 of the sequence.
		int index = *(int*)((byte*)a + 32);
		if( index > 0 )
		{
			uint handle = *(uint*)((byte*)a + 28);
			if( handle != 0U )
			{
				// The word at offset 28 lies 28 bytes past the start of the sequence object, so 28
				// is subtracted to reach it.
				TopTools_HSequenceOfShape* sequence = (TopTools_HSequenceOfShape*)(handle - 28U);
				// Example: index 2 with 3 at offset 24 returns true. Index 4 with 3 there, or
				// index 0, returns false.
				if( index <= *(int*)((byte*)sequence + 24) )
					return true;
			}
		}
		return false;
	}

	internal static void InitPiBase39()
	{
		// The thirty-ninth group; ree, rec and rea all depend on reh.
		reh = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase39()
	{
		ree = reh * 2.0;
	}

	internal static void InitHalfPiBase39()
	{
		rec = reh * 0.5;
	}

	internal static void InitQuarterPiBase39()
	{
		rea = reh * 0.25;
	}

	internal unsafe static void ReleaseEntity21( ShapeSequenceBuffer* a )
	{
		// Passes a straight to aylw.
		aylw( a );
	}

	internal unsafe static void ReleaseAddress55( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal unsafe static void ReleaseAddress56( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal unsafe static void ReleaseAddress57( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase40()
	{
		rey = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase40()
	{
		rew = rey * 2.0;
	}

	internal static void InitHalfPiBase40()
	{
		reu = rey * 0.5;
	}

	internal static void InitQuarterPiBase40()
	{
		rer = rey * 0.25;
	}

	[return:MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorIsEmpty5( TopoDS_Iterator* a )
	{
		// The same offset-12 test as the other iterator helpers, here applied to a
		// TopoDS_Iterator.
		return *(int*)((byte*)a + 12) != 0;
	}

	internal unsafe static void ReleaseAddress58( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase41()
	{
		rfh = Math.Atan( 1.0 ) * 4.0;
	}

	internal static void InitTwoPiBase41()
	{
		rff = rfh * 2.0;
	}

	internal static void InitHalfPiBase41()
	{
		rfd = rfh * 0.5;
	}

	internal static void InitQuarterPiBase41()
	{
		rfb = rfh * 0.25;
	}

	internal unsafe static void ReleaseAddress59( void* theAddress )
	{
		bpiv( theAddress );
	}

	internal static void InitPiBase42()
	{
		// This last group computes only π into rfp; no doubling, halving or quartering of rfp
		// follows in this file.
		rfp = Math.Atan( 1.0 ) * 4.0;
	}
}
