using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Picks the element count to grow to: 1.5 times the current capacity, at least _Newsize, and
    /// capped at the maximum. Capacity is the word at offset 8 minus the word at offset 0, in
    /// bytes, shifted right by 2 for 4-byte elements. Example: a 40-byte span gives capacity 10,
    /// half 5, grown 15. A _Newsize of 12 then returns 15, and a _Newsize of 20 returns 20.
    /// </summary>
    internal static unsafe uint GrowHandleVectorCapacity(std.NativeVectorOfUInt* vector, uint _Newsize)
    {
        uint capacity = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) >> 2);
        uint maxSize = MaxHandleVectorCapacity(vector);
        uint half = capacity >> 1;
        // Comparing capacity with maxSize - half avoids ever computing half + capacity past the
        // maximum, where it could wrap. Example: with maxSize 1073741823 and capacity 800000000,
        // half is 400000000, so the test is true and maxSize is returned, even when _Newsize is
        // smaller.
        if (capacity > maxSize - half)
        {
            return maxSize;
        }
        uint grown = half + capacity;
        // If 1.5 times capacity is still below the request, the request wins. An empty vector
        // (capacity 0, grown 0) asked for 1 element therefore returns 1.
        return grown >= _Newsize ? grown : _Newsize;
    }

    /// <summary>
    /// Fixed ceiling that reads nothing from the vector. Multiplied by the 4-byte element size it
    /// gives 4294967292, which still fits in a uint.
    /// </summary>
    internal static unsafe uint MaxHandleVectorCapacity(std.NativeVectorOfUInt* vector)
    {
        return 1073741823u;
    }

    /// <summary>
    /// Same 1.5-times growth rule, but the byte span is shifted right by 3, so elements count as 8
    /// bytes, and the ceiling comes from GetDoubleVectorMaxSize. Example: a 64-byte span is
    /// capacity 8, half 4, grown 12.
    /// </summary>
    internal static unsafe uint GrowEntryVectorCapacity(std.enf* vector, uint _Newsize)
    {
        uint capacity = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) >> 3);
        uint maxSize = GetDoubleVectorMaxSize(vector);
        uint half = capacity >> 1;
        if (capacity > maxSize - half)
        {
            return maxSize;
        }
        uint grown = half + capacity;
        return grown >= _Newsize ? grown : _Newsize;
    }

    /// <summary>
    /// Turns a count of 8-byte elements into a block. Counts above 536870911 go to aool before the
    /// size is computed; that limit times 8 is 4294967288, which still fits in a uint.
    /// </summary>
    internal static unsafe std.eng* AllocateEightByteBuffer(std.eok* allocator, uint _Count)
    {
        if (_Count > 536870911u)
        {
            aool();
        }
        uint byteCount = _Count << 3;
        void* buffer;
        // A zero count yields null instead of an allocation, so callers must accept a null buffer
        // for an empty vector.
        if (byteCount == 0u)
        {
            buffer = null;
        }
        else if (byteCount >= 4096u)
        {
            // Requests of 4096 bytes or more go to aoom and smaller ones to @new. Example: 600
            // elements is 4800 bytes and uses aoom; 100 elements is 800 bytes and uses @new.
            buffer = aoom(byteCount);
        }
        else
        {
            buffer = @new(byteCount);
        }
        return (std.eng*)buffer;
    }

    /// <summary>
    /// Same growth rule for 4-byte constraintType elements. Example: a 24-byte span is capacity 6,
    /// half 3, grown 9.
    /// </summary>
    internal static unsafe uint GrowPointerVectorCapacity(std.NativeVectorOfConstraintType* vector, uint _Newsize)
    {
        uint capacity = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) >> 2);
        uint maxSize = MaxPointerVectorCapacity(vector);
        uint half = capacity >> 1;
        if (capacity > maxSize - half)
        {
            return maxSize;
        }
        uint grown = half + capacity;
        return grown >= _Newsize ? grown : _Newsize;
    }

    /// <summary>
    /// Fixed ceiling, as for the handle vector; the vector argument is not read.
    /// </summary>
    internal static unsafe uint MaxPointerVectorCapacity(std.NativeVectorOfConstraintType* vector)
    {
        return 1073741823u;
    }

    /// <summary>
    /// Same growth rule, with each element one 4-byte double pointer. Example: a 16-byte span is
    /// capacity 4, grown 6.
    /// </summary>
    internal static unsafe uint GrowDoublePtrVectorCapacity(std.NativeVectorOfDoublePtr* vector, uint _Newsize)
    {
        uint capacity = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) >> 2);
        uint maxSize = MaxDoublePtrVectorCapacity(vector);
        uint half = capacity >> 1;
        if (capacity > maxSize - half)
        {
            return maxSize;
        }
        uint grown = half + capacity;
        return grown >= _Newsize ? grown : _Newsize;
    }

    internal static unsafe uint MaxDoublePtrVectorCapacity(std.NativeVectorOfDoublePtr* vector)
    {
        return 1073741823u;
    }

    /// <summary>
    /// Elements here are 12 bytes, so the span is divided by 12 rather than shifted. Example: a
    /// 120-byte span is capacity 10, half 5, grown 15.
    /// </summary>
    internal static unsafe uint GrowTripleWordVectorCapacity(std.eoa* vector, uint _Newsize)
    {
        uint capacity = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 12);
        uint maxSize = MaxTripleWordVectorCapacity(vector);
        uint half = capacity >> 1;
        if (capacity > maxSize - half)
        {
            return maxSize;
        }
        uint grown = half + capacity;
        return grown >= _Newsize ? grown : _Newsize;
    }

    /// <summary>
    /// 357913941 times 12 is 4294967292, so the byte count for the largest allowed vector still
    /// fits in a uint.
    /// </summary>
    internal static unsafe uint MaxTripleWordVectorCapacity(std.eoa* vector)
    {
        return 357913941u;
    }

    /// <summary>
    /// Same 12-byte growth rule as GrowTripleWordVectorCapacity, for vectors whose elements are
    /// NativeVectorOfDependencyType descriptors.
    /// </summary>
    internal static unsafe uint GrowDescriptorVectorCapacity(std.NativeVectorOfDependencyTypeVector* vector, uint _Newsize)
    {
        uint capacity = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 12);
        uint maxSize = MaxDescriptorVectorCapacity(vector);
        uint half = capacity >> 1;
        if (capacity > maxSize - half)
        {
            return maxSize;
        }
        uint grown = half + capacity;
        return grown >= _Newsize ? grown : _Newsize;
    }

    /// <summary>
    /// Same ceiling as MaxTripleWordVectorCapacity, since the elements here are also 12 bytes.
    /// </summary>
    internal static unsafe uint MaxDescriptorVectorCapacity(std.NativeVectorOfDependencyTypeVector* vector)
    {
        return 357913941u;
    }

    /// <summary>
    /// Same 4-byte growth rule for the eod layout. Example: a 4-byte span is capacity 1, half 0,
    /// grown 1, so at least the requested size is returned.
    /// </summary>
    internal static unsafe uint GrowWordVectorCapacity(std.eod* vector, uint _Newsize)
    {
        uint capacity = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) >> 2);
        uint maxSize = MaxWordVectorCapacity(vector);
        uint half = capacity >> 1;
        if (capacity > maxSize - half)
        {
            return maxSize;
        }
        uint grown = half + capacity;
        return grown >= _Newsize ? grown : _Newsize;
    }

    internal static unsafe uint MaxWordVectorCapacity(std.eod* vector)
    {
        return 1073741823u;
    }

    /// <summary>
    /// Reinterprets the list as the holder layout that DeleteTwentyByteNode reads and frees its
    /// node that way.
    /// </summary>
    internal static unsafe void ReleaseListHandle(std.eqp* list)
    {
        DeleteTwentyByteNode((std.eql*)list);
    }

    /// <summary>
    /// Same as ReleaseListHandle, for the map holder layout, through DeleteTwentyByteNodeAlt.
    /// </summary>
    internal static unsafe void ReleaseMapHandle(std.eqq* map)
    {
        DeleteTwentyByteNodeAlt((std.eqn*)map);
    }

    /// <summary>
    /// Frees the 20-byte block whose address is held in the word at offset 4. A zero word means no
    /// block is held, and then nothing is freed.
    /// </summary>
    internal static unsafe void DeleteTwentyByteNode(std.eql* holder)
    {
        uint node = (uint)(*(int*)((byte*)holder + 4));
        if (node != 0u)
        {
            delete((void*)(node), 20u);
        }
    }

    /// <summary>
    /// Same body as DeleteTwentyByteNode; only the declared holder type differs.
    /// </summary>
    internal static unsafe void DeleteTwentyByteNodeAlt(std.eqn* holder)
    {
        uint node = (uint)(*(int*)((byte*)holder + 4));
        if (node != 0u)
        {
            delete((void*)(node), 20u);
        }
    }

    /// <summary>
    /// Returns a fixed count and reads nothing from the container; the Alt overload below returns
    /// the same value.
    /// </summary>
    internal static unsafe uint MaxCountNodeCapacity(std.env* container)
    {
        return 214748364u;
    }

    internal static unsafe uint MaxCountNodeCapacityAlt(std.eob* container)
    {
        return 214748364u;
    }

    /// <summary>
    /// Copies the elements from _First up to _Last to _Dest through MoveDependencyRange and returns
    /// the address just past the last written element. Example: a 12-byte span is 3 elements, so
    /// the result is 12 bytes past _Dest.
    /// </summary>
    internal static unsafe dependencyType* CopyDependencyRange(dependencyType* _First, dependencyType* _Last, dependencyType* _Dest, std.NativeDependencyTypeAllocator* _Al)
    {
        MoveDependencyRange(_First, _Last, _Dest);
        long count = ((byte*)_Last - (byte*)_First) >> 2;
        return (dependencyType*)((byte*)_Dest + count * 4);
    }

    /// <summary>
    /// Same copy-then-return-end pattern for uint elements. An empty range copies nothing and
    /// returns _Dest.
    /// </summary>
    internal static unsafe uint* CopyUnsignedRange(uint* _First, uint* _Last, uint* _Dest, std.NativeUIntAllocator* _Al)
    {
        MoveUnsignedRange(_First, _Last, _Dest);
        long count = ((byte*)_Last - (byte*)_First) >> 2;
        return (uint*)((byte*)_Dest + count * 4);
    }

    /// <summary>
    /// Same pattern for 8-byte elements, so the count is the span shifted right by 3. Example: a
    /// 24-byte span is 3 elements and the result is 24 bytes past _Dest.
    /// </summary>
    internal static unsafe std.eng* CopyEightByteRange(std.eng* _First, std.eng* _Last, std.eng* _Dest, std.eok* _Al)
    {
        MoveEightByteRange(_First, _Last, _Dest);
        long count = ((byte*)_Last - (byte*)_First) >> 3;
        return (std.eng*)((byte*)_Dest + count * 8);
    }

    /// <summary>
    /// Uses memmove, so the source and destination ranges may overlap. The byte count is the raw
    /// pointer difference, so an empty range returns _Dest unchanged.
    /// </summary>
    internal static unsafe std.eng* MoveEightByteRange(std.eng* _First, std.eng* _Last, std.eng* _Dest)
    {
        uint byteCount = (uint)(int)((byte*)_Last - (byte*)_First);
        memmove(_Dest, _First, byteCount);
        return (std.eng*)((byte*)_Dest + (int)byteCount);
    }

    /// <summary>
    /// Same 4-byte copy pattern for constraintType elements, through MoveConstraintRange.
    /// </summary>
    internal static unsafe constraintType* CopyConstraintRange(constraintType* _First, constraintType* _Last, constraintType* _Dest, std.NativeConstraintTypeAllocator* _Al)
    {
        MoveConstraintRange(_First, _Last, _Dest);
        long count = ((byte*)_Last - (byte*)_First) >> 2;
        return (constraintType*)((byte*)_Dest + count * 4);
    }

    /// <summary>
    /// Same 4-byte copy pattern for double pointers. Only the pointer values are copied, not the
    /// doubles they point to.
    /// </summary>
    internal static unsafe double** CopyDoublePointerRange(double** _First, double** _Last, double** _Dest, std.NativeDoublePtrAllocator* _Al)
    {
        MoveDoublePointerRange(_First, _Last, _Dest);
        long count = ((byte*)_Last - (byte*)_First) >> 2;
        return (double**)((byte*)_Dest + count * 4);
    }

    /// <summary>
    /// Builds a new element in place at the address held in the word at offset 4, sets its three
    /// words to zero, then moves that address forward by one 12-byte element. Nothing here checks
    /// capacity, so the caller must already have room for one more element.
    /// </summary>
    internal static unsafe void AppendDefaultTripleWord(std.eqj* vector)
    {
        std.NativeVectorOfDependencyType* slot = (std.NativeVectorOfDependencyType*)*(int*)((byte*)vector + 4);
        *(int*)slot = 0;
        *(int*)((byte*)slot + 4) = 0;
        *(int*)((byte*)slot + 8) = 0;
        *(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 12;
    }

    /// <summary>
    /// Calls blhf on each 12-byte element, from the address in the word at offset 0 up to the
    /// address in the word at offset 4. The buffer itself is not freed here. When both words are
    /// equal the range is empty and no call is made.
    /// </summary>
    internal static unsafe void DestroyTripleWordRange(std.eqr* range)
    {
        std.enf* end = (std.enf*)*(int*)((byte*)range + 4);
        std.enf* current = (std.enf*)*(int*)range;
        // The loop stops only when current equals end exactly, so the span must be a whole
        // multiple of 12 bytes.
        while (current != end)
        {
            blhf(current);
            current = (std.enf*)((byte*)current + 12);
        }
    }

    internal static unsafe dependencyType* AllocateDependencyBuffer(std.NativeDependencyTypeAllocator* allocator, uint _Count)
    {
        if (_Count > 1073741823u)
        {
            aool();
        }
        uint byteCount = _Count << 2;
        void* buffer;
        if (byteCount == 0u)
        {
            buffer = null;
        }
        else if (byteCount >= 4096u)
        {
            buffer = aoom(byteCount);
        }
        else
        {
            buffer = @new(byteCount);
        }
        return (dependencyType*)buffer;
    }

    internal static unsafe uint* AllocateUnsignedBuffer(std.NativeUIntAllocator* allocator, uint _Count)
    {
        if (_Count > 1073741823u)
        {
            aool();
        }
        uint byteCount = _Count << 2;
        void* buffer;
        if (byteCount == 0u)
        {
            buffer = null;
        }
        else if (byteCount >= 4096u)
        {
            buffer = aoom(byteCount);
        }
        else
        {
            buffer = @new(byteCount);
        }
        return (uint*)buffer;
    }

    /// <summary>
    /// Same 4-byte allocation path, for an array of double pointers.
    /// </summary>
    internal static unsafe double** AllocateDoublePointerBuffer(std.NativeDoublePtrAllocator* allocator, uint _Count)
    {
        if (_Count > 1073741823u)
        {
            aool();
        }
        uint byteCount = _Count << 2;
        void* buffer;
        if (byteCount == 0u)
        {
            buffer = null;
        }
        else if (byteCount >= 4096u)
        {
            buffer = aoom(byteCount);
        }
        else
        {
            buffer = @new(byteCount);
        }
        return (double**)buffer;
    }

    internal static unsafe std.enf* AllocateTripleWordBuffer(std.eoy* allocator, uint _Count)
    {
        if (_Count > 357913941u)
        {
            aool();
        }
        uint byteCount = _Count * 12u;
        void* buffer;
        if (byteCount == 0u)
        {
            buffer = null;
        }
        else if (byteCount >= 4096u)
        {
            buffer = aoom(byteCount);
        }
        else
        {
            buffer = @new(byteCount);
        }
        return (std.enf*)buffer;
    }

    /// <summary>
    /// Same 4-byte allocation path for constraintType elements.
    /// </summary>
    internal static unsafe constraintType* AllocateConstraintBuffer(std.NativeConstraintTypeAllocator* allocator, uint _Count)
    {
        if (_Count > 1073741823u)
        {
            aool();
        }
        uint byteCount = _Count << 2;
        void* buffer;
        if (byteCount == 0u)
        {
            buffer = null;
        }
        else if (byteCount >= 4096u)
        {
            buffer = aoom(byteCount);
        }
        else
        {
            buffer = @new(byteCount);
        }
        return (constraintType*)buffer;
    }

    /// <summary>
    /// Same 12-byte allocation path as AllocateTripleWordBuffer, typed as an array of descriptor
    /// vectors.
    /// </summary>
    internal static unsafe std.NativeVectorOfDependencyType* AllocateDescriptorBuffer(std.NativeDependencyTypeVectorAllocator* allocator, uint _Count)
    {
        if (_Count > 357913941u)
        {
            aool();
        }
        uint byteCount = _Count * 12u;
        void* buffer;
        if (byteCount == 0u)
        {
            buffer = null;
        }
        else if (byteCount >= 4096u)
        {
            buffer = aoom(byteCount);
        }
        else
        {
            buffer = @new(byteCount);
        }
        return (std.NativeVectorOfDependencyType*)buffer;
    }

    /// <summary>
    /// Same memmove-based move as MoveEightByteRange, for dependencyType elements.
    /// </summary>
    internal static unsafe dependencyType* MoveDependencyRange(dependencyType* _First, dependencyType* _Last, dependencyType* _Dest)
    {
        uint byteCount = (uint)(int)((byte*)_Last - (byte*)_First);
        memmove(_Dest, _First, byteCount);
        return (dependencyType*)((byte*)_Dest + (int)byteCount);
    }

    /// <summary>
    /// Same memmove-based move, for uint elements.
    /// </summary>
    internal static unsafe uint* MoveUnsignedRange(uint* _First, uint* _Last, uint* _Dest)
    {
        uint byteCount = (uint)(int)((byte*)_Last - (byte*)_First);
        memmove(_Dest, _First, byteCount);
        return (uint*)((byte*)_Dest + (int)byteCount);
    }

    /// <summary>
    /// Same memmove-based move, for constraintType elements.
    /// </summary>
    internal static unsafe constraintType* MoveConstraintRange(constraintType* _First, constraintType* _Last, constraintType* _Dest)
    {
        uint byteCount = (uint)(int)((byte*)_Last - (byte*)_First);
        memmove(_Dest, _First, byteCount);
        return (constraintType*)((byte*)_Dest + (int)byteCount);
    }

    /// <summary>
    /// Same memmove-based move, for double pointers.
    /// </summary>
    internal static unsafe double** MoveDoublePointerRange(double** _First, double** _Last, double** _Dest)
    {
        uint byteCount = (uint)(int)((byte*)_Last - (byte*)_First);
        memmove(_Dest, _First, byteCount);
        return (double**)((byte*)_Dest + (int)byteCount);
    }

    /// <summary>
    /// Moves item into the slot at the address held in the word at offset 4, which leaves item's
    /// three words zero, then moves that address forward by 12. As with AppendDefaultTripleWord,
    /// room for the element must already exist.
    /// </summary>
    internal static unsafe void AppendTripleWordItem(std.eqr* vector, std.enf* item)
    {
        MoveTripleWordObject((std.enf*)*(int*)((byte*)vector + 4), item);
        *(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 12;
    }

    /// <summary>
    /// Descriptor version of AppendTripleWordItem: it moves item into the end slot and then moves
    /// the end address forward by one 12-byte element.
    /// </summary>
    internal static unsafe void AppendDescriptorItem(std.eqj* vector, std.NativeVectorOfDependencyType* item)
    {
        MoveDescriptorObject((std.NativeVectorOfDependencyType*)*(int*)((byte*)vector + 4), item);
        *(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 12;
    }

    /// <summary>
    /// Transfers all three words from _Right to target and zeroes _Right, so only target still
    /// refers to what _Right held. Each source word is saved before it is cleared, and target is
    /// written last. If target is the same address as _Right, its contents survive: the saved
    /// values are written back after the clears.
    /// </summary>
    internal static unsafe std.NativeVectorOfDependencyType* MoveDescriptorObject(std.NativeVectorOfDependencyType* target, std.NativeVectorOfDependencyType* _Right)
    {
        int third = *(int*)((byte*)_Right + 8);
        *(int*)((byte*)_Right + 8) = 0;
        int second = *(int*)((byte*)_Right + 4);
        *(int*)((byte*)_Right + 4) = 0;
        int first = *(int*)_Right;
        *(int*)_Right = 0;
        *(int*)target = first;
        *(int*)((byte*)target + 4) = second;
        *(int*)((byte*)target + 8) = third;
        return target;
    }

    /// <summary>
    /// Same three-word move for the std.enf layout. Only the words are transferred; nothing they
    /// point to is copied or freed.
    /// </summary>
    internal static unsafe std.enf* MoveTripleWordObject(std.enf* target, std.enf* _Right)
    {
        int third = *(int*)((byte*)_Right + 8);
        *(int*)((byte*)_Right + 8) = 0;
        int second = *(int*)((byte*)_Right + 4);
        *(int*)((byte*)_Right + 4) = 0;
        int first = *(int*)_Right;
        *(int*)_Right = 0;
        *(int*)target = first;
        *(int*)((byte*)target + 4) = second;
        *(int*)((byte*)target + 8) = third;
        return target;
    }

    /// <summary>
    /// Each Get*Instance and Throw* pair below has one shape: the getter returns what its own
    /// function produces, and the thrower passes the failure, viewed as its Standard_Failure base,
    /// to the shared bpit.
    /// </summary>
    internal static unsafe opencascade.StandardTypeHandle* GetAbortiveTransactionInstance(Standard_AbortiveTransaction* failure)
    {
        return blpb();
    }

    /// <summary>
    /// The pointer cast only changes the static type; bpit receives the same address.
    /// </summary>
    internal static unsafe void ThrowAbortiveTransaction(Standard_AbortiveTransaction* failure)
    {
        bpit((Standard_Failure*)failure);
    }

    /// <summary>
    /// Passes the address straight to bpiv. FreeNativeAddressB through FreeNativeAddressV below do
    /// exactly the same.
    /// </summary>
    internal static unsafe void FreeNativeAddressA(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// The first word of the handle holds the native object address. Zero gives null; any other
    /// value is read as a Standard_Failure pointer and wrapped by Occt.Standard_Failure.DownCast.
    /// </summary>
    internal static unsafe Occt.Standard_Failure _ToNET(opencascade.it* val)
    {
        Occt.Standard_Failure failure;
        if (*(((int*) val)) == 0)
        {
            return null;
        }
        // The word is widened through uint, so the address is treated as a 32-bit unsigned value.
        failure = Occt.Standard_Failure.DownCast((global::Standard_Failure*)((uint) *((int*) val)));
        return failure;
    }

    internal static unsafe opencascade.StandardTypeHandle* GetImmutableObjectInstance(Standard_ImmutableObject* failure)
    {
        return blpj();
    }

    internal static unsafe void ThrowImmutableObject(Standard_ImmutableObject* failure)
    {
        bpit((Standard_Failure*)failure);
    }

    internal static unsafe opencascade.StandardTypeHandle* GetLicenseErrorInstance(Standard_LicenseError* failure)
    {
        return blpo();
    }

    internal static unsafe void ThrowLicenseError(Standard_LicenseError* failure)
    {
        bpit((Standard_Failure*)failure);
    }

    internal static unsafe opencascade.StandardTypeHandle* GetLicenseNotFoundInstance(Standard_LicenseNotFound* failure)
    {
        return blpt();
    }

    internal static unsafe void ThrowLicenseNotFound(Standard_LicenseNotFound* failure)
    {
        bpit((Standard_Failure*)failure);
    }

    internal static unsafe opencascade.StandardTypeHandle* GetMultiplyDefinedInstance(Standard_MultiplyDefined* failure)
    {
        return blpy();
    }

    internal static unsafe void ThrowMultiplyDefined(Standard_MultiplyDefined* failure)
    {
        bpit((Standard_Failure*)failure);
    }

    internal static unsafe opencascade.StandardTypeHandle* GetOverflowInstance(Standard_Overflow* failure)
    {
        return blqd();
    }

    internal static unsafe void ThrowOverflow(Standard_Overflow* failure)
    {
        bpit((Standard_Failure*)failure);
    }

    internal static unsafe void FreeNativeAddressB(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Passes the raw pointer straight to DownCast with no zero test, unlike the handle overload
    /// below.
    /// </summary>
    internal static unsafe Occt.Standard_Type _ToNET(Standard_Type* val)
    {
        return Occt.Standard_Type.DownCast(val);
    }

    /// <summary>
    /// Returns null when cbbh reports true for the handle. Otherwise the Standard_Type pointer is
    /// taken from the handle with GetStandardType and wrapped by DownCast.
    /// </summary>
    internal static unsafe Occt.Standard_Type _ToNET(opencascade.StandardTypeHandle* val)
    {
        Occt.Standard_Type type;
        if (cbbh(val))
        {
            return null;
        }
        type = Occt.Standard_Type.DownCast(GetStandardType(val));
        return type;
    }

    internal static unsafe opencascade.StandardTypeHandle* GetUnderflowInstance(Standard_Underflow* failure)
    {
        return blql();
    }

    internal static unsafe void ThrowUnderflow(Standard_Underflow* failure)
    {
        bpit((Standard_Failure*)failure);
    }

    internal static unsafe opencascade.StandardTypeHandle* GetUndefinedInstance(StdFail_Undefined* failure)
    {
        return blqy();
    }

    internal static unsafe void ThrowUndefined(StdFail_Undefined* failure)
    {
        bpit((Standard_Failure*)failure);
    }

    internal static unsafe opencascade.StandardTypeHandle* GetUndefinedValueInstance(StdFail_UndefinedValue* failure)
    {
        return blrd();
    }

    internal static unsafe void ThrowUndefinedValue(StdFail_UndefinedValue* failure)
    {
        bpit((Standard_Failure*)failure);
    }

    internal static unsafe void FreeNativeAddressC(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeNativeAddressD(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeNativeAddressE(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeNativeAddressF(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeNativeAddressG(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeNativeAddressH(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeNativeAddressI(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeNativeAddressJ(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeNativeAddressK(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeNativeAddressL(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeNativeAddressM(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeNativeAddressN(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeNativeAddressO(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeNativeAddressP(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// True when the word at offset 20 of the owner is nonzero. The MarshalAs attribute makes the
    /// result cross to native callers as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBRepOwnerNotEmpty(StdSelect_BRepOwner* owner)
    {
        return *(int*)((byte*)owner + 20) != 0;
    }

    /// <summary>
    /// Atan(1) is π/4, so multiplying by 4 stores π (about 3.14159) in ajls, the base that the
    /// other three M13_3 initializers scale.
    /// </summary>
    internal static void InitPiM13_3()
    {
        ajls = Math.Atan(1.0) * 4.0;
    }

    /// <summary>
    /// Depends on InitPiM13_3 having already run; otherwise ajls is still 0 and this stores 0.
    /// </summary>
    internal static void InitTwoPiM13_3()
    {
        ajlq = ajls * 2.0;
    }

    /// <summary>
    /// Also depends on InitPiM13_3 running first.
    /// </summary>
    internal static void InitHalfPiM13_3()
    {
        ajlo = ajls * 0.5;
    }

    /// <summary>
    /// Like the half-π initializer, this reads ajls and must follow InitPiM13_3. With ajls at π it
    /// stores about 0.785398.
    /// </summary>
    internal static void InitQuarterPiM13_3()
    {
        ajlm = ajls * 0.25;
    }

    internal static unsafe void ReleaseErkObject(opencascade.erk* handle)
    {
        blsn(handle);
    }

    internal static unsafe void FreeNativeAddressQ(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Stores π in ajmh. ajmf, ajmd and ajmb are computed from ajmh, so their initializers store 0
    /// unless this one has run first.
    /// </summary>
    internal static void InitPiGroupTwo()
    {
        ajmh = Math.Atan(1.0) * 4.0;
    }

    /// <summary>
    /// Example: with ajmh at π this stores about 6.28319.
    /// </summary>
    internal static void InitTwoPiGroupTwo()
    {
        ajmf = ajmh * 2.0;
    }

    internal static void InitHalfPiGroupTwo()
    {
        ajmd = ajmh * 0.5;
    }

    internal static void InitQuarterPiGroupTwo()
    {
        ajmb = ajmh * 0.25;
    }

    /// <summary>
    /// Stores π in ajmw, the base for ajmu, ajms and ajmq; it must run before those three
    /// initializers.
    /// </summary>
    internal static void InitPiGroupThree()
    {
        ajmw = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiGroupThree()
    {
        ajmu = ajmw * 2.0;
    }

    internal static void InitHalfPiGroupThree()
    {
        // Example: with ajmw at π, ajms becomes about 1.5708.
        ajms = ajmw * 0.5;
    }

    internal static void InitQuarterPiGroupThree()
    {
        ajmq = ajmw * 0.25;
    }

    /// <summary>
    /// Stores π in ajnl, the base for ajnj, ajnh and ajnf; it must run before those three.
    /// </summary>
    internal static void InitPiGroupFour()
    {
        ajnl = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiGroupFour()
    {
        ajnj = ajnl * 2.0;
    }

    internal static void InitHalfPiGroupFour()
    {
        ajnh = ajnl * 0.5;
    }

    internal static void InitQuarterPiGroupFour()
    {
        ajnf = ajnl * 0.25;
    }

    /// <summary>
    /// Clears only the first word of the handle and calls no release function. It returns the same
    /// pointer, so the call can be nested in an expression.
    /// </summary>
    internal static unsafe opencascade.NativeDrawer* ZeroFaHandle(opencascade.NativeDrawer* handle)
    {
        *(int*)handle = 0;
        return handle;
    }

    /// <summary>
    /// Stores π in ajoa, the base for ajny, ajnw and ajnu; it must run before those three.
    /// </summary>
    internal static void InitPiGroupFive()
    {
        ajoa = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiGroupFive()
    {
        ajny = ajoa * 2.0;
    }

    internal static void InitHalfPiGroupFive()
    {
        ajnw = ajoa * 0.5;
    }

    internal static void InitQuarterPiGroupFive()
    {
        ajnu = ajoa * 0.25;
    }

    /// <summary>
    /// Same null-or-DownCast conversion as the Standard_Failure overload: a zero first word gives
    /// null, otherwise the address is wrapped as a StepBasic_ApplicationContext.
    /// </summary>
    internal static unsafe Occt.StepBasic_ApplicationContext _ToNET(opencascade.NativeStepBasicApplicationContextHandle* val)
    {
        Occt.StepBasic_ApplicationContext context;
        if (*(((int*) val)) == 0)
        {
            return null;
        }
        context = Occt.StepBasic_ApplicationContext.DownCast((global::StepBasic_ApplicationContext*)((uint) *((int*) val)));
        return context;
    }

    internal static unsafe void ReleaseApplicationContextHandle(opencascade.NativeStepBasicApplicationContextHandle* handle)
    {
        bltt(handle);
    }

    internal static unsafe void ReleaseEroHandle(opencascade.ero* handle)
    {
        bluc(handle);
    }

    internal static unsafe void ReleaseErpHandle(opencascade.erp* handle)
    {
        blud(handle);
    }

    internal static unsafe void ReleaseErqHandle(opencascade.erq* handle)
    {
        blui(handle);
    }

    internal static unsafe void FreeNativeAddressR(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Stores π in ajrj, the base for ajrh, ajrf and ajrd; it must run before those three.
    /// </summary>
    internal static void InitPiGroupSix()
    {
        ajrj = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiGroupSix()
    {
        ajrh = ajrj * 2.0;
    }

    internal static void InitHalfPiGroupSix()
    {
        ajrf = ajrj * 0.5;
    }

    internal static void InitQuarterPiGroupSix()
    {
        ajrd = ajrj * 0.25;
    }

    /// <summary>
    /// Passes the TCollection_AsciiString stored 116 bytes into the parameters block to bpip. No
    /// other field of the block is touched.
    /// </summary>
    internal static unsafe void ClearDestepParameterName(DESTEP_Parameters* parameters)
    {
        bpip((TCollection_AsciiString*)((byte*)parameters + 116));
    }

    /// <summary>
    /// Zero first word gives null; otherwise the address is wrapped as a StepData_StepModel through
    /// DownCast.
    /// </summary>
    internal static unsafe Occt.StepData_StepModel _ToNET(opencascade.NativeStepDataStepModelHandle* val)
    {
        Occt.StepData_StepModel model;
        if (*(((int*) val)) == 0)
        {
            return null;
        }
        model = Occt.StepData_StepModel.DownCast((global::StepData_StepModel*)((uint) *((int*) val)));
        return model;
    }

    /// <summary>
    /// Views the reader as its XSControl_Reader base and hands it to bexp.
    /// </summary>
    internal static unsafe void CloseStepReader(STEPControl_Reader* reader)
    {
        bexp((XSControl_Reader*)reader);
    }

    internal static unsafe void ReleaseStepModelHandle(opencascade.NativeStepDataStepModelHandle* handle)
    {
        blvn(handle);
    }

    /// <summary>
    /// Valid when the word at offset 12 of the iterator is nonzero. The B to F variants below apply
    /// the same offset-12 test to their own map iterator types.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIteratorValid(egd.Iterator* iterator)
    {
        return *(int*)((byte*)iterator + 12) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIteratorValidB(NativeAsciiStringKeyedDataMap.Iterator* iterator)
    {
        return *(int*)((byte*)iterator + 12) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIteratorValidC(erv.Iterator* iterator)
    {
        return *(int*)((byte*)iterator + 12) != 0;
    }

    /// <summary>
    /// The value slot starts 8 bytes into the node; this getter and the ones after it reach node
    /// fields by fixed offsets, not declared fields.
    /// </summary>
    internal static unsafe opencascade.NativeObject2* GetDataMapNodeValue3(erv.DataMapNode* node)
    {
        return (opencascade.NativeObject2*)((byte*)node + 8);
    }

    internal static unsafe TCollection_AsciiString* GetDataMapNodeValueB(NativeAsciiStringKeyedDataMap.DataMapNode* node)
    {
        return (TCollection_AsciiString*)((byte*)node + 8);
    }

    /// <summary>
    /// In this node layout the value starts at offset 4, and ReleaseSecondaryNode works on the same
    /// address.
    /// </summary>
    internal static unsafe opencascade.erx* GetSecondaryNodeValue(ery* node)
    {
        return (opencascade.erx*)((byte*)node + 4);
    }

    internal static unsafe TopoDS_Shape* GetDataMapNodeShape2(egd.DataMapNode* node)
    {
        return (TopoDS_Shape*)((byte*)node + 8);
    }

    /// <summary>
    /// Releases the object at offset 4 through blvu. The node's own memory is not freed here.
    /// </summary>
    internal static unsafe void ReleaseSecondaryNode(ery* node)
    {
        blvu((opencascade.erx*)((byte*)node + 4));
    }

    /// <summary>
    /// Equality is decided by bqjp on the two strings; the map argument is not consulted.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreAsciiKeysEqual(NativeAsciiStringKeyedDataMap* map, TCollection_AsciiString* theKey1, TCollection_AsciiString* theKey2)
    {
        return bqjp(theKey1, theKey2);
    }

    internal static unsafe void FreeNativeAddressS(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Stores π in ajsr, the base for ajsp, ajsn and ajsl; it must run before those three.
    /// </summary>
    internal static void InitPiGroupSeven()
    {
        ajsr = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiGroupSeven()
    {
        ajsp = ajsr * 2.0;
    }

    internal static void InitHalfPiGroupSeven()
    {
        ajsn = ajsr * 0.5;
    }

    internal static void InitQuarterPiGroupSeven()
    {
        ajsl = ajsr * 0.25;
    }

    /// <summary>
    /// Views the writer as opencascade.dbp and hands it to bfck.
    /// </summary>
    internal static unsafe void CloseStepWriter(STEPControl_Writer* writer)
    {
        bfck((opencascade.dbp*)writer);
    }

    internal static unsafe void ReleaseEsgHandle(opencascade.esg* handle)
    {
        blxu(handle);
    }

    internal static unsafe void ReleaseEshHandle(opencascade.esh* handle)
    {
        blxv(handle);
    }

    internal static unsafe void ReleaseEsjHandle(opencascade.esj* handle)
    {
        blxw(handle);
    }

    internal static unsafe void ReleaseEsnHandle(opencascade.esn* handle)
    {
        blyd(handle);
    }

    /// <summary>
    /// Views the esr handle as a NativeAllocator and passes it to aovu.
    /// </summary>
    internal static unsafe void ReleaseEsrHandle(esr* handle)
    {
        aovu((opencascade.NativeAllocator*)handle);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIteratorValidD(esq.Iterator* iterator)
    {
        return *(int*)((byte*)iterator + 12) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIteratorValidE(NativeLabelDataMap.Iterator* iterator)
    {
        return *(int*)((byte*)iterator + 12) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIteratorValidF(NativeLabelKeyedDataMap.Iterator* iterator)
    {
        return *(int*)((byte*)iterator + 12) != 0;
    }

    /// <summary>
    /// In NativeLabelKeyedDataMap nodes the label key starts at offset 8.
    /// </summary>
    internal static unsafe TDF_Label* GetLabelNodeKey(NativeLabelKeyedDataMap.DataMapNode* node)
    {
        return (TDF_Label*)((byte*)node + 8);
    }

    /// <summary>
    /// In NativeLabelDataMap nodes the label returned here starts at offset 16.
    /// </summary>
    internal static unsafe TDF_Label* GetLabelNodeValue(NativeLabelDataMap.DataMapNode* node)
    {
        return (TDF_Label*)((byte*)node + 16);
    }

    internal static unsafe TopoDS_Shape* GetShapeNodeValue(esq.DataMapNode* node)
    {
        return (TopoDS_Shape*)((byte*)node + 8);
    }

    /// <summary>
    /// Two labels count as equal when their first words are equal, so only that single word is
    /// compared and nothing behind it is examined.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreLabelKeysEqual(NativeLabelKeyedDataMap* map, TDF_Label* theKey1, TDF_Label* theKey2)
    {
        return *(int*)theKey1 == *(int*)theKey2;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreLabelKeysEqualB(NativeLabelDataMap* map, TDF_Label* theKey1, TDF_Label* theKey2)
    {
        return *(int*)theKey1 == *(int*)theKey2;
    }

    /// <summary>
    /// Stores π in ajtd, the base for ajtb, ajsz and ajsx; it must run before those three.
    /// </summary>
    internal static void InitPiGroupEight()
    {
        ajtd = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiGroupEight()
    {
        ajtb = ajtd * 2.0;
    }

    internal static void InitHalfPiGroupEight()
    {
        ajsz = ajtd * 0.5;
    }

    internal static void InitQuarterPiGroupEight()
    {
        ajsx = ajtd * 0.25;
    }

    /// <summary>
    /// Stores π in ajtl, the base for ajtj, ajth and ajtf; it must run before those three.
    /// </summary>
    internal static void InitPiGroupNine()
    {
        ajtl = Math.Atan(1.0) * 4.0;
    }

    internal static void InitTwoPiGroupNine()
    {
        ajtj = ajtl * 2.0;
    }

    internal static void InitHalfPiGroupNine()
    {
        ajth = ajtl * 0.5;
    }

    internal static void InitQuarterPiGroupNine()
    {
        ajtf = ajtl * 0.25;
    }

    /// <summary>
    /// The shape-aspect variants in this file, this one among them, are released through blze after
    /// being viewed as StepRepr_ShapeAspect.
    /// </summary>
    internal static unsafe void ReleaseCompositeShapeAspect(StepRepr_CompositeShapeAspect* aspect)
    {
        blze((StepRepr_ShapeAspect*)aspect);
    }

    internal static unsafe void ReleaseContinuousShapeAspect(StepRepr_ContinuosShapeAspect* aspect)
    {
        blze((StepRepr_ShapeAspect*)aspect);
    }

    internal static unsafe void ReleaseAllAroundShapeAspect(StepRepr_AllAroundShapeAspect* aspect)
    {
        blze((StepRepr_ShapeAspect*)aspect);
    }

    internal static unsafe void ReleaseDerivedShapeAspect(StepRepr_DerivedShapeAspect* aspect)
    {
        blze((StepRepr_ShapeAspect*)aspect);
    }

    internal static unsafe void ReleaseApex(StepRepr_Apex* aspect)
    {
        blze((StepRepr_ShapeAspect*)aspect);
    }

    /// <summary>
    /// Select-type values are released through cbfc as StepData_SelectType.
    /// ReleaseCharacterizedDefinition, ReleaseConfigurationDesignItem and
    /// ReleaseRepresentedDefinition follow the same path.
    /// </summary>
    internal static unsafe void ReleaseProductDefinitionOrReference(StepBasic_ProductDefinitionOrReference* selection)
    {
        cbfc((StepData_SelectType*)selection);
    }

    /// <summary>
    /// The usage is viewed as its StepBasic_ProductDefinitionRelationship base before it is passed
    /// to blzr.
    /// </summary>
    internal static unsafe void ReleaseProductDefinitionUsage(StepRepr_ProductDefinitionUsage* usage)
    {
        blzr((StepBasic_ProductDefinitionRelationship*)usage);
    }

    internal static unsafe void ReleaseEssHandle(opencascade.ess* handle)
    {
        bmad(handle);
    }

    internal static unsafe void ReleaseBetweenShapeAspect(StepRepr_BetweenShapeAspect* aspect)
    {
        blze((StepRepr_ShapeAspect*)aspect);
    }

    internal static unsafe void ReleaseCentreOfSymmetry(StepRepr_CentreOfSymmetry* aspect)
    {
        blze((StepRepr_ShapeAspect*)aspect);
    }

    internal static unsafe void FreeNativeAddressT(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void ReleaseCharacterizedDefinition(StepRepr_CharacterizedDefinition* definition)
    {
        cbfc((StepData_SelectType*)definition);
    }

    internal static unsafe void ReleaseEswHandle(opencascade.esw* handle)
    {
        bmat(handle);
    }

    internal static unsafe void ReleaseEsmHandle(opencascade.esm* handle)
    {
        bmau(handle);
    }

    internal static unsafe void ReleaseCompShAspAndDatumFeatAndShAsp(StepRepr_CompShAspAndDatumFeatAndShAsp* aspect)
    {
        blze((StepRepr_ShapeAspect*)aspect);
    }

    internal static unsafe void ReleaseCompGroupShAspAndDatumFeature(StepRepr_CompGroupShAspAndCompShAspAndDatumFeatAndShAsp* aspect)
    {
        blze((StepRepr_ShapeAspect*)aspect);
    }

    internal static unsafe void ReleaseCompositeGroupShapeAspect(StepRepr_CompositeGroupShapeAspect* aspect)
    {
        blze((StepRepr_ShapeAspect*)aspect);
    }

    internal static unsafe void FreeNativeAddressU(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void ReleaseConfigurationDesignItem(StepRepr_ConfigurationDesignItem* item)
    {
        cbfc((StepData_SelectType*)item);
    }

    internal static unsafe void ReleaseEsxHandle(opencascade.esx* handle)
    {
        bmbo(handle);
    }

    internal static unsafe void ReleaseEsyHandle(opencascade.esy* handle)
    {
        bmbx(handle);
    }

    internal static unsafe void ReleaseEstHandle(opencascade.est* handle)
    {
        bmby(handle);
    }

    internal static unsafe void ReleaseEszHandle(opencascade.esz* handle)
    {
        bmcd(handle);
    }

    /// <summary>
    /// Representation types go to bman as StepRepr_Representation.
    /// ReleaseDefinitionalRepresentation and ReleaseExternallyDefinedRepresentation do the same.
    /// </summary>
    internal static unsafe void ReleaseConstructiveGeometryRepresentation(StepRepr_ConstructiveGeometryRepresentation* representation)
    {
        bman((StepRepr_Representation*)representation);
    }

    /// <summary>
    /// The relationship is viewed as StepRepr_RepresentationRelationship and passed to bmch.
    /// </summary>
    internal static unsafe void ReleaseConstructiveGeometryRelationship(StepRepr_ConstructiveGeometryRepresentationRelationship* relationship)
    {
        bmch((StepRepr_RepresentationRelationship*)relationship);
    }

    internal static unsafe void ReleaseEslHandle(opencascade.esl* handle)
    {
        bmcl(handle);
    }

    internal static unsafe void ReleaseEtbHandle(opencascade.etb* handle)
    {
        bmcr(handle);
    }

    internal static unsafe void ReleaseDefinitionalRepresentation(StepRepr_DefinitionalRepresentation* representation)
    {
        bman((StepRepr_Representation*)representation);
    }

    internal static unsafe void ReleaseExtension(StepRepr_Extension* aspect)
    {
        blze((StepRepr_ShapeAspect*)aspect);
    }

    internal static unsafe void ReleaseExternallyDefinedRepresentation(StepRepr_ExternallyDefinedRepresentation* representation)
    {
        bman((StepRepr_Representation*)representation);
    }

    /// <summary>
    /// The relationship is viewed as StepRepr_ShapeAspectRelationship and passed to bmdb.
    /// </summary>
    internal static unsafe void ReleaseFeatureForDatumTargetRelationship(StepRepr_FeatureForDatumTargetRelationship* relationship)
    {
        bmdb((StepRepr_ShapeAspectRelationship*)relationship);
    }

    internal static unsafe void ReleaseEskHandle(opencascade.esk* handle)
    {
        bmdf(handle);
    }

    internal static unsafe void ReleaseGeometricAlignment(StepRepr_GeometricAlignment* aspect)
    {
        blze((StepRepr_ShapeAspect*)aspect);
    }

    internal static unsafe void ReleaseEtcHandle(opencascade.etc* handle)
    {
        bmdq(handle);
    }

    internal static unsafe void ReleaseEtdHandle(opencascade.etd* handle)
    {
        bmdv(handle);
    }

    internal static unsafe void ReleaseEteHandle(opencascade.ete* handle)
    {
        bmeg(handle);
    }

    /// <summary>
    /// Property definitions go to bmek as StepRepr_PropertyDefinition;
    /// ReleaseProductDefinitionShape below uses the same call.
    /// </summary>
    internal static unsafe void ReleaseMaterialProperty(StepRepr_MaterialProperty* property)
    {
        bmek((StepRepr_PropertyDefinition*)property);
    }

    internal static unsafe void FreeNativeAddressV(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void ReleaseRepresentedDefinition(StepRepr_RepresentedDefinition* definition)
    {
        cbfc((StepData_SelectType*)definition);
    }

    /// <summary>
    /// Zero first word gives null; otherwise the address is wrapped as a StepRepr_DataEnvironment
    /// through DownCast.
    /// </summary>
    internal static unsafe Occt.StepRepr_DataEnvironment _ToNET(opencascade.NativeStepReprDataEnvironmentHandle* val)
    {
        Occt.StepRepr_DataEnvironment environment;
        if (*(((int*) val)) == 0)
        {
            return null;
        }
        environment = Occt.StepRepr_DataEnvironment.DownCast((global::StepRepr_DataEnvironment*)((uint) *((int*) val)));
        return environment;
    }

    internal static unsafe void ReleaseStepReprDataEnvironmentHandle(opencascade.NativeStepReprDataEnvironmentHandle* handle)
    {
        bmew(handle);
    }

    internal static unsafe void ReleasePerpendicularTo(StepRepr_PerpendicularTo* aspect)
    {
        blze((StepRepr_ShapeAspect*)aspect);
    }

    /// <summary>
    /// Zero first word gives null; otherwise the address is wrapped as a
    /// StepBasic_ProductConceptContext.
    /// </summary>
    internal static unsafe Occt.StepBasic_ProductConceptContext _ToNET(opencascade.NativeStepBasicProductConceptContextHandle* val)
    {
        Occt.StepBasic_ProductConceptContext context;
        if (*(((int*) val)) == 0)
        {
            return null;
        }
        context = Occt.StepBasic_ProductConceptContext.DownCast((global::StepBasic_ProductConceptContext*)((uint) *((int*) val)));
        return context;
    }

    /// <summary>
    /// Reverse of the overload above: a null wrapper gives a null pointer, otherwise the wrapper's
    /// Transient pointer is cast to StepBasic_ProductConceptContext. ReferenceEquals bypasses any
    /// == overload on the wrapper type.
    /// </summary>
    internal static unsafe StepBasic_ProductConceptContext* ToNativeProductConceptContext(Occt.StepBasic_ProductConceptContext val)
    {
        if (object.ReferenceEquals(val, null))
        {
            return null;
        }
        return (StepBasic_ProductConceptContext*) val.Transient;
    }

    internal static unsafe void ReleaseStepBasicProductConceptContextHandle(opencascade.NativeStepBasicProductConceptContextHandle* handle)
    {
        bmfm(handle);
    }

    /// <summary>
    /// The shape is viewed as a StepRepr_PropertyDefinition and released through bmek, as
    /// ReleaseMaterialProperty does.
    /// </summary>
    internal static unsafe void ReleaseProductDefinitionShape(StepRepr_ProductDefinitionShape* shape)
    {
        bmek((StepRepr_PropertyDefinition*)shape);
    }
}
