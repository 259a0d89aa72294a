using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// Module1 provides native helper routines: angle constants, point-to-line distance,
/// the constraint solver entry point and management of the native containers it uses.
/// </summary>
internal partial class Module1
{
  #region Memory Management

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void delete(void* p0, uint p1);

  [DllImport("OcctWrapper.Win32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern double Sqrt(double p0);

  #endregion

  #region Accessors

  /// <summary>
  /// Returns whether the state word of the iterator is set.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorIsAtEnd(emt.Iterator* iterator) => *(int*) ((nint) iterator + 12) != 0;

  /// <summary>
  /// Returns the shape stored in a data map node.
  /// </summary>
  internal static unsafe TopoDS_Shape* GetDataMapNodeShape(emt.DataMapNode* node) => (TopoDS_Shape*) ((nint) node + 8);

  /// <summary>
  /// Returns the inner handle held at offset 4.
  /// </summary>
  internal static unsafe opencascade.NativeGeomPlaneHandle* GetInnerGeomPlaneHandle(emu* p) => (opencascade.NativeGeomPlaneHandle*) ((nint) p + 4);

  /// <summary>
  /// Resets the inner handle held at offset 4.
  /// </summary>
  internal static unsafe void ResetInnerGeomPlaneHandle(emu* p) => aqwk((opencascade.NativeGeomPlaneHandle*) ((nint) p + 4));

  #endregion

  #region Constant Initializers

  /// <summary>
  /// Initializes the π constant by calculating the arctangent(1) * 4 (π/4 * 4).
  /// </summary>
  internal static void InitPiM12_2() => Module1.ajdk = Math.Atan(1.0) * 4.0;

  /// <summary>
  /// Initializes the 2π constant by multiplying π by 2.
  /// </summary>
  internal static void InitTwoPiM12_2() => Module1.ajdi = Module1.ajdk * 2.0;

  /// <summary>
  /// Initializes the π/2 constant by multiplying π by 0.5.
  /// </summary>
  internal static void InitHalfPiM12_2() => Module1.ajdg = Module1.ajdk * 0.5;

  /// <summary>
  /// Initializes the π/4 constant by multiplying π by 0.25.
  /// </summary>
  internal static void InitQuarterPiM12_2() => Module1.ajde = Module1.ajdk * 0.25;

  #endregion

  #region Geometric Calculations

  /// <summary>
  /// Calculates the distance from a point P to the infinite line through L with direction d.
  ///
  /// Algorithm:
  /// - Uses the parametric line equation: X = L + t * d
  /// - Finds the parameter t of the orthogonal projection of P onto the line
  /// - Computes the distance between P and that projection
  ///
  /// Mathematical formula:
  /// - t_opt = (P - L) · d / ||d||²
  /// </summary>
  /// <param name="lx">Line point x-coordinate</param>
  /// <param name="ly">Line point y-coordinate</param>
  /// <param name="dx">Line direction vector x-component</param>
  /// <param name="dy">Line direction vector y-component</param>
  /// <param name="px">Point x-coordinate</param>
  /// <param name="py">Point y-coordinate</param>
  /// <returns>Distance from the point to the line</returns>
  internal static double P2LDistanceE(
    double lx,
    double ly,
    double dx,
    double dy,
    double px,
    double py)
  {
    // Calculate parameter t of the projection: t = <P - L, d> / <d, d>
    double num = -(lx * dx - dx * px + ly * dy - dy * py) / (dx * dx + dy * dy);

    // Calculate the closest point on the line: (x,y) = d * t + L
    double num2 = num * dx + lx;
    double num3 = num * dy + ly;

    // Calculate Euclidean distance between point and closest point on line
    double num4 = py - num3;
    double num5 = px - num2;
    // Scaling d does not change the result because t absorbs the length of d.
    return Math.Sqrt(num5 * num5 + num4 * num4);
  }

  #endregion

  #region Data Structure Initialization

  /// <summary>
  /// Initializes an arc structure with default values (zeros).
  /// </summary>
  internal static unsafe arc* ClearArc(arc* p)
  {
    *(int*) ((nint) p + 12) = 0;
    *(int*) ((nint) p + 12 + 4) = 0;
    *(int*) ((nint) p + 20) = 0;
    *(int*) ((nint) p + 20 + 4) = 0;
    *(int*) ((nint) p + 28) = 0;
    *(int*) ((nint) p + 28 + 4) = 0;
    *(int*) p = 0;
    *(int*) ((nint) p + 4) = 0;
    *(int*) ((nint) p + 8) = 0;
    return p;
  }

  /// <summary>
  /// Initializes a constraint structure with default values (zeros).
  /// </summary>
  internal static unsafe constraint* ClearConstraint(constraint* p)
  {
    *(int*) ((nint) p + 4) = 0;
    *(int*) ((nint) p + 4 + 4) = 0;
    *(int*) ((nint) p + 12) = 0;
    *(int*) ((nint) p + 12 + 4) = 0;
    *(int*) ((nint) p + 20) = 0;
    *(int*) ((nint) p + 20 + 4) = 0;
    *(int*) ((nint) p + 20 + 8) = 0;
    *(int*) ((nint) p + 20 + 8 + 4) = 0;
    *(int*) ((nint) p + 36) = 0;
    *(int*) ((nint) p + 36 + 4) = 0;
    *(int*) ((nint) p + 36 + 8) = 0;
    *(int*) ((nint) p + 36 + 8 + 4) = 0;
    *(int*) ((nint) p + 52) = 0;
    *(int*) ((nint) p + 52 + 4) = 0;
    *(int*) ((nint) p + 52 + 8) = 0;
    *(int*) ((nint) p + 52 + 8 + 4) = 0;
    *(int*) ((nint) p + 68) = 0;
    *(int*) ((nint) p + 68 + 4) = 0;
    *(int*) ((nint) p + 68 + 8) = 0;
    *(int*) ((nint) p + 80) = 0;
    *(int*) ((nint) p + 80 + 4) = 0;
    *(int*) ((nint) p + 80 + 8) = 0;
    *(int*) ((nint) p + 92) = 0;
    *(int*) ((nint) p + 92 + 4) = 0;
    *(int*) ((nint) p + 92 + 8) = 0;
    *(int*) ((nint) p + 92 + 12) = 0;
    *(int*) ((nint) p + 92 + 16) = 0;
    *(int*) ((nint) p + 112) = 0;
    *(int*) ((nint) p + 112 + 4) = 0;
    *(int*) ((nint) p + 112 + 8) = 0;
    *(int*) ((nint) p + 112 + 12) = 0;
    *(int*) ((nint) p + 112 + 16) = 0;
    // The two arc records at offsets 132 and 168 are zeroed through the arc initializer, 36 bytes
    // apart.
    ClearArc((arc*) ((nint) p + 132));
    ClearArc((arc*) ((nint) p + 168));
    *(int*) ((nint) p + 204) = 0;
    return p;
  }

  /// <summary>
  /// Runs the solver on the given parameters and constraints, performs its
  /// post-solve step and returns the solver's result code.
  /// </summary>
  internal static unsafe int SolveConstraints(
    Solver* s,
    double** x,
    int xLength,
    constraint* cons,
    int consLength,
    int isFine)
  {
    // The solver result is captured before the post-solve step so that step cannot change the
    // returned code; the post-solve call always runs, whatever the result.
    int num = bleu(s, x, xLength, cons, consLength, isFine);
    blgh((SolveImpl*) s);
    return num;
  }

  #endregion

  #region Standard Library Vector Operations

  /// <summary>
  /// Clears all elements from a container.
  /// </summary>
  internal static unsafe void ClearContainer(std.NativeVectorOfDoubleVector* p) => blew(p);

  /// <summary>
  /// Resizes a vector of 12-byte records, destroying or value-initializing elements.
  /// </summary>
  internal static unsafe void ResizeRecords12(
    std.NativeVectorOfDoubleVector* p,
    uint _Newsize,
    std._Value_init_tag* _Val)
  {
    int last = *(int*) ((nint) p + 4);
    int first = *(int*) p;
    // Element counts come from the byte distance between the first and last pointers divided by
    // the 12-byte record size; pointers are read as 32-bit ints, so this layout assumes a 32-bit
    // process.
    uint oldSize = (uint) ((last - first) / 12);
    if (_Newsize < oldSize)
    {
      // Shrinking destroys the records from the new end to the old end, then moves the end pointer
      // back; capacity is kept.
      int newLast = (int) _Newsize * 12 + first;
      int current = newLast;
      if (current != last)
      {
        do
          bhvt((std.ii*) (nint) current);
        while ((nint) (current += 12) != (nint) last);
      }
      *(int*) ((nint) p + 4) = newLast;
    }
    else
    {
      if (_Newsize <= oldSize)
        return;
      // Growing past capacity takes the reallocating path; otherwise the new records are
      // value-initialized in place after the current end.
      if (_Newsize > (uint) ((*(int*) ((nint) p + 8) - first) / 12))
      {
        blez(p, _Newsize, _Val);
      }
      else
      {
        std.ii* ii = (std.ii*) last;
        *(int*) ((nint) p + 4) = (int) blfa(ii, _Newsize - oldSize, (std.NativeDoubleVectorAllocator*) p);
      }
    }
  }

  /// <summary>
  /// Resizes a double vector to the specified size.
  /// </summary>
  internal static unsafe void ResizeRecords8(
    std.ii* p,
    uint _Newsize,
    std._Value_init_tag* _Val)
  {
    int last = *(int*) ((nint) p + 4);
    int first = *(int*) p;
    // Doubles need no destruction, so shrinking only moves the end pointer.
    uint oldSize = (uint) (last - first >> 3);
    if (_Newsize < oldSize)
    {
      *(int*) ((nint) p + 4) = (int) _Newsize * 8 + first;
    }
    else
    {
      if (_Newsize <= oldSize)
        return;
      // Capacity is the byte distance to the capacity pointer at offset 8, divided by 8.
      if (_Newsize > (uint) (*(int*) ((nint) p + 8) - first >> 3))
        blfb(p, _Newsize, _Val);
      else
        *(int*) ((nint) p + 4) = (int) blfc((double*) last, _Newsize - oldSize, (std.NativeDoubleAllocator*) p);
    }
  }

  /// <summary>
  /// Destroys every 12-byte record of a vector.
  /// </summary>
  internal static unsafe void DestroyRecordRange(std.emy* p)
  {
    std.ii* last = (std.ii*) *(int*) ((nint) p + 4);
    std.ii* current = (std.ii*) *(int*) p;
    if (current == last)
      return;
    do
      bhvt(current);
    while ((nint) (current = (std.ii*) ((nint) current + 12)) != (nint) last);
  }

  /// <summary>
  /// Computes the grown capacity for a vector of 12-byte records.
  /// </summary>
  internal static unsafe uint GetRecordGrowCapacity12(std.NativeVectorOfDoubleVector* p, uint _Newsize)
  {
    uint capacity = (uint) ((*(int*) ((nint) p + 8) - *(int*) p) / 12);
    uint growth = capacity >> 1;
    // Growth is 1.5 times the current capacity, clamped to the maximum count when adding half
    // would pass it; if 1.5x is still below the requested size, the requested size is used. With
    // capacity 10 and a request for 11 this gives 15; with a request for 20 it gives 20.
    return capacity > GetMaxRecordCount12(p) - growth ? GetMaxRecordCount12(p) : (growth += capacity) >= _Newsize ? growth : _Newsize;
  }

  /// <summary>
  /// Gets the maximum element count of a vector of 12-byte records.
  /// </summary>
  internal static unsafe uint GetMaxRecordCount12(std.NativeVectorOfDoubleVector* p) => 357913941;

  /// <summary>
  /// Computes the grown capacity for a double vector.
  /// </summary>
  internal static unsafe uint GetRecordGrowCapacity8(std.ii* p, uint _Newsize)
  {
    uint capacity = (uint) (*(int*) ((nint) p + 8) - *(int*) p >> 3);
    uint growth = capacity >> 1;
    // Same 1.5x growth rule as for 12-byte records, with the limit taken from the call on the
    // vector; capacity 8 grows to 12 unless more is requested.
    return capacity > bhwf(p) - growth ? bhwf(p) : (growth += capacity) >= _Newsize ? growth : _Newsize;
  }

  /// <summary>
  /// Appends a zeroed 12-byte record to a vector that has spare capacity.
  /// </summary>
  internal static unsafe void EmplaceBackZeroed(std.emy* p)
  {
    // The caller must ensure spare capacity; this writes at the end pointer without checking it
    // and then advances it by one 12-byte record.
    std.ii* record = (std.ii*) *(int*) ((nint) p + 4);
    *(int*) record = 0;
    *(int*) ((nint) record + 4) = 0;
    *(int*) ((nint) record + 8) = 0;
    *(int*) ((nint) p + 4) = *(int*) ((nint) p + 4) + 12;
  }

  /// <summary>
  /// Copies a range of doubles and returns the destination end pointer.
  /// </summary>
  internal static unsafe double* CopyDoubles(
    double* _First,
    double* _Last,
    double* _Dest,
    std.NativeDoubleAllocator* _Al)
  {
    bhwm(_First, _Last, _Dest);
    // Same end-pointer arithmetic as for 8-byte ranges: 3 doubles copied to address 100 return
    // 124.
    return (double*) (((nint) _Last - (nint) _First >> 3) * 8 + (nint) _Dest);
  }

  /// <summary>
  /// Allocates memory for 12-byte records.
  /// </summary>
  internal static unsafe std.ii* AllocateRecords12(std.NativeDoubleVectorAllocator* p, uint _Count)
  {
    // Counts above this limit would overflow the 32-bit byte size when multiplied by 12, so they
    // are rejected before the multiply.
    if (_Count > 357913941U)
      aool();
    uint size = _Count * 12U;
    // A zero count returns null without allocating; requests of 4096 bytes or more go through the
    // separate large-block allocator, smaller ones through the plain allocator, so they must later
    // be freed by the matching path.
    return size == 0U ? (std.ii*) null : (std.ii*) (size >= 4096U ? (void*)aoom(size) : @new(size));
  }

  /// <summary>
  /// Moves a record onto the end of a vector that has spare capacity.
  /// </summary>
  internal static unsafe void PushBackRecord(std.emy* p, std.ii* _Val)
  {
    // As with the zeroed append, spare capacity is a precondition; the source record is left empty
    // after the move.
    MoveRecordInto((std.ii*) *(int*) ((nint) p + 4), _Val);
    *(int*) ((nint) p + 4) = *(int*) ((nint) p + 4) + 12;
  }

  /// <summary>
  /// Moves a three-pointer vector record into the destination, leaving the source empty.
  /// </summary>
  internal static unsafe std.ii* MoveRecordInto(std.ii* _Obj, std.ii* _Right)
  {
    // All three source pointers are read and zeroed before the destination is written, leaving the
    // source an empty vector that owns nothing and can be destroyed without a double free.
    double* capacityEnd = (double*) *(int*) ((nint) _Right + 8);
    *(int*) ((nint) _Right + 8) = 0;
    double* last = (double*) *(int*) ((nint) _Right + 4);
    *(int*) ((nint) _Right + 4) = 0;
    double* first = (double*) *(int*) _Right;
    *(int*) _Right = 0;
    *(int*) _Obj = (int) first;
    *(int*) ((nint) _Obj + 4) = (int) last;
    *(int*) ((nint) _Obj + 8) = (int) capacityEnd;
    return _Obj;
  }

  /// <summary>
  /// Clears the tree storage of the container.
  /// </summary>
  internal static unsafe void ClearEobNodes(std.enh* p) => ClearEob((std.eob*) p);

  /// <summary>
  /// Frees the tree storage of the container.
  /// </summary>
  internal static unsafe void ClearEnxNodes(std.eni* p) => FreeEnxTree((std.enx*) p);

  /// <summary>
  /// Frees the tree storage of the container.
  /// </summary>
  internal static unsafe void ClearEnwNodes(std.enj* p) => FreeEnwTree((std.enw*) p);

  /// <summary>
  /// Frees the tree storage of the container.
  /// </summary>
  internal static unsafe void ClearEnvNodes(std.enk* p) => FreeEnvTree((std.env*) p);

  /// <summary>
  /// Frees the tree storage of the container.
  /// </summary>
  internal static unsafe void ClearEnuNodes(std.enl* p) => FreeEnuTree((std.enu*) p);

  /// <summary>
  /// Sums the per-entry values over the entry list of a solver implementation.
  /// </summary>
  internal static unsafe double SumResiduals(SolveImpl* impl)
  {
    uint index = 0;
    double sum = 0.0;
    std.epp* v = (std.epp*) ((nint) impl + 60);
    // The entry count is the byte span at offset 60 divided by 4, reread from the end pointer on
    // each pass; an empty list returns 0.
    if (index < (uint) (*(int*) ((nint) v + 4) - *(int*) v >> 2))
    {
      std.epp* end = (std.epp*) ((nint) v + 4);
      do
      {
        sum = blgg(impl, (int) index) + sum;
        ++index;
      }
      while (index < (uint) (*(int*) end - *(int*) v >> 2));
    }
    return sum;
  }

  /// <summary>
  /// Gets the number of constraints in a solver implementation.
  /// </summary>
  internal static unsafe int GetConstraintCount(SolveImpl* impl) => *(int*) ((nint) impl + 48 + 4) - *(int*) ((nint) impl + 48) >> 2;

  /// <summary>
  /// Destroys a double vector.
  /// </summary>
  internal static unsafe void DestroyEnf(std.enf* vector) => blhf(vector);

  /// <summary>
  /// Constructs a double vector as a copy of another.
  /// </summary>
  [SpecialName]
  internal static unsafe std.enf* CopyAssignDoubleVector(std.enf* p, std.enf* _Right)
  {
    *(int*) p = 0;
    *(int*) ((nint) p + 4) = 0;
    *(int*) ((nint) p + 8) = 0;
    std.enf* enfPtr = (std.enf*) ((nint) _Right + 4);
    // The destination is zeroed first so the range copy starts from an empty vector; the element
    // count is the source's byte span divided by 8.
    blid(p, (uint) (*(int*) enfPtr - *(int*) _Right >> 3), (std.eng**) _Right, (std.eng**) enfPtr);
    return p;
  }

  /// <summary>
  /// Frees all nodes of a tree and resets it to an empty head.
  /// </summary>
  internal static unsafe void ClearEnuTree(std.enu* p)
  {
    std.eon* head = (std.eon*) *(int*) p;
    // After all nodes are freed, the head's three links point back to itself and the size at
    // offset 4 is zeroed, restoring the empty-tree state; the head itself is kept.
    FreeTreeNodes24((std.eom*) p, (std.eoo*) p, (std.eon*) *(int*) ((nint) head + 4));
    *(int*) ((nint) head + 4) = (int) head;
    *(int*) head = (int) head;
    *(int*) ((nint) head + 8) = (int) head;
    *(int*) ((nint) p + 4) = 0;
  }

  /// <summary>
  /// Frees the storage of a tree.
  /// </summary>
  internal static unsafe void FreeEnuTree(std.enu* p) => blig((std.eom*) p, (std.eoo*) p);

  /// <summary>
  /// Frees all nodes of a tree and resets it to an empty head.
  /// </summary>
  internal static unsafe void ClearEnvTree(std.env* p)
  {
    std.eoe* head = (std.eoe*) *(int*) p;
    FreeTreeNodes20((std.eof*) p, (std.eoq*) p, (std.eoe*) *(int*) ((nint) head + 4));
    *(int*) ((nint) head + 4) = (int) head;
    *(int*) head = (int) head;
    *(int*) ((nint) head + 8) = (int) head;
    *(int*) ((nint) p + 4) = 0;
  }

  /// <summary>
  /// Frees the storage of a tree.
  /// </summary>
  internal static unsafe void FreeEnvTree(std.env* p) => blij((std.eof*) p, (std.eoq*) p);

  /// <summary>
  /// Frees all nodes of a tree and resets it to an empty head.
  /// </summary>
  internal static unsafe void ClearEnwTree(std.enw* p)
  {
    std.eos* head = (std.eos*) *(int*) p;
    std.eos* node = (std.eos*) *(int*) ((nint) head + 4);
    // An empty tree has the head as root, whose byte 13 is set, so the loop is skipped and only
    // the head links are reset.
    if (*(sbyte*) ((nint) node + 13) == (sbyte) 0)
    {
      do
      {
        FreeTreeNodes32((std.eor*) p, (std.eot*) p, (std.eos*) *(int*) ((nint) node + 8));
        std.eos* freed = node;
        node = (std.eos*) *(int*) node;
        // Each node's value is destroyed before the node is freed; the left link is saved first.
        FreeTreeNode32((std.eot*) p, freed);
      }
      while (*(sbyte*) ((nint) node + 13) == (sbyte) 0);
    }
    *(int*) ((nint) head + 4) = (int) head;
    *(int*) head = (int) head;
    *(int*) ((nint) head + 8) = (int) head;
    *(int*) ((nint) p + 4) = 0;
  }

  /// <summary>
  /// Frees the storage of a tree.
  /// </summary>
  internal static unsafe void FreeEnwTree(std.enw* p) => blin((std.eor*) p, (std.eot*) p);

  /// <summary>
  /// Frees all nodes of a tree and resets it to an empty head.
  /// </summary>
  internal static unsafe void ClearEnxTree(std.enx* p)
  {
    std.eog* head = (std.eog*) *(int*) p;
    FreeTreeNodes28((std.eoh*) p, (std.eov*) p, (std.eog*) *(int*) ((nint) head + 4));
    *(int*) ((nint) head + 4) = (int) head;
    *(int*) head = (int) head;
    *(int*) ((nint) head + 8) = (int) head;
    *(int*) ((nint) p + 4) = 0;
  }

  /// <summary>
  /// Frees the storage of a tree.
  /// </summary>
  internal static unsafe void FreeEnxTree(std.enx* p) => bliq((std.eoh*) p, (std.eov*) p);

  /// <summary>
  /// Sets the end pointer of the vector back to its start.
  /// </summary>
  internal static unsafe void ResetConstraintTypeVectorCount(std.NativeVectorOfConstraintType* p)
  {
    uint first = (uint) *(int*) p;
    // Only the end pointer moves back to the start; elements are not destroyed and capacity is
    // kept.
    if (first == (uint) *(int*) ((nint) p + 4))
      return;
    *(int*) ((nint) p + 4) = (int) first;
  }

  /// <summary>
  /// Clears the vector.
  /// </summary>
  internal static unsafe void ClearConstraintTypeVector(std.NativeVectorOfConstraintType* p) => blhl(p);

  /// <summary>
  /// Sets the end pointer of the vector back to its start.
  /// </summary>
  internal static unsafe void ResetDoublePtrVectorCount(std.NativeVectorOfDoublePtr* p)
  {
    uint first = (uint) *(int*) p;
    if (first == (uint) *(int*) ((nint) p + 4))
      return;
    *(int*) ((nint) p + 4) = (int) first;
  }

  /// <summary>
  /// Clears the vector.
  /// </summary>
  internal static unsafe void ClearDoublePtrVector(std.NativeVectorOfDoublePtr* p) => blhm(p);

  /// <summary>
  /// Destroys all double vectors held in a vector and empties it.
  /// </summary>
  internal static unsafe void TruncateEoa(std.eoa* p)
  {
    std.enf* first = (std.enf*) *(int*) p;
    std.enf* last = (std.enf*) *(int*) ((nint) p + 4);
    if ((nint) first == (nint) last)
      return;
    // Each 12-byte double vector is destroyed before the end pointer is reset to the start;
    // capacity is kept.
    if ((nint) first != (nint) last)
    {
      std.enf* current = first;
      do
        blhf(current);
      while ((nint) (current = (std.enf*) ((nint) current + 12)) != (nint) last);
    }
    *(int*) ((nint) p + 4) = *(int*) p;
  }

  /// <summary>
  /// Clears the vector of double vectors.
  /// </summary>
  internal static unsafe void ClearEoa(std.eoa* p) => blhn(p);

  /// <summary>
  /// Frees the storage of a tree.
  /// </summary>
  internal static unsafe void ClearEob(std.eob* p) => bliv((std.eoj*) p, (std.eoz*) p);

  /// <summary>
  /// Clears the container.
  /// </summary>
  internal static unsafe void ClearDependencyTypeVectorVector(std.NativeVectorOfDependencyTypeVector* p) => blhp(p);

  /// <summary>
  /// Clears the container.
  /// </summary>
  internal static unsafe void ClearEod(std.eod* p) => blhq(p);

  /// <summary>
  /// Initializes a tree iterator with the given node.
  /// </summary>
  internal static unsafe std.eol* InitIteratorNode(
    std.eol* p,
    std.eoe* _Pnode,
    std.eof* _Plist)
  {
    *(int*) p = (int) _Pnode;
    return p;
  }

  /// <summary>
  /// Constructs an empty tree.
  /// </summary>
  internal static unsafe std.enu* ConstructEnu(std.enu* p, std.eop* _Parg)
  {
    *(int*) p = 0;
    *(int*) ((nint) p + 4) = 0;
    // The head pointer and size are zeroed before the sentinel is allocated, so the object is in a
    // defined state if allocation fails.
    InitEnuHead(p);
    return p;
  }

  /// <summary>
  /// Constructs an empty tree.
  /// </summary>
  internal static unsafe std.env* ConstructEnv(std.env* p, std.eop* _Parg)
  {
    *(int*) p = 0;
    *(int*) ((nint) p + 4) = 0;
    InitEnvHead(p);
    return p;
  }

  /// <summary>
  /// Constructs an empty tree.
  /// </summary>
  internal static unsafe std.enw* ConstructEnw(std.enw* p, std.eou* _Parg)
  {
    *(int*) p = 0;
    *(int*) ((nint) p + 4) = 0;
    InitEnwHead(p);
    return p;
  }

  /// <summary>
  /// Constructs an empty tree.
  /// </summary>
  internal static unsafe std.enx* ConstructEnx(std.enx* p, std.eop* _Parg)
  {
    *(int*) p = 0;
    *(int*) ((nint) p + 4) = 0;
    InitEnxHead(p);
    return p;
  }

  /// <summary>
  /// Constructs an empty tree.
  /// </summary>
  internal static unsafe std.eob* ConstructEob(std.eob* p, std.epa* _Parg)
  {
    *(int*) p = 0;
    *(int*) ((nint) p + 4) = 0;
    InitEobHead(p);
    return p;
  }

  /// <summary>
  /// Creates the sentinel node of a tree.
  /// </summary>
  internal static unsafe void InitEnuHead(std.enu* p) => *(int*) p = (int) CreateTreeHead24((std.eoo*) p);

  /// <summary>
  /// Creates the sentinel node of a tree.
  /// </summary>
  internal static unsafe void InitEnvHead(std.env* p) => *(int*) p = (int) CreateTreeHead20((std.eoq*) p);

  /// <summary>
  /// Creates the sentinel node of a tree.
  /// </summary>
  internal static unsafe void InitEnwHead(std.enw* p) => *(int*) p = (int) CreateTreeHead32((std.eot*) p);

  /// <summary>
  /// Creates the sentinel node of a tree.
  /// </summary>
  internal static unsafe void InitEnxHead(std.enx* p) => *(int*) p = (int) CreateTreeHead28((std.eov*) p);

  /// <summary>
  /// Creates the sentinel node of a tree.
  /// </summary>
  internal static unsafe void InitEobHead(std.eob* p) => *(int*) p = (int) CreateTreeHead20Alt((std.eoz*) p);

  /// <summary>
  /// Appends a dependency type, reallocating when the vector is full.
  /// </summary>
  internal static unsafe dependencyType* GetDependencyInsertPosition(std.NativeVectorOfDependencyType* p, dependencyType* _Val)
  {
    int last = *(int*) ((nint) p + 4);
    // When the end pointer differs from the capacity pointer there is room to append in place;
    // otherwise the reallocating path is taken with the current end.
    return last != *(int*) ((nint) p + 8) ? blkj(p, _Val) : blkk(p, last, _Val);
  }

  /// <summary>
  /// Appends a uint, reallocating when the vector is full.
  /// </summary>
  internal static unsafe uint* GetUintInsertPosition(std.NativeVectorOfUInt* p, uint* _Val)
  {
    int last = *(int*) ((nint) p + 4);
    return last != *(int*) ((nint) p + 8) ? blkl(p, _Val) : blkm(p, last, _Val);
  }

  /// <summary>
  /// Appends an element, reallocating when the vector is full.
  /// </summary>
  internal static unsafe std.eng* GetDoubleInsertPosition(std.enf* p, std.eng* _Val)
  {
    int last = *(int*) ((nint) p + 4);
    return last != *(int*) ((nint) p + 8) ? blkn(p, _Val) : blko(p, last, _Val);
  }

  /// <summary>
  /// Appends an element, reallocating when the vector is full.
  /// </summary>
  internal static unsafe std.eng* GetDoublePtrInsertPosition(std.enf* p, std.eng* _Val)
  {
    int last = *(int*) ((nint) p + 4);
    return last != *(int*) ((nint) p + 8) ? blkp(p, _Val) : blkq(p, last, _Val);
  }

  /// <summary>
  /// Recursively deallocates the 24-byte nodes of a subtree.
  /// </summary>
  internal static unsafe void FreeTreeNodes24(std.eom* p, std.eoo* _Al, std.eon* _Rootnode)
  {
    // Byte 13 marks the sentinel; reaching it ends the subtree. The right child at offset 8 is
    // freed recursively, then the walk follows the left link at offset 0 iteratively, so recursion
    // depth follows only one side.
    if (*(sbyte*) ((nint) _Rootnode + 13) != (sbyte) 0)
      return;
    do
    {
      FreeTreeNodes24(p, _Al, (std.eon*) *(int*) ((nint) _Rootnode + 8));
      std.eon* node = _Rootnode;
      std.eon* next = (std.eon*) *(int*) _Rootnode;
      // The next node is read before this node is freed, since its memory cannot be read
      // afterwards.
      delete((void*) node, 24U);
      _Rootnode = next;
    }
    while (*(sbyte*) ((nint) _Rootnode + 13) == (sbyte) 0);
  }

  /// <summary>
  /// Recursively deallocates the 20-byte nodes of a subtree.
  /// </summary>
  internal static unsafe void FreeTreeNodes20(std.eof* p, std.eoq* _Al, std.eoe* _Rootnode)
  {
    if (*(sbyte*) ((nint) _Rootnode + 13) != (sbyte) 0)
      return;
    do
    {
      FreeTreeNodes20(p, _Al, (std.eoe*) *(int*) ((nint) _Rootnode + 8));
      std.eoe* node = _Rootnode;
      std.eoe* next = (std.eoe*) *(int*) _Rootnode;
      delete((void*) node, 20U);
      _Rootnode = next;
    }
    while (*(sbyte*) ((nint) _Rootnode + 13) == (sbyte) 0);
  }

  /// <summary>
  /// Recursively destroys and deallocates the 32-byte nodes of a subtree.
  /// </summary>
  internal static unsafe void FreeTreeNodes32(std.eor* p, std.eot* _Al, std.eos* _Rootnode)
  {
    if (*(sbyte*) ((nint) _Rootnode + 13) != (sbyte) 0)
      return;
    do
    {
      FreeTreeNodes32(p, _Al, (std.eos*) *(int*) ((nint) _Rootnode + 8));
      std.eos* node = _Rootnode;
      std.eos* next = (std.eos*) *(int*) _Rootnode;
      FreeTreeNode32(_Al, node);
      _Rootnode = next;
    }
    while (*(sbyte*) ((nint) _Rootnode + 13) == (sbyte) 0);
  }

  /// <summary>
  /// Recursively deallocates the 28-byte nodes of a subtree.
  /// </summary>
  internal static unsafe void FreeTreeNodes28(std.eoh* p, std.eov* _Al, std.eog* _Rootnode)
  {
    if (*(sbyte*) ((nint) _Rootnode + 13) != (sbyte) 0)
      return;
    do
    {
      FreeTreeNodes28(p, _Al, (std.eog*) *(int*) ((nint) _Rootnode + 8));
      std.eog* node = _Rootnode;
      std.eog* next = (std.eog*) *(int*) _Rootnode;
      delete((void*) node, 28U);
      _Rootnode = next;
    }
    while (*(sbyte*) ((nint) _Rootnode + 13) == (sbyte) 0);
  }

  /// <summary>
  /// Appends a constraint type, reallocating when the vector is full.
  /// </summary>
  internal static unsafe constraintType* GetConstraintTypeInsertPosition(
    std.NativeVectorOfConstraintType* p,
    constraintType* _Val)
  {
    int last = *(int*) ((nint) p + 4);
    return last != *(int*) ((nint) p + 8) ? bllf(p, _Val) : bllg(p, last, _Val);
  }

  /// <summary>
  /// Appends a double pointer, reallocating when the vector is full.
  /// </summary>
  internal static unsafe double** GetDoublePtrPtrInsertPosition(std.NativeVectorOfDoublePtr* p, double** _Val)
  {
    int last = *(int*) ((nint) p + 4);
    return last != *(int*) ((nint) p + 8) ? bllh(p, _Val) : blli(p, last, _Val);
  }

  /// <summary>
  /// Appends a copy of a double vector, reallocating when the vector is full.
  /// </summary>
  internal static unsafe std.enf* GetEnfInsertPosition(std.eoa* p, std.enf* _Val)
  {
    int last = *(int*) ((nint) p + 4);
    return last != *(int*) ((nint) p + 8) ? EmplaceBackDouble(p, _Val) : bllk(p, last, _Val);
  }

  /// <summary>
  /// Resizes a vector of 12-byte records, destroying or value-initializing elements.
  /// </summary>
  internal static unsafe void ResizeDependencyTypeVectorRecords(std.NativeVectorOfDependencyTypeVector* p, uint _Newsize, std._Value_init_tag* _Val)
  {
    int last = *(int*) ((nint) p + 4);
    int first = *(int*) p;
    uint oldSize = (uint) ((last - first) / 12);
    if (_Newsize < oldSize)
    {
      int newLast = (int) _Newsize * 12 + first;
      int current = newLast;
      if (current != last)
      {
        do
          blno((std.NativeVectorOfDependencyType*) (nint) current);
        while ((nint) (current += 12) != (nint) last);
      }
      *(int*) ((nint) p + 4) = newLast;
    }
    else
    {
      if (_Newsize <= oldSize)
        return;
      if (_Newsize > (uint) ((*(int*) ((nint) p + 8) - first) / 12))
        bllo(p, _Newsize, _Val);
      else
        *(int*) ((nint) p + 4) = (int) bllp((std.NativeVectorOfDependencyType*) last, _Newsize - oldSize, (std.NativeDependencyTypeVectorAllocator*) p);
    }
  }

  /// <summary>
  /// Creates the sentinel node of a tree with 24-byte nodes.
  /// </summary>
  internal static unsafe std.eon* CreateTreeHead24(std.eoo* _Al)
  {
    // The sentinel links to itself in all three link slots; byte 12 is set to 1 and byte 13 marks
    // it as the sentinel that the walks and bound tests stop on.
    std.eon* head = AllocateTreeNodes24(_Al, 1U);
    *(int*) head = (int) head;
    *(int*) ((nint) head + 4) = (int) head;
    *(int*) ((nint) head + 8) = (int) head;
    *((sbyte*) ((nint) head + 12)) = (sbyte) 1;
    *((sbyte*) ((nint) head + 13)) = (sbyte) 1;
    return head;
  }

  /// <summary>
  /// Creates the sentinel node of a tree with 20-byte nodes.
  /// </summary>
  internal static unsafe std.eoe* CreateTreeHead20(std.eoq* _Al)
  {
    std.eoe* head = AllocateTreeNodes20(_Al, 1U);
    *(int*) head = (int) head;
    *(int*) ((nint) head + 4) = (int) head;
    *(int*) ((nint) head + 8) = (int) head;
    *((sbyte*) ((nint) head + 12)) = (sbyte) 1;
    *((sbyte*) ((nint) head + 13)) = (sbyte) 1;
    return head;
  }

  /// <summary>
  /// Creates the sentinel node of a tree with 32-byte nodes.
  /// </summary>
  internal static unsafe std.eos* CreateTreeHead32(std.eot* _Al)
  {
    std.eos* head = AllocateTreeNodes32(_Al, 1U);
    *(int*) head = (int) head;
    *(int*) ((nint) head + 4) = (int) head;
    *(int*) ((nint) head + 8) = (int) head;
    *((sbyte*) ((nint) head + 12)) = (sbyte) 1;
    *((sbyte*) ((nint) head + 13)) = (sbyte) 1;
    return head;
  }

  /// <summary>
  /// Creates the sentinel node of a tree with 28-byte nodes.
  /// </summary>
  internal static unsafe std.eog* CreateTreeHead28(std.eov* _Al)
  {
    std.eog* head = AllocateTreeNodes28(_Al, 1U);
    *(int*) head = (int) head;
    *(int*) ((nint) head + 4) = (int) head;
    *(int*) ((nint) head + 8) = (int) head;
    *((sbyte*) ((nint) head + 12)) = (sbyte) 1;
    *((sbyte*) ((nint) head + 13)) = (sbyte) 1;
    return head;
  }

  /// <summary>
  /// Creates the sentinel node of a tree with 20-byte nodes.
  /// </summary>
  internal static unsafe std.eoi* CreateTreeHead20Alt(std.eoz* _Al)
  {
    std.eoi* head = AllocateTreeNodes20Alt(_Al, 1U);
    *(int*) head = (int) head;
    *(int*) ((nint) head + 4) = (int) head;
    *(int*) ((nint) head + 8) = (int) head;
    *((sbyte*) ((nint) head + 12)) = (sbyte) 1;
    *((sbyte*) ((nint) head + 13)) = (sbyte) 1;
    return head;
  }

  /// <summary>
  /// Frees the held buffer.
  /// </summary>
  internal static unsafe void FreeEpi(std.epi* p) => FreeBuffer28((std.epj*) p);

  /// <summary>
  /// Frees the held buffer.
  /// </summary>
  internal static unsafe void FreeEpm(std.epm* p) => FreeBuffer24((std.epn*) p);

  /// <summary>
  /// Frees the held buffer when it is set.
  /// </summary>
  internal static unsafe void FreeEpo(std.epo* p)
  {
    uint buffer = (uint) *(int*) p;
    // A zero buffer pointer means nothing is held, so there is nothing to free.
    if (buffer == 0U)
      return;
    blhf(buffer);
  }

  /// <summary>
  /// Allocates memory for 24-byte tree nodes.
  /// </summary>
  internal static unsafe std.eon* AllocateTreeNodes24(std.eoo* p, uint _Count)
  {
    // This limit keeps the count times 24 within 32 bits, matching the tree's reported maximum
    // node count.
    if (_Count > 178956970U)
      aool();
    uint size = _Count * 24U;
    return size == 0U ? (std.eon*) null : (std.eon*) (size >= 4096U ? (void*)aoom(size) : @new(size));
  }

  /// <summary>
  /// Allocates memory for 20-byte tree nodes.
  /// </summary>
  internal static unsafe std.eoe* AllocateTreeNodes20(std.eoq* p, uint _Count)
  {
    // This limit keeps the count times 20 within 32 bits.
    if (_Count > 214748364U)
      aool();
    uint size = _Count * 20U;
    return size == 0U ? (std.eoe*) null : (std.eoe*) (size >= 4096U ? (void*)aoom(size) : @new(size));
  }

  /// <summary>
  /// Allocates memory for 32-byte tree nodes.
  /// </summary>
  internal static unsafe std.eos* AllocateTreeNodes32(std.eot* p, uint _Count)
  {
    // This limit keeps the count times 32 within 32 bits, matching the tree's reported maximum
    // node count.
    if (_Count > 134217727U)
      aool();
    uint size = _Count * 32U;
    return size == 0U ? (std.eos*) null : (std.eos*) (size >= 4096U ? (void*)aoom(size) : @new(size));
  }

  /// <summary>
  /// Allocates memory for 28-byte tree nodes.
  /// </summary>
  internal static unsafe std.eog* AllocateTreeNodes28(std.eov* p, uint _Count)
  {
    // This limit keeps the count times 28 within 32 bits, matching the tree's reported maximum
    // node count.
    if (_Count > 153391689U)
      aool();
    uint size = _Count * 28U;
    return size == 0U ? (std.eog*) null : (std.eog*) (size >= 4096U ? (void*)aoom(size) : @new(size));
  }

  /// <summary>
  /// Allocates memory for 20-byte tree nodes.
  /// </summary>
  internal static unsafe std.eoi* AllocateTreeNodes20Alt(std.eoz* p, uint _Count)
  {
    if (_Count > 214748364U)
      aool();
    uint size = _Count * 20U;
    return size == 0U ? (std.eoi*) null : (std.eoi*) (size >= 4096U ? (void*)aoom(size) : @new(size));
  }

  /// <summary>
  /// Frees the held buffer.
  /// </summary>
  internal static unsafe void FreeEpt(std.ept* p) => FreeBuffer28((std.epj*) p);

  /// <summary>
  /// Frees the held buffer.
  /// </summary>
  internal static unsafe void FreeEpu(std.epu* p) => FreeBuffer32((std.epl*) p);

  /// <summary>
  /// Frees the held buffer.
  /// </summary>
  internal static unsafe void FreeEpv(std.epv* p) => FreeBuffer24((std.epn*) p);

  /// <summary>
  /// Frees the held 28-byte buffer when it is set.
  /// </summary>
  internal static unsafe void FreeBuffer28(std.epj* p)
  {
    uint buffer = (uint) *(int*) ((nint) p + 4);
    if (buffer == 0U)
      return;
    // A null buffer is skipped; otherwise the 28-byte block at offset 4 is freed with its size.
    delete((void*) buffer, 28U);
  }

  /// <summary>
  /// Frees the held 32-byte buffer when it is set.
  /// </summary>
  internal static unsafe void FreeBuffer32(std.epl* p)
  {
    uint buffer = (uint) *(int*) ((nint) p + 4);
    if (buffer == 0U)
      return;
    delete((void*) buffer, 32U);
  }

  /// <summary>
  /// Frees the held 24-byte buffer when it is set.
  /// </summary>
  internal static unsafe void FreeBuffer24(std.epn* p)
  {
    uint buffer = (uint) *(int*) ((nint) p + 4);
    if (buffer == 0U)
      return;
    delete((void*) buffer, 24U);
  }

  /// <summary>
  /// Allocates fresh storage of the given capacity for an empty vector.
  /// </summary>
  internal static unsafe void ReserveDoubleVector(std.enf* p, uint _Newcapacity)
  {
    // The vector must be empty: existing storage is not freed, and the end pointer is set to the
    // start with capacity at start plus count times 8.
    std.eng* buffer = AllocateEightByteBuffer((std.eok*) p, _Newcapacity);
    *(int*) p = (int) buffer;
    *(int*) ((nint) p + 4) = (int) buffer;
    *(int*) ((nint) p + 8) = (int) ((int) _Newcapacity * 8 + (nint) buffer);
  }

  /// <summary>
  /// Gets the maximum element count of a vector of 8-byte elements.
  /// </summary>
  internal static unsafe uint GetDoubleVectorMaxSize(std.enf* p) => 536870911;

  /// <summary>
  /// Gets the maximum node count of a tree with 24-byte nodes.
  /// </summary>
  internal static unsafe uint GetEnuMaxSize(std.enu* p) => 178956970;

  /// <summary>
  /// Gets the maximum node count of a tree with 32-byte nodes.
  /// </summary>
  internal static unsafe uint GetEnwMaxSize(std.enw* p) => 134217727;

  /// <summary>
  /// Gets the maximum node count of a tree with 28-byte nodes.
  /// </summary>
  internal static unsafe uint GetEnxMaxSize(std.enx* p) => 153391689;

  /// <summary>
  /// Moves 8-byte elements from one range to another and returns the destination end pointer.
  /// </summary>
  internal static unsafe std.eng* CopyDoublePtrRange(
    std.eng* _First,
    std.eng* _Last,
    std.eng* _Dest,
    std.eok* _Al)
  {
    MoveEightByteRange(_First, _Last, _Dest);
    // The returned end is the destination plus the number of 8-byte elements copied; copying 3
    // elements to address 100 returns 124.
    return (std.eng*) (((nint) _Last - (nint) _First >> 3) * 8 + (nint) _Dest);
  }

  /// <summary>
  /// Returns true when the bound is a real node whose key does not exceed the search key.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsTreeKeyLessBound(
    std.enu* p,
    std.eon* _Bound,
    double** _Keyval)
  {
    // The key and node key are compared as unsigned 32-bit values, so this is true only for a
    // non-sentinel node (byte 13 is zero) whose key at offset 16 is not greater than the search
    // key; a sentinel bound always yields false.
    return *((sbyte*) ((nint) _Bound + 13)) == (sbyte) 0 && (byte) ((uint) *(int*) _Keyval < (uint) *(int*) ((nint) _Bound + 16) ? 1 : 0) == 0;
  }

  /// <summary>
  /// Returns true when the bound is a real node whose key does not exceed the search key.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsTreeKeyLessBoundEnv(
    std.env* p,
    std.eoe* _Bound,
    double** _Keyval)
  {
    return *((sbyte*) ((nint) _Bound + 13)) == (sbyte) 0 && (byte) ((uint) *(int*) _Keyval < (uint) *(int*) ((nint) _Bound + 16) ? 1 : 0) == 0;
  }

