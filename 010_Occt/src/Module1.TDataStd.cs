internal partial class Module1
{
    /// <summary>
    /// Tears down a select handle by passing the same pointer to ReleaseSelectHandle. Nothing else
    /// is released here.
    /// </summary>
    internal static unsafe void DisposeSelectHandle(opencascade.SelectHandle* self)
    {
        ReleaseSelectHandle(self);
    }

    /// <summary>
    /// Frees a raw block by handing its address to bpiv. FreeMemoryB through FreeMemoryS do exactly
    /// the same, so a block freed through any of them goes down one path.
    /// </summary>
    internal static unsafe void FreeMemoryA2(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void DisposeShapeRepresentationRelationship(StepRepr_ShapeRepresentationRelationship* self)
    {
        // Disposal is forwarded to the base representation relationship through a pointer cast, so
        // the derived type adds no teardown of its own.
        DisposeRepresentationRelationship((StepRepr_RepresentationRelationship*)self);
    }

    /// <summary>
    /// A transformation is torn down through the select-type disposer. The cast keeps the address
    /// unchanged, so the transformation's storage must begin with the select-type layout.
    /// </summary>
    internal static unsafe void DisposeTransformation(StepRepr_Transformation* self)
    {
        DisposeSelectType((StepData_SelectType*)self);
    }

    /// <summary>
    /// The shape handle is reinterpreted as a TDataXtdShapeHandle before release. Both handle types
    /// are therefore read at the same address with the same layout.
    /// </summary>
    internal static unsafe void DisposeShapeHandle(opencascade.ShapeHandle* self)
    {
        ReleaseShapeHandle((global::opencascade.TDataXtdShapeHandle*)(self));
    }

    /// <summary>
    /// Forwards the shape aspect handle unchanged to its own release routine.
    /// </summary>
    internal static unsafe void DisposeShapeAspectHandle(opencascade.ShapeAspectHandle* self)
    {
        ReleaseShapeAspectHandle(self);
    }

    /// <summary>
    /// Forwards the transition handle unchanged to ReleaseTransitionHandle.
    /// </summary>
    internal static unsafe void DisposeTransitionHandle(opencascade.TransitionHandle* self)
    {
        ReleaseTransitionHandle(self);
    }

    /// <summary>
    /// Forwards the property handle unchanged to ReleasePropertyHandle.
    /// </summary>
    internal static unsafe void DisposePropertyHandle(opencascade.PropertyHandle* self)
    {
        ReleasePropertyHandle(self);
    }

    /// <summary>
    /// Deriving relationships are disposed as plain shape-aspect relationships at the same address.
    /// Any change to DisposeShapeAspectRelationship also changes this path.
    /// </summary>
    internal static unsafe void DisposeShapeAspectDerivingRelationship(StepRepr_ShapeAspectDerivingRelationship* self)
    {
        DisposeShapeAspectRelationship((StepRepr_ShapeAspectRelationship*)self);
    }

    /// <summary>
    /// Uses the same base teardown as the deriving relationship above. Transitions and deriving
    /// relationships therefore end in one shared disposer.
    /// </summary>
    internal static unsafe void DisposeShapeAspectTransition(StepRepr_ShapeAspectTransition* self)
    {
        DisposeShapeAspectRelationship((StepRepr_ShapeAspectRelationship*)self);
    }

    internal static unsafe void FreeMemoryB(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Shape definitions use the same select-type disposal path as transformations.
    /// </summary>
    internal static unsafe void DisposeShapeDefinition(StepRepr_ShapeDefinition* self)
    {
        DisposeSelectType((StepData_SelectType*)self);
    }

    /// <summary>
    /// Forwards the definition handle unchanged to ReleaseDefinitionHandle.
    /// </summary>
    internal static unsafe void DisposeDefinitionHandle(opencascade.DefinitionHandle* self)
    {
        ReleaseDefinitionHandle(self);
    }

    /// <summary>
    /// Structural response properties are disposed as property definitions, passing the same
    /// address.
    /// </summary>
    internal static unsafe void DisposeStructuralResponseProperty(StepRepr_StructuralResponseProperty* self)
    {
        DisposePropertyDefinition((StepRepr_PropertyDefinition*)self);
    }

    /// <summary>
    /// Supplied-part relationships reuse the product definition relationship teardown through a
    /// pointer cast.
    /// </summary>
    internal static unsafe void DisposeSuppliedPartRelationship(StepRepr_SuppliedPartRelationship* self)
    {
        DisposeProductDefinitionRelationship((StepBasic_ProductDefinitionRelationship*)self);
    }

    /// <summary>
    /// A tangent is disposed as a shape aspect. The pointer is cast without any offset.
    /// </summary>
    internal static unsafe void DisposeTangent(StepRepr_Tangent* self)
    {
        DisposeShapeAspect((StepRepr_ShapeAspect*)self);
    }

    /// <summary>
    /// Forwards the tangent handle unchanged to ReleaseTangentHandle.
    /// </summary>
    internal static unsafe void DisposeTangentHandle(opencascade.TangentHandle* self)
    {
        ReleaseTangentHandle(self);
    }

    /// <summary>
    /// Sets PiA3 from the arctangent identity. The other three A3 initializers all read PiA3, so
    /// this call must come first in the group.
    /// </summary>
    internal static void InitPiConstantA3()
    {
        // Atan(1) is pi/4, so multiplying by 4 gives pi at full double precision.
        PiA3 = System.Math.Atan(1) * 4;
    }

    /// <summary>
    /// With PiA3 set, the product is about 3.141593 * 2 = 6.283185.
    /// </summary>
    internal static void InitTwoPiConstantA3()
    {
        // Depends on PiA3 being set first, otherwise this yields 0.
        TwoPiA3 = PiA3 * 2;
    }

    /// <summary>
    /// With PiA3 set, the result is about 3.141593 * 0.5 = 1.570796.
    /// </summary>
    internal static void InitHalfPiConstantA3()
    {
        // Depends on PiA3 being set first.
        HalfPiA3 = PiA3 * 0.5;
    }

    /// <summary>
    /// With PiA3 set, the result is about 0.785398, the same value Atan(1) gives directly.
    /// </summary>
    internal static void InitQuarterPiConstantA3()
    {
        // Depends on PiA3 being set first.
        QuarterPiA3 = PiA3 * 0.25;
    }

    /// <summary>
    /// Fills PiB2 the same way PiA3 is filled. The B2 group keeps its own copy, so InitPiConstantB2
    /// must run before the other B2 initializers whether or not the A3 group has run.
    /// </summary>
    internal static void InitPiConstantB2()
    {
        // Atan(1) is about 0.785398, and four times that is about 3.141593.
        PiB2 = System.Math.Atan(1) * 4;
    }

    internal static void InitTwoPiConstantB2()
    {
        // Depends on PiB2 being set first, otherwise this yields 0.
        TwoPiB2 = PiB2 * 2;
    }

    /// <summary>
    /// Reads PiB2, so call it after InitPiConstantB2. With pi set, the result is about 1.570796;
    /// without it, the result is 0.
    /// </summary>
    internal static void InitHalfPiConstantB2()
    {
        HalfPiB2 = PiB2 * 0.5;
    }

    /// <summary>
    /// Reads PiB2; a quarter of 3.141593 is about 0.785398. It yields 0 if PiB2 has not been set.
    /// </summary>
    internal static void InitQuarterPiConstantB2()
    {
        QuarterPiB2 = PiB2 * 0.25;
    }

    internal static unsafe void FreeMemoryC(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// A third independent pi copy, computed exactly as in the A3 and B2 groups.
    /// InitTwoPiConstantC2, InitHalfPiConstantC2 and InitQuarterPiConstantC2 depend on it.
    /// </summary>
    internal static void InitPiConstantC2()
    {
        PiC2 = System.Math.Atan(1) * 4;
    }

    internal static void InitTwoPiConstantC2()
    {
        // Depends on PiC2 being set first, otherwise this yields 0.
        TwoPiC2 = PiC2 * 2;
    }

    /// <summary>
    /// Reads PiC2 and so must follow InitPiConstantC2. The result is about 1.570796 once pi is set.
    /// </summary>
    internal static void InitHalfPiConstantC2()
    {
        HalfPiC2 = PiC2 * 0.5;
    }

    /// <summary>
    /// Reads PiC2; a quarter of 3.141593 is about 0.785398, or 0 if PiC2 is still unset.
    /// </summary>
    internal static void InitQuarterPiConstantC2()
    {
        QuarterPiC2 = PiC2 * 0.25;
    }

    internal static unsafe void FreeMemoryD(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe opencascade.StandardTypeHandle* GetObjectHandleFromArray(Storage_HPArray* self)
    {
        // Returns the shared type descriptor; the instance pointer is not read.
        return HPArrayTypeDescriptor();
    }

    /// <summary>
    /// Releases every handle stored in the element block, one per slot. The block's count and data
    /// pointer are only read, never written.
    /// </summary>
    internal static unsafe void ReleaseIntegerArrayElements(IntegerElementArray* self)
    {
        // The counter is unsigned, matching the count, which is cast to uint before each
        // comparison.
        uint i = 0;
        // The element count lives at offset 8 and the data pointer at offset 12; an empty block
        // skips the loop entirely, so the do-while never runs with a zero count.
        if (i < (uint)*((int*)((byte*)self + 8)))
        {
            // item holds the address of the data-pointer field. It is dereferenced on every pass
            // to form the element address.
            var item = (int*)((byte*)self + 12);
            // The count at offset 8 is re-read on every test, so the bound follows the stored
            // value. For example, a count of 3 releases the handles at data+0, data+4 and data+8.
            do
            {
                // Elements are 4 bytes wide, so element i sits at data + i * 4.
                ReleaseHandle((global::opencascade.dbp*)((int)(i * 4) + *item));
                i = i + 1;
            }
            while (i < (uint)*((int*)((byte*)self + 8)));
        }
    }

    /// <summary>
    /// Passes the releasable handle to ReleaseHandle as a dbp pointer at the same address. This is
    /// the same release call the integer array loop makes for each element.
    /// </summary>
    internal static unsafe void ReleaseReleasableHandle(opencascade.ReleasableHandle* self)
    {
        ReleaseHandle((global::opencascade.dbp*)(self));
    }

    /// <summary>
    /// The U1 marshaling returns the flag as a single byte across the native boundary. The other
    /// iterator tests and key comparisons in this group use the same return marshaling.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringMapIteratorHasMore(StringMap.Iterator* self)
    {
        bool result;
        // The iterator has more entries while the word at offset 12 is nonzero; zero means
        // iteration is finished.
        if ((*((int*)((byte*)self + 12))) == 0)
            result = false;
        else
            result = true;
        return result;
    }

    internal static unsafe TCollection_AsciiString* GetStringMapNodeKey(StringMap.DataMapNode* self)
    {
        // The key string is stored 8 bytes into the map node.
        return (TCollection_AsciiString*)((byte*)self + 8);
    }

    internal static unsafe opencascade.ArrayHandle* GetStringMapBucketInner(StringMapBucket* self)
    {
        // The bucket's inner array handle starts 4 bytes into the bucket; the clear method below
        // works on the same offset.
        return (opencascade.ArrayHandle*)((byte*)self + 4);
    }

    /// <summary>
    /// Only the handle at offset 4 is passed on; bytes before that offset in the bucket are not
    /// touched. The result matches clearing the pointer GetStringMapBucketInner returns.
    /// </summary>
    internal static unsafe void ClearStringMapBucketInner(StringMapBucket* self)
    {
        ClearArrayHandle((opencascade.ArrayHandle*)((byte*)self + 4));
    }

    /// <summary>
    /// The map pointer is never used, so equality depends only on the two key arguments.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringMapKeysEqual(StringMap* self, TCollection_AsciiString* theKey1, TCollection_AsciiString* theKey2)
    {
        // Map keys compare by string content, not by address.
        return AsciiStringsEqual(theKey1, theKey2);
    }

    /// <summary>
    /// Forwards the string map handle unchanged to ReleaseStringMapHandle.
    /// </summary>
    internal static unsafe void DisposeStringMapHandle(opencascade.StringMapHandle* self)
    {
        ReleaseStringMapHandle(self);
    }

    /// <summary>
    /// Works the same way as StringMapIteratorHasMore: a nonzero word at offset 12 means more
    /// entries, and zero ends iteration.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool KeyMapIteratorHasMore(KeyMap.Iterator* self)
    {
        bool result;
        if ((*((int*)((byte*)self + 12))) == 0)
            result = false;
        else
            result = true;
        return result;
    }

    /// <summary>
    /// Key map nodes keep their ASCII key at offset 8, the same offset string map nodes use.
    /// </summary>
    internal static unsafe TCollection_AsciiString* GetKeyMapNodeKey(KeyMap.DataMapNode* self)
    {
        return (TCollection_AsciiString*)((byte*)self + 8);
    }

    internal static unsafe opencascade.KeyMapHandle* GetKeyMapBucketInner(KeyMapBucket* self)
    {
        // The inner map handle starts 4 bytes into the bucket, the same offset that
        // ClearKeyMapBucketInner clears.
        return (opencascade.KeyMapHandle*)((byte*)self + 4);
    }

    /// <summary>
    /// Compares key content through AsciiStringsEqual. The map argument is ignored, as in
    /// StringMapKeysEqual.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool KeyMapKeysEqual(KeyMap* self, TCollection_AsciiString* theKey1, TCollection_AsciiString* theKey2)
    {
        return AsciiStringsEqual(theKey1, theKey2);
    }

    internal static unsafe void ClearKeyMapBucketInner(KeyMapBucket* self)
    {
        ClearKeyMapHandle((opencascade.KeyMapHandle*)((byte*)self + 4));
    }

    /// <summary>
    /// Ignores self and returns the one descriptor shared by all stream read errors.
    /// </summary>
    internal static unsafe opencascade.StandardTypeHandle* GetStreamReadErrorType(Storage_StreamReadError* self)
    {
        return StreamReadErrorTypeDescriptor();
    }

    internal static unsafe void ThrowStreamReadError(Storage_StreamReadError* self)
    {
        // The error is raised as its base failure type via a pointer cast.
        RaiseFailure((Standard_Failure*)self);
    }

    /// <summary>
    /// Every parity error instance reports the same descriptor, because self is not read.
    /// </summary>
    internal static unsafe opencascade.StandardTypeHandle* GetStreamExtCharParityErrorType(Storage_StreamExtCharParityError* self)
    {
        return StreamExtCharParityErrorTypeDescriptor();
    }

    /// <summary>
    /// Raises the parity error through RaiseFailure at the same address, as the read error is
    /// raised above.
    /// </summary>
    internal static unsafe void ThrowStreamExtCharParityError(Storage_StreamExtCharParityError* self)
    {
        RaiseFailure((Standard_Failure*)self);
    }

    /// <summary>
    /// Ignores self and returns the shared format error descriptor.
    /// </summary>
    internal static unsafe opencascade.StandardTypeHandle* GetStreamFormatErrorType(Storage_StreamFormatError* self)
    {
        return StreamFormatErrorTypeDescriptor();
    }

    /// <summary>
    /// The format error is raised through the base failure path without an address change.
    /// </summary>
    internal static unsafe void ThrowStreamFormatError(Storage_StreamFormatError* self)
    {
        RaiseFailure((Standard_Failure*)self);
    }

    /// <summary>
    /// Returns the shared mode error descriptor; the instance is not consulted.
    /// </summary>
    internal static unsafe opencascade.StandardTypeHandle* GetStreamModeErrorType(Storage_StreamModeError* self)
    {
        return StreamModeErrorTypeDescriptor();
    }

    /// <summary>
    /// Raises the mode error through RaiseFailure, cast to its base failure type.
    /// </summary>
    internal static unsafe void ThrowStreamModeError(Storage_StreamModeError* self)
    {
        RaiseFailure((Standard_Failure*)self);
    }

    /// <summary>
    /// Returns the shared type mismatch descriptor regardless of which instance is passed.
    /// </summary>
    internal static unsafe opencascade.StandardTypeHandle* GetStreamTypeMismatchErrorType(Storage_StreamTypeMismatchError* self)
    {
        return StreamTypeMismatchErrorTypeDescriptor();
    }

    /// <summary>
    /// The type mismatch error is raised through the same base failure path as the other stream
    /// errors.
    /// </summary>
    internal static unsafe void ThrowStreamTypeMismatchError(Storage_StreamTypeMismatchError* self)
    {
        RaiseFailure((Standard_Failure*)self);
    }

    /// <summary>
    /// Returns the shared unknown-type descriptor; self is unused.
    /// </summary>
    internal static unsafe opencascade.StandardTypeHandle* GetStreamUnknownTypeErrorType(Storage_StreamUnknownTypeError* self)
    {
        return StreamUnknownTypeErrorTypeDescriptor();
    }

    /// <summary>
    /// Raises the unknown-type error through RaiseFailure at the same address.
    /// </summary>
    internal static unsafe void ThrowStreamUnknownTypeError(Storage_StreamUnknownTypeError* self)
    {
        RaiseFailure((Standard_Failure*)self);
    }

    /// <summary>
    /// Returns the shared write error descriptor; self is unused.
    /// </summary>
    internal static unsafe opencascade.StandardTypeHandle* GetStreamWriteErrorType(Storage_StreamWriteError* self)
    {
        return StreamWriteErrorTypeDescriptor();
    }

    /// <summary>
    /// The write error is raised through RaiseFailure like every other stream error here. A change
    /// to RaiseFailure therefore affects all seven.
    /// </summary>
    internal static unsafe void ThrowStreamWriteError(Storage_StreamWriteError* self)
    {
        RaiseFailure((Standard_Failure*)self);
    }

    internal static unsafe void FreeMemoryE(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeMemoryF(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeMemoryG(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeMemoryH(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeMemoryI(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeMemoryJ(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeMemoryK(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeMemoryL(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeMemoryM(void* theAddress)
    {
        bpiv(theAddress);
    }

    internal static unsafe void FreeMemoryN(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Converts a native ASCII string attribute handle into its managed wrapper. Every attribute
    /// conversion below follows this pattern: read the first word, return null for zero, otherwise
    /// DownCast the address.
    /// </summary>
    internal static unsafe Occt.TDataStd_AsciiString _ToNET(opencascade.AsciiStringHandle* val)
    {
        // The first 32-bit word of the handle is the native object address; zero means the handle
        // is empty and the method returns null.
        var addr = (uint)(*((int*)val));
        Occt.TDataStd_AsciiString result;
        // The byte conversion is 1 only when addr is zero, so the null branch runs exactly for
        // empty handles. A word of 0 returns null, and any nonzero word goes to DownCast.
        if ((byte)(addr == 0 ? 1 : 0) != 0)
            result = null;
        else
            result = Occt.TDataStd_AsciiString.DownCast((global::TDataStd_AsciiString*)(addr));
        return result;
    }

    /// <summary>
    /// Forwards the ASCII string handle unchanged to ReleaseAsciiStringHandle.
    /// </summary>
    internal static unsafe void DisposeAsciiStringHandle(opencascade.AsciiStringHandle* self)
    {
        ReleaseAsciiStringHandle(self);
    }

    /// <summary>
    /// Converts a boolean array handle the same null-or-DownCast way. The address is used as is,
    /// unlike the extended-string array conversion, which subtracts an offset.
    /// </summary>
    internal static unsafe Occt.TDataStd_BooleanArray _ToNET(opencascade.BooleanArrayHandle* val)
    {
        var addr = (uint)(*((int*)val));
        Occt.TDataStd_BooleanArray result;
        if ((byte)(addr == 0 ? 1 : 0) != 0)
            result = null;
        else
            result = Occt.TDataStd_BooleanArray.DownCast((global::TDataStd_BooleanArray*)(addr));
        return result;
    }

    /// <summary>
    /// Forwards the boolean array handle unchanged to its release routine.
    /// </summary>
    internal static unsafe void DisposeBooleanArrayHandle(opencascade.BooleanArrayHandle* self)
    {
        ReleaseBooleanArrayHandle(self);
    }

    /// <summary>
    /// Converts a boolean list handle. An empty handle gives null; otherwise the stored address is
    /// downcast directly.
    /// </summary>
    internal static unsafe Occt.TDataStd_BooleanList _ToNET(opencascade.BooleanListHandle* val)
    {
        var addr = (uint)(*((int*)val));
        Occt.TDataStd_BooleanList result;
        if ((byte)(addr == 0 ? 1 : 0) != 0)
            result = null;
        else
            result = Occt.TDataStd_BooleanList.DownCast((global::TDataStd_BooleanList*)(addr));
        return result;
    }

    internal static unsafe void DisposeBooleanListHandle(opencascade.BooleanListHandle* self)
    {
        ReleaseBooleanListHandle(self);
    }

    internal static unsafe byte* GetByteArrayData(ByteArrayStorage* self)
    {
        // The data and buffer accessors return the same address, 4 bytes into the storage.
        return (byte*)((int*)((byte*)self + 4));
    }

    /// <summary>
    /// Returns the same address as GetByteArrayData, so the two accessors can be used
    /// interchangeably.
    /// </summary>
    internal static unsafe byte* GetByteArrayBuffer(ByteArrayStorage* self)
    {
        return (byte*)((int*)((byte*)self + 4));
    }

    /// <summary>
    /// Converts a byte array handle. The first word is the object address, and zero maps to null.
    /// </summary>
    internal static unsafe Occt.TDataStd_ByteArray _ToNET(opencascade.ByteArrayHandle* val)
    {
        var addr = (uint)(*((int*)val));
        Occt.TDataStd_ByteArray result;
        if ((byte)(addr == 0 ? 1 : 0) != 0)
            result = null;
        else
            result = Occt.TDataStd_ByteArray.DownCast((global::TDataStd_ByteArray*)(addr));
        return result;
    }

    internal static unsafe void DisposeByteArrayHandle(opencascade.ByteArrayHandle* self)
    {
        ReleaseByteArrayHandle(self);
    }

    internal static unsafe void FreeMemoryO(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Forwards the tree node handle unchanged to ReleaseTreeNodeHandle.
    /// </summary>
    internal static unsafe void DisposeTreeNodeHandle(opencascade.TreeNodeHandle* self)
    {
        ReleaseTreeNodeHandle(self);
    }

    /// <summary>
    /// Comment attributes are disposed as generic extended-string attributes. DisposeNameAttribute
    /// uses this same path.
    /// </summary>
    internal static unsafe void DisposeCommentAttribute(TDataStd_Comment* self)
    {
        DisposeGenericExtString((TDataStd_GenericExtString*)self);
    }

    /// <summary>
    /// Converts a comment handle. An empty handle yields null; any other address is downcast
    /// without adjustment.
    /// </summary>
    internal static unsafe Occt.TDataStd_Comment _ToNET(opencascade.CommentHandle* val)
    {
        var addr = (uint)(*((int*)val));
        Occt.TDataStd_Comment result;
        if ((byte)(addr == 0 ? 1 : 0) != 0)
            result = null;
        else
            result = Occt.TDataStd_Comment.DownCast((global::TDataStd_Comment*)(addr));
        return result;
    }

    internal static unsafe void DisposeCommentHandle(opencascade.CommentHandle* self)
    {
        ReleaseCommentHandle(self);
    }

    /// <summary>
    /// Converts a directory handle using the same zero-check and DownCast as the other attributes.
    /// </summary>
    internal static unsafe Occt.TDataStd_Directory _ToNET(opencascade.DirectoryHandle* val)
    {
        var addr = (uint)(*((int*)val));
        Occt.TDataStd_Directory result;
        if ((byte)(addr == 0 ? 1 : 0) != 0)
            result = null;
        else
            result = Occt.TDataStd_Directory.DownCast((global::TDataStd_Directory*)(addr));
        return result;
    }

    internal static unsafe void DisposeDirectoryHandle(opencascade.DirectoryHandle* self)
    {
        ReleaseDirectoryHandle(self);
    }

    /// <summary>
    /// Converts an expression handle. A zero first word returns null.
    /// </summary>
    internal static unsafe Occt.TDataStd_Expression _ToNET(opencascade.ExpressionHandle* val)
    {
        var addr = (uint)(*((int*)val));
        Occt.TDataStd_Expression result;
        if ((byte)(addr == 0 ? 1 : 0) != 0)
            result = null;
        else
            result = Occt.TDataStd_Expression.DownCast((global::TDataStd_Expression*)(addr));
        return result;
    }

    internal static unsafe void DisposeExpressionHandle(opencascade.ExpressionHandle* self)
    {
        ReleaseExpressionHandle(self);
    }

    internal static unsafe void FreeMemoryP(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// The array instance is never read; the descriptor comes from ExtStringArrayTypeDescriptor
    /// alone.
    /// </summary>
    internal static unsafe opencascade.StandardTypeHandle* GetExtStringArrayFromHandle(TColStd_HArray1OfExtendedString* self)
    {
        return ExtStringArrayTypeDescriptor();
    }

    /// <summary>
    /// Unlike the attribute conversions, this one adjusts the stored address before DownCast.
    /// </summary>
    internal static unsafe Occt.TColStd_HArray1OfExtendedString _ToNET(opencascade.ExtStringArrayHandle* val)
    {
        var addr = (uint)(*((int*)val));
        Occt.TColStd_HArray1OfExtendedString result;
        // A null native handle yields a null managed object instead of a wrapper around address 0.
        if ((byte)(addr == 0 ? 1 : 0) != 0)
            result = null;
        else
        {
            // The handle points 20 bytes past the start of the array object, so 20 is subtracted
            // to reach the base address DownCast expects; a null handle maps to 0 and is never
            // offset, since offsetting would wrap the unsigned address.
            uint baseAddress;
            // For example, a handle word of 1020 gives a base address of 1000 passed to DownCast.
            if (addr != 0)
                baseAddress = addr - 20;
            else
                baseAddress = 0;
            result = Occt.TColStd_HArray1OfExtendedString.DownCast((global::TColStd_HArray1OfExtendedString*)(baseAddress));
        }
        return result;
    }

    /// <summary>
    /// Converts an extended-string array attribute handle. The address is used directly, with no
    /// subtraction.
    /// </summary>
    internal static unsafe Occt.TDataStd_ExtStringArray _ToNET(opencascade.ExtStringArrayListHandle* val)
    {
        var addr = (uint)(*((int*)val));
        Occt.TDataStd_ExtStringArray result;
        if ((byte)(addr == 0 ? 1 : 0) != 0)
            result = null;
        else
            result = Occt.TDataStd_ExtStringArray.DownCast((global::TDataStd_ExtStringArray*)(addr));
        return result;
    }

    internal static unsafe void DisposeExtStringArrayListHandle(opencascade.ExtStringArrayListHandle* self)
    {
        ReleaseExtStringArrayListHandle(self);
    }

    internal static unsafe void DisposeExtStringArrayHandle(opencascade.ExtStringArrayHandle* self)
    {
        ReleaseExtStringArrayHandle(self);
    }

    /// <summary>
    /// After this runs, every slot from 0 up to the stored count holds theValue. The count field
    /// itself is left unchanged.
    /// </summary>
    internal static unsafe void AssignExtStringBlock(ExtStringBlock* self, TCollection_ExtendedString* theValue)
    {
        uint i = 0;
        // Count at offset 8, data pointer at offset 12; a zero count assigns nothing.
        if (i < (uint)*((int*)((byte*)self + 8)))
        {
            // item holds the address of the block's data-pointer field. It is dereferenced on each
            // pass to find the slot.
            var item = (int*)((byte*)self + 12);
            // For example, a count of 2 assigns at data+0 and then data+8, with the count re-read
            // before each pass.
            do
            {
                // Each extended string slot is 8 bytes wide, so slot i sits at data + i * 8; every
                // slot receives the same value.
                AssignExtendedString((int)(i * 8) + *item, theValue);
                i = i + 1;
            }
            while (i < (uint)*((int*)((byte*)self + 8)));
        }
    }

    internal static unsafe void FreeMemoryQ(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Resizes the block at thePnt through ReallocMemory. Callers must keep the returned pointer as
    /// the block address.
    /// </summary>
    internal static unsafe TCollection_ExtendedString* AllocateExtStrings(ExtStringAllocator* self, TCollection_ExtendedString* thePnt, uint theSize)
    {
        // The byte size is theSize * 8, one 8-byte slot per extended string; for example, 5
        // strings need 40 bytes.
        return (TCollection_ExtendedString*)ReallocMemory((void*)thePnt, theSize << 3);
    }

    /// <summary>
    /// The size argument is ignored; only the pointer is passed on to bpiv.
    /// </summary>
    internal static unsafe void ReleaseExtStrings(ExtStringAllocator* self, TCollection_ExtendedString* thePnt, uint unusedSize)
    {
        bpiv((void*)thePnt);
    }

    /// <summary>
    /// The hint argument is ignored. A size of 0 requests a 0-byte block from AllocMemory.
    /// </summary>
    internal static unsafe TCollection_ExtendedString* AllocateExtStringsRaw(ExtStringAllocator* self, uint theSize, void* unusedHint)
    {
        // Same 8-byte slot size as the reallocating path: theSize << 3 bytes, so 3 strings take 24
        // bytes.
        return (TCollection_ExtendedString*)AllocMemory(theSize << 3);
    }

    /// <summary>
    /// Copy-constructs theCount strings from theFrom into the block's data area in slot order. The
    /// block's count field is not changed.
    /// </summary>
    internal static unsafe void CopyExtStringsFrom(ExtStringBlock* self, TCollection_ExtendedString* theFrom, uint theCount)
    {
        uint i = 0;
        // Nothing is copied when theCount is zero; the same byte offset i * 8 indexes both source
        // and destination, so they share the slot layout.
        if (i < theCount)
        {
            // from holds the address of the block's data-pointer field, not the source. The source
            // strings come from theFrom.
            var from = (int*)((byte*)self + 12);
            do
            {
                // For example, i = 2 gives byte offset 16 in both the destination data area and
                // theFrom.
                var item1 = (int)(i * 8);
                ConstructExtendedString(*from + item1, (TCollection_ExtendedString*)((byte*)theFrom + item1));
                i = i + 1;
            }
            while (i < theCount);
        }
    }

    internal static unsafe void ClearExtStringRange(ExtStringBlock* self, TCollection_ExtendedString* theWhat, uint theFrom, uint theTo)
    {
        // An empty or reversed range (theFrom >= theTo) destroys nothing; the guard also keeps the
        // unsigned counter from wrapping below zero.
        if (theFrom < theTo)
        {
            uint cnt;
            // Start at slot theFrom: theFrom * 8 bytes past theWhat, for example slot 2 begins 16
            // bytes in.
            var item = (TCollection_ExtendedString*)((int*)((theFrom << 3) + (byte*)theWhat));
            // For example, theFrom 2 and theTo 5 give cnt 3, destroying the strings at byte
            // offsets 16, 24 and 32.
            cnt = theTo - theFrom;
            do
            {
                DestroyExtendedString(item);
                // Advance one 8-byte slot per destroyed string, theTo - theFrom times in all.
                item = (TCollection_ExtendedString*)((int*)((byte*)item + 8));
                cnt = cnt - 1;
            }
            while (cnt > 0);
        }
    }

    /// <summary>
    /// Destroys each string in place through its slot address. The count at offset 8 is only read,
    /// so it keeps its old value afterwards.
    /// </summary>
    internal static unsafe void ClearAllExtStrings(ExtStringBlock* self)
    {
        uint i = 0;
        // Destroys every slot from 0 to the count stored at offset 8; a zero count destroys
        // nothing.
        if (i < (uint)*((int*)((byte*)self + 8)))
        {
            var item = (int*)((byte*)self + 12);
            do
            {
                // For example, a count of 3 destroys the strings at data+0, data+8 and data+16.
                DestroyExtendedString((int)(i * 8) + *item);
                i = i + 1;
            }
            while (i < (uint)*((int*)((byte*)self + 8)));
        }
    }

    /// <summary>
    /// Calls ConstructExtendedString with one argument on slots theFrom up to but not including
    /// theTo. For example, 1 to 3 touches byte offsets 8 and 16.
    /// </summary>
    internal static unsafe void ReleaseExtStringRange(ExtStringBlock* self, uint theFrom, uint theTo)
    {
        uint i = theFrom;
        // An empty range leaves the block untouched; slots are addressed from the data pointer at
        // offset 12.
        if (theFrom < theTo)
        {
            var item = (int*)((byte*)self + 12);
            do
            {
                // Passes only the slot address, unlike CopyExtStringsFrom, which also passes a
                // source string.
                ConstructExtendedString((int)(i * 8) + *item);
                i = i + 1;
            }
            while (i < theTo);
        }
    }

    /// <summary>
    /// Makes the same per-slot call as ReleaseExtStringRange, but over every slot up to the count
    /// at offset 8.
    /// </summary>
    internal static unsafe void ReleaseAllExtStrings(ExtStringBlock* self)
    {
        uint i = 0;
        // Runs over all slots up to the count at offset 8; a zero count does nothing.
        if (i < (uint)*((int*)((byte*)self + 8)))
        {
            var item = (int*)((byte*)self + 12);
            do
            {
                ConstructExtendedString((int)(i * 8) + *item);
                i = i + 1;
            }
            while (i < (uint)*((int*)((byte*)self + 8)));
        }
    }

    /// <summary>
    /// Converts an extended-string list handle by the same null-or-DownCast rule.
    /// </summary>
    internal static unsafe Occt.TDataStd_ExtStringList _ToNET(opencascade.ExtStringListHandle* val)
    {
        var addr = (uint)(*((int*)val));
        Occt.TDataStd_ExtStringList result;
        if ((byte)(addr == 0 ? 1 : 0) != 0)
            result = null;
        else
            result = Occt.TDataStd_ExtStringList.DownCast((global::TDataStd_ExtStringList*)(addr));
        return result;
    }

    internal static unsafe void DisposeExtStringListHandle(opencascade.ExtStringListHandle* self)
    {
        ReleaseExtStringListHandle(self);
    }

    /// <summary>
    /// Converts an integer attribute handle. A zero first word gives null.
    /// </summary>
    internal static unsafe Occt.TDataStd_Integer _ToNET(opencascade.IntegerHandle* val)
    {
        var addr = (uint)(*((int*)val));
        Occt.TDataStd_Integer result;
        if ((byte)(addr == 0 ? 1 : 0) != 0)
            result = null;
        else
            result = Occt.TDataStd_Integer.DownCast((global::TDataStd_Integer*)(addr));
        return result;
    }

    internal static unsafe void DisposeIntegerHandle(opencascade.IntegerHandle* self)
    {
        ReleaseIntegerHandle(self);
    }

    /// <summary>
    /// Converts an integer array handle; the address is downcast without any offset.
    /// </summary>
    internal static unsafe Occt.TDataStd_IntegerArray _ToNET(opencascade.IntegerArrayHandle* val)
    {
        var addr = (uint)(*((int*)val));
        Occt.TDataStd_IntegerArray result;
        if ((byte)(addr == 0 ? 1 : 0) != 0)
            result = null;
        else
            result = Occt.TDataStd_IntegerArray.DownCast((global::TDataStd_IntegerArray*)(addr));
        return result;
    }

    internal static unsafe void DisposeIntegerArrayHandle(opencascade.IntegerArrayHandle* self)
    {
        ReleaseIntegerArrayHandle(self);
    }

    /// <summary>
    /// Converts an integer list handle. Empty handles map to null.
    /// </summary>
    internal static unsafe Occt.TDataStd_IntegerList _ToNET(opencascade.IntegerListHandle* val)
    {
        var addr = (uint)(*((int*)val));
        Occt.TDataStd_IntegerList result;
        if ((byte)(addr == 0 ? 1 : 0) != 0)
            result = null;
        else
            result = Occt.TDataStd_IntegerList.DownCast((global::TDataStd_IntegerList*)(addr));
        return result;
    }

    internal static unsafe void DisposeIntegerListHandle(opencascade.IntegerListHandle* self)
    {
        ReleaseIntegerListHandle(self);
    }

    /// <summary>
    /// Converts a packed map handle. An empty handle maps to null, and any other address goes to
    /// TDataStd_IntPackedMap.DownCast.
    /// </summary>
    internal static unsafe Occt.TDataStd_IntPackedMap _ToNET(opencascade.PackedMapHandle* val)
    {
        var addr = (uint)(*((int*)val));
        Occt.TDataStd_IntPackedMap result;
        if ((byte)(addr == 0 ? 1 : 0) != 0)
            result = null;
        else
            result = Occt.TDataStd_IntPackedMap.DownCast((global::TDataStd_IntPackedMap*)(addr));
        return result;
    }

    internal static unsafe void DisposePackedMapHandle(opencascade.PackedMapHandle* self)
    {
        ReleasePackedMapHandle(self);
    }

    /// <summary>
    /// Name attributes share the generic extended-string disposal with comment attributes.
    /// </summary>
    internal static unsafe void DisposeNameAttribute(TDataStd_Name* self)
    {
        DisposeGenericExtString((TDataStd_GenericExtString*)self);
    }

    internal static unsafe void DisposeNameHandle(opencascade.NameHandle* self)
    {
        ReleaseNameHandle(self);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NamedDataIsEmpty(TDataStd_NamedData* self)
    {
        // Always reports not empty, whatever the attribute holds.
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ClearNamedDataDeferred(TDataStd_NamedData* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool theToKeepDeferred)
    {
        // Always returns false, whatever theToKeepDeferred is.
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NamedDataIsModified(TDataStd_NamedData* self)
    {
        // Always reports unmodified.
        return false;
    }

    /// <summary>
    /// Converts a named data handle. A zero address gives null.
    /// </summary>
    internal static unsafe Occt.TDataStd_NamedData _ToNET(opencascade.NamedDataHandle* val)
    {
        var addr = (uint)(*((int*)val));
        Occt.TDataStd_NamedData result;
        if ((byte)(addr == 0 ? 1 : 0) != 0)
            result = null;
        else
            result = Occt.TDataStd_NamedData.DownCast((global::TDataStd_NamedData*)(addr));
        return result;
    }

    internal static unsafe void DisposeSelectionHandleD(opencascade.SelectionHandleD* self)
    {
        ReleaseSelectionHandleD(self);
    }

    internal static unsafe void DisposeSelectionHandleE(opencascade.SelectionHandleE* self)
    {
        ReleaseSelectionHandleE(self);
    }

    internal static unsafe void DisposeSelectionHandleF(opencascade.SelectionHandleF* self)
    {
        ReleaseSelectionHandleF(self);
    }

    internal static unsafe void DisposeSelectionHandleG(opencascade.SelectionHandleG* self)
    {
        ReleaseSelectionHandleG(self);
    }

    internal static unsafe void DisposeSelectionHandleH(opencascade.SelectionHandleH* self)
    {
        ReleaseSelectionHandleH(self);
    }

    internal static unsafe void DisposeSelectionHandleI(opencascade.SelectionHandleI* self)
    {
        ReleaseSelectionHandleI(self);
    }

    internal static unsafe void DisposeFnHolder(FnHolder* self)
    {
        // The function object sits 4 bytes into the holder, the same offset GetFnHolderFn returns.
        DisposeFnBase((opencascade.FnBase*)((byte*)self + 4));
    }

    internal static unsafe void DisposeFoHandle(FoHolder* self)
    {
        // The counters sit 4 bytes into the holder, the same offset GetFoHandle and
        // GetFoHandleBuffer return.
        DisposeCategoryCounters((opencascade.CategoryCounters*)((byte*)self + 4));
    }

    /// <summary>
    /// This iterator test uses the same rule as the others: a zero word at offset 12 means
    /// iteration is done.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringKeyMapXIteratorHasMore(StringKeyMapX.Iterator* self)
    {
        bool result;
        if ((*((int*)((byte*)self + 12))) == 0)
            result = false;
        else
            result = true;
        return result;
    }

    /// <summary>
    /// The X map node keeps its key at offset 8, like the A, B and C maps.
    /// </summary>
    internal static unsafe TCollection_ExtendedString* GetStringKeyMapXNodeKey(StringKeyMapX.DataMapNode* self)
    {
        return (TCollection_ExtendedString*)((byte*)self + 8);
    }

    /// <summary>
    /// The Y map iterator is tested the same way, through the word at offset 12.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringKeyMapYIteratorHasMore(StringKeyMapY.Iterator* self)
    {
        bool result;
        if ((*((int*)((byte*)self + 12))) == 0)
            result = false;
        else
            result = true;
        return result;
    }

    internal static unsafe TCollection_ExtendedString* GetStringKeyMapYNodeKey(StringKeyMapY.DataMapNode* self)
    {
        // In this map's node the key sits at offset 16, unlike the offset 8 used by the other
        // string-keyed maps, so the offsets are not interchangeable.
        return (TCollection_ExtendedString*)((byte*)self + 16);
    }

    /// <summary>
    /// The Z map iterator follows the same offset-12 rule, even though its node key offset differs.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringKeyMapZIteratorHasMore(StringKeyMapZ.Iterator* self)
    {
        bool result;
        if ((*((int*)((byte*)self + 12))) == 0)
            result = false;
        else
            result = true;
        return result;
    }

    internal static unsafe TCollection_ExtendedString* GetStringKeyMapZNodeKey(StringKeyMapZ.DataMapNode* self)
    {
        // In this map's node the key sits at offset 12, a different node layout from the offset-8
        // maps.
        return (TCollection_ExtendedString*)((byte*)self + 12);
    }

    /// <summary>
    /// The A map iterator is tested through the word at offset 12, the same as every other iterator
    /// here.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringKeyMapAIteratorHasMore(StringKeyMapA.Iterator* self)
    {
        bool result;
        if ((*((int*)((byte*)self + 12))) == 0)
            result = false;
        else
            result = true;
        return result;
    }

    /// <summary>
    /// The A map node key sits at offset 8.
    /// </summary>
    internal static unsafe TCollection_ExtendedString* GetStringKeyMapANodeKey(StringKeyMapA.DataMapNode* self)
    {
        return (TCollection_ExtendedString*)((byte*)self + 8);
    }

    /// <summary>
    /// The B map iterator uses the same offset-12 test.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringKeyMapBIteratorHasMore(StringKeyMapB.Iterator* self)
    {
        bool result;
        if ((*((int*)((byte*)self + 12))) == 0)
            result = false;
        else
            result = true;
        return result;
    }

    /// <summary>
    /// The B map node key also sits at offset 8.
    /// </summary>
    internal static unsafe TCollection_ExtendedString* GetStringKeyMapBNodeKey(StringKeyMapB.DataMapNode* self)
    {
        return (TCollection_ExtendedString*)((byte*)self + 8);
    }

    /// <summary>
    /// Returns a pointer into the holder itself, not a copy, so writes through it change the
    /// holder's counters.
    /// </summary>
    internal static unsafe opencascade.CategoryCounters* GetFoHandle(FoHolder* self)
    {
        return (opencascade.CategoryCounters*)((byte*)self + 4);
    }

    /// <summary>
    /// Returns the same address as GetFoHandle.
    /// </summary>
    internal static unsafe opencascade.CategoryCounters* GetFoHandleBuffer(FoHolder* self)
    {
        return (opencascade.CategoryCounters*)((byte*)self + 4);
    }

    /// <summary>
    /// The C map iterator follows the shared offset-12 rule.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringKeyMapCIteratorHasMore(StringKeyMapC.Iterator* self)
    {
        bool result;
        if ((*((int*)((byte*)self + 12))) == 0)
            result = false;
        else
            result = true;
        return result;
    }

    /// <summary>
    /// The C map node key sits at offset 8.
    /// </summary>
    internal static unsafe TCollection_ExtendedString* GetStringKeyMapCNodeKey(StringKeyMapC.DataMapNode* self)
    {
        return (TCollection_ExtendedString*)((byte*)self + 8);
    }

    /// <summary>
    /// Returns an interior pointer to the function object. It refers to memory inside the holder,
    /// so it is only usable while the holder exists.
    /// </summary>
    internal static unsafe opencascade.FnBase* GetFnHolderFn(FnHolder* self)
    {
        return (opencascade.FnBase*)((byte*)self + 4);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringKeyMapCKeysEqual(StringKeyMapC* self, TCollection_ExtendedString* theKey1, TCollection_ExtendedString* theKey2)
    {
        // Extended-string keys compare by content; the map pointer is not consulted.
        return ExtendedStringsEqual(theKey1, theKey2);
    }

    /// <summary>
    /// Compares B map keys by content through ExtendedStringsEqual, ignoring the map.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringKeyMapBKeysEqual(StringKeyMapB* self, TCollection_ExtendedString* theKey1, TCollection_ExtendedString* theKey2)
    {
        return ExtendedStringsEqual(theKey1, theKey2);
    }

    /// <summary>
    /// A map keys use the same content comparison.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringKeyMapAKeysEqual(StringKeyMapA* self, TCollection_ExtendedString* theKey1, TCollection_ExtendedString* theKey2)
    {
        return ExtendedStringsEqual(theKey1, theKey2);
    }

    /// <summary>
    /// Z map keys compare through ExtendedStringsEqual even though their node layout differs.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringKeyMapZKeysEqual(StringKeyMapZ* self, TCollection_ExtendedString* theKey1, TCollection_ExtendedString* theKey2)
    {
        return ExtendedStringsEqual(theKey1, theKey2);
    }

    /// <summary>
    /// Y map keys compare by content, just like the offset-8 maps.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringKeyMapYKeysEqual(StringKeyMapY* self, TCollection_ExtendedString* theKey1, TCollection_ExtendedString* theKey2)
    {
        return ExtendedStringsEqual(theKey1, theKey2);
    }

    /// <summary>
    /// X map keys use the same comparison, so all six extended-string maps treat equal content as
    /// the same key.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringKeyMapXKeysEqual(StringKeyMapX* self, TCollection_ExtendedString* theKey1, TCollection_ExtendedString* theKey2)
    {
        return ExtendedStringsEqual(theKey1, theKey2);
    }

    /// <summary>
    /// Converts a notebook handle. An empty handle maps to null.
    /// </summary>
    internal static unsafe Occt.TDataStd_NoteBook _ToNET(opencascade.NoteBookHandle* val)
    {
        var addr = (uint)(*((int*)val));
        Occt.TDataStd_NoteBook result;
        if ((byte)(addr == 0 ? 1 : 0) != 0)
            result = null;
        else
            result = Occt.TDataStd_NoteBook.DownCast((global::TDataStd_NoteBook*)(addr));
        return result;
    }

    internal static unsafe void DisposeNoteBookHandle(opencascade.NoteBookHandle* self)
    {
        ReleaseNoteBookHandle(self);
    }

    /// <summary>
    /// Converts a real attribute handle by the shared null-or-DownCast rule.
    /// </summary>
    internal static unsafe Occt.TDataStd_Real _ToNET(opencascade.RealHandle* val)
    {
        var addr = (uint)(*((int*)val));
        Occt.TDataStd_Real result;
        if ((byte)(addr == 0 ? 1 : 0) != 0)
            result = null;
        else
            result = Occt.TDataStd_Real.DownCast((global::TDataStd_Real*)(addr));
        return result;
    }

    internal static unsafe void DisposeRealHandle(opencascade.RealHandle* self)
    {
        ReleaseRealHandle(self);
    }

    /// <summary>
    /// Converts a real array handle; the address is used directly.
    /// </summary>
    internal static unsafe Occt.TDataStd_RealArray _ToNET(opencascade.RealArrayHandle* val)
    {
        var addr = (uint)(*((int*)val));
        Occt.TDataStd_RealArray result;
        if ((byte)(addr == 0 ? 1 : 0) != 0)
            result = null;
        else
            result = Occt.TDataStd_RealArray.DownCast((global::TDataStd_RealArray*)(addr));
        return result;
    }

    internal static unsafe void DisposeRealArrayHandle(opencascade.RealArrayHandle* self)
    {
        ReleaseRealArrayHandle(self);
    }

    /// <summary>
    /// Converts a real list handle. A zero first word returns null.
    /// </summary>
    internal static unsafe Occt.TDataStd_RealList _ToNET(opencascade.RealListHandle* val)
    {
        var addr = (uint)(*((int*)val));
        Occt.TDataStd_RealList result;
        if ((byte)(addr == 0 ? 1 : 0) != 0)
            result = null;
        else
            result = Occt.TDataStd_RealList.DownCast((global::TDataStd_RealList*)(addr));
        return result;
    }

    internal static unsafe void DisposeRealListHandle(opencascade.RealListHandle* self)
    {
        ReleaseRealListHandle(self);
    }

    internal static unsafe void FreeMemoryR(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// The label array instance is not read; every instance reports LabelArrayTypeDescriptor.
    /// </summary>
    internal static unsafe opencascade.StandardTypeHandle* GetLabelArrayFromHandle(TDataStd_HLabelArray1* self)
    {
        return LabelArrayTypeDescriptor();
    }

    /// <summary>
    /// Like the extended-string array conversion, this one subtracts an offset before DownCast.
    /// </summary>
    internal static unsafe Occt.TDataStd_HLabelArray1 _ToNET(opencascade.LabelArrayHandle* val)
    {
        var addr = (uint)(*((int*)val));
        Occt.TDataStd_HLabelArray1 result;
        // A null native handle yields a null managed object instead of a wrapper around address 0.
        if ((byte)(addr == 0 ? 1 : 0) != 0)
            result = null;
        else
        {
            // The handle points 20 bytes past the start of the label array object, so 20 is
            // subtracted to reach the base DownCast expects; a null handle stays 0 and is never
            // offset.
            uint baseAddress;
            // For example, a handle word of 2020 gives a base address of 2000 for DownCast.
            if (addr != 0)
                baseAddress = addr - 20;
            else
                baseAddress = 0;
            result = Occt.TDataStd_HLabelArray1.DownCast((global::TDataStd_HLabelArray1*)(baseAddress));
        }
        return result;
    }

    /// <summary>
    /// Converts a reference array handle without any address adjustment.
    /// </summary>
    internal static unsafe Occt.TDataStd_ReferenceArray _ToNET(opencascade.ReferenceArrayHandle* val)
    {
        var addr = (uint)(*((int*)val));
        Occt.TDataStd_ReferenceArray result;
        if ((byte)(addr == 0 ? 1 : 0) != 0)
            result = null;
        else
            result = Occt.TDataStd_ReferenceArray.DownCast((global::TDataStd_ReferenceArray*)(addr));
        return result;
    }

    /// <summary>
    /// Forwards the reference array handle unchanged to its release routine.
    /// </summary>
    internal static unsafe void DisposeReferenceArrayHandle(opencascade.ReferenceArrayHandle* self)
    {
        ReleaseReferenceArrayHandle(self);
    }

    /// <summary>
    /// Forwards the label array handle unchanged to ReleaseLabelArrayHandle.
    /// </summary>
    internal static unsafe void DisposeLabelArrayHandle(opencascade.LabelArrayHandle* self)
    {
        ReleaseLabelArrayHandle(self);
    }

    internal static unsafe void FreeMemoryS(void* theAddress)
    {
        bpiv(theAddress);
    }

    /// <summary>
    /// Resizes the label block at thePnt through ReallocMemory. The returned pointer is the one to
    /// keep.
    /// </summary>
    internal static unsafe TDF_Label* AllocateLabels(LabelAllocator* self, TDF_Label* thePnt, uint theSize)
    {
        // Labels occupy 4 bytes each, so the byte size is theSize * 4; for example, 10 labels need
        // 40 bytes.
        return (TDF_Label*)ReallocMemory((void*)thePnt, theSize << 2);
    }

    /// <summary>
    /// The size argument is ignored; only the pointer reaches bpiv.
    /// </summary>
    internal static unsafe void ReleaseLabels(LabelAllocator* self, TDF_Label* thePnt, uint unusedSize)
    {
        bpiv((void*)thePnt);
    }

    /// <summary>
    /// The hint is ignored. The byte count is theSize &lt;&lt; 2, so 3 labels take 12 bytes.
    /// </summary>
    internal static unsafe TDF_Label* AllocateLabelsRaw(LabelAllocator* self, uint theSize, void* unusedHint)
    {
        // Same 4-byte label size as the reallocating path: theSize << 2 bytes.
        return (TDF_Label*)AllocMemory(theSize << 2);
    }

    /// <summary>
    /// Labels need no per-element teardown here, so clearing a range does nothing.
    /// </summary>
    internal static unsafe void ClearLabelRange(LabelBase* self, TDF_Label* theWhat, uint theFrom, uint theTo)
    {
    }

    /// <summary>
    /// Labels need no per-element teardown here, so clearing all of them does nothing.
    /// </summary>
    internal static unsafe void ClearAllLabels(LabelBase* self)
    {
    }

    /// <summary>
    /// Converts a reference list handle. An empty handle gives null.
    /// </summary>
    internal static unsafe Occt.TDataStd_ReferenceList _ToNET(opencascade.ReferenceListHandle* val)
    {
        var addr = (uint)(*((int*)val));
        Occt.TDataStd_ReferenceList result;
        if ((byte)(addr == 0 ? 1 : 0) != 0)
            result = null;
        else
            result = Occt.TDataStd_ReferenceList.DownCast((global::TDataStd_ReferenceList*)(addr));
        return result;
    }

    internal static unsafe void DisposeReferenceListHandle(opencascade.ReferenceListHandle* self)
    {
        ReleaseReferenceListHandle(self);
    }

    /// <summary>
    /// Relations are disposed as expressions at the same address, so relation teardown follows
    /// DisposeExpressionAttribute.
    /// </summary>
    internal static unsafe void DisposeRelationAttribute(TDataStd_Relation* self)
    {
        DisposeExpressionAttribute((TDataStd_Expression*)self);
    }

    /// <summary>
    /// Converts a relation handle by the same zero-check and DownCast.
    /// </summary>
    internal static unsafe Occt.TDataStd_Relation _ToNET(opencascade.RelationHandle* val)
    {
        var addr = (uint)(*((int*)val));
        Occt.TDataStd_Relation result;
        if ((byte)(addr == 0 ? 1 : 0) != 0)
            result = null;
        else
            result = Occt.TDataStd_Relation.DownCast((global::TDataStd_Relation*)(addr));
        return result;
    }

    internal static unsafe void DisposeRelationHandle(opencascade.RelationHandle* self)
    {
        ReleaseRelationHandle(self);
    }

    /// <summary>
    /// Converts a tick handle. A zero first word maps to null.
    /// </summary>
    internal static unsafe Occt.TDataStd_Tick _ToNET(opencascade.TickHandle* val)
    {
        var addr = (uint)(*((int*)val));
        Occt.TDataStd_Tick result;
        if ((byte)(addr == 0 ? 1 : 0) != 0)
            result = null;
        else
            result = Occt.TDataStd_Tick.DownCast((global::TDataStd_Tick*)(addr));
        return result;
    }

    internal static unsafe void DisposeTickHandle(opencascade.TickHandle* self)
    {
        ReleaseTickHandle(self);
    }

    /// <summary>
    /// Converts a tree node handle. The matching DisposeTreeNodeHandle appears earlier in this
    /// class.
    /// </summary>
    internal static unsafe Occt.TDataStd_TreeNode _ToNET(opencascade.TreeNodeHandle* val)
    {
        var addr = (uint)(*((int*)val));
        Occt.TDataStd_TreeNode result;
        if ((byte)(addr == 0 ? 1 : 0) != 0)
            result = null;
        else
            result = Occt.TDataStd_TreeNode.DownCast((global::TDataStd_TreeNode*)(addr));
        return result;
    }
}
