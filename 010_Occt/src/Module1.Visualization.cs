/*
 * Bridges native scene, selection and shape objects to managed code by reading and writing their
 * memory at fixed byte offsets. The _ToNET overloads turn a native handle into a managed wrapper
 * or null, the _ToCPP overloads hand a wrapper's native address back, and the many Release*
 * methods each pass a handle to one matching Destroy* function. Accessor methods return addresses
 * of members inside map nodes, list nodes and small holders, so callers can read or update those
 * members in place. Allocator helpers route element counts to ReallocMemory, AllocateMemory and
 * bpiv. The offsets assume 4-byte native pointers, so a handle is one word and a list node is two
 * link words followed by its payload. In node and array cleanup the contained handle is destroyed
 * first, and the memory is freed only when the lowest bit of flags is set.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

internal partial class Module1 {
    /// <summary>
    /// The handle word is read as a uint and cast straight to a native pointer, so the object
    /// address must fit in 32 bits, as the 4-byte offsets used across this class expect.
    /// </summary>
    internal static unsafe Occt.TopLoc_Datum3D _ToNET(opencascade.NativeDatum* val)
    {
        // The handle's first 32-bit word is the native object pointer. Zero maps to a managed
        // null; any other value is wrapped through DownCast. Every _ToNET overload below follows
        // the same rule.
        uint pointer = *(uint*)val;
        // DownCast is given the object pointer read from the handle, not the handle's own address.
        return pointer == 0u ? null : Occt.TopLoc_Datum3D.DownCast((global::TopLoc_Datum3D*)(pointer));
    }
    /// <summary>
    /// The overloads differ only in the handle pointer type, so the managed wrapper type a caller
    /// gets is chosen by the kind of handle it passes.
    /// </summary>
    internal static unsafe Occt.Graphic3d_ViewAffinity _ToNET(opencascade.NativeViewAffinityHandle* val)
    {
        uint pointer = *(uint*)val;
        return pointer == 0u ? null : Occt.Graphic3d_ViewAffinity.DownCast((global::Graphic3d_ViewAffinity*)(pointer));
    }
    /// <summary>
    /// This must run at most once for a given slot, because nothing here marks the list as already
    /// destroyed.
    /// </summary>
    internal static unsafe void ReleaseGenIdSlot(Aspect_GenId* self)
    {
        // The integer list sits 16 bytes into the slot, so only that member is destroyed here, not
        // the slot itself.
        DestroyListOfInteger((NativeListOfInteger*)((nint)self + 16));
    }
    /// <summary>
    /// The structure manager handle is unwrapped like the others; a zero word gives null rather
    /// than a wrapper around a null object.
    /// </summary>
    internal static unsafe Occt.Graphic3d_StructureManager _ToNET(opencascade.NativeStructureManagerHandle* val)
    {
        uint pointer = *(uint*)val;
        return pointer == 0u ? null : Occt.Graphic3d_StructureManager.DownCast((global::Graphic3d_StructureManager*)(pointer));
    }
    internal static unsafe Occt.Aspect_Grid _ToNET(opencascade.NativeGridHandle* val)
    {
        uint pointer = *(uint*)val;
        return pointer == 0u ? null : Occt.Aspect_Grid.DownCast((global::Aspect_Grid*)(pointer));
    }
    internal static unsafe Occt.Graphic3d_CLight _ToNET(opencascade.NativeLightHandle* val)
    {
        uint pointer = *(uint*)val;
        return pointer == 0u ? null : Occt.Graphic3d_CLight.DownCast((global::Graphic3d_CLight*)(pointer));
    }
    internal static unsafe Occt.Graphic3d_Camera _ToNET(opencascade.NativeCameraHandle* val)
    {
        uint pointer = *(uint*)val;
        return pointer == 0u ? null : Occt.Graphic3d_Camera.DownCast((global::Graphic3d_Camera*)(pointer));
    }
    internal static unsafe Occt.Graphic3d_Structure _ToNET(opencascade.NativeStructureHandle* val)
    {
        uint pointer = *(uint*)val;
        return pointer == 0u ? null : Occt.Graphic3d_Structure.DownCast((global::Graphic3d_Structure*)(pointer));
    }
    internal static unsafe Occt.Aspect_Window _ToNET(opencascade.NativeWindowHandle* val)
    {
        uint pointer = *(uint*)val;
        return pointer == 0u ? null : Occt.Aspect_Window.DownCast((global::Aspect_Window*)(pointer));
    }
    internal static unsafe Occt.Graphic3d_LightSet _ToNET(opencascade.NativeLightSetHandle* val)
    {
        uint pointer = *(uint*)val;
        return pointer == 0u ? null : Occt.Graphic3d_LightSet.DownCast((global::Graphic3d_LightSet*)(pointer));
    }
    /// <summary>
    /// This is called on the slot in place and does not free the slot's memory.
    /// </summary>
    internal static unsafe void ReleaseTextureEnvSlot(Graphic3d_TextureEnv* self)
    {
        // The environment texture is passed to the texture-root destructor, which relies on its
        // data starting at the same address as a texture root.
        DestroyTextureRoot((Graphic3d_TextureRoot*)self);
    }
    internal static unsafe Occt.Graphic3d_TextureEnv _ToNET(opencascade.NativeTextureEnvHandle* val)
    {
        uint pointer = *(uint*)val;
        return pointer == 0u ? null : Occt.Graphic3d_TextureEnv.DownCast((global::Graphic3d_TextureEnv*)(pointer));
    }
    /// <summary>
    /// This is the reverse of the _ToNET overload for the same type, so a wrapper made from a
    /// native pointer can be turned back into that pointer.
    /// </summary>
    internal static unsafe Graphic3d_TextureEnv* _ToCPP(Occt.Graphic3d_TextureEnv val)
    {
        // A null managed wrapper maps to a null native pointer; otherwise the wrapper's Transient
        // address is passed through unchanged.
        if (object.ReferenceEquals(val, null))
        {
            return null;
        }
        // The stored address is only reinterpreted as the texture type; no native type check is
        // made.
        return (Graphic3d_TextureEnv*)val.Transient;
    }
    internal static unsafe Occt.Graphic3d_CView _ToNET(opencascade.NativeCViewHandle* val)
    {
        uint pointer = *(uint*)val;
        return pointer == 0u ? null : Occt.Graphic3d_CView.DownCast((global::Graphic3d_CView*)(pointer));
    }
    /// <summary>
    /// Allocator handles go through the same zero test, so a handle with no allocator yields a null
    /// managed reference.
    /// </summary>
    internal static unsafe Occt.NCollection_BaseAllocator _ToNET(opencascade.NativeAllocator* val)
    {
        uint pointer = *(uint*)val;
        return pointer == 0u ? null : Occt.NCollection_BaseAllocator.DownCast((global::NCollection_BaseAllocator*)(pointer));
    }
    internal static unsafe Occt.Aspect_DisplayConnection _ToNET(opencascade.NativeDisplayConnectionHandle* val)
    {
        uint pointer = *(uint*)val;
        return pointer == 0u ? null : Occt.Aspect_DisplayConnection.DownCast((global::Aspect_DisplayConnection*)(pointer));
    }
    internal static unsafe Occt.Graphic3d_GraphicDriver _ToNET(opencascade.NativeGraphicDriverHandle* val)
    {
        uint pointer = *(uint*)val;
        return pointer == 0u ? null : Occt.Graphic3d_GraphicDriver.DownCast((global::Graphic3d_GraphicDriver*)(pointer));
    }
    /// <summary>
    /// A 2D texture is destroyed through the texture-root destructor, with the same shared-address
    /// layout that ReleaseTextureEnvSlot relies on.
    /// </summary>
    internal static unsafe void ReleaseTexture2DSlot(Graphic3d_Texture2D* self)
    {
        DestroyTextureRoot((Graphic3d_TextureRoot*)self);
    }
    internal static unsafe Occt.PrsMgr_PresentationManager _ToNET(opencascade.NativePresentationManager* val)
    {
        uint pointer = *(uint*)val;
        return pointer == 0u ? null : Occt.PrsMgr_PresentationManager.DownCast((global::PrsMgr_PresentationManager*)(pointer));
    }
    internal static unsafe Occt.SelectMgr_EntityOwner _ToNET(opencascade.NativeEntityOwner* val)
    {
        uint pointer = *(uint*)val;
        return pointer == 0u ? null : Occt.SelectMgr_EntityOwner.DownCast((global::SelectMgr_EntityOwner*)(pointer));
    }
    /// <summary>
    /// This overload takes NativeSelectionHandleRef and yields SelectMgr_Selection, whereas the one
    /// taking NativeSelectionHandle yields AIS_Selection, so the two selection kinds are kept apart
    /// by handle type.
    /// </summary>
    internal static unsafe Occt.SelectMgr_Selection _ToNET(opencascade.NativeSelectionHandleRef* val)
    {
        uint pointer = *(uint*)val;
        return pointer == 0u ? null : Occt.SelectMgr_Selection.DownCast((global::SelectMgr_Selection*)(pointer));
    }
    internal static unsafe Occt.SelectMgr_Filter _ToNET(opencascade.NativeSelectionFilterHandle* val)
    {
        uint pointer = *(uint*)val;
        return pointer == 0u ? null : Occt.SelectMgr_Filter.DownCast((global::SelectMgr_Filter*)(pointer));
    }
    internal static unsafe Occt.Select3D_BVHBuilder3d _ToNET(opencascade.NativeBVHBuilderHandle* val)
    {
        uint pointer = *(uint*)val;
        // The native pointer type here is NativeBvhBuilder3d, the same type the matching _ToCPP
        // overload returns, so both directions use one pointer type.
        return pointer == 0u ? null : Occt.Select3D_BVHBuilder3d.DownCast((global::NativeBvhBuilder3d*)(pointer));
    }
    /// <summary>
    /// A null wrapper gives a null pointer; otherwise the wrapper's Transient address is returned
    /// as a NativeBvhBuilder3d pointer.
    /// </summary>
    internal static unsafe NativeBvhBuilder3d* _ToCPP(Occt.Select3D_BVHBuilder3d val)
    {
        if (object.ReferenceEquals(val, null))
        {
            return null;
        }
        return (NativeBvhBuilder3d*)val.Transient;
    }
    internal static unsafe Occt.SelectMgr_BaseIntersector _ToNET(opencascade.NativeBaseIntersectorHandle* val)
    {
        uint pointer = *(uint*)val;
        return pointer == 0u ? null : Occt.SelectMgr_BaseIntersector.DownCast((global::SelectMgr_BaseIntersector*)(pointer));
    }
    internal static unsafe Occt.SelectMgr_ViewerSelector _ToNET(opencascade.NativeViewerSelectorHandle* val)
    {
        uint pointer = *(uint*)val;
        return pointer == 0u ? null : Occt.SelectMgr_ViewerSelector.DownCast((global::SelectMgr_ViewerSelector*)(pointer));
    }
    internal static unsafe Occt.SelectMgr_SelectionManager _ToNET(opencascade.NativeSelectionManagerHandle* val)
    {
        uint pointer = *(uint*)val;
        return pointer == 0u ? null : Occt.SelectMgr_SelectionManager.DownCast((global::SelectMgr_SelectionManager*)(pointer));
    }
    /// <summary>
    /// Setting the modified flag (bit value 2) also clears bit value 4 in the same word, while
    /// clearing it leaves bit 4 alone. Example: flags 4 with true become 4 | 2 = 6, then 6 &amp; -5
    /// = 2; flags 6 with false become 6 &amp; -3 = 4.
    /// </summary>
    internal static unsafe void SetTShapeModified(TopoDS_TShape* self, [MarshalAs(UnmanagedType.U1)] bool theIsModified)
    {
        // Both setters read and write the same 32-bit flag word at offset 28, so each must change
        // only its own bits and keep the others.
        if (theIsModified)
        {
            *(int*)((nint)self + 28) = *(int*)((nint)self + 28) | 2;
            *(int*)((nint)self + 28) = *(int*)((nint)self + 28) & -5;
        }
        else
        {
            *(int*)((nint)self + 28) = *(int*)((nint)self + 28) & -3;
        }
    }
    /// <summary>
    /// Unlike SetTShapeModified, this setter changes only its own bit and never touches bits 2 or
    /// 4.
    /// </summary>
    internal static unsafe void SetTShapeOrientable(TopoDS_TShape* self, [MarshalAs(UnmanagedType.U1)] bool theIsOrientable)
    {
        // Bit value 8 holds the orientable flag; mask -9 clears only that bit.
        if (theIsOrientable)
        {
            *(int*)((nint)self + 28) = *(int*)((nint)self + 28) | 8;
            // The early return keeps the clearing step below from undoing the bit that was just
            // set.
            return;
        }
        *(int*)((nint)self + 28) = *(int*)((nint)self + 28) & -9;
    }
    /// <summary>
    /// The address goes straight to bpiv with no null test here; FreeRawBlock, FreeNativeStorage,
    /// FreeRawBlockAlt and FreeRawBlockBool have the same body.
    /// </summary>
    internal static unsafe void FreeRawMemory(void* theAddress)
    {
        bpiv(theAddress);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsShapeNull(TopoDS_Shape* self)
    {
        // A shape is null when its object pointer at offset 0 is zero; location and orientation
        // are not looked at.
        return *(int*)self == 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsShapeEqual(TopoDS_Shape* self, TopoDS_Shape* theOther)
    {
        // Shapes are equal only when all three words match in this order: the object pointer at
        // offset 0, the location at offset 4 (compared through AreLocationsEqual), and the
        // orientation word at offset 8. The cheap pointer test runs first, so the location
        // comparison is skipped when the pointers differ.
        return *(int*)self == *(int*)theOther
            && AreLocationsEqual((TopLoc_Location*)((nint)self + 4), (TopLoc_Location*)((nint)theOther + 4))
            && *(int*)((nint)self + 8) == *(int*)((nint)theOther + 8);
    }
    /// <summary>
    /// A TShape handle maps to TopoDS_TShape by the same zero test that IsShapeNull applies to a
    /// shape's first word.
    /// </summary>
    internal static unsafe Occt.TopoDS_TShape _ToNET(opencascade.NativeTShape* val)
    {
        uint pointer = *(uint*)val;
        return pointer == 0u ? null : Occt.TopoDS_TShape.DownCast((global::TopoDS_TShape*)(pointer));
    }
    internal static unsafe Occt.SelectMgr_AndOrFilter _ToNET(opencascade.NativeAndOrFilterHandle* val)
    {
        uint pointer = *(uint*)val;
        return pointer == 0u ? null : Occt.SelectMgr_AndOrFilter.DownCast((global::SelectMgr_AndOrFilter*)(pointer));
    }
    internal static unsafe Occt.AIS_Selection _ToNET(opencascade.NativeSelectionHandle* val)
    {
        uint pointer = *(uint*)val;
        return pointer == 0u ? null : Occt.AIS_Selection.DownCast((global::AIS_Selection*)(pointer));
    }
    internal static unsafe void FreeRawBlock(void* theAddress)
    {
        bpiv(theAddress);
    }
    internal static unsafe void FreeNativeStorage(void* theAddress)
    {
        bpiv(theAddress);
    }
    /// <summary>
    /// This method and each Release* method like it below forward the handle to one Destroy*
    /// function and free no memory themselves; the Delete* methods further down add an optional
    /// free.
    /// </summary>
    internal static unsafe void ReleaseTShapeHandle(opencascade.NativeTShape* self)
    {
        DestroyTShapeHandle(self);
    }
    internal static unsafe SelectMgr_SelectionManager* GetSelectionManagerPointer(opencascade.NativeSelectionManagerHandle* self)
    {
        // A handle holds exactly one pointer, so reading its first word yields the raw object
        // without touching the reference count.
        return *(SelectMgr_SelectionManager**)self;
    }
    /// <summary>
    /// The viewer selector handle is passed through unchanged, so the caller keeps the storage the
    /// handle lives in.
    /// </summary>
    internal static unsafe void ReleaseViewerSelectorHandle(opencascade.NativeViewerSelectorHandle* self)
    {
        DestroyViewerSelectorHandle(self);
    }
    internal static unsafe void ReleaseBVHBuilderHandle(opencascade.NativeBVHBuilderHandle* self)
    {
        DestroyBVHBuilderHandle(self);
    }
    internal static unsafe void ReleaseZdHandle(opencascade.NativeZdHandle* self)
    {
        DestroyZdHandle(self);
    }
    internal static unsafe void ReleaseZfHandle(opencascade.NativeZfHandle* self)
    {
        DestroyZfHandle(self);
    }
    internal static unsafe void ReleaseZgHandle(opencascade.NativeZgHandle* self)
    {
        DestroyZgHandle(self);
    }
    /// <summary>
    /// This reads the single handle word the same way GetSelectionManagerPointer does, giving the
    /// raw filter pointer with no reference change.
    /// </summary>
    internal static unsafe SelectMgr_AndOrFilter* GetAndOrFilterPointer(opencascade.NativeAndOrFilterHandle* self)
    {
        return *(SelectMgr_AndOrFilter**)self;
    }
    internal static unsafe void ReleaseSelectionFilterHandle(opencascade.NativeSelectionFilterHandle* self)
    {
        DestroySelectionFilterHandle(self);
    }
    /// <summary>
    /// A null handle gives a null AIS_Selection pointer, since the word is returned as read.
    /// </summary>
    internal static unsafe AIS_Selection* GetSelectionPointer(opencascade.NativeSelectionHandle* self)
    {
        return *(AIS_Selection**)self;
    }
    internal static unsafe void ReleaseSelectionHandle(opencascade.NativeSelectionHandle* self)
    {
        DestroySelectionHandle(self);
    }
    internal static unsafe opencascade.NativeEntityOwner* GetEntityOwnerPointer(NativeEntityOwnerListIterator* self)
    {
        // The iterator's first word points to the current list node, and the entity owner handle
        // sits 4 bytes into that node.
        return (opencascade.NativeEntityOwner*)(*(byte**)self + 4);
    }
    internal static unsafe void FreeRawBlockAlt(void* theAddress)
    {
        bpiv(theAddress);
    }
    /// <summary>
    /// This takes a grid handle and destroys it through DestroyGridHandle, whatever the method name
    /// suggests.
    /// </summary>
    internal static unsafe void ReleaseLightSlot(opencascade.NativeGridHandle* self)
    {
        DestroyGridHandle(self);
    }
    internal static unsafe void ReleaseZqHandle(opencascade.NativeZqHandle* self)
    {
        DestroyZqHandle(self);
    }
    internal static unsafe void ReleaseZrHandle(opencascade.NativeZrHandle* self)
    {
        DestroyZrHandle(self);
    }
    internal static unsafe void ReleaseYgHandle(opencascade.NativeYgHandle* self)
    {
        DestroyYgHandle(self);
    }
    internal static unsafe void ReleaseYfHandle(opencascade.NativeYfHandle* self)
    {
        DestroyYfHandle(self);
    }
    /// <summary>
    /// This takes a NativeRecord and passes it to DestroyRecordHandle.
    /// </summary>
    internal static unsafe void ReleaseZzHandle(opencascade.NativeRecord* self)
    {
        DestroyRecordHandle(self);
    }
    internal static unsafe void ReleaseZsHandle(opencascade.NativeZsHandle* self)
    {
        DestroyZsHandle(self);
    }
    internal static unsafe void ReleaseYkHandle(opencascade.NativeYkHandle* self)
    {
        DestroyYkHandle(self);
    }
    internal static unsafe void ReleaseAabHandle(opencascade.NativeAabHandle* self)
    {
        DestroyAabHandle(self);
    }
    internal static unsafe void ReleaseStructureManagerSlot(opencascade.NativeStructureManagerHandle* self)
    {
        DestroyStructureManagerHandle(self);
    }
    internal static unsafe void ReleaseCViewSlot(opencascade.NativeCViewHandle* self)
    {
        DestroyCViewHandle(self);
    }
    /// <summary>
    /// The argument is a light set handle, which goes to DestroyLightSetHandle.
    /// </summary>
    internal static unsafe void ReleaseCViewLightSlot(opencascade.NativeLightSetHandle* self)
    {
        DestroyLightSetHandle(self);
    }
    /// <summary>
    /// The argument is a single light handle, which goes to DestroyLightHandle.
    /// </summary>
    internal static unsafe void ReleaseLightSetSlot(opencascade.NativeLightHandle* self)
    {
        DestroyLightHandle(self);
    }
    internal static unsafe void ReleaseTextureEnvSlotAlt(opencascade.NativeTextureEnvHandle* self)
    {
        DestroyTextureEnvHandle(self);
    }
    internal static unsafe void ReleaseYhHandle(opencascade.NativeYhHandle* self)
    {
        DestroyYhHandle(self);
    }
    internal static unsafe void ReleaseWindowSlot(opencascade.NativeWindowHandle* self)
    {
        DestroyWindowHandle(self);
    }
    /// <summary>
    /// This is a plain read of the handle word, so the result is null when the handle is empty and
    /// the reference count is left as it is.
    /// </summary>
    internal static unsafe AIS_InteractiveObject* GetInteractiveObjectPointer(opencascade.NativeInteractiveObjectHandle* self)
    {
        return *(AIS_InteractiveObject**)self;
    }
    internal static unsafe void ReleaseFuHandle(opencascade.NativeInteractiveObjectHandle* self)
    {
        DestroyInteractiveObjectHandle(self);
    }
    /// <summary>
    /// Moves the pointer from theHandle into self and zeroes the source, so the object changes
    /// holder with no reference count change. Any pointer already in self is overwritten without
    /// being released, so self should start empty, as after InitInteractiveObjectHandle. If both
    /// arguments are the same handle, the second write leaves it null.
    /// </summary>
    internal static unsafe opencascade.NativeInteractiveObjectHandle* MoveInteractiveObjectHandle(opencascade.NativeInteractiveObjectHandle* self, opencascade.NativeInteractiveObjectHandle* theHandle)
    {
        *(int*)self = *(int*)theHandle;
        *(int*)theHandle = 0;
        // Returning self lets a caller build and fill a handle in one expression.
        return self;
    }
    /// <summary>
    /// Sets the handle word to zero so the handle starts empty and can take a pointer through
    /// MoveInteractiveObjectHandle.
    /// </summary>
    internal static unsafe opencascade.NativeInteractiveObjectHandle* InitInteractiveObjectHandle(opencascade.NativeInteractiveObjectHandle* self)
    {
        *(int*)self = 0;
        return self;
    }
    /// <summary>
    /// Same one-word read as the other Get*Pointer methods, here for a selectable object.
    /// </summary>
    internal static unsafe SelectMgr_SelectableObject* GetSelectableObjectPointer(opencascade.NativeSelectableObjectHandle* self)
    {
        return *(SelectMgr_SelectableObject**)self;
    }
    internal static unsafe void ReleaseFvHandle(opencascade.NativeSelectableObjectHandle* self)
    {
        DestroySelectableObjectHandle(self);
    }
    /// <summary>
    /// The selection reference handle destroyed here is the same type that DeleteFwNode releases
    /// from inside a list node.
    /// </summary>
    internal static unsafe void ReleaseSelectionRefHandle(opencascade.NativeSelectionHandleRef* self)
    {
        DestroySelectionRefHandle(self);
    }
    internal static unsafe void ReleaseFzHandle(opencascade.NativeSensitiveEntityHandle* self)
    {
        DestroySensitiveEntityHandle(self);
    }
    /// <summary>
    /// Reads the raw entity owner pointer from its handle, the same word ComputeIntHashBucket uses
    /// as a hash.
    /// </summary>
    internal static unsafe SelectMgr_EntityOwner* GetEntityOwnerPointerAlt(opencascade.NativeEntityOwner* self)
    {
        return *(SelectMgr_EntityOwner**)self;
    }
    internal static unsafe void ReleaseFkHandle(opencascade.NativeEntityOwner* self)
    {
        DestroyEntityOwnerHandle(self);
    }
    internal static unsafe void ReleaseGaHandle(opencascade.NativeBaseIntersectorHandle* self)
    {
        DestroyBaseIntersectorHandle(self);
    }
    /// <summary>
    /// Both buffers are laid out as a begin word at offset 0 and an end word at offset 4.
    /// </summary>
    internal static unsafe std.NativeBuffer* AssignRange(std.NativeBuffer* self, std.NativeBuffer* _Right)
    {
        // Assigning a buffer to itself returns at once, so the source range is never read while it
        // is being replaced.
        if (self == _Right)
        {
            return self;
        }
        // first holds the begin pointer of the source; it is passed on as an int together with the
        // element count.
        int first = *(int*)_Right;
        // The element count is (end - begin) >> 4, because each element is 16 bytes. Example:
        // begin 0x1000 and end 0x1040 give 0x40 >> 4 = 4 elements.
        AssignRangeElements(self, first, (uint)(*(int*)((nint)_Right + 4) - first >> 4));
        return self;
    }
    /// <summary>
    /// Destroys the range vector in place; CopyRangeFrom is its matching constructor.
    /// </summary>
    internal static unsafe void ReleaseGbRange(std.NativeBuffer* self)
    {
        DestroyRangeVector(self);
    }
    /// <summary>
    /// Builds self as a copy of _Right. The three words of self are zeroed first, so
    /// ConstructRangeVector starts from an empty vector rather than from leftover memory.
    /// </summary>
    internal static unsafe std.NativeBuffer* CopyRangeFrom(std.NativeBuffer* self, std.NativeBuffer* _Right)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        // last is the address of the source's end word, not its value; the count below reads
        // through it.
        std.NativeBuffer* last = (std.NativeBuffer*)((nint)_Right + 4);
        // The count uses the same 16-byte element size as AssignRange; the source begin and end
        // words are passed as the range to copy.
        ConstructRangeVector(self, (uint)(*(int*)last - *(int*)_Right >> 4), (Bnd_Range**)_Right, (Bnd_Range**)last);
        return self;
    }
    internal static unsafe void ReleaseGgHandle(opencascade.NativeGgHandle* self)
    {
        DestroyGgHandle(self);
    }
    internal static unsafe void ReleaseGjHandle(opencascade.NativeGjHandle* self)
    {
        DestroyGjHandle(self);
    }
    internal static unsafe void ReleaseGlHandle(opencascade.NativeStructureHandle* self)
    {
        DestroyStructureHandle(self);
    }
    internal static unsafe void ReleaseGmHandle(opencascade.NativeGmHandle* self)
    {
        DestroyGmHandle(self);
    }
    internal static unsafe void ReleaseYiHandle(opencascade.NativeGraphicDriverHandle* self)
    {
        DestroyGraphicDriverHandle(self);
    }
    /// <summary>
    /// A datum handle is destroyed here; the _ToNET overload taking the same handle type yields a
    /// TopLoc_Datum3D.
    /// </summary>
    internal static unsafe void ReleaseFhHandle(opencascade.NativeDatum* self)
    {
        DestroyDatumHandle(self);
    }
    internal static unsafe void ReleaseFeHandle(opencascade.NativeCameraHandle* self)
    {
        DestroyCameraHandle(self);
    }
    internal static unsafe void ReleaseGrHandle(opencascade.NativeViewAffinityHandle* self)
    {
        DestroyViewAffinityHandle(self);
    }
    /// <summary>
    /// The clip plane sequence handle is destroyed through its own function,
    /// DestroyClipPlaneSeqHandle.
    /// </summary>
    internal static unsafe void ReleaseFcHandle(opencascade.NativeClipPlaneSeq* self)
    {
        DestroyClipPlaneSeqHandle(self);
    }
    internal static unsafe void ReleaseGnHandle(opencascade.NativeGnHandle* self)
    {
        DestroyGnHandle(self);
    }
    internal static unsafe void ReleaseFiHandle(opencascade.NativeTransformPers* self)
    {
        DestroyTransformPersHandle(self);
    }
    internal static unsafe void ReleaseHdHandle(opencascade.NativeHdHandle* self)
    {
        DestroyHdHandle(self);
    }
    internal static unsafe void ReleaseHeHandle(opencascade.NativeHeHandle* self)
    {
        DestroyHeHandle(self);
    }
    internal static unsafe void ReleaseHfHandle(opencascade.NativeHfHandle* self)
    {
        DestroyHfHandle(self);
    }
    internal static unsafe void ReleaseHgHandle(opencascade.NativeHgHandle* self)
    {
        DestroyHgHandle(self);
    }
    internal static unsafe void ReleaseHhHandle(opencascade.NativeHhHandle* self)
    {
        DestroyHhHandle(self);
    }
    internal static unsafe void ReleaseHiHandle(opencascade.NativeHiHandle* self)
    {
        DestroyHiHandle(self);
    }
    internal static unsafe void ReleaseHjHandle(opencascade.NativeHjHandle* self)
    {
        DestroyHjHandle(self);
    }
    internal static unsafe void ReleaseHkHandle(opencascade.NativeHkHandle* self)
    {
        DestroyHkHandle(self);
    }
    internal static unsafe void ReleaseHlHandle(opencascade.NativeHlHandle* self)
    {
        DestroyHlHandle(self);
    }
    /// <summary>
    /// A drawer handle counts as null when its first word is zero, the same test IsShapeNull and
    /// IsCzNull make.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFaNull(opencascade.NativeDrawer* self)
    {
        return *(int*)self == 0;
    }
    internal static unsafe void ReleaseFaHandle(opencascade.NativeDrawer* self)
    {
        DestroyDrawerHandle(self);
    }
    internal static unsafe void ReleaseGtHandle(opencascade.NativeGtHandle* self)
    {
        DestroyGtHandle(self);
    }
    internal static unsafe void ReleaseEzHandle(opencascade.NativeEzHandle* self)
    {
        DestroyEzHandle(self);
    }
    /// <summary>
    /// Zeroes the handle without releasing what it held, so it should only be applied to fresh
    /// storage or after ReleaseEzHandle.
    /// </summary>
    internal static unsafe opencascade.NativeEzHandle* ClearEzHandle(opencascade.NativeEzHandle* self)
    {
        *(int*)self = 0;
        return self;
    }
    internal static unsafe void ReleaseHnHandle(opencascade.NativeHnHandle* self)
    {
        DestroyHnHandle(self);
    }
    internal static unsafe void ReleaseEvHandle(opencascade.NativeEvHandle* self)
    {
        DestroyEvHandle(self);
    }
    internal static unsafe void ReleaseEuHandle(opencascade.NativeEuHandle* self)
    {
        DestroyEuHandle(self);
    }
    internal static unsafe void ReleaseHpHandle(opencascade.NativeHpHandle* self)
    {
        DestroyHpHandle(self);
    }
    internal static unsafe void ReleaseHtHandle(opencascade.NativeHandle* self)
    {
        DestroyNativeHandle(self);
    }
    internal static unsafe void ReleaseEwHandle(opencascade.NativeEwHandle* self)
    {
        DestroyEwHandle(self);
    }
    internal static unsafe int GetFdHighWord(NativeVec2iData* self)
    {
        // The second int (offset 4) is read as the high word and the first as the low word.
        return *(int*)((nint)self + 4);
    }
    internal static unsafe int GetFdLowWord(NativeVec2iData* self)
    {
        return *(int*)self;
    }
    /// <summary>
    /// After this, GetFdHighWord and GetFdLowWord both return 0; the order of the two writes does
    /// not change the result.
    /// </summary>
    internal static unsafe NativeVec2iData* ResetFd(NativeVec2iData* self)
    {
        *(int*)((nint)self + 4) = 0;
        *(int*)self = 0;
        return self;
    }
    /// <summary>
    /// Zeroes two doubles stored 8 bytes apart, the second at offset 8 and the first at offset 0.
    /// </summary>
    internal static unsafe NativeVec2dData* ResetWqDoubles(NativeVec2dData* self)
    {
        *(double*)((nint)self + 8) = 0d;
        *(double*)self = 0d;
        return self;
    }
    internal static unsafe void ReleaseHzHandle(opencascade.NativeBuffer* self)
    {
        DestroyBufferHandle(self);
    }
    /// <summary>
    /// Like ClearEzHandle, this zeroes the handle word without destroying the buffer it referred
    /// to.
    /// </summary>
    internal static unsafe opencascade.NativeBuffer* ClearHzHandle(opencascade.NativeBuffer* self)
    {
        *(int*)self = 0;
        return self;
    }
    /// <summary>
    /// Returns the stored Standard_Transient pointer as is, so the result is null when IsCzNull
    /// would report true.
    /// </summary>
    internal static unsafe Standard_Transient* GetTransientPointer(opencascade.NativeObject2* self)
    {
        return *(Standard_Transient**)self;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCzNull(opencascade.NativeObject2* self)
    {
        return *(int*)self == 0;
    }
    /// <summary>
    /// The handle is destroyed through DestroyTransientHandle; the storage of the handle itself
    /// stays with the caller.
    /// </summary>
    internal static unsafe void ReleaseCzHandle(opencascade.NativeObject2* self)
    {
        DestroyTransientHandle(self);
    }
    internal static unsafe void ReleaseIaHandle(opencascade.NativeIaHandle* self)
    {
        DestroyIaHandle(self);
    }
    internal static unsafe void ReleaseIbHandle(opencascade.NativeIbHandle* self)
    {
        DestroyIbHandle(self);
    }
    internal static unsafe void ReleaseIcHandle(opencascade.NativeIcHandle* self)
    {
        DestroyIcHandle(self);
    }
    /// <summary>
    /// The matrix keeps its values column by column, so the entries of one row lie 16 bytes apart.
    /// theRow selects a 4-byte slot and x, y, z and w go to offsets theRow*4, +16, +32 and +48.
    /// Example: theRow 1 writes to offsets 4, 20, 36 and 52. theRow must be below 4 to stay inside
    /// the 64-byte matrix.
    /// </summary>
    internal static unsafe void SetMatrixRow(NativeMat4f* self, uint theRow, NativeFloat4* theVec)
    {
        float x = *(float*)theVec;
        *(float*)((int)(theRow * 4u) + (nint)self) = x;
        float y = *(float*)((nint)theVec + 4);
        *(float*)((int)(theRow * 4u) + (nint)self + 16) = y;
        float z = *(float*)((nint)theVec + 8);
        *(float*)((int)(theRow * 4u) + (nint)self + 32) = z;
        float w = *(float*)((nint)theVec + 12);
        *(float*)((int)(theRow * 4u) + (nint)self + 48) = w;
    }
    /// <summary>
    /// The vector holds three doubles at offsets 0, 8 and 16, the same layout SubtractVector uses.
    /// </summary>
    internal static unsafe double SquaredLength(DoubleVec3Native* self)
    {
        double x = *(double*)self;
        double y = *(double*)((nint)self + 8);
        double z = *(double*)((nint)self + 16);
        // The sum of squares skips the square root, so it suits comparisons of length. Example:
        // (1, 2, 2) gives 9.
        return x * x + y * y + z * z;
    }
    /// <summary>
    /// An allocator reference is destroyed as an allocator handle, so the two must share the
    /// one-pointer layout.
    /// </summary>
    internal static unsafe void ReleaseEpHandle(NativeAllocatorRef* self)
    {
        DestroyAllocatorHandle((opencascade.NativeAllocator*)self);
    }
    internal static unsafe void* ReleaseIndexedMapNode(EntityOwnerIndexedMap.IndexedMapNode* self, uint flags)
    {
        // The handle is released before the node memory is freed, because it lives inside the node
        // at offset 4.
        DestroyEntityOwnerHandle((opencascade.NativeEntityOwner*)((nint)self + 4));
        // Bit 1 of flags selects whether the storage is freed as well. Without it only the
        // contained handle is released and the memory stays with the caller. All Delete* helpers
        // below use the same rule.
        if ((flags & 1u) != 0u)
        {
            // 12 bytes is the full node size: two words before the payload plus the payload word.
            delete((void*)self, 12u);
        }
        // The node address is returned whether or not it was freed, so after a free the caller
        // must not use it; every Delete* method below returns self the same way.
        return (void*)self;
    }
    /// <summary>
    /// The sensitive entity handle is the criterion's first member at offset 0, so the criterion
    /// pointer itself is passed as that handle.
    /// </summary>
    internal static unsafe void ReleaseSortCriterion(SelectMgr_SortCriterion* self)
    {
        DestroySensitiveEntityHandle((opencascade.NativeSensitiveEntityHandle*)self);
    }
    /// <summary>
    /// The string lives 4 bytes into the holder, the same address GetAamStringField returns.
    /// </summary>
    internal static unsafe void ReleaseAsciiStringField(AsciiStringHolder* self)
    {
        DestroyAsciiString((TCollection_AsciiString*)((nint)self + 4));
    }
    /// <summary>
    /// The entity owner handle sits at offset 4, the address GetJtHandle returns, and is destroyed
    /// in place.
    /// </summary>
    internal static unsafe void ReleaseJtHandle(EntityOwnerHolder* self)
    {
        DestroyEntityOwnerHandle((opencascade.NativeEntityOwner*)((nint)self + 4));
    }
    /// <summary>
    /// In this list node the payload handle begins at offset 8, after the two link words.
    /// </summary>
    internal static unsafe opencascade.NativeGtHandle* GetNodeItemPointer(GtHandleList.Node* self)
    {
        return (opencascade.NativeGtHandle*)((nint)self + 8);
    }
    /// <summary>
    /// In an entity owner indexed-map node, the key handle is at offset 4 and the integer at offset
    /// 8; both accessors return addresses, so callers can read or write in place.
    /// </summary>
    internal static unsafe int* GetIndexedMapNodeItem(EntityOwnerIndexedMap.IndexedMapNode* self)
    {
        return (int*)((nint)self + 8);
    }
    internal static unsafe opencascade.NativeEntityOwner* GetIndexedMapNodeHandle(EntityOwnerIndexedMap.IndexedMapNode* self)
    {
        return (opencascade.NativeEntityOwner*)((nint)self + 4);
    }
    /// <summary>
    /// The light handle value of this indexed data map node is at offset 8.
    /// </summary>
    internal static unsafe opencascade.NativeLightHandle* GetIndexedDataMapNodeValue(LightIndexedDataMap.IndexedDataMapNode* self)
    {
        return (opencascade.NativeLightHandle*)((nint)self + 8);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorHasValue(NativeMapAaf.Iterator* self)
    {
        // The iterator is positioned on an element while its current-node word at offset 12 is
        // non-zero; zero means iteration is over. The other IteratorHasValue variants use the same
        // layout.
        return *(int*)((nint)self + 12) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorHasValueAlt(NativeMapAae.Iterator* self)
    {
        return *(int*)((nint)self + 12) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorHasValueZt(NativeMapHandle.Iterator* self)
    {
        return *(int*)((nint)self + 12) != 0;
    }
    /// <summary>
    /// Holders keep their payload at offset 4, after one leading word; this accessor and the others
    /// like it return that address.
    /// </summary>
    internal static unsafe opencascade.NativeZsHandle* GetAnHandle(ZsHandleHolder* self)
    {
        return (opencascade.NativeZsHandle*)((nint)self + 4);
    }
    internal static unsafe opencascade.NativeLightHandle* GetAnValue(LightHandleHolder* self)
    {
        return (opencascade.NativeLightHandle*)((nint)self + 4);
    }
    /// <summary>
    /// Returns the payload of an IndexArray node, the same offset 8 that InitNodeWithItem fills.
    /// </summary>
    internal static unsafe int* GetNodeIntItem(IndexArray.Node* self)
    {
        return (int*)((nint)self + 8);
    }
    /// <summary>
    /// Clears the two link words at offsets 0 and 4 and copies the integer into the payload at
    /// offset 8, so the new node starts unlinked.
    /// </summary>
    internal static unsafe IndexArray.Node* InitNodeWithItem(IndexArray.Node* self, int* theItem)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = *theItem;
        return self;
    }
    internal static unsafe int* GetDataMapItemValue(IndexedMapNative.IndexedDataMapNode* self)
    {
        // In this node the integer value follows the string key, at offset 20; the string sits at
        // offset 12.
        return (int*)((nint)self + 20);
    }
    /// <summary>
    /// The string key is returned by address at offset 12, so it is neither copied nor moved.
    /// </summary>
    internal static unsafe TCollection_AsciiString* GetDataMapStringValue(IndexedMapNative.IndexedDataMapNode* self)
    {
        return (TCollection_AsciiString*)((nint)self + 12);
    }
    internal static unsafe TCollection_AsciiString* GetAamStringField(AsciiStringHolder* self)
    {
        return (TCollection_AsciiString*)((nint)self + 4);
    }
    /// <summary>
    /// This returns the same offset 4 as GetAamStringField, so the two accessors give identical
    /// addresses.
    /// </summary>
    internal static unsafe TCollection_AsciiString* GetAamStringFieldAlt(AsciiStringHolder* self)
    {
        return (TCollection_AsciiString*)((nint)self + 4);
    }
    /// <summary>
    /// The selection reference handle in this list node is at offset 8, the one DeleteFwNode
    /// destroys.
    /// </summary>
    internal static unsafe opencascade.NativeSelectionHandleRef* GetFwNodeHandle(SelectionRefList.Node* self)
    {
        return (opencascade.NativeSelectionHandleRef*)((nint)self + 8);
    }
    /// <summary>
    /// Same payload offset 8 as GetFwNodeHandle, here for an entity owner list node; DeleteXfNode
    /// releases the handle from this address.
    /// </summary>
    internal static unsafe opencascade.NativeEntityOwner* GetXfNodeHandle(EntityOwnerList.Node* self)
    {
        return (opencascade.NativeEntityOwner*)((nint)self + 8);
    }
    internal static unsafe opencascade.NativeEntityOwner* GetJtHandle(EntityOwnerHolder* self)
    {
        return (opencascade.NativeEntityOwner*)((nint)self + 4);
    }
    /// <summary>
    /// Identical to GetJtHandle; both return the handle at offset 4 of the holder.
    /// </summary>
    internal static unsafe opencascade.NativeEntityOwner* GetJtHandleAlt(EntityOwnerHolder* self)
    {
        return (opencascade.NativeEntityOwner*)((nint)self + 4);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorHasValueZh(NativeMapZh.Iterator* self)
    {
        return *(int*)((nint)self + 12) != 0;
    }
    /// <summary>
    /// The selectable object handle is the key of this indexed-map node at offset 4, as with the
    /// entity owner map.
    /// </summary>
    internal static unsafe opencascade.NativeSelectableObjectHandle* GetZeMapHandle(SelectableObjectIndexedMap.IndexedMapNode* self)
    {
        return (opencascade.NativeSelectableObjectHandle*)((nint)self + 4);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorHasValueZc(NativeDataMapOfIntegerInteger.Iterator* self)
    {
        return *(int*)((nint)self + 12) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorHasValueZb(NativeMapZb.Iterator* self)
    {
        return *(int*)((nint)self + 12) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorHasValueYz(NativeMapYz.Iterator* self)
    {
        return *(int*)((nint)self + 12) != 0;
    }
    /// <summary>
    /// The filter handle sits at offset 4 of its holder.
    /// </summary>
    internal static unsafe opencascade.NativeSelectionFilterHandle* GetAaqHandle(FilterHandleHolder* self)
    {
        return (opencascade.NativeSelectionFilterHandle*)((nint)self + 4);
    }
    internal static unsafe int* GetJpIntField(IntHolder* self)
    {
        return (int*)((nint)self + 4);
    }
    internal static unsafe opencascade.NativeInteractiveObjectHandle* GetAarHandle(InteractiveObjectHolder* self)
    {
        return (opencascade.NativeInteractiveObjectHandle*)((nint)self + 4);
    }
    /// <summary>
    /// Returns the address of the stored Standard_Transient pointer, not the pointer itself, so
    /// callers can replace it in place.
    /// </summary>
    internal static unsafe Standard_Transient** GetAasTransientSlot(TransientHolder* self)
    {
        return (Standard_Transient**)((nint)self + 4);
    }
    internal static unsafe opencascade.NativeEntityOwner* AllocateHandleArray(EntityOwnerArrayAllocator* self, opencascade.NativeEntityOwner* thePnt, uint theSize)
    {
        // Each handle is one 4-byte pointer, so the byte size is theSize << 2. Example: 10 handles
        // take 40 bytes. Very large counts wrap around in 32 bits.
        return (opencascade.NativeEntityOwner*)ReallocMemory((void*)thePnt, theSize << 2);
    }
    internal static unsafe void FreeHandleArray(EntityOwnerArrayAllocator* self, opencascade.NativeEntityOwner* thePnt, uint theSize)
    {
        // The size argument is ignored; the block is freed by address alone.
        bpiv((void*)thePnt);
    }
    /// <summary>
    /// theHint is not used; the same 4-byte-per-handle size rule applies, but a new block is
    /// allocated instead of resizing an old one.
    /// </summary>
    internal static unsafe opencascade.NativeEntityOwner* AllocateHandleArrayRaw(EntityOwnerArrayAllocator* self, uint theSize, void* theHint)
    {
        return (opencascade.NativeEntityOwner*)AllocateMemory(theSize << 2);
    }
    internal static unsafe uint ComputeAsciiHashBucket(IndexedMapNative* self, TCollection_AsciiString* theKey, int theUpperBound)
    {
        // The hash is reduced modulo the bucket count and shifted up by one, so buckets run from 1
        // to theUpperBound. theUpperBound must be positive, or the unsigned modulo divides by zero
        // or by a huge value. Example: hash 17 with bound 5 gives bucket 3.
        return HashAsciiString(theKey) % (uint)theUpperBound + 1u;
    }
    /// <summary>
    /// As in FreeHandleArray, theSize is not used and the block is freed by address alone.
    /// </summary>
    internal static unsafe void FreeBoolArray(BoolArrayAllocator* self, bool* thePnt, uint theSize)
    {
        bpiv((void*)thePnt);
    }
    internal static unsafe bool* AllocateBoolArray(BoolArrayAllocator* self, uint theSize, void* theHint)
    {
        // Each bool takes one byte, so theSize is used directly as the byte count.
        return (bool*)AllocateMemory(theSize);
    }
    internal static unsafe void FreeRawBlockBool(void* theAddress)
    {
        bpiv(theAddress);
    }
    /// <summary>
    /// Each element is copied with CopyAxisAspect rather than as raw bytes.
    /// </summary>
    internal static unsafe void CopyAxisAspects(AxisAspectArray* self, Graphic3d_GraduatedTrihedron.AxisAspect* theFrom, uint theCount)
    {
        int offset = 0;
        // Each axis aspect takes 52 bytes, and the same byte offset advances through both source
        // and destination. The destination base is re-read from offset 12 on each pass. theCount
        // must not exceed either array, since nothing here checks it.
        for (uint index = 0u; index < theCount; index++)
        {
            byte* data = *(byte**)((nint)self + 12);
            CopyAxisAspect((Graphic3d_GraduatedTrihedron.AxisAspect*)(data + offset), (Graphic3d_GraduatedTrihedron.AxisAspect*)((byte*)theFrom + offset));
            offset += 52;
        }
    }
    /// <summary>
    /// Both hash functions return buckets in the same 1-based range, so callers can treat them
    /// alike.
    /// </summary>
    internal static unsafe uint ComputeIntHashBucket(EntityOwnerIndexedMap* self, opencascade.NativeEntityOwner* theKey, int theUpperBound)
    {
        // The key's pointer value is used as the hash, with the same 1-based range. Example:
        // pointer 0x100 (256) with bound 10 gives 7.
        return *(uint*)theKey % (uint)theUpperBound + 1u;
    }
    /// <summary>
    /// theSize is passed unscaled because each element is one byte, unlike AllocateHandleArray,
    /// which multiplies by 4.
    /// </summary>
    internal static unsafe byte* AllocateByteBuffer(ByteBufferAllocator* self, byte* thePnt, uint theSize)
    {
        return (byte*)ReallocMemory((void*)thePnt, theSize);
    }
    /// <summary>
    /// Subtracts component by component in place and returns self so calls can be chained. Example:
    /// (5, 3, 1) minus (1, 1, 1) gives (4, 2, 0). If theDec is self, each component becomes zero.
    /// </summary>
    internal static unsafe DoubleVec3Native* SubtractVector(DoubleVec3Native* self, DoubleVec3Native* theDec)
    {
        *(double*)self = *(double*)self - *(double*)theDec;
        *(double*)((nint)self + 8) = *(double*)((nint)self + 8) - *(double*)((nint)theDec + 8);
        *(double*)((nint)self + 16) = *(double*)((nint)self + 16) - *(double*)((nint)theDec + 16);
        return self;
    }
    internal static unsafe void* DeleteZsArray(opencascade.NativeZsHandle* self, uint flags)
    {
        DestroyZsHandle(self);
        if ((flags & 1u) != 0u)
        {
            // A bare handle is a single 4-byte pointer, so 4 is its full allocation size.
            delete((void*)self, 4u);
        }
        return (void*)self;
    }
    /// <summary>
    /// Same destroy-then-optionally-free steps as DeleteZsArray, for a single light handle of 4
    /// bytes.
    /// </summary>
    internal static unsafe void* DeleteYnArray(opencascade.NativeLightHandle* self, uint flags)
    {
        DestroyLightHandle(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self, 4u);
        }
        return (void*)self;
    }
    /// <summary>
    /// The entity owner handle is destroyed first, then the 4-byte block is freed only when the
    /// lowest bit of flags is set.
    /// </summary>
    internal static unsafe void* DeleteFkArray(opencascade.NativeEntityOwner* self, uint flags)
    {
        DestroyEntityOwnerHandle(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self, 4u);
        }
        return (void*)self;
    }
    /// <summary>
    /// Same pattern for a selection filter handle: destroy, then optionally free 4 bytes.
    /// </summary>
    internal static unsafe void* DeleteYrArray(opencascade.NativeSelectionFilterHandle* self, uint flags)
    {
        DestroySelectionFilterHandle(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self, 4u);
        }
        return (void*)self;
    }
    /// <summary>
    /// Same pattern for an interactive object handle, whose word MoveInteractiveObjectHandle may
    /// have filled.
    /// </summary>
    internal static unsafe void* DeleteFuArray(opencascade.NativeInteractiveObjectHandle* self, uint flags)
    {
        DestroyInteractiveObjectHandle(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self, 4u);
        }
        return (void*)self;
    }
    /// <summary>
    /// The release order matters: the handle inside the node is destroyed before the node memory
    /// can be freed.
    /// </summary>
    internal static unsafe void* DeleteXfNode(EntityOwnerList.Node* self, uint flags)
    {
        // List nodes keep their payload at offset 8, after the two link words, so the handle is
        // released from there before the 12-byte node is freed.
        DestroyEntityOwnerHandle((opencascade.NativeEntityOwner*)((nint)self + 8));
        if ((flags & 1u) != 0u)
        {
            delete((void*)self, 12u);
        }
        return (void*)self;
    }
    /// <summary>
    /// Destroys the selection reference handle stored in a list node, then frees the node when the
    /// lowest bit of flags is set.
    /// </summary>
    internal static unsafe void* DeleteFwNode(SelectionRefList.Node* self, uint flags)
    {
        DestroySelectionRefHandle((opencascade.NativeSelectionHandleRef*)((nint)self + 8));
        // The same 12-byte node layout applies here, with a selection handle as the payload.
        if ((flags & 1u) != 0u)
        {
            delete((void*)self, 12u);
        }
        return (void*)self;
    }
}