  /// <summary>
  /// Returns true when the bound is a real node whose key does not exceed the search key.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsTreeKeyLessBoundEnw(
    std.enw* p,
    std.eos* _Bound,
    uint* _Keyval)
  {
    return *((sbyte*) ((nint) _Bound + 13)) == (sbyte) 0 && (byte) ((uint) *(int*) _Keyval < (uint) *(int*) ((nint) _Bound + 16) ? 1 : 0) == 0;
  }

  /// <summary>
  /// Destroys the value of a 32-byte tree node and deallocates the node.
  /// </summary>
  internal static unsafe void FreeTreeNode32(std.eot* _Al, std.eos* _Ptr)
  {
    // Only the member at offset 4 of the node value at offset 16 is destroyed before the 32-byte
    // node is freed.
    std.eqh* eqhPtr = (std.eqh*) ((nint) _Ptr + 16);
    bhvu((std.NativeVectorOfUInt*) ((nint) eqhPtr + 4));
    delete((void*) _Ptr, 32U);
  }

  /// <summary>
  /// Returns true when the bound is a real node whose key does not exceed the search key.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsTreeKeyLessBoundEnx(
    std.enx* p,
    std.eog* _Bound,
    double** _Keyval)
  {
    return *((sbyte*) ((nint) _Bound + 13)) == (sbyte) 0 && (byte) ((uint) *(int*) _Keyval < (uint) *(int*) ((nint) _Bound + 16) ? 1 : 0) == 0;
  }

  /// <summary>
  /// Appends a copy of a double vector to a vector with spare capacity and returns the new element.
  /// </summary>
  internal static unsafe std.enf* EmplaceBackDouble(std.eoa* p, std.enf* _Val)
  {
    // The copy is built in the raw slot at the end pointer before the end is advanced, so the
    // returned pointer is the new element and spare capacity must already exist.
    CopyAssignDoubleVector((std.enf*) *(int*) ((nint) p + 4), _Val);
    int last = *(int*) ((nint) p + 4);
    int element = last;
    *(int*) ((nint) p + 4) = last + 12;
    return (std.enf*) element;
  }

  /// <summary>
  /// Returns true when the bound is a real node whose key does not exceed the search key.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsTreeKeyLessBoundEob(
    std.eob* p,
    std.eoi* _Bound,
    constraintType* _Keyval)
  {
    // Unlike the other bound tests, this compares the keys as signed ints, so negative keys order
    // below zero.
    return *((sbyte*) ((nint) _Bound + 13)) == (sbyte) 0 && (byte) (*(int*) _Keyval < *(int*) ((nint) _Bound + 16) ? 1 : 0) == 0;
  }

  /// <summary>
  /// Recursively deallocates the 20-byte nodes of a subtree.
  /// </summary>
  internal static unsafe void FreeTreeNodes20Alt(
    std.eoj* p,
    std.eoz* _Al,
    std.eoi* _Rootnode)
  {
    if (*(sbyte*) ((nint) _Rootnode + 13) != (sbyte) 0)
      return;
    do
    {
      FreeTreeNodes20Alt(p, _Al, (std.eoi*) *(int*) ((nint) _Rootnode + 8));
      std.eoi* node = _Rootnode;
      std.eoi* next = (std.eoi*) *(int*) _Rootnode;
      delete((void*) node, 20U);
      _Rootnode = next;
    }
    while (*(sbyte*) ((nint) _Rootnode + 13) == (sbyte) 0);
  }

  /// <summary>
  /// Destroys every element of a vector of 12-byte dependency records.
  /// </summary>
  internal static unsafe void ClearEqj(std.eqj* p)
  {
    std.NativeVectorOfDependencyType* current;
    std.NativeVectorOfDependencyType* last;
    last = (std.NativeVectorOfDependencyType*) *(int*) ((nint) p + 4);
    current = (std.NativeVectorOfDependencyType*) *(int*) p;
    if ((nint) current == (nint) last)
      return;
    do
      blno(current);
    while ((nint) (current = (std.NativeVectorOfDependencyType*) ((nint) current + 12)) != (nint) last);
  }

  /// <summary>
  /// Deletes the held node.
  /// </summary>
  internal static unsafe void ClearEqk(std.eqk* p) => DeleteTwentyByteNode((std.eql*) p);

  /// <summary>
  /// Deletes the held node.
  /// </summary>
  internal static unsafe void ClearEqm(std.eqm* p) => DeleteTwentyByteNodeAlt((std.eqn*) p);

  /// <summary>
  /// Computes the grown capacity for a vector of 4-byte elements.
  /// </summary>
  internal static unsafe uint GetDependencyGrowCapacity(std.NativeVectorOfDependencyType* p, uint _Newsize)
  {
    uint capacity = (uint) (*(int*) ((nint) p + 8) - *(int*) p >> 2);
    uint growth = capacity >> 1;
    // Same 1.5x growth rule over 4-byte elements; a zero capacity gives zero growth, so the
    // requested size is returned.
    return capacity > GetDependencyMaxSize(p) - growth ? GetDependencyMaxSize(p) : (growth += capacity) >= _Newsize ? growth : _Newsize;
  }

  /// <summary>
  /// Gets the maximum element count of a vector of 4-byte elements.
  /// </summary>
  internal static unsafe uint GetDependencyMaxSize(std.NativeVectorOfDependencyType* p) => 1073741823;
  #endregion
}
