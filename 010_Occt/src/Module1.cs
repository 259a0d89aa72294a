/*
 * Static helpers over raw native memory for 2D and 3D geometry values, text conversion and
 * container storage. Each geometry helper reads and writes doubles at fixed byte offsets from the
 * pointer it is given, so every offset must match the native layout; a 2D matrix, for instance, is
 * four doubles at 0, 8, 16 and 24. Storage comes from bpiw, bpgx, @new or AllocateAligned, and
 * every Free and Deallocate helper passes the address to bpiv. Handles and pointers held inside
 * native structs are read and written as 32-bit ints. The Pi initializers form three separate
 * groups, and each group needs its Pi field set before the others.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1 {
    internal static unsafe void* AllocateMemory(uint theSize) {
        return bpiw(theSize);
    }

    internal static unsafe void FreeMemory(void* theAddress) => bpiv(theAddress);

    internal static unsafe void FreeMemoryArray(void* theAddress) => bpiv(theAddress);

    /// <summary>
    /// Returns the smallest positive normalized IEEE 754 double.
    /// </summary>
    internal static double SmallestReal() => 2.2250738585072014E-308;

    /// <summary>
    /// Zeroes all four doubles of the matrix in place and returns the same pointer, so the call can
    /// be chained.
    /// </summary>
    internal static unsafe gp_Mat2d* InitMat2d(gp_Mat2d* matrix) {
        *(double*)((nint)matrix + 24) = 0.0;
        *(double*)((nint)matrix + 16) = 0.0;
        *(double*)((nint)matrix + 8) = 0.0;
        *(double*)matrix = 0.0;
        return matrix;
    }

    /// <summary>
    /// Writes 1.0 to the diagonal slots at offsets 0 and 24 and 0.0 to the off-diagonal slots at 8
    /// and 16.
    /// </summary>
    internal static unsafe void SetMat2dIdentity(gp_Mat2d* matrix) {
        *(double*)((nint)matrix + 24) = 1.0;
        *(double*)matrix = 1.0;
        *(double*)((nint)matrix + 16) = 0.0;
        *(double*)((nint)matrix + 8) = 0.0;
    }

    /// <summary>
    /// Computes value(24)*value(0) - value(16)*value(8); for the identity set by SetMat2dIdentity
    /// this is 1*1 - 0*0 = 1.
    /// </summary>
    internal static unsafe double Mat2dDeterminant(gp_Mat2d* matrix) => *(double*)((nint)matrix + 24) * *(double*)matrix - *(double*)((nint)matrix + 16) * *(double*)((nint)matrix + 8);

    internal static unsafe void FreeMat2d(void* theAddress) => bpiv(theAddress);

    /// <summary>
    /// Adds the other pair into xy component by component, in place.
    /// </summary>
    internal static unsafe void AddXY(gp_XY* xy, gp_XY* theOther) {
        *(double*)xy = *(double*)theOther + *(double*)xy;
        *(double*)((nint)xy + 8) = *(double*)((nint)theOther + 8) + *(double*)((nint)xy + 8);
    }

    /// <summary>
    /// Divides both components in place; a zero scalar gives infinities or NaN and raises no
    /// exception.
    /// </summary>
    internal static unsafe void DivideXY(gp_XY* xy, double theScalar) {
        *(double*)xy = *(double*)xy / theScalar;
        *(double*)((nint)xy + 8) = *(double*)((nint)xy + 8) / theScalar;
    }

    internal static unsafe void MultiplyXY(gp_XY* xy, double theScalar) {
        *(double*)xy = *(double*)xy * theScalar;
        *(double*)((nint)xy + 8) = *(double*)((nint)xy + 8) * theScalar;
    }

    /// <summary>
    /// Writes the scaled pair to result and leaves xy untouched, so result may point to separate
    /// storage.
    /// </summary>
    internal static unsafe gp_XY* MultipliedXY(gp_XY* xy, gp_XY* result, double theScalar) {
        *(double*)result = *(double*)xy * theScalar;
        *(double*)((nint)result + 8) = *(double*)((nint)xy + 8) * theScalar;
        return result;
    }

    internal static unsafe void FreeXY(void* theAddress) => bpiv(theAddress);

    internal static unsafe void FreeXYArray(void* theAddress) => bpiv(theAddress);

    /// <summary>
    /// Reinterprets the direction as its two-double coordinate pair without copying, so writes
    /// through the result change the direction.
    /// </summary>
    internal static unsafe gp_XY* Dir2dAsXY(gp_Dir2d* direction) => (gp_XY*)direction;

    internal static unsafe void FreeDir2d(void* theAddress) => bpiv(theAddress);

    /// <summary>
    /// Builds the identity 2D transform: scale 1.0 at offset 0, integer 0 at offset 8, the matrix
    /// at 16 through 47, and a zero pair at 48. The matrix is zeroed and then set to identity.
    /// </summary>
    internal static unsafe gp_Trsf2d* InitTrsf2d(gp_Trsf2d* trsf) {
        *(int*)((nint)trsf + 8) = 0;
        *(double*)trsf = 1.0;
        gp_Mat2d* matrix = (gp_Mat2d*)((nint)trsf + 16);
        InitMat2d(matrix);
        gp_Trsf2d* translation = (gp_Trsf2d*)((nint)trsf + 48);
        gp_XY* translationXY = (gp_XY*)translation;
        *(double*)translationXY = 0.0;
        *(double*)((nint)translationXY + 8) = 0.0;
        SetMat2dIdentity(matrix);
        *(double*)translation = 0.0;
        *(double*)((nint)translation + 8) = 0.0;
        return trsf;
    }

    /// <summary>
    /// Builds a 2D transform from a 3D one. It copies the scale and the integer at offset 8, takes
    /// only the first two translation doubles (offsets 88 and 96), and copies the upper-left 2x2
    /// block of the 3x3 matrix at offset 16.
    /// </summary>
    internal static unsafe gp_Trsf2d* InitTrsf2d(gp_Trsf2d* trsf, gp_Trsf* theT) {
        *(double*)trsf = *(double*)theT;
        *(int*)((nint)trsf + 8) = *(int*)((nint)theT + 8);
        gp_Mat2d* matrix = (gp_Mat2d*)((nint)trsf + 16);
        // Zeroes the target matrix first, so each slot holds a defined value before the four
        // entries are copied in.
        InitMat2d(matrix);
        *(double*)((nint)trsf + 48) = *(double*)((nint)theT + 88);
        *(double*)((nint)trsf + 48 + 8) = *(double*)((nint)theT + 96);
        gp_Mat* source = (gp_Mat*)((nint)theT + 16);
        // Rows and columns are passed as 1 and 2, so only the entries (1,1), (1,2), (2,1) and
        // (2,2) of the source are read; its third row and column are dropped.
        double value11 = *bpew(source, 1, 1);
        *bpeu(matrix, 1, 1) = value11;
        double value12 = *bpew(source, 1, 2);
        *bpeu(matrix, 1, 2) = value12;
        double value21 = *bpew(source, 2, 1);
        *bpeu(matrix, 2, 1) = value21;
        double value22 = *bpew(source, 2, 2);
        *bpeu(matrix, 2, 2) = value22;
        return trsf;
    }

    internal static unsafe void FreeTrsf2d(void* theAddress) => bpiv(theAddress);

    internal static unsafe void FreeTrsf2dArray(void* theAddress) => bpiv(theAddress);

    /// <summary>
    /// Sets the location (offsets 0 and 8) to the origin. It sets the direction at offset 16
    /// through bpex with (0, 1) and writes (1, 0) directly at offset 32.
    /// </summary>
    internal static unsafe gp_Ax22d* InitAx22d(gp_Ax22d* axis) {
        *(double*)axis = 0.0;
        *(double*)((nint)axis + 8) = 0.0;
        bpex((gp_Dir2d*)((nint)axis + 16), 0.0, 1.0);
        *(double*)((nint)axis + 32) = 1.0;
        *(double*)((nint)axis + 32 + 8) = 0.0;
        return axis;
    }

    internal static unsafe gp_Pnt2d* Ax22dLocation(gp_Ax22d* axis) => (gp_Pnt2d*)axis;

    /// <summary>
    /// Ax22dXDirection returns offset 32 and Ax22dYDirection returns offset 16, which matches the
    /// values written by InitAx22d.
    /// </summary>
    internal static unsafe gp_Dir2d* Ax22dXDirection(gp_Ax22d* axis) => (gp_Dir2d*)((nint)axis + 32);

    internal static unsafe gp_Dir2d* Ax22dYDirection(gp_Ax22d* axis) => (gp_Dir2d*)((nint)axis + 16);

    internal static unsafe void FreeAx22d(void* theAddress) => bpiv(theAddress);

    /// <summary>
    /// Computes the 2D cross product of the direction at offset 32 with the one at offset 16. For
    /// (1,0) and (0,1) this gives 1*1 - 0*0 = 1, which is direct; if the second is (0,-1) the
    /// result is -1, which is not. An exact zero counts as direct.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCirc2dDirect(gp_Circ2d* circle) => *(double*)((nint)circle + 16 + 8) * *(double*)((nint)circle + 32) - *(double*)((nint)circle + 32 + 8) * *(double*)((nint)circle + 16) >= 0.0;

    internal static unsafe void FreeCirc2d(void* theAddress) => bpiv(theAddress);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsElips2dDirect(gp_Elips2d* ellipse) => *(double*)((nint)ellipse + 16 + 8) * *(double*)((nint)ellipse + 32) - *(double*)((nint)ellipse + 32 + 8) * *(double*)((nint)ellipse + 16) >= 0.0;

    /// <summary>
    /// Reads the major radius at offset 48 and the minor radius at offset 56 and returns sqrt(a*a -
    /// b*b)/a. For a=5 and b=3 this is 4/5 = 0.8. A zero major radius returns 0 instead of
    /// dividing.
    /// </summary>
    internal static unsafe double Elips2dEccentricity(gp_Elips2d* ellipse) {
        double major = *(double*)((nint)ellipse + 48);
        if (major == 0.0) {
            return 0.0;
        }
        double minor = *(double*)((nint)ellipse + 56);
        return Math.Sqrt(major * major - minor * minor) / major;
    }

    /// <summary>
    /// Focal distance c = sqrt(a*a - b*b). The focus is the center (offsets 0 and 8) moved by +c
    /// along the direction at offset 32; for a=5 and b=3, c=4. If b is greater than a, Math.Sqrt
    /// returns NaN.
    /// </summary>
    internal static unsafe gp_Pnt2d* Elips2dFocus1(gp_Elips2d* ellipse, gp_Pnt2d* result) {
        double major = *(double*)((nint)ellipse + 48);
        double minor = *(double*)((nint)ellipse + 56);
        double focal = Math.Sqrt(major * major - minor * minor);
        *(double*)result = *(double*)((nint)ellipse + 32) * focal + *(double*)ellipse;
        *(double*)((nint)result + 8) = *(double*)((nint)ellipse + 32 + 8) * focal + *(double*)((nint)ellipse + 8);
        return result;
    }

    /// <summary>
    /// Mirrors Elips2dFocus1: it subtracts the direction times c from the center, so the two foci
    /// lie symmetric about it.
    /// </summary>
    internal static unsafe gp_Pnt2d* Elips2dFocus2(gp_Elips2d* ellipse, gp_Pnt2d* result) {
        double major = *(double*)((nint)ellipse + 48);
        double minor = *(double*)((nint)ellipse + 56);
        double focal = Math.Sqrt(major * major - minor * minor);
        *(double*)result = *(double*)ellipse - *(double*)((nint)ellipse + 32) * focal;
        *(double*)((nint)result + 8) = *(double*)((nint)ellipse + 8) - *(double*)((nint)ellipse + 32 + 8) * focal;
        return result;
    }

    internal static unsafe void FreeElips2d(void* theAddress) => bpiv(theAddress);

    /// <summary>
    /// For a hyperbola the focal distance is sqrt(a*a + b*b); with a=3 at offset 48 and b=4 at
    /// offset 56, c=5. The focus is the location moved by +c along the direction stored at offsets
    /// 32 and 40.
    /// </summary>
    internal static unsafe gp_Pnt2d* Hypr2dFocus1(gp_Hypr2d* hyperbola, gp_Pnt2d* result) {
        double minor = *(double*)((nint)hyperbola + 56);
        double major = *(double*)((nint)hyperbola + 48);
        double focal = Math.Sqrt(major * major + minor * minor);
        *(double*)result = *(double*)((nint)hyperbola + 32) * focal + *(double*)hyperbola;
        *(double*)((nint)result + 8) = *(double*)((nint)hyperbola + 40) * focal + *(double*)((nint)hyperbola + 8);
        return result;
    }

    /// <summary>
    /// Subtracts the same c times direction, which gives the focus on the opposite branch from
    /// Hypr2dFocus1.
    /// </summary>
    internal static unsafe gp_Pnt2d* Hypr2dFocus2(gp_Hypr2d* hyperbola, gp_Pnt2d* result) {
        double minor = *(double*)((nint)hyperbola + 56);
        double major = *(double*)((nint)hyperbola + 48);
        double focal = Math.Sqrt(major * major + minor * minor);
        *(double*)result = *(double*)hyperbola - *(double*)((nint)hyperbola + 32) * focal;
        *(double*)((nint)result + 8) = *(double*)((nint)hyperbola + 8) - *(double*)((nint)hyperbola + 40) * focal;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHypr2dDirect(gp_Hypr2d* hyperbola) => *(double*)((nint)hyperbola + 16 + 8) * *(double*)((nint)hyperbola + 32) - *(double*)((nint)hyperbola + 32 + 8) * *(double*)((nint)hyperbola + 16) >= 0.0;

    internal static unsafe void FreeHypr2d(void* theAddress) => bpiv(theAddress);

    /// <summary>
    /// Uses the double at offset 48 directly as the distance from the location to the focus, along
    /// the direction at offsets 32 and 40; no square root is involved.
    /// </summary>
    internal static unsafe gp_Pnt2d* Parab2dFocus(gp_Parab2d* parabola, gp_Pnt2d* result) {
        double focal = *(double*)((nint)parabola + 48);
        *(double*)result = *(double*)((nint)parabola + 32) * focal + *(double*)parabola;
        *(double*)((nint)result + 8) = *(double*)((nint)parabola + 40) * focal + *(double*)((nint)parabola + 8);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsParab2dDirect(gp_Parab2d* parabola) => *(double*)((nint)parabola + 16 + 8) * *(double*)((nint)parabola + 32) - *(double*)((nint)parabola + 32 + 8) * *(double*)((nint)parabola + 16) >= 0.0;

    /// <summary>
    /// Asks MultiByteToWideChar for the output length by passing a null destination and size 0. It
    /// adds one for the terminator, so 5 single-byte characters return 6. Counts above int.MaxValue
    /// are rejected because the API takes int. A zero result with nonzero input means the
    /// conversion failed.
    /// </summary>
    internal static unsafe uint WideCharCount(sbyte* _str, uint _count) {
        if (_count > 2147483647u) {
            throw new ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
        }
        uint length = (uint)MultiByteToWideChar(3u, 0U, _str, (int)_count, null, 0);
        if (length == 0u && _count != 0u) {
            throw new ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
        }
        return length + 1u;
    }

    /// <summary>
    /// Converts into _dest and then writes a zero char after the converted text. A result of length
    /// &gt;= _size throws because it would leave no room for that terminator. A zero result is
    /// accepted only when _size is 1, the empty-string case.
    /// </summary>
    internal static unsafe void ConvertToWideChars(char* _dest, uint _size, sbyte* _src, uint _count) {
        if (_size > 2147483647u || _count > 2147483647u) {
            throw new ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
        }
        uint length = (uint)MultiByteToWideChar(3u, 0U, _src, (int)_count, _dest, (int)_size);
        if (length >= _size || (length == 0u && _size != 1u)) {
            throw new ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
        }
        *(short*)((int)(length * 2u) + (nint)_dest) = 0;
    }

    /// <summary>
    /// Reads the length as an int at offset 16, gets the character data through chrw, and converts
    /// that many bytes with aoib, so embedded zero bytes are kept.
    /// </summary>
    internal static unsafe string MarshalStdString(std.NativeStdString* _from_obj) {
        uint length = (uint)(*(int*)((nint)_from_obj + 16));
        return aoib((sbyte*)(chrw((std.NativeStdStringData*)_from_obj)), length);
    }

    /// <summary>
    /// The inner buffer lives at offset 104 of the stream. It is passed to aojv and then to bpij,
    /// in that order.
    /// </summary>
    internal static unsafe void DestroyStream(std.fb* stream) {
        std.fb* buffer = (std.fb*)((nint)stream + 104);
        aojv(buffer);
        bpij((std.jn*)buffer);
    }

    /// <summary>
    /// Math.Atan(1) is pi/4, so multiplying by 4 gives pi. InitTwoPi1, InitHalfPi1 and
    /// InitQuarterPi1 derive their values from fxd and would store 0 if called before this.
    /// </summary>
    internal static void InitPi1() => fxd = Math.Atan(1.0) * 4.0;

    internal static void InitTwoPi1() => fxb = fxd * 2.0;

    internal static void InitHalfPi1() => fwz = fxd * 0.5;

    internal static void InitQuarterPi1() => fwx = fxd * 0.25;

    /// <summary>
    /// Treats the first 4 bytes of the native handle as the object address. A zero address maps to
    /// null and any other address is wrapped through DownCast.
    /// </summary>
    internal static unsafe Occt.Geom2d_BezierCurve _ToNET(opencascade.NativeGeom2dBezierCurveHandle* val) {
        uint handle = (uint)(*(int*)val);
        Occt.Geom2d_BezierCurve result;
        if (handle == 0u) {
            result = null;
        }
        else {
            result = Occt.Geom2d_BezierCurve.DownCast((global::Geom2d_BezierCurve*)(handle));
        }
        return result;
    }

    internal static unsafe Occt.Geom2d_BSplineCurve _ToNET(opencascade.NativeGeom2dBSplineCurveHandle* val) {
        uint handle = (uint)(*(int*)val);
        Occt.Geom2d_BSplineCurve result;
        if (handle == 0u) {
            result = null;
        }
        else {
            result = Occt.Geom2d_BSplineCurve.DownCast((global::Geom2d_BSplineCurve*)(handle));
        }
        return result;
    }

    internal static unsafe void ReleaseBSplineCurveHandle(opencascade.NativeGeom2dBSplineCurveHandle* handle) => aokm(handle);

    internal static unsafe void ReleaseBezierCurveHandle(opencascade.NativeGeom2dBezierCurveHandle* handle) => aokn(handle);

    internal static unsafe void ReleaseFnBase(opencascade.FnBase* handle) => aoko(handle);

    internal static unsafe void FreeHandleBlock(void* theAddress) => bpiv(theAddress);

    internal static unsafe void ReleaseCategoryCounters(opencascade.CategoryCounters* counters) => aoks(counters);

    internal static unsafe void FreeCounterBlock(void* theAddress) => bpiv(theAddress);

    internal static unsafe void ReleaseCurve2dHandle(opencascade.Curve2dHandle* handle) => aokw(handle);

    internal static unsafe void ReleaseFtHandle(opencascade.ft* handle) => aokx(handle);

    internal static unsafe void FreeCurveBlock(void* theAddress) => bpiv(theAddress);

    internal static unsafe void ReleaseLocationItem(opencascade.NativeLocationItem* item) => aolh(item);

    internal static unsafe void DestroyStringVector(std.NativeVectorOfStdString* vector) => aoli(vector);

    /// <summary>
    /// Passes the first int stored in the buffer struct to bpil, not the struct's own address.
    /// </summary>
    internal static unsafe void ReleaseCharBuffer(msclr.interop.details.NativeCharBuffer* buffer) => bpil(*(int*)buffer);

    internal static unsafe void ReleaseWideBuffer(msclr.interop.details.NativeWideCharBuffer* buffer) => bpil(*(int*)buffer);

    internal static unsafe void ReleaseInterfacePointer(opencascade.NativeInterfacePointer* pointer) => aolj(pointer);

    internal static unsafe void ReleaseArrayHandle(opencascade.StandardTypeHandle* handle) => aoll(handle);

    internal static unsafe sbyte* AddressOfChars(sbyte* _Val) => _Val;

    /// <summary>
    /// Shifting by 3 multiplies by 8, the byte size of a double, so 10 doubles request 80 bytes.
    /// The allocator argument is not used.
    /// </summary>
    internal static unsafe double* ReallocateReals(RealArrayAllocator* allocator, double* thePnt, uint theSize) => (double*)ReallocMemory(thePnt, theSize << 3);

    internal static unsafe void DeallocateReals(RealArrayAllocator* allocator, double* thePnt, uint theSize) => bpiv(thePnt);

    internal static unsafe double* AllocateReals(RealArrayAllocator* allocator, uint theSize, void* hint) => (double*)bpgx(theSize << 3);

    /// <summary>
    /// Shifting by 2 multiplies by 4, the size of an int.
    /// </summary>
    internal static unsafe int* ReallocateInts(IntegerArrayAllocator* allocator, int* thePnt, uint theSize) => (int*)ReallocMemory(thePnt, theSize << 2);

    internal static unsafe void DeallocateInts(IntegerArrayAllocator* allocator, int* thePnt, uint theSize) => bpiv(thePnt);

    internal static unsafe int* AllocateInts(IntegerArrayAllocator* allocator, uint theSize, void* hint) => (int*)bpgx(theSize << 2);

    /// <summary>
    /// Each 2D point is two doubles, 16 bytes.
    /// </summary>
    internal static unsafe gp_Pnt2d* ReallocatePnt2ds(Pnt2dArrayAllocator* allocator, gp_Pnt2d* thePnt, uint theSize) => (gp_Pnt2d*)ReallocMemory(thePnt, theSize * 16u);

    internal static unsafe void DeallocatePnt2ds(Pnt2dArrayAllocator* allocator, gp_Pnt2d* thePnt, uint theSize) => bpiv(thePnt);

    internal static unsafe gp_Pnt2d* AllocatePnt2ds(Pnt2dArrayAllocator* allocator, uint theSize, void* hint) => (gp_Pnt2d*)bpgx(theSize * 16u);

    internal static unsafe void DeallocatePnts(PntArrayAllocator* allocator, gp_Pnt* thePnt, uint theSize) => bpiv(thePnt);

    /// <summary>
    /// Each 3D point is three doubles, 24 bytes, so 100 points request 2400 bytes.
    /// </summary>
    internal static unsafe gp_Pnt* AllocatePnts(PntArrayAllocator* allocator, uint theSize, void* hint) => (gp_Pnt*)bpgx(theSize * 24u);

    internal static unsafe void FreePntStorage(void* theAddress) => bpiv(theAddress);

    internal static unsafe void DeallocateBytes(ByteArrayAllocator* allocator, byte* thePnt, uint theSize) => bpiv(thePnt);

    internal static unsafe byte* AllocateBytes(ByteArrayAllocator* allocator, uint theSize, void* hint) => (byte*)bpgx(theSize);

    internal static unsafe void FreeByteStorage(void* theAddress) => bpiv(theAddress);

    /// <summary>
    /// Returns the sum of the 64-bit values at offsets 0 and 8.
    /// </summary>
    internal static unsafe long GetStreamOffset(std.NativeStreamPos* position) => *(long*)((nint)position + 8) + *(long*)position;

    /// <summary>
    /// Maps the -1 end-of-file marker to 0 and passes any other value through unchanged.
    /// </summary>
    internal static int NotEof(int _Meta) => (_Meta != -1) ? _Meta : 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CharsEqual(sbyte _Left, sbyte _Right) => _Left == _Right;

    /// <summary>
    /// Maps each input mode bit to an output flag. If bit 1 is clear, 4 is set; if bit 2 is clear,
    /// 2 is set; bit 8 maps to 8 and bit 4 maps to 16. For example, mode 1 yields 2, mode 3 yields
    /// 0 and mode 0 yields 6.
    /// </summary>
    internal static int TranslateOpenMode(int _Mode) {
        int flags = 0;
        if ((_Mode & 1) == 0) {
            flags |= 4;
        }
        if ((_Mode & 2) == 0) {
            flags |= 2;
        }
        if ((_Mode & 8) != 0) {
            flags |= 8;
        }
        if ((_Mode & 4) != 0) {
            flags |= 16;
        }
        return flags;
    }

    /// <summary>
    /// Returns null for a null pointer. Otherwise it walks to the first zero byte to find the
    /// length, so "abc" gives 3 and an empty string gives length 0 without entering the loop.
    /// </summary>
    internal static unsafe string MarshalCString(sbyte** _from_object) {
        sbyte* text = *_from_object;
        string result;
        if (text == null) {
            result = null;
        }
        else {
            sbyte* end = text;
            if (*text != 0) {
                do {
                    end = end + 1;
                }
                while (*end != 0);
            }
            int length = (int)(end - text);
            result = aoib(text, (uint)length);
        }
        return result;
    }

    internal static unsafe void WrapRealArray(NativeRealArray* array, double* data, uint lower, uint upper) {
    }

    internal static unsafe void WrapRealArray(NativeRealArray* array) {
    }

    internal static unsafe void CreateRealArray(NativeRealArray* array, uint lower, uint upper) {
    }

    internal static unsafe void CreateRealArray(NativeRealArray* array) {
    }

    internal static unsafe void WrapIntArray(IntBuffer* array, int* data, uint lower, uint upper) {
    }

    internal static unsafe void WrapIntArray(IntBuffer* array) {
    }

    internal static unsafe void CreateIntArray(IntBuffer* array, uint lower, uint upper) {
    }

    internal static unsafe void CreateIntArray(IntBuffer* array) {
    }

    internal static unsafe void WrapPnt2dArray(NativeArray1Header* array, gp_Pnt2d* theWhat, uint theFrom, uint theTo) {
    }

    internal static unsafe void WrapPnt2dArray(NativeArray1Header* array) {
    }

    /// <summary>
    /// Reads the element count as an int at offset 8 and the data address as an int at offset 12,
    /// then zeroes both doubles of each 16-byte point in turn. A count of 0 leaves the data
    /// untouched.
    /// </summary>
    internal static unsafe void ClearPnt2dArray(NativeArray1Header* array) {
        uint index = 0u;
        if (index < (uint)(*(int*)((nint)array + 8))) {
            NativeArray1Header* dataField = (NativeArray1Header*)((nint)array + 12);
            int offset = 0;
            do {
                gp_Pnt2d* point = (gp_Pnt2d*)(*(int*)dataField + offset);
                *(double*)point = 0.0;
                *(double*)((nint)point + 8) = 0.0;
                index += 1u;
                offset += 16;
            }
            while (index < (uint)(*(int*)((nint)array + 8)));
        }
    }

    internal static unsafe void DestroyArrayElement(NativeArrayElement* element) {
    }

    internal static unsafe void DestroyArrayData(NativeArrayData* data) {
    }

    /// <summary>
    /// Compares the 32-bit values each pointer refers to as unsigned numbers and returns the
    /// pointer to the larger one; on a tie it returns _Left.
    /// </summary>
    internal static unsafe sbyte** MaxCharPointer(sbyte** _Left, sbyte** _Right) => ((uint)(*(int*)_Left) >= (uint)(*(int*)_Right)) ? _Left : _Right;

    internal static unsafe int* ReinterpretAsInts(std.jz* _Source) => (int*)_Source;

    internal static unsafe double* AddressOfReal(double* _Arg) => _Arg;

    internal static unsafe int* AddressOfInt(int* _Arg) => _Arg;

    internal static unsafe gp_Pnt2d* AddressOfPnt2d(gp_Pnt2d* _Arg) => _Arg;

    internal static unsafe gp_Pnt* AddressOfPnt(gp_Pnt* _Arg) => _Arg;

    internal static unsafe byte* AddressOfByte(byte* _Arg) => _Arg;

    /// <summary>
    /// Passes the stored address to aoli only when it is nonzero, so an empty holder needs no
    /// release.
    /// </summary>
    internal static unsafe void ReleaseIfAllocated(std.kc* holder) {
        uint pointer = (uint)(*(int*)holder);
        if (pointer != 0u) {
            aoli(pointer);
        }
    }

    /// <summary>
    /// 178956970 is the largest count whose size in 24-byte slots fits in 32 bits: 178956970 * 24 =
    /// 4294967280.
    /// </summary>
    internal static unsafe uint StringVectorMaxSize(std.NativeVectorOfStdString* vector) => 178956970u;

    /// <summary>
    /// Makes the vector empty with room for _Newcapacity strings. The first and current-end ints
    /// (offsets 0 and 4) both point at the new buffer, and the int at offset 8 points 24 bytes per
    /// slot past it.
    /// </summary>
    internal static unsafe void ReserveStringVector(std.NativeVectorOfStdString* vector, uint _Newcapacity) {
        std.NativeStdString* buffer = AllocateStringSlots((std.NativeStdStringAllocator*)vector, _Newcapacity);
        *(int*)vector = (int)buffer;
        *(int*)((nint)vector + 4) = (int)buffer;
        *(int*)((nint)vector + 8) = (int)(_Newcapacity * 24L + (long)((ulong)buffer));
    }

    internal static unsafe std.NativeStdString* AllocateStringSlots(std.NativeStdStringAllocator* allocator, uint _Count) {
        if (_Count > 178956970u) {
            aool();
        }
        uint byteCount = _Count * 24u;
        void* result;
        if (byteCount == 0u) {
            result = null;
        }
        else if (byteCount >= 4096u) {
            result = AllocateAligned(byteCount);
        }
        else {
            result = @new(byteCount);
        }
        return (std.NativeStdString*)result;
    }

    /// <summary>
    /// Passes the current end slot (offset 4) and the value to aomx, then moves the end forward by
    /// one 24-byte slot. The end is not compared with the capacity at offset 8, so the caller must
    /// make sure a free slot exists.
    /// </summary>
    internal static unsafe void AppendString(std.ke* vector, std.NativeStdString* value) {
        aomx(*(int*)((nint)vector + 4), value);
        *(int*)((nint)vector + 4) = *(int*)((nint)vector + 4) + 24;
    }

    internal static sbyte ToChar(int _Meta) => (sbyte)_Meta;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IntsEqual(int _Left, int _Right) => _Left == _Right;

    /// <summary>
    /// Casting through byte maps negative chars to 128 through 255, so a char value never equals
    /// the -1 returned by Eof.
    /// </summary>
    internal static int ToCharCode(sbyte _Ch) => (byte)_Ch;

    internal static int Eof() => -1;

    internal static unsafe uint WideStringMaxSize(std.en* value) => 2147483646u;

    internal static unsafe char* AllocateWideChars(std.NativeWideCharAllocator* allocator, uint _Count) {
        if (_Count > 2147483647u) {
            aool();
        }
        uint byteCount = _Count * 2u;
        void* result;
        if (byteCount == 0u) {
            result = null;
        }
        else if (byteCount >= 4096u) {
            result = AllocateAligned(byteCount);
        }
        else {
            result = @new(byteCount);
        }
        return (char*)result;
    }

    internal static unsafe void ClearWideBox(std.mk._Bxty* box) {
    }

    internal static unsafe void ClearWideAllocator(std.ka* allocator) {
    }

    /// <summary>
    /// Returns _Left when the value it points to is less than or equal to the right one, so ties
    /// favor _Left.
    /// </summary>
    internal static unsafe uint* MinCount(uint* _Left, uint* _Right) => ((uint)(*(int*)_Right) >= (uint)(*(int*)_Left)) ? _Left : _Right;

    internal static unsafe uint StringMaxSize(std.NativeStdString* value) => 2147483647u;

    /// <summary>
    /// Allocates 35 extra bytes and rounds the address up to a multiple of 32 by clearing the low
    /// five bits. With raw address 1000, (1000 + 35) rounded down to a multiple of 32 gives 1024.
    /// The raw address is saved in the 4 bytes just below the result; at least 4 bytes always
    /// remain there because the rounding drops at most 31 of the 35.
    /// </summary>
    internal static unsafe void* AllocateAligned(uint _Bytes) {
        uint paddedSize = _Bytes + 35u;
        // If adding 35 wraps around, the sum is no larger than _Bytes, and that case goes to aool.
        if (paddedSize <= _Bytes) {
            aool();
        }
        uint raw = (uint)@new(paddedSize);
        if (raw != 0u) {
            void* aligned = (void*)((raw + 35u) & 4294967264u);
            *(int*)((nint)aligned - 4) = (int)raw;
            return aligned;
        }
        // Reached only when @new returned a zero address.
        _invalid_parameter_noinfo_noreturn();
        return null;
    }

    /// <summary>
    /// Uses one byte per char and has no maximum-count check, unlike AllocateWideChars and
    /// AllocateStringSlots. Sizes from 4096 bytes up go through AllocateAligned.
    /// </summary>
    internal static unsafe sbyte* AllocateChars(std.NativeCharAllocator* allocator, uint _Count) {
        void* result;
        if (_Count == 0u) {
            result = null;
        }
        else if (_Count >= 4096u) {
            result = AllocateAligned(_Count);
        }
        else {
            result = @new(_Count);
        }
        return (sbyte*)result;
    }

    internal static unsafe sbyte* AllocateCharsFor(std.NativeCharAllocator* _Al, uint* _Count) => AllocateChars(_Al, (uint)(*(int*)_Count));

    internal static unsafe void ClearNarrowBox(std.NativeStdStringData._Bxty* box) {
    }

    internal static unsafe void ClearNarrowAllocator(std.kd* allocator) {
    }

    internal static unsafe void ClearContainerBase(std._Container_base0* container) {
    }

    internal static unsafe sbyte* ForwardCharPointer(sbyte* _Ptr) => _Ptr;

    internal static unsafe void FreeBlock(void* theAddress) => bpiv(theAddress);

    /// <summary>
    /// Second independent pi group; it must be initialized in the same order as InitPi1, Pi field
    /// first.
    /// </summary>
    internal static void InitPi2() => gce = Math.Atan(1.0) * 4.0;

    internal static void InitTwoPi2() => gcc = gce * 2.0;

    internal static void InitHalfPi2() => gca = gce * 0.5;

    internal static void InitQuarterPi2() => gby = gce * 0.25;

    internal static unsafe void DestroyLine2d(Adaptor2d_Line2d* line) => bpim((Adaptor2d_Curve2d*)line);

    /// <summary>
    /// Reads the first and last parameters from offsets 24 and 32 of the offset curve.
    /// </summary>
    internal static unsafe double OffsetCurveFirstParameter(Adaptor2d_OffsetCurve* curve) => *(double*)((nint)curve + 24);

    internal static unsafe double OffsetCurveLastParameter(Adaptor2d_OffsetCurve* curve) => *(double*)((nint)curve + 32);

    /// <summary>
    /// Third pi group, with the same ordering requirement.
    /// </summary>
    internal static void InitPi3() => gct = Math.Atan(1.0) * 4.0;

    internal static void InitTwoPi3() => gcr = gct * 2.0;

    internal static void InitHalfPi3() => gcp = gct * 0.5;

    internal static void InitQuarterPi3() => gcn = gct * 0.25;

    /// <summary>
    /// As with the other _ToNET overloads, a zero 32-bit address maps to null and any other address
    /// is passed to DownCast.
    /// </summary>
    internal static unsafe Occt.Adaptor2d_Curve2d _ToNET(opencascade.NativeInterfacePointer* val) {
        uint handle = (uint)(*(int*)val);
        Occt.Adaptor2d_Curve2d result;
        if (handle == 0u) {
            result = null;
        }
        else {
            result = Occt.Adaptor2d_Curve2d.DownCast((global::Standard_Transient*)(handle));
        }
        return result;
    }

    internal static unsafe void FreeAdaptorBlock(void* theAddress) => bpiv(theAddress);

    internal static unsafe gp_XYZ* InitXYZ(gp_XYZ* xyz) {
        *(double*)xyz = 0.0;
        *(double*)((nint)xyz + 8) = 0.0;
        *(double*)((nint)xyz + 16) = 0.0;
        return xyz;
    }

    internal static unsafe void AddXYZ(gp_XYZ* xyz, gp_XYZ* theOther) {
        *(double*)xyz = *(double*)theOther + *(double*)xyz;
        *(double*)((nint)xyz + 8) = *(double*)((nint)theOther + 8) + *(double*)((nint)xyz + 8);
        *(double*)((nint)xyz + 16) = *(double*)((nint)theOther + 16) + *(double*)((nint)xyz + 16);
    }

    internal static unsafe void DivideXYZ(gp_XYZ* xyz, double theScalar) {
        *(double*)xyz = *(double*)xyz / theScalar;
        *(double*)((nint)xyz + 8) = *(double*)((nint)xyz + 8) / theScalar;
        *(double*)((nint)xyz + 16) = *(double*)((nint)xyz + 16) / theScalar;
    }

    internal static unsafe void MultiplyXYZ(gp_XYZ* xyz, double theScalar) {
        *(double*)xyz = *(double*)xyz * theScalar;
        *(double*)((nint)xyz + 8) = *(double*)((nint)xyz + 8) * theScalar;
        *(double*)((nint)xyz + 16) = *(double*)((nint)xyz + 16) * theScalar;
    }

    /// <summary>
    /// Replaces xyz with xyz × theOther in place. All old components are read into locals first
    /// because z is overwritten before x and y are. For (1,0,0) × (0,1,0) this gives (0,0,1).
    /// </summary>
    internal static unsafe void CrossXYZ(gp_XYZ* xyz, gp_XYZ* theOther) {
        double z = *(double*)((nint)xyz + 16);
        double otherZ = *(double*)((nint)theOther + 16);
        double y = *(double*)((nint)xyz + 8);
        double otherY = *(double*)((nint)theOther + 8);
        double newX = y * otherZ - z * otherY;
        double x = *(double*)xyz;
        double otherX = *(double*)theOther;
        double newY = otherX * z - x * otherZ;
        *(double*)((nint)xyz + 16) = x * otherY - otherX * y;
        *(double*)xyz = newX;
        *(double*)((nint)xyz + 8) = newY;
    }

    /// <summary>
    /// Replaces xyz with xyz × (theCoord1 × theCoord2). It computes the inner cross product first,
    /// then the outer one from the saved old components. For xyz=(1,0,0), theCoord1=(1,0,0) and
    /// theCoord2=(0,1,0), the inner product is (0,0,1) and the result is (0,-1,0).
    /// </summary>
    internal static unsafe void CrossCrossXYZ(gp_XYZ* xyz, gp_XYZ* theCoord1, gp_XYZ* theCoord2) {
        double x1 = *(double*)theCoord1;
        double y1 = *(double*)((nint)theCoord1 + 8);
        double x2 = *(double*)theCoord2;
        double y2 = *(double*)((nint)theCoord2 + 8);
        double crossZ = x1 * y2 - x2 * y1;
        double y = *(double*)((nint)xyz + 8);
        double z1 = *(double*)((nint)theCoord1 + 16);
        double z2 = *(double*)((nint)theCoord2 + 16);
        double crossY = z1 * x2 - z2 * x1;
        double z = *(double*)((nint)xyz + 16);
        double crossX = z2 * y1 - z1 * y2;
        double x = *(double*)xyz;
        double newX = y * crossZ - z * crossY;
        *(double*)((nint)xyz + 16) = x * crossY - crossX * y;
        *(double*)xyz = newX;
        *(double*)((nint)xyz + 8) = crossX * z - x * crossZ;
    }

    internal static unsafe void FreeXYZ(void* theAddress) => bpiv(theAddress);

    internal static unsafe gp_Pnt* InitPnt(gp_Pnt* point) {
        *(double*)point = 0.0;
        *(double*)((nint)point + 8) = 0.0;
        *(double*)((nint)point + 16) = 0.0;
        return point;
    }

    internal static unsafe void FreePnt(void* theAddress) => bpiv(theAddress);

    internal static unsafe void FreePntArray(void* theAddress) => bpiv(theAddress);

    /// <summary>
    /// For (3,4,0) this returns 5.
    /// </summary>
    internal static unsafe double VecMagnitude(gp_Vec* vector) {
        double y = *(double*)((nint)vector + 8);
        double x = *(double*)vector;
        double z = *(double*)((nint)vector + 16);
        return Math.Sqrt(x * x + y * y + z * z);
    }

    /// <summary>
    /// Returns the squared length, 25 for (3,4,0), which avoids the square root when only
    /// comparisons are needed.
    /// </summary>
    internal static unsafe double VecSquareMagnitude(gp_Vec* vector) {
        double y = *(double*)((nint)vector + 8);
        double x = *(double*)vector;
        double z = *(double*)((nint)vector + 16);
        return x * x + y * y + z * z;
    }

    internal static unsafe void MultiplyVec(gp_Vec* vector, double theScalar) {
        *(double*)vector = *(double*)vector * theScalar;
        *(double*)((nint)vector + 8) = *(double*)((nint)vector + 8) * theScalar;
        *(double*)((nint)vector + 16) = *(double*)((nint)vector + 16) * theScalar;
    }

    internal static unsafe void FreeVec(void* theAddress) => bpiv(theAddress);

    /// <summary>
    /// Identity 3D transform: scale 1.0 at offset 0, integer 0 at offset 8, a 3x3 matrix from
    /// offset 16 with 1.0 at 16, 48 and 80, and a zero translation at 88, 96 and 104.
    /// </summary>
    internal static unsafe gp_Trsf* InitTrsf(gp_Trsf* trsf) {
        *(double*)trsf = 1.0;
        *(int*)((nint)trsf + 8) = 0;
        *(double*)((nint)trsf + 16) = 1.0;
        *(double*)((nint)trsf + 16 + 8) = 0.0;
        *(double*)((nint)trsf + 16 + 16) = 0.0;
        *(double*)((nint)trsf + 16 + 24) = 0.0;
        *(double*)((nint)trsf + 16 + 32) = 1.0;
        *(double*)((nint)trsf + 16 + 40) = 0.0;
        *(double*)((nint)trsf + 16 + 48) = 0.0;
        *(double*)((nint)trsf + 16 + 56) = 0.0;
        *(double*)((nint)trsf + 16 + 64) = 1.0;
        *(double*)((nint)trsf + 88) = 0.0;
        *(double*)((nint)trsf + 88 + 8) = 0.0;
        *(double*)((nint)trsf + 88 + 16) = 0.0;
        return trsf;
    }

    internal static unsafe void FreeTrsf(void* theAddress) => bpiv(theAddress);

    /// <summary>
    /// Puts the location (offsets 0 through 16) at the origin and sets the direction at offset 24
    /// through bpjj with (0, 0, 1).
    /// </summary>
    internal static unsafe gp_Ax1* InitAx1(gp_Ax1* axis) {
        *(double*)axis = 0.0;
        *(double*)((nint)axis + 8) = 0.0;
        *(double*)((nint)axis + 16) = 0.0;
        bpjj((gp_Dir*)((nint)axis + 24), 0.0, 0.0, 1.0);
        return axis;
    }

    internal static unsafe void FreeAx1(void* theAddress) => bpiv(theAddress);

    /// <summary>
    /// Starts from InitAx1 for the first 48 bytes. It then sets the direction at offset 48 through
    /// bpjj with (0, 1, 0) and writes (1, 0, 0) directly at offset 72.
    /// </summary>
    internal static unsafe gp_Ax2* InitAx2(gp_Ax2* axis) {
        InitAx1((gp_Ax1*)axis);
        bpjj((gp_Dir*)((nint)axis + 48), 0.0, 1.0, 0.0);
        *(double*)((nint)axis + 72) = 1.0;
        *(double*)((nint)axis + 72 + 8) = 0.0;
        *(double*)((nint)axis + 72 + 16) = 0.0;
        return axis;
    }

    internal static unsafe void FreeAx2(void* theAddress) => bpiv(theAddress);

    internal static unsafe void FreeAx2Array(void* theAddress) => bpiv(theAddress);

    /// <summary>
    /// Same formula as Elips2dEccentricity, but the 3D layout keeps the major radius at offset 96
    /// and the minor radius at offset 104; a zero major radius returns 0.
    /// </summary>
    internal static unsafe double ElipsEccentricity(gp_Elips* ellipse) {
        double major = *(double*)((nint)ellipse + 96);
        if (major == 0.0) {
            return 0.0;
        }
        double minor = *(double*)((nint)ellipse + 104);
        return Math.Sqrt(major * major - minor * minor) / major;
    }
}
