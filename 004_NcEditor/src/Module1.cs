internal partial class Module1
{
    /// <summary>
    /// Clears only the first 32-bit word of the object and returns the same pointer, so it can
    /// initialise in place.
    /// </summary>
    internal static unsafe opencascade.ka* cvy(opencascade.ka* h)
    {
        *(int*)h = 0;
        return h;
    }

    /// <summary>
    /// Puts a character back into the buffer h. It requires that emx gives a non-null position
    /// strictly past emy; otherwise it returns -1. When that holds, it goes ahead in three cases:
    /// _Meta is -1, the byte just before the position already equals (sbyte)_Meta, or bit 2 of the
    /// flags word at offset 60 is clear. It then calls emu with -1 and, unless _Meta is -1, stores
    /// (sbyte)_Meta where emx now points.
    /// </summary>
    internal static unsafe int cwf(std.rc* h, int _Meta)
    {
        sbyte* n = emx((std.sj*)h);
        if (n != null && (nuint)n > (nuint)emy((std.sj*)h))
        {
            if ((_Meta == -1) || ((sbyte)_Meta == *(sbyte*)((nint)n - 1)) || ((*(int*)((nint)h + 60) & 2) == 0))
            {
                emu((std.sj*)h, -1);
                if (!(-1 == _Meta))
                {
                    *emx((std.sj*)h) = (sbyte)_Meta;
                }
                // A -1 argument is reported as 0 so success never looks like the -1 failure value.
                // For example, _Meta 65 with 65 already before the position gives 65, and _Meta -1
                // gives 0.
                if (_Meta == -1)
                {
                    return 0;
                }
                else
                {
                    return _Meta;
                }
            }
        }
        return -1;
    }

    internal static unsafe void cwm(opencascade.jy* h)
    {
        dec(h);
    }

    /// <summary>
    /// Accepts nIndex only when 0 &lt;= nIndex &lt; the count stored at offset 4. The element
    /// address is the base held in the first word plus nIndex * 2, so elements are 2 bytes wide;
    /// for example, base 0x1000 and nIndex 3 give 0x1006. Any other index goes to cfn with a fixed
    /// code, and null is returned if cfn comes back.
    /// </summary>
    internal static unsafe ushort* cwv(ATL.ua* h, int nIndex)
    {
        if ((nIndex >= 0) && (nIndex < *(int*)((nint)h + 4)))
        {
            return (ushort*)((nIndex * 2) + *(int*)h);
        }
        cfn(-2147483637);
        return null;
    }

    /// <summary>
    /// Frees the buffer in the first word only when it is non-zero and then clears it. Because of
    /// that, calling this twice, or on an object set up by cwy, does not free anything a second
    /// time. The count and the third word are zeroed as well, which leaves the same state cwy
    /// produces.
    /// </summary>
    internal static unsafe void cww(ATL.ua* h)
    {
        uint n = (uint)(*(int*)h);
        if (n != 0)
        {
            free(n);
            *(int*)h = 0;
        }
        *(int*)((nint)h + 4) = 0;
        *(int*)((nint)h + 8) = 0;
    }

    /// <summary>
    /// Returns the count at offset 4, the same upper bound cwv checks indexes against.
    /// </summary>
    internal static unsafe int cwx(ATL.ua* h)
    {
        return *(int*)((nint)h + 4);
    }

    /// <summary>
    /// Zeroes the base, count and third word, which gives the empty state that cww and cwv expect.
    /// </summary>
    internal static unsafe ATL.ua* cwy(ATL.ua* h)
    {
        *(int*)h = 0;
        *(int*)((nint)h + 4) = 0;
        *(int*)((nint)h + 8) = 0;
        return h;
    }

    internal static unsafe void cxi(Standard_OutOfMemory* h)
    {
        ene((Standard_Failure*)h);
    }

    internal static unsafe void cxs(std.uu* h)
    {
    }

    internal static unsafe void cxt(std.uv* h)
    {
    }

    internal static unsafe void cxv(std.uy* h)
    {
    }

    internal static unsafe void cxw(std.uz* h)
    {
    }

    internal static unsafe sbyte* cxx(sbyte* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Builds a node with both 32-bit link words zeroed and a copy of *theItem at offset 8. dff
    /// later returns the address of that same slot.
    /// </summary>
    internal static unsafe ow.Node* cxy(ow.Node* h, double* theItem)
    {
        *(int*)h = 0;
        *(int*)((nint)h + 4) = 0;
        *(double*)((nint)h + 8) = *theItem;
        return h;
    }

    internal static unsafe std.vi* cyb(std.li* h)
    {
        return (std.vi*)h;
    }

    internal static unsafe std.vi* esr(std.li* h)
    {
        return (std.vi*)h;
    }

    internal static unsafe void cyd(std.lf* h, std.lf* _Other)
    {
        dfk((std.lg*)h, (std.lg*)_Other);
    }

    /// <summary>
    /// The word at offset 4 holds the reference-count block pointer, the same word dfk swaps. cmv
    /// is only called when that word is non-zero.
    /// </summary>
    internal static unsafe void cye(std.lg* h)
    {
        uint n = (uint)(*(int*)((nint)h + 4));
        if (n != 0)
        {
            cmv(n);
        }
    }

    /// <summary>
    /// Only the node pointer is stored; _Plist is accepted but not kept.
    /// </summary>
    internal static unsafe std.dz* cyf(std.dz* h, std.uq* _Pnode, std.ur* _Plist)
    {
        *(int*)h = (int)_Pnode;
        return h;
    }

    internal static unsafe std.vn* cyg(std.ky* h)
    {
        return (std.vn*)h;
    }

    internal static unsafe std.vn* cyi(std.vn* h, std.vn* _Al)
    {
        return h;
    }

    internal static unsafe void cyk(vs* h, bool* thePnt, uint __unnamed001)
    {
        end(thePnt);
    }

    /// <summary>
    /// theSize counts elements of one byte each, so it is passed to enc unchanged. The companion
    /// releasers such as cyk hand the pointer back to end, and the size argument is ignored.
    /// </summary>
    internal static unsafe bool* cyl(vs* h, uint theSize, void* __unnamed001)
    {
        return (bool*)enc(theSize);
    }

    internal static unsafe vs* cym(vs* h)
    {
        return h;
    }

    internal static unsafe void cyo(void* theAddress)
    {
        end(theAddress);
    }

    internal static unsafe void cyp(void* theAddress)
    {
        end(theAddress);
    }

    internal static unsafe void cyr(vt* h, gp_Vec* thePnt, uint __unnamed001)
    {
        end(thePnt);
    }

    /// <summary>
    /// The byte count is theSize * 24 for three-double vectors; for example, 10 elements request
    /// 240 bytes.
    /// </summary>
    internal static unsafe gp_Vec* cys(vt* h, uint theSize, void* __unnamed001)
    {
        return (gp_Vec*)enc(theSize * 24);
    }

    internal static unsafe vt* cyt(vt* h)
    {
        return h;
    }

    internal static unsafe void cyv(void* theAddress)
    {
        end(theAddress);
    }

    internal static unsafe void cyw(void* theAddress)
    {
        end(theAddress);
    }

    /// <summary>
    /// Adds the 64-bit value at offset 8 to the one at offset 0.
    /// </summary>
    internal static unsafe long cyx(std.mh* h)
    {
        return *(long*)((nint)h + 8) + *(long*)h;
    }

    internal static unsafe void dah(vv* h, float* thePnt, uint __unnamed001)
    {
        end(thePnt);
    }

    internal static unsafe float* dai(vv* h, uint theSize, void* __unnamed001)
    {
        // Shifting left by 2 multiplies by 4, the size of a float; 5 floats request 20 bytes.
        return (float*)enc(theSize << 2);
    }

    internal static unsafe vv* daj(vv* h)
    {
        return h;
    }

    internal static unsafe void dal(void* theAddress)
    {
        end(theAddress);
    }

    internal static unsafe void dam(void* theAddress)
    {
        end(theAddress);
    }

    internal static unsafe void daq(vw* h, Poly_Triangle* thePnt, uint __unnamed001)
    {
        end(thePnt);
    }

    internal static unsafe Poly_Triangle* dar(vw* h, uint theSize, void* __unnamed001)
    {
        // Each triangle takes 12 bytes (three ints), so 100 triangles request 1200 bytes.
        return (Poly_Triangle*)enc(theSize * 12);
    }

    internal static unsafe vw* das(vw* h)
    {
        return h;
    }

    internal static unsafe void dau(void* theAddress)
    {
        end(theAddress);
    }

    internal static unsafe void dav(void* theAddress)
    {
        end(theAddress);
    }

    /// <summary>
    /// These four accessors read plain ints at offsets 28, 20, 32 and 24 of the kq object.
    /// </summary>
    internal static unsafe int dbf(kq* h)
    {
        return *(int*)((nint)h + 28);
    }

    internal static unsafe int dbg(kq* h)
    {
        return *(int*)((nint)h + 20);
    }

    internal static unsafe int dbh(kq* h)
    {
        return *(int*)((nint)h + 32);
    }

    internal static unsafe int dbi(kq* h)
    {
        return *(int*)((nint)h + 24);
    }

    internal static unsafe void dbj(void* theAddress)
    {
        end(theAddress);
    }

    internal static unsafe void dbk(void* theAddress)
    {
        end(theAddress);
    }

    internal static unsafe void dbl(vx* h, gp_Pnt2d* thePnt, uint __unnamed001)
    {
        end(thePnt);
    }

    internal static unsafe gp_Pnt2d* dbm(vx* h, uint theSize, void* __unnamed001)
    {
        // 2D points take 16 bytes each, so 3 points request 48 bytes.
        return (gp_Pnt2d*)enc(theSize * 16);
    }

    internal static unsafe vx* dbn(vx* h)
    {
        return h;
    }

    internal static unsafe void dbp(void* theAddress)
    {
        end(theAddress);
    }

    internal static unsafe void dbq(void* theAddress)
    {
        end(theAddress);
    }

    internal static unsafe void dbr(vy* h, gp_Pnt* thePnt, uint __unnamed001)
    {
        end(thePnt);
    }

    internal static unsafe gp_Pnt* dbs(vy* h, uint theSize, void* __unnamed001)
    {
        // 3D points take 24 bytes each, like the vectors in cys.
        return (gp_Pnt*)enc(theSize * 24);
    }

    internal static unsafe vy* dbt(vy* h)
    {
        return h;
    }

    internal static unsafe void dbv(void* theAddress)
    {
        end(theAddress);
    }

    internal static unsafe void dbw(void* theAddress)
    {
        end(theAddress);
    }

    internal static unsafe void dby(vz* h, double* thePnt, uint __unnamed001)
    {
        end(thePnt);
    }

    internal static unsafe double* dbz(vz* h, uint theSize, void* __unnamed001)
    {
        // Shifting left by 3 multiplies by 8, the size of a double.
        return (double*)enc(theSize << 3);
    }

    internal static unsafe vz* dca(vz* h)
    {
        return h;
    }

    internal static unsafe void dcc(void* theAddress)
    {
        end(theAddress);
    }

    internal static unsafe void dcd(void* theAddress)
    {
        end(theAddress);
    }

    internal static unsafe void dcf(wa* h, int* thePnt, uint __unnamed001)
    {
        end(thePnt);
    }

    internal static unsafe int* dcg(wa* h, uint theSize, void* __unnamed001)
    {
        // Shifting left by 2 multiplies by 4, the size of an int.
        return (int*)enc(theSize << 2);
    }

    internal static unsafe wa* dch(wa* h)
    {
        return h;
    }

    internal static unsafe void dcj(void* theAddress)
    {
        end(theAddress);
    }

    internal static unsafe void dck(void* theAddress)
    {
        end(theAddress);
    }

    /// <summary>
    /// Returns the pointer to the larger value; on a tie it returns _Left.
    /// </summary>
    internal static unsafe uint* ddc(uint* _Left, uint* _Right)
    {
        if (*_Left >= *_Right)
        {
            return _Left;
        }
        else
        {
            return _Right;
        }
    }

    internal static unsafe std.wo* ddd(std.px* h)
    {
        return (std.wo*)h;
    }

    internal static unsafe std.wo* ddf(std.wo* h, std.wo* _Al)
    {
        return h;
    }

    internal static unsafe std.wr* ddh(std.ql* h)
    {
        return (std.wr*)h;
    }

    internal static unsafe std.ws* ddi(std.ql* h)
    {
        return (std.ws*)h;
    }

    internal static unsafe std.ws* esv(std.ql* h)
    {
        return (std.ws*)h;
    }

    internal static unsafe std.ws* ddj(std.ws* h, std.ws* _Al)
    {
        return h;
    }

    internal static unsafe std.ww* ddk(std.kz* h)
    {
        return (std.ww*)h;
    }

    internal static unsafe std.ww* esw(std.kz* h)
    {
        return (std.ww*)h;
    }

    internal static unsafe std.dz* ddl(std.kz* h, std.dz* n)
    {
        *(int*)n = *(int*)h;
        return n;
    }

    internal static unsafe std.ww* ddn(std.ww* h, std.ww* _Al)
    {
        return h;
    }

    internal static unsafe std.xb* dee(std.jz* h)
    {
        return (std.xb*)h;
    }

    internal static unsafe void deh(std.uy._Bxty* h)
    {
    }

    internal static unsafe std.xc* dej(std.jk* h)
    {
        return (std.xc*)h;
    }

    internal static unsafe std.xc* esy(std.jk* h)
    {
        return (std.xc*)h;
    }

    internal static unsafe void dem(std.uz._Bxty* h)
    {
    }

    internal static unsafe std.xc* deo(std.xc* h, std.xc* _Al)
    {
        return h;
    }

    /// <summary>
    /// -1 is the end marker that der and cwf test for.
    /// </summary>
    internal static int deq()
    {
        return -1;
    }

    /// <summary>
    /// Maps the -1 marker to 0 and leaves every other value as it is, so the result can never be
    /// mistaken for the marker.
    /// </summary>
    internal static int der(int _Meta)
    {
        if (_Meta == -1)
        {
            return 0;
        }
        else
        {
            return _Meta;
        }
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool des(int _Left, int _Right)
    {
        return _Left == _Right;
    }

    /// <summary>
    /// Going through byte zero-extends the character, so sbyte -1 (0xFF) becomes 255 rather than -1
    /// and can never match the marker from deq.
    /// </summary>
    internal static int det(sbyte _Ch)
    {
        return (byte)_Ch;
    }

    internal static sbyte deu(int _Meta)
    {
        // Keeps only the low 8 bits; for example, 0x141 becomes 0x41.
        return (sbyte)_Meta;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool dev(sbyte _Left, sbyte _Right)
    {
        return _Left == _Right;
    }

    internal static unsafe std.vn* dfa(std.vn* h, std.vn* A_0)
    {
        return h;
    }

    internal static unsafe std.wo* dfb(std.wo* h, std.wo* A_0)
    {
        return h;
    }

    internal static unsafe std.ws* dfc(std.ws* h, std.ws* A_0)
    {
        return h;
    }

    internal static unsafe std.ww* dfd(std.ww* h, std.ww* A_0)
    {
        return h;
    }

    internal static unsafe std.xc* dfe(std.xc* h, std.xc* A_0)
    {
        return h;
    }

    internal static unsafe double* dff(ow.Node* h)
    {
        return (double*)((nint)h + 8);
    }

    internal static unsafe IntRes2d_IntersectionPoint* dfg(mz.Node* h)
    {
        return (IntRes2d_IntersectionPoint*)((nint)h + 8);
    }

    internal static unsafe IntRes2d_IntersectionSegment* dfh(my.Node* h)
    {
        return (IntRes2d_IntersectionSegment*)((nint)h + 8);
    }

    internal static unsafe std.vi* dfi(std.xv* h)
    {
        return (std.vi*)h;
    }

    internal static unsafe std.vi* eta(std.xv* h)
    {
        return (std.vi*)h;
    }

    /// <summary>
    /// Swaps both words of the two handles: the object pointer at offset 0 and the reference-count
    /// pointer at offset 4. No count is changed, so ownership simply moves between h and _Right.
    /// </summary>
    internal static unsafe void dfk(std.lg* h, std.lg* _Right)
    {
        nce.CCadPolyline* n = (nce.CCadPolyline*)(*(int*)h);
        *(int*)h = *(int*)_Right;
        *(int*)_Right = (int)n;
        std._Ref_count_base* p = (std._Ref_count_base*)(*(int*)((nint)h + 4));
        *(int*)((nint)h + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)_Right + 4) = (int)p;
    }

    internal static unsafe std.vn* dfl(std.yc* h)
    {
        return (std.vn*)h;
    }

    internal static unsafe std.vn* ess(std.ky* h)
    {
        return (std.vn*)h;
    }

    internal static unsafe std.wo* dfq(std.ys* h)
    {
        return (std.wo*)h;
    }

    internal static unsafe std.wo* est(std.px* h)
    {
        return (std.wo*)h;
    }

    internal static unsafe std.yv* dfs(std.qb* h)
    {
        return (std.yv*)h;
    }

    internal static unsafe std.ws* dfu(std.yz* h)
    {
        return (std.ws*)h;
    }

    internal static unsafe std.ws* ete(std.yz* h)
    {
        return (std.ws*)h;
    }

    internal static unsafe std.ww* dfv(std.ze* h)
    {
        return (std.ww*)h;
    }

    internal static unsafe std.ww* etf(std.ze* h)
    {
        return (std.ww*)h;
    }

    internal static unsafe std.uq* dfw(std.ww* h, uint _Count)
    {
        if (357913941 < _Count)
        {
            cln();
        }
        uint n = _Count * 12;
        if (n == 0)
        {
            return (std.uq*)0;
        }
        else if (4096 <= n)
        {
            return (std.uq*)dot(n);
        }
        else
        {
            return (std.uq*)@new(n);
        }
    }

    /// <summary>
    /// Maps the bits of _Mode onto a second flag set. The base is 0 if bit 1 is set and 4
    /// otherwise. It adds 2 when bit 2 is clear, 8 when bit 8 is set, and 16 when bit 4 is set. For
    /// example, 1 gives 2, 3 gives 0, 2 gives 4, and 12 gives 4|2|8|16 = 30.
    /// </summary>
    internal static int dfx(int _Mode)
    {
        int n = 0;
        if ((_Mode & 1) != 0)
        {
            n = 0;
        }
        else
        {
            n = 4;
        }
        int p = n;
        if ((_Mode & 2) == 0)
        {
            p = p | 2;
        }
        if ((_Mode & 8) != 0)
        {
            p = p | 8;
        }
        if ((_Mode & 4) != 0)
        {
            p = p | 16;
        }
        return p;
    }

    internal static unsafe std.xb* dfy(std.uu* h)
    {
        return (std.xb*)h;
    }

    internal static unsafe std.xb* esx(std.jz* h)
    {
        return (std.xb*)h;
    }

    internal static unsafe void dfz(std.jz* h, std.jz* _Right)
    {
    }

    internal static unsafe void dgb(std.uy._Bxty* h)
    {
    }

    internal static unsafe void dgc(std.uy* h)
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dgd(std.uy* h)
    {
        // True once the unsigned value at offset 20 exceeds 7. dgk applies the same test with 15
        // to std.uz.
        return (7 < *(uint*)((nint)h + 20));
    }

    internal static unsafe std.xb* dge(std.xb* h, std.xb* _Al)
    {
        return h;
    }

    internal static unsafe std.xc* dgf(std.uv* h)
    {
        return (std.xc*)h;
    }

    internal static unsafe std.xc* eth(std.uv* h)
    {
        return (std.xc*)h;
    }

    internal static unsafe void dgg(std.jk* h, std.jk* _Right)
    {
    }

    internal static unsafe void dgi(std.uz._Bxty* h)
    {
    }

    internal static unsafe void dgj(std.uz* h)
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dgk(std.uz* h)
    {
        return (15 < *(uint*)((nint)h + 20));
    }

    internal static unsafe std.xc* dfe(std.xc* h)
    {
        return h;
    }

    internal static unsafe void dgl(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    internal static unsafe void dgm(char* _Left, char* _Right)
    {
        *(ushort*)_Left = *(ushort*)_Right;
    }

    internal static unsafe std.xb* dgo(std.xb* h, std.xb* A_0)
    {
        return h;
    }

    internal static unsafe std.vn* etb(std.yc* h)
    {
        return (std.vn*)h;
    }

    internal static unsafe std.wo* etc(std.ys* h)
    {
        return (std.wo*)h;
    }

    internal static unsafe std.yv* dgp(std.zx* h)
    {
        return (std.yv*)h;
    }

    internal static unsafe std.xb* etg(std.uu* h)
    {
        return (std.xb*)h;
    }

    /// <summary>
    /// The test uint.MaxValue - tLeft &lt; tRight finds a wrap before the add happens. For example,
    /// tLeft 4294967290 and tRight 10 leave a room of 5, so the error code is returned and
    /// *ptResult is left untouched. dgs behaves the same way.
    /// </summary>
    internal static unsafe int dgr(uint* ptResult, uint tLeft, uint tRight)
    {
        if (uint.MaxValue - tLeft < tRight)
        {
            return unchecked((int)0x80070216);
        }
        *(int*)ptResult = (int)(tLeft + tRight);
        return 0;
    }

    internal static unsafe int dgs(uint* ptResult, uint tLeft, uint tRight)
    {
        if (uint.MaxValue - tLeft < tRight)
        {
            return unchecked((int)0x80070216);
        }
        *(int*)ptResult = (int)(tLeft + tRight);
        return 0;
    }

    /// <summary>
    /// Signed version of dgr: for example, 0x7fffff00 plus 0x200 is refused because the room is
    /// only 0xff.
    /// </summary>
    internal static unsafe int dgt(int* ptResult, int tLeft, int tRight)
    {
        if (0x7fffffff - tLeft < tRight)
        {
            return unchecked((int)0x80070216);
        }
        *ptResult = tLeft + tRight;
        return 0;
    }

    internal static unsafe void dgu(ATL.ua* h)
    {
        cww(h);
    }

    /// <summary>
    /// Rounds n up to a multiple of nAlign, which must be a power of two for the mask to work. For
    /// example, n 13 with nAlign 8 gives 20 &amp; ~7 = 16, while n 16 stays 16.
    /// </summary>
    internal static int dgv(int n, uint nAlign)
    {
        return (int)(nAlign + n - 1) & ~((int)nAlign - 1);
    }

    /// <summary>
    /// A null list is rejected through AfxThrowInvalidArgException before any read.
    /// </summary>
    internal static unsafe void dgy(abj* h, abj* pNewList)
    {
        if (pNewList == null)
        {
            AfxThrowInvalidArgException();
        }
        // The walk starts at the head pointer stored at offset 4 of pNewList. Each node's next
        // link sits in its first word and is read before the call that handles the node's data at
        // offset 8.
        __POSITION* n = (__POSITION*)(*(int*)((nint)pNewList + 4));
        if (n != null)
        {
            abj.CNode* p;
            do
            {
                p = (abj.CNode*)n;
                n = (__POSITION*)(*(int*)n);
                dgy(h, (uint*)((nint)p + 8));
            } while (n != null);
        }
    }

    /// <summary>
    /// Resets the list to empty: the head and the words at 8, 12 and 16 are zeroed. The block chain
    /// at offset 20 is handed to eno and then cleared so it is not released again.
    /// </summary>
    internal static unsafe void dgz(abj* h)
    {
        abj.CNode* n = (abj.CNode*)(*(int*)((nint)h + 4));
        if (n != null)
        {
            do
            {
                n = (abj.CNode*)(*(int*)n);
            } while (n != null);
        }
        *(int*)((nint)h + 12) = 0;
        *(int*)((nint)h + 16) = 0;
        *(int*)((nint)h + 8) = 0;
        *(int*)((nint)h + 4) = 0;
        eno(*(int*)((nint)h + 20));
        *(int*)((nint)h + 20) = 0;
    }

    /// <summary>
    /// Each of these thirteen accessors returns what its matching dm* function returns, and nothing
    /// more.
    /// </summary>
    internal static unsafe opencascade.jy* dhe()
    {
        return dmj();
    }

    internal static unsafe opencascade.jy* dhf()
    {
        return dmk();
    }

    internal static unsafe opencascade.jy* dhg()
    {
        return dml();
    }

    internal static unsafe opencascade.jy* dhh()
    {
        return dmm();
    }

    internal static unsafe opencascade.jy* dhi()
    {
        return dmn();
    }

    internal static unsafe opencascade.jy* dhj()
    {
        return dmo();
    }

    internal static unsafe opencascade.jy* dhk()
    {
        return dmp();
    }

    internal static unsafe opencascade.jy* dhl()
    {
        return dmq();
    }

    internal static unsafe opencascade.jy* dhm()
    {
        return dmr();
    }

    internal static unsafe opencascade.jy* dhn()
    {
        return dms();
    }

    internal static unsafe opencascade.jy* dho()
    {
        return dmt();
    }

    internal static unsafe opencascade.jy* dhp()
    {
        return dmu();
    }

    internal static unsafe opencascade.jy* dhq()
    {
        return dmv();
    }

    /// <summary>
    /// Elements are 8 bytes wide with the reference-count word at offset 4, and cmv is called for
    /// each non-zero one. The cursor runs 4 bytes into each element, so the loop test subtracts 4
    /// to compare element starts with _Last. For example, elements at 0x100 and 0x108 with _Last
    /// 0x110 are both visited.
    /// </summary>
    internal static unsafe void dhr(std.lf* _First, std.lf* _Last, std.vi* _Al)
    {
        if (_First != _Last)
        {
            std.lf* n = (std.lf*)((nint)_First + 4);
            do
            {
                uint h = (uint)(*(int*)n);
                if (h != 0)
                {
                    cmv(h);
                }
                n = (std.lf*)((nint)n + 8);
            } while ((std.lf*)((nint)n - 4) != _Last);
        }
    }

    internal static unsafe std.li* dhs(std.li* _Val)
    {
        return _Val;
    }

    internal static unsafe void dht(std.vi* _Left, std.vi* _Right)
    {
    }

    /// <summary>
    /// Assigns _Newsize 8-byte elements from _First into the array h, whose first, last and
    /// capacity-end words are at offsets 0, 4 and 8. The capacity check divides the byte span by 8
    /// to get an element count.
    /// </summary>
    internal static unsafe void dhu(std.li* h, std.lf* _First, uint _Newsize)
    {
        int n = *(int*)h;
        if (_Newsize <= (uint)(*(int*)((nint)h + 8) - n >> 3))
        {
            int p = *(int*)((nint)h + 4);
            uint oldSize = (uint)(p - n >> 3);
            // Growing within capacity: existing slots are overwritten by crw, and dmz builds the
            // rest past the old end and returns the new end. For example, capacity 4, size 2 and
            // _Newsize 3 give 2 assignments and 1 construction.
            if (_Newsize > oldSize)
            {
                std.lf* current = (std.lf*)n;
                if (current != (std.lf*)p)
                {
                    do
                    {
                        crw(current, _First);
                        current = (std.lf*)((nint)current + 8);
                        _First = (std.lf*)((nint)_First + 8);
                    } while (current != (std.lf*)(*(int*)((nint)h + 4)));
                }
                *(int*)((nint)h + 4) = dmz(_First, _Newsize - oldSize, *(int*)((nint)h + 4), (std.vi*)h);
            }
            else
            {
                // Shrinking or keeping the size: the first _Newsize slots are overwritten. The
                // surplus slots between the new and old end then have their count words released,
                // as in dhr. For example, size 5 and _Newsize 2 release slots 2 to 4, and the end
                // becomes first + 16.
                int newLast = (int)(_Newsize * 8) + n;
                std.lf* target = (std.lf*)n;
                uint remaining = _Newsize;
                std.lf* source = _First;
                if (_Newsize != 0)
                {
                    do
                    {
                        crw(target, source);
                        target = (std.lf*)((nint)target + 8);
                        source = (std.lf*)((nint)source + 8);
                        remaining--;
                    } while (remaining != 0);
                }
                int oldLast = *(int*)((nint)h + 4);
                if (newLast != oldLast)
                {
                    std.lf* refCount = (std.lf*)(newLast + 4);
                    do
                    {
                        uint control = (uint)(*(int*)refCount);
                        if (control != 0)
                        {
                            cmv(control);
                        }
                        refCount = (std.lf*)((nint)refCount + 8);
                    } while ((std.lf*)((nint)refCount - 4) != (std.lf*)oldLast);
                }
                *(int*)((nint)h + 4) = newLast;
            }
        }
        else
        {
            // Past capacity, dkn gets the array ready for _Newsize and dmz then builds every
            // element from the first word on.
            dkn(h, _Newsize);
            *(int*)((nint)h + 4) = dmz(_First, _Newsize, *(int*)h, (std.vi*)h);
        }
    }

    internal static unsafe std.xv* dhv(std.xv* h, std._Zero_then_variadic_args_t A_0)
    {
        *(int*)h = 0;
        *(int*)((nint)h + 4) = 0;
        *(int*)((nint)h + 8) = 0;
        return h;
    }

    /// <summary>
    /// Zeroes all three words; _Val1 is not stored. dig does the same.
    /// </summary>
    internal static unsafe std.yc* dhw(std.yc* h, std._One_then_variadic_args_t __unnamed000, std.vn* _Val1)
    {
        *(int*)h = 0;
        *(int*)((nint)h + 4) = 0;
        *(int*)((nint)h + 8) = 0;
        return h;
    }

    internal static unsafe void dhy(lv* h)
    {
    }

    internal static unsafe void dhz(lx* h)
    {
    }

    internal static unsafe void dia(ny* h)
    {
    }

    internal static unsafe void dib(oe* h)
    {
    }

    internal static unsafe void dic(op* h)
    {
    }

    internal static unsafe void did(oq* h)
    {
    }

    internal static unsafe void die(ko* h)
    {
    }

    internal static unsafe void dif(kp* h)
    {
    }

    internal static unsafe std.ys* dig(std.ys* h, std._One_then_variadic_args_t __unnamed000, std.wo* _Val1)
    {
        *(int*)h = 0;
        *(int*)((nint)h + 4) = 0;
        *(int*)((nint)h + 8) = 0;
        return h;
    }

    /// <summary>
    /// Only two words are zeroed here, and _Val1 is not kept.
    /// </summary>
    internal static unsafe std.ze* dik(std.ze* h, std._One_then_variadic_args_t __unnamed000, std.ww* _Val1)
    {
        *(int*)h = 0;
        *(int*)((nint)h + 4) = 0;
        return h;
    }

    /// <summary>
    /// Compares the two pointed-to addresses as unsigned values and returns the holder of the
    /// larger one, or _Left on a tie.
    /// </summary>
    internal static unsafe sbyte** dim(sbyte** _Left, sbyte** _Right)
    {
        if ((uint)(*(int*)_Left) >= (uint)(*(int*)_Right))
        {
            return _Left;
        }
        else
        {
            return _Right;
        }
    }

    /// <summary>
    /// Reads the count through the pointer and forwards it to dli, which allocates that many bytes.
    /// </summary>
    internal static unsafe sbyte* din(std.xc* _Al, uint* _Count)
    {
        return dli(_Al, (uint)(*(int*)_Count));
    }

    internal static unsafe sbyte* dio(sbyte* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.rc* dip(std.rc* _Val)
    {
        return _Val;
    }

    internal static unsafe int* diq(std.ack* _Source)
    {
        return (int*)_Source;
    }

    /// <summary>
    /// Returns the pointer to the smaller value; on a tie it returns _Left.
    /// </summary>
    internal static unsafe uint* dir(uint* _Left, uint* _Right)
    {
        if (*_Right >= *_Left)
        {
            return _Left;
        }
        else
        {
            return _Right;
        }
    }

    internal static unsafe std.xb* dis(std.xb* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.xc* diu(std.xc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte* dix(sbyte* _Val)
    {
        return _Val;
    }

    internal static unsafe void diz(nce.LoadCadBase** _First, nce.LoadCadBase** _Last, std.vn* _Al)
    {
    }

    /// <summary>
    /// Copies one value; the allocator h is not read. djc, djg and djh do the same for their
    /// element types.
    /// </summary>
    internal static unsafe void dja(vs* h, bool* _Ptr, bool* n)
    {
        *_Ptr = *n;
    }

    internal static unsafe void djc(vv* h, float* _Ptr, float* n)
    {
        *_Ptr = *n;
    }

    internal static unsafe void djg(vz* h, double* _Ptr, double* n)
    {
        *_Ptr = *n;
    }

    internal static unsafe void djh(wa* h, int* _Ptr, int* n)
    {
        *_Ptr = *n;
    }

    internal static unsafe void djj(CutSubModelParam* _First, CutSubModelParam* _Last, std.wo* _Al)
    {
    }

    internal static unsafe void djk(ClipperLib.IntPoint* _First, ClipperLib.IntPoint* _Last, std.yv* _Al)
    {
    }

    internal static unsafe std.wr* djl(std.wr* _Val)
    {
        return _Val;
    }

    internal static unsafe void djm(std.uq** _Obj, std.uq** h)
    {
        *(int*)_Obj = *(int*)h;
    }

    /// <summary>
    /// The fixed size of 12 matches one node as allocated by dfw with _Count 1. djo behaves the
    /// same way.
    /// </summary>
    internal static unsafe void djn(std.ww* _Al, std.uq* _Ptr)
    {
        delete(_Ptr, 12u);
    }
    internal static unsafe void djo(std.ww* _Al, std.uq* _Ptr)
    {
        delete(_Ptr, 12u);
    }
    internal static unsafe std.uy* djp(std.uy* _Val)
    {
        return _Val;
    }
    internal static unsafe void djq(char** _Obj, char** h)
    {
        *(int*)_Obj = *(int*)h;
    }
    internal static unsafe char* djs(char* _Ptr)
    {
        return _Ptr;
    }
    internal static unsafe std.uz* djt(std.uz* _Val)
    {
        return _Val;
    }
    internal static unsafe void dju(sbyte** _Obj, sbyte** h)
    {
        *(int*)_Obj = *(int*)h;
    }
    /// <summary>
    /// Exchanges the two pointer words. djw does the same for reference-count pointers, and dfk
    /// applies both swaps at once.
    /// </summary>
    internal static unsafe void djv(nce.CCadPolyline** _Left, nce.CCadPolyline** _Right)
    {
        nce.CCadPolyline* n = (nce.CCadPolyline*)(*(int*)_Left);
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = (int)n;
    }
    internal static unsafe void djw(std._Ref_count_base** _Left, std._Ref_count_base** _Right)
    {
        std._Ref_count_base* n = (std._Ref_count_base*)(*(int*)_Left);
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = (int)n;
    }
    /// <summary>
    /// Same bound as dfw: counts above 357913941 go to cln because count * 12 would wrap past 32
    /// bits.
    /// </summary>
    internal static uint djx(uint _Count)
    {
        if (357913941 < _Count)
        {
            cln();
        }
        return _Count * 12;
    }

    internal static unsafe void* djy(uint _Bytes)
    {
        if (_Bytes == 0)
        {
            return (void*)0;
        }
        else if (4096 <= _Bytes)
        {
            return dot(_Bytes);
        }
        else
        {
            return @new(_Bytes);
        }
    }

    /// <summary>
    /// Takes one 64-byte node from dkz and points its three link words at itself, so following any
    /// link from it leads back to the node. It also sets the two flag bytes at offsets 12 and 13 to
    /// true.
    /// </summary>
    internal static unsafe std.acu* djz(std.ws* _Al)
    {
        std.acu* ptr = dkz(_Al, 1u);
        *(int*)ptr = (int)ptr;
        *(int*)((nint)ptr + 4) = (int)ptr;
        *(int*)((nint)ptr + 8) = (int)ptr;
        *(bool*)((nint)ptr + 12) = true;
        *(bool*)((nint)ptr + 13) = true;
        return ptr;
    }

    internal static unsafe void dka(char** _Obj)
    {
    }

    internal static unsafe void dkb(sbyte** _Obj)
    {
    }

    internal static unsafe void dkc(CMFCRestoredTabInfo* h)
    {
        emm((ATL.ha*)h);
    }

    /// <summary>
    /// When the word at offset 4 is non-zero, dij gets that word together with the first word.
    /// After dkg clears offset 4, this call does nothing.
    /// </summary>
    internal static unsafe void dkf(std.ada* h)
    {
        uint n = (uint)(*(int*)((nint)h + 4));
        if (n != 0)
        {
            dij(n, *(int*)h);
        }
    }

    internal static unsafe void dkg(std.ada* h)
    {
        *(int*)((nint)h + 4) = 0;
    }

    internal static unsafe void dki(std.adb* h)
    {
        uint n = (uint)(*(int*)h);
        if (n != 0)
        {
            dde(n);
        }
    }

    internal static unsafe void dkj(std.ade* h)
    {
        uint n = (uint)(*(int*)h);
        if (n != 0)
        {
            cyh(n);
        }
    }

    /// <summary>
    /// Stores the allocator pointer in the first word and zeroes the three words after it.
    /// </summary>
    internal static unsafe std.adr* dkl(std.adr* h, std.ww* _Al_)
    {
        *(int*)h = (int)_Al_;
        *(int*)((nint)h + 4) = 0;
        *(int*)((nint)h + 8) = 0;
        *(int*)((nint)h + 12) = 0;
        return h;
    }

    internal static unsafe std.vh* dkm(std.vh* h)
    {
        *(int*)h = 0;
        *(int*)((nint)h + 4) = 0;
        *(int*)((nint)h + 8) = 0;
        return h;
    }

    internal static unsafe std.vi* dko(std.vi* h)
    {
        return h;
    }

    internal static unsafe std.acn* dkq(std.acn* h)
    {
        *(int*)h = 0;
        *(int*)((nint)h + 4) = 0;
        *(int*)((nint)h + 8) = 0;
        return h;
    }

    /// <summary>
    /// Asking for more than dlq reports sends control to dlo before dlp is called with the
    /// capacity. dkx follows the same pattern with dlt, dlr and dls.
    /// </summary>
    internal static unsafe void dkr(std.ky* h, uint _Newcapacity)
    {
        if (_Newcapacity > dlq(h))
        {
            dlo();
        }
        dlp(h, _Newcapacity);
    }

    internal static unsafe void dks(vt* h, gp_Vec* thePnt)
    {
    }

    internal static unsafe void dkt(vw* h, Poly_Triangle* thePnt)
    {
    }

    internal static unsafe void dku(vx* h, gp_Pnt2d* thePnt)
    {
    }

    internal static unsafe void dkv(vy* h, gp_Pnt* thePnt)
    {
    }

    internal static unsafe std.aej* dkw(std.aej* h)
    {
        *(int*)h = 0;
        *(int*)((nint)h + 4) = 0;
        *(int*)((nint)h + 8) = 0;
        return h;
    }

    internal static unsafe void dkx(std.px* h, uint _Newcapacity)
    {
        if (_Newcapacity > dlt(h))
        {
            dlr();
        }
        dls(h, _Newcapacity);
    }

    internal static unsafe std.wt* dky(std.ql* h, std.wt* n)
    {
        return n;
    }

    /// <summary>
    /// The elements are 64 bytes, so 67108863 * 64 = 4294967232 is the largest count that fits;
    /// 67108864 would wrap to 0. Allocation then follows the same 0 and 4096-byte split as djy.
    /// </summary>
    internal static unsafe std.acu* dkz(std.ws* h, uint _Count)
    {
        if (67108863 < _Count)
        {
            cln();
        }
        uint n = _Count * 64;
        if (n == 0)
        {
            return (std.acu*)0;
        }
        else if (4096 <= n)
        {
            return (std.acu*)dot(n);
        }
        else
        {
            return (std.acu*)@new(n);
        }
    }
    internal static unsafe std.ur* dla(std.ur* h)
    {
        *(int*)h = 0;
        *(int*)((nint)h + 4) = 0;
        return h;
    }
    /// <summary>
    /// Returns a fixed limit without reading h; dlg's limit for std.jk is one higher.
    /// </summary>
    internal static unsafe uint dld(std.jz* h)
    {
        return 2147483646u;
    }
    internal static unsafe uint dlg(std.jk* h)
    {
        return 2147483647u;
    }
    /// <summary>
    /// The count is used directly as the byte size, with no scaling; 0 gives null and 4096 or more
    /// goes to dot.
    /// </summary>
    internal static unsafe sbyte* dli(std.xc* h, uint _Count)
    {
        if (_Count == 0)
        {
            return null;
        }
        else if (_Count >= 4096)
        {
            return (sbyte*)dot(_Count);
        }
        else
        {
            return (sbyte*)@new(_Count);
        }
    }
}
