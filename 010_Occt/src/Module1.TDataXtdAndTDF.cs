internal partial class Module1 {
    /// <summary>
    /// Returns the native pointer held in the wrapper's Transient property. A null wrapper maps to
    /// a null pointer instead of throwing, so callers can pass an absent tree node straight to
    /// native code.
    /// </summary>
    internal static unsafe TDataStd_TreeNode* _ToCPP(Occt.TDataStd_TreeNode val) {
        if (object.ReferenceEquals(val, null)) {
            return null;
        }
        return val.Transient;
    }

    /// <summary>
    /// Treats the first 32-bit word of the native handle as the address of the held object. A zero
    /// word means an empty handle and yields null. Otherwise that address is cast to the native
    /// type and passed to DownCast for a typed managed wrapper.
    /// </summary>
    internal static unsafe Occt.TDataStd_UAttribute _ToNET(opencascade.UAttributeHandle* val) {
        // The int is reinterpreted as uint so that a zero test and a pointer cast work on the same
        // value, whatever its sign bit.
        uint entity = (uint)(*(int*)val);
        if (entity == 0u) {
            return null;
        }
        return Occt.TDataStd_UAttribute.DownCast((global::TDataStd_UAttribute*)(entity));
    }

    /// <summary>
    /// Hands the handle back to the native release routine. Call it only after _ToNET has read the
    /// handle, because _ToNET reads the handle's memory directly.
    /// </summary>
    internal static unsafe void ReleaseUAttributeHandle(opencascade.UAttributeHandle* handle) {
        bmxp(handle);
    }

    /// <summary>
    /// Uses the same zero-word test and DownCast pattern as the UAttribute converter above, here
    /// producing a Variable wrapper.
    /// </summary>
    internal static unsafe Occt.TDataStd_Variable _ToNET(opencascade.VariableHandle* val) {
        uint entity = (uint)(*(int*)val);
        if (entity == 0u) {
            return null;
        }
        return Occt.TDataStd_Variable.DownCast((global::TDataStd_Variable*)(entity));
    }

    internal static unsafe void ReleaseVariableHandle(opencascade.VariableHandle* handle) {
        bmxt(handle);
    }

    /// <summary>
    /// Converts an axis handle the same way: a zero first word gives null, and any other value is
    /// cast and down-cast.
    /// </summary>
    internal static unsafe Occt.TDataXtd_Axis _ToNET(opencascade.AxisHandle* val) {
        uint entity = (uint)(*(int*)val);
        if (entity == 0u) {
            return null;
        }
        return Occt.TDataXtd_Axis.DownCast((global::TDataXtd_Axis*)(entity));
    }

    internal static unsafe void ReleaseAxisHandle(opencascade.AxisHandle* handle) {
        bmxx(handle);
    }

    internal static unsafe Standard_GUID* GetNamedShapeGuid(TNaming_NamedShape* namedShape) {
        return ccgh();
    }

    /// <summary>
    /// Converts a named-shape handle. An empty handle, whose first word is 0, becomes null rather
    /// than a wrapper around address zero.
    /// </summary>
    internal static unsafe Occt.TNaming_NamedShape _ToNET(opencascade.NamedShapeHandle* val) {
        uint entity = (uint)(*(int*)val);
        if (entity == 0u) {
            return null;
        }
        return Occt.TNaming_NamedShape.DownCast((global::TNaming_NamedShape*)(entity));
    }

    /// <summary>
    /// Mirror of the named-shape _ToNET. A null wrapper becomes a null native pointer, and
    /// otherwise the wrapper's Transient pointer is returned unchanged.
    /// </summary>
    internal static unsafe TNaming_NamedShape* _ToCPP(Occt.TNaming_NamedShape val) {
        if (object.ReferenceEquals(val, null)) {
            return null;
        }
        return val.Transient;
    }

    internal static unsafe TDataStd_Real* _ToCPP(Occt.TDataStd_Real val) {
        if (object.ReferenceEquals(val, null)) {
            return null;
        }
        return val.Transient;
    }

    internal static unsafe Occt.TDataXtd_Constraint _ToNET(opencascade.ConstraintHandle* val) {
        uint entity = (uint)(*(int*)val);
        if (entity == 0u) {
            return null;
        }
        return Occt.TDataXtd_Constraint.DownCast((global::TDataXtd_Constraint*)(entity));
    }

    internal static unsafe void ReleaseNamedShapeHandle(opencascade.NamedShapeHandle* handle) {
        bmye(handle);
    }

    internal static unsafe void ReleaseConstraintHandle(opencascade.ConstraintHandle* handle) {
        bmyf(handle);
    }

    /// <summary>
    /// Pi is computed at run time as four times atan(1), which is 4 × π/4 = π. The three
    /// InitXxxGroup1 methods below read this field, so this method must run before them.
    /// </summary>
    internal static void InitPiGroup1() {
        aljy = System.Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPiGroup1() {
        // Reads the group's pi field, so the result is 2π only if InitPiGroup1 has already run.
        // Run earlier, it computes from whatever value the field holds at that moment.
        aljw = aljy * 2d;
    }

    internal static void InitHalfPiGroup1() {
        // π × 0.5 gives π/2, derived from the same pi field and so under the same ordering rule.
        alju = aljy * 0.5;
    }

    internal static void InitQuarterPiGroup1() {
        // π × 0.25 gives π/4. This is the same value atan(1) returned before it was scaled.
        aljs = aljy * 0.25;
    }

    internal static unsafe Occt.TDataXtd_Geometry _ToNET(opencascade.GeometryHandle* val) {
        uint entity = (uint)(*(int*)val);
        if (entity == 0u) {
            return null;
        }
        return Occt.TDataXtd_Geometry.DownCast((global::TDataXtd_Geometry*)(entity));
    }

    internal static unsafe void ReleaseGeometryHandle(opencascade.GeometryHandle* handle) {
        bmyl(handle);
    }

    /// <summary>
    /// Second group of constants with the same layout as group 1. Again the pi field must be set
    /// before TwoPi, HalfPi and QuarterPi are derived from it.
    /// </summary>
    internal static void InitPiGroup2() {
        alko = System.Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPiGroup2() {
        alkm = alko * 2d;
    }

    internal static void InitHalfPiGroup2() {
        alkk = alko * 0.5;
    }

    internal static void InitQuarterPiGroup2() {
        alki = alko * 0.25;
    }


    /// <summary>
    /// theSize counts elements, not bytes. It is scaled by the 112-byte stride that
    /// DestroyTrsfElements also uses, and the existing block thePnt is resized in place or moved by
    /// ReallocMemory. Example: theSize 4 requests 448 bytes.
    /// </summary>
    internal static unsafe gp_Trsf* AllocateTrsfArray(TrsfArrayAllocator* allocator, gp_Trsf* thePnt, uint theSize) {
        return (gp_Trsf*)ReallocMemory(thePnt, theSize * 112u);
    }

    /// <summary>
    /// Releases the block through bpiv. The size and allocator arguments take no part in the
    /// release.
    /// </summary>
    internal static unsafe void FreeTrsfArray(TrsfArrayAllocator* allocator, gp_Trsf* thePnt, uint theSize) {
        bpiv(thePnt);
    }

    /// <summary>
    /// Allocates a fresh block for theSize elements at 112 bytes each. The allocator and hint
    /// arguments are not consulted.
    /// </summary>
    internal static unsafe gp_Trsf* AllocateTrsfBlock(TrsfArrayAllocator* allocator, uint theSize, void* hint) {
        return (gp_Trsf*)bpgx(theSize * 112u);
    }

    internal static unsafe void ConstructTrsfElements(TrsfArray* array, gp_Trsf* theWhat, uint theFrom, uint theTo) {
    }

    internal static unsafe void ConstructTrsfElements(TrsfArray* array) {
    }

    /// <summary>
    /// Destroys elements in the half-open range [theFrom, theTo). Each element is passed to aoqg at
    /// the array's base address plus index × 112. The guard makes the do-while safe: an empty or
    /// reversed range does nothing, so the loop body runs only when at least one element exists.
    /// Example: theFrom 2 and theTo 5 visit byte offsets 224, 336 and 448, which is three calls.
    /// </summary>
    internal static unsafe void DestroyTrsfElements(TrsfArray* array, uint theFrom, uint theTo) {
        if (theFrom < theTo) {
            // The int at byte offset 12 of the array header is used as the base address of the
            // element storage.
            int* items = (int*)((byte*)array + 12);
            int offset = (int)theFrom * 112;
            uint remaining = theTo - theFrom;
            do {
                aoqg(*items + offset);
                offset = offset + 112;
                remaining = remaining - 1u;
            } while (remaining > 0u);
        }
    }

    /// <summary>
    /// Destroys every element. The count is read from the int at byte offset 8 of the header, and
    /// elements are stepped at the same 112-byte stride from the base at offset 12. A count of 0
    /// skips the loop entirely.
    /// </summary>
    internal static unsafe void DestroyTrsfElements(TrsfArray* array) {
        int* size = (int*)((byte*)array + 8);
        int* items = (int*)((byte*)array + 12);
        int offset = 0;
        for (uint index = 0u; index < (uint)(*size); index++) {
            aoqg(*items + offset);
            offset = offset + 112;
        }
    }

    /// <summary>
    /// Group 3 repeats the pi, 2π, π/2 and π/4 pattern into its own fields. Only the first method
    /// computes atan, and the others scale its result.
    /// </summary>
    internal static void InitPiGroup3() {
        alli = System.Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPiGroup3() {
        allg = alli * 2d;
    }

    internal static void InitHalfPiGroup3() {
        alle = alli * 0.5;
    }

    internal static void InitQuarterPiGroup3() {
        allc = alli * 0.25;
    }

    /// <summary>
    /// Null-tolerant conversion to the native integer attribute, matching the other Transient-based
    /// _ToCPP overloads.
    /// </summary>
    internal static unsafe TDataStd_Integer* _ToCPP(Occt.TDataStd_Integer val) {
        if (object.ReferenceEquals(val, null)) {
            return null;
        }
        return val.Transient;
    }

    /// <summary>
    /// Converts a pattern handle by the zero-word test, cast and DownCast, yielding null for an
    /// empty handle.
    /// </summary>
    internal static unsafe Occt.TDataXtd_PatternStd _ToNET(opencascade.PatternStdHandle* val) {
        uint entity = (uint)(*(int*)val);
        if (entity == 0u) {
            return null;
        }
        return Occt.TDataXtd_PatternStd.DownCast((global::TDataXtd_PatternStd*)(entity));
    }

    internal static unsafe void ReleasePatternStdHandle(opencascade.PatternStdHandle* handle) {
        bmzq(handle);
    }

    /// <summary>
    /// Converts a placement handle in the same way. Release the handle afterwards with
    /// ReleasePlacementHandle, not before.
    /// </summary>
    internal static unsafe Occt.TDataXtd_Placement _ToNET(opencascade.PlacementHandle* val) {
        uint entity = (uint)(*(int*)val);
        if (entity == 0u) {
            return null;
        }
        return Occt.TDataXtd_Placement.DownCast((global::TDataXtd_Placement*)(entity));
    }

    internal static unsafe void ReleasePlacementHandle(opencascade.PlacementHandle* handle) {
        bmzu(handle);
    }

    internal static unsafe Occt.TDataXtd_Plane _ToNET(opencascade.PlaneHandle* val) {
        uint entity = (uint)(*(int*)val);
        if (entity == 0u) {
            return null;
        }
        return Occt.TDataXtd_Plane.DownCast((global::TDataXtd_Plane*)(entity));
    }

    internal static unsafe void ReleasePlaneHandle(opencascade.PlaneHandle* handle) {
        bmzy(handle);
    }

    internal static unsafe Occt.TDataXtd_Point _ToNET(opencascade.PointHandle* val) {
        uint entity = (uint)(*(int*)val);
        if (entity == 0u) {
            return null;
        }
        return Occt.TDataXtd_Point.DownCast((global::TDataXtd_Point*)(entity));
    }

    internal static unsafe void ReleasePointHandle(opencascade.PointHandle* handle) {
        bnac(handle);
    }

    /// <summary>
    /// Group 4 constants follow the same rule: call InitPiGroup4 first, because the other three
    /// read alms.
    /// </summary>
    internal static void InitPiGroup4() {
        alms = System.Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPiGroup4() {
        almq = alms * 2d;
    }

    internal static void InitHalfPiGroup4() {
        almo = alms * 0.5;
    }

    internal static void InitQuarterPiGroup4() {
        almm = alms * 0.25;
    }

    /// <summary>
    /// Converts a position handle. A zero first word gives null, and any other value is down-cast
    /// to the position wrapper.
    /// </summary>
    internal static unsafe Occt.TDataXtd_Position _ToNET(opencascade.PositionHandle* val) {
        uint entity = (uint)(*(int*)val);
        if (entity == 0u) {
            return null;
        }
        return Occt.TDataXtd_Position.DownCast((global::TDataXtd_Position*)(entity));
    }

    internal static unsafe void ReleasePositionHandle(opencascade.PositionHandle* handle) {
        bnak(handle);
    }

    internal static unsafe Occt.TDataXtd_Presentation _ToNET(opencascade.PresentationHandle* val) {
        uint entity = (uint)(*(int*)val);
        if (entity == 0u) {
            return null;
        }
        return Occt.TDataXtd_Presentation.DownCast((global::TDataXtd_Presentation*)(entity));
    }

    internal static unsafe void ReleasePresentationHandle(opencascade.PresentationHandle* handle) {
        bnao(handle);
    }

    /// <summary>
    /// Group 5 pi. Its TwoPi, HalfPi and QuarterPi siblings depend on this field being set first.
    /// </summary>
    internal static void InitPiGroup5() {
        alno = System.Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPiGroup5() {
        alnm = alno * 2d;
    }

    internal static void InitHalfPiGroup5() {
        alnk = alno * 0.5;
    }

    internal static void InitQuarterPiGroup5() {
        alni = alno * 0.25;
    }

    /// <summary>
    /// Takes the TDataXtd shape handle type, which is distinct from the topology shape handles
    /// released further down. An empty handle gives null.
    /// </summary>
    internal static unsafe Occt.TDataXtd_Shape _ToNET(opencascade.TDataXtdShapeHandle* val) {
        uint entity = (uint)(*(int*)val);
        if (entity == 0u) {
            return null;
        }
        return Occt.TDataXtd_Shape.DownCast((global::TDataXtd_Shape*)(entity));
    }

    internal static unsafe void ReleaseShapeHandle(opencascade.TDataXtdShapeHandle* handle) {
        bnaw(handle);
    }

    internal static unsafe opencascade.StandardTypeHandle* GetTriangulationNode(TDataXtd_Triangulation* triangulation) {
        return bnax();
    }

    /// <summary>
    /// Group 6 pi, computed as 4 × atan(1) like every other group here.
    /// </summary>
    internal static void InitPiGroup6() {
        aloc = System.Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPiGroup6() {
        aloa = aloc * 2d;
    }

    internal static void InitHalfPiGroup6() {
        alny = aloc * 0.5;
    }

    internal static void InitQuarterPiGroup6() {
        alnw = aloc * 0.25;
    }

    /// <summary>
    /// Converts a triangulation handle. A zero first word gives null, and otherwise DownCast
    /// produces the wrapper.
    /// </summary>
    internal static unsafe Occt.TDataXtd_Triangulation _ToNET(opencascade.TriangulationHandle* val) {
        uint entity = (uint)(*(int*)val);
        if (entity == 0u) {
            return null;
        }
        return Occt.TDataXtd_Triangulation.DownCast((global::TDataXtd_Triangulation*)(entity));
    }

    internal static unsafe void ReleaseTriangulationHandle(opencascade.TriangulationHandle* handle) {
        bnbh(handle);
    }

    /// <summary>
    /// Null-tolerant conversion returning the wrapper's Transient pointer for a modification delta.
    /// </summary>
    internal static unsafe TDF_DeltaOnModification* _ToCPP(Occt.TDF_DeltaOnModification val) {
        if (object.ReferenceEquals(val, null)) {
            return null;
        }
        return val.Transient;
    }

    /// <summary>
    /// Unlike the handle overloads, this overload receives a raw attribute pointer and does no zero
    /// check before DownCast.
    /// </summary>
    internal static unsafe Occt.TDF_Attribute _ToNET(TDF_Attribute* val) {
        return Occt.TDF_Attribute.DownCast(val);
    }

    /// <summary>
    /// Handle-based attribute conversion. The first word of the handle is the attribute address,
    /// and zero means no attribute and returns null.
    /// </summary>
    internal static unsafe Occt.TDF_Attribute _ToNET(opencascade.AttributeHandle* val) {
        uint entity = (uint)(*(int*)val);
        if (entity == 0u) {
            return null;
        }
        return Occt.TDF_Attribute.DownCast((global::TDF_Attribute*)(entity));
    }

    internal static unsafe void ReleaseLabelMapBase(opencascade.LabelMapBase* map) {
        bnbl(map);
    }

    internal static unsafe void ReleaseLabelSetBase(opencascade.LabelSetBase* set) {
        bnbm(set);
    }

    internal static unsafe void ReleaseLabelListBase(opencascade.LabelListBase* list) {
        bnbn(list);
    }





    /// <summary>
    /// Builds a new wrapper on every call, so two calls for the same native label give distinct
    /// managed objects. Compare them by content, not by reference.
    /// </summary>
    internal static unsafe Occt.TDF_Label _ToNET(TDF_Label* val) {
        return new Occt.TDF_Label(val);
    }

    /// <summary>
    /// A null label throws NullReferenceException instead of returning a null pointer, unlike the
    /// Transient-based overloads. Callers must always supply a label.
    /// </summary>
    internal static unsafe TDF_Label* _ToCPP(Occt.TDF_Label val) {
        if (object.ReferenceEquals(val, null)) {
            throw new System.NullReferenceException();
        }
        return val.NativeInstance;
    }

    /// <summary>
    /// Converts a tag-source handle with the same zero-word rule as the other handle converters.
    /// </summary>
    internal static unsafe Occt.TDF_TagSource _ToNET(opencascade.TagSourceHandle* val) {
        uint entity = (uint)(*(int*)val);
        if (entity == 0u) {
            return null;
        }
        return Occt.TDF_TagSource.DownCast((global::TDF_TagSource*)(entity));
    }

    internal static unsafe void ReleaseTagSourceHandle(opencascade.TagSourceHandle* handle) {
        bnbx(handle);
    }

    /// <summary>
    /// The iterator reports more entries while the int at byte offset 12 is nonzero. The same
    /// offset test is used by the shape, shape-key and int-pair iterators below.
    /// </summary>
    internal static unsafe bool LabelMapIteratorMore(NativeLabelIntegerMap.Iterator* iterator) {
        return *(int*)((byte*)iterator + 12) != 0;
    }

    /// <summary>
    /// Returns the address of the key stored inline at byte offset 8 of the node, not a copy. The
    /// pointer stays valid only while the node exists.
    /// </summary>
    internal static unsafe TDF_Label* GetLabelMapNodeKey(NativeLabelIntegerMap.DataMapNode* node) {
        return (TDF_Label*)((byte*)node + 8);
    }

    /// <summary>
    /// Two label keys are equal when their first 32-bit words match. The map argument does not
    /// affect the result.
    /// </summary>
    internal static unsafe bool LabelKeysEqual(NativeLabelIntegerMap* map, TDF_Label* theKey1, TDF_Label* theKey2) {
        return *(int*)theKey1 == *(int*)theKey2;
    }

    /// <summary>
    /// Returns whether the call changed theMap, judged by the int at byte offset 20 before and
    /// after bncr. Passing the same map twice returns false without calling native code. If that
    /// field is already 0, bncr is skipped and false is returned. Example: the field going from 3
    /// to 5 returns true, and staying at 3 returns false.
    /// </summary>
    internal static unsafe bool MergeLabelMaps(NativeAttributeMap* theMap, NativeAttributeMap* theOtherMap) {
        if (theMap != theOtherMap) {
            int oldExtent = *(int*)((byte*)theMap + 20);
            if (oldExtent != 0) {
                // theMap is passed as both the destination and the first operand, so the result
                // overwrites theMap in place.
                bncr(theMap, theMap, theOtherMap);
                return oldExtent != *(int*)((byte*)theMap + 20);
            }
        }
        return false;
    }

    /// <summary>
    /// Same change-detection scheme as MergeLabelMaps, but bncu is called even when theMap's field
    /// is 0. Identical pointers return false before any native call.
    /// </summary>
    internal static unsafe bool SubtractLabelMaps(NativeAttributeMap* theMap, NativeAttributeMap* theOtherMap) {
        if (theMap == theOtherMap) {
            return false;
        }
        int oldExtent = *(int*)((byte*)theMap + 20);
        bncu(theMap, theMap, theOtherMap);
        return oldExtent != *(int*)((byte*)theMap + 20);
    }

    /// <summary>
    /// Identical pointers are equal at once. Otherwise the int at offset 20 is compared first, and
    /// the &amp;&amp; short-circuit means bncv runs only when those counts already match.
    /// </summary>
    internal static unsafe bool LabelMapsEqual(NativeAttributeMap* theMap, NativeAttributeMap* theOtherMap) {
        if (theMap == theOtherMap) {
            return true;
        }
        return *(int*)((byte*)theMap + 20) == *(int*)((byte*)theOtherMap + 20) && bncv(theMap, theOtherMap);
    }


    internal static unsafe void ReleaseLabelListHandle(opencascade.LabelListHandle* handle) {
        bndc(handle);
    }


    internal static unsafe void ReleaseSubLabelsSet(opencascade.SubLabelsSet* set) {
        bndm(set);
    }
















    /// <summary>
    /// Returns the result of ccmk. The usedShapes pointer is not read.
    /// </summary>
    internal static unsafe Standard_GUID* GetUsedShapesGuid(TNaming_UsedShapes* usedShapes) {
        return ccmk();
    }

    /// <summary>
    /// Iterator test identical to LabelMapIteratorMore: a nonzero int at byte offset 12 means more
    /// entries.
    /// </summary>
    internal static unsafe bool ShapeDataMapIteratorMore(ShapeDataMap.Iterator* iterator) {
        return *(int*)((byte*)iterator + 12) != 0;
    }

    /// <summary>
    /// Address of the shape key held inline at byte offset 8 of the node. No copy is made, so the
    /// node must outlive the pointer.
    /// </summary>
    internal static unsafe TopoDS_Shape* GetShapeDataMapNodeKey(ShapeDataMap.DataMapNode* node) {
        return (TopoDS_Shape*)((byte*)node + 8);
    }

    /// <summary>
    /// Returns the address of the pointer slots at byte offset 4 of the array structure, which the
    /// caller indexes as an array of reference pointers.
    /// </summary>
    internal static unsafe TNaming_RefShape** GetRefShapeArray(RefShapeArray* array) {
        return (TNaming_RefShape**)((byte*)array + 4);
    }


    /// <summary>
    /// Group 7 pi. As in every group, the 2π, π/2 and π/4 fields derived from it must be
    /// initialised after this call.
    /// </summary>
    internal static void InitPiGroup7() {
        alru = System.Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPiGroup7() {
        alrs = alru * 2d;
    }

    internal static void InitHalfPiGroup7() {
        alrq = alru * 0.5;
    }

    internal static void InitQuarterPiGroup7() {
        alro = alru * 0.25;
    }

    internal static void InitPiGroup8() {
        alsc = System.Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPiGroup8() {
        alsa = alsc * 2d;
    }

    internal static void InitHalfPiGroup8() {
        alry = alsc * 0.5;
    }

    internal static void InitQuarterPiGroup8() {
        alrw = alsc * 0.25;
    }


    /// <summary>
    /// Group 9 pi, feeding alsi, alsg and alse through the three methods that follow.
    /// </summary>
    internal static void InitPiGroup9() {
        alsk = System.Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPiGroup9() {
        alsi = alsk * 2d;
    }

    internal static void InitHalfPiGroup9() {
        alsg = alsk * 0.5;
    }

    internal static void InitQuarterPiGroup9() {
        alse = alsk * 0.25;
    }

    internal static void InitPiGroup10() {
        alss = System.Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPiGroup10() {
        alsq = alss * 2d;
    }

    internal static void InitHalfPiGroup10() {
        also = alss * 0.5;
    }

    internal static void InitQuarterPiGroup10() {
        alsm = alss * 0.25;
    }

    internal static void InitPiGroup11() {
        alta = System.Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPiGroup11() {
        alsy = alta * 2d;
    }

    internal static void InitHalfPiGroup11() {
        alsw = alta * 0.5;
    }

    internal static void InitQuarterPiGroup11() {
        alsu = alta * 0.25;
    }

    /// <summary>
    /// Group 12 pi. The fields alua, alty and altw are valid only once this has run.
    /// </summary>
    internal static void InitPiGroup12() {
        aluc = System.Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPiGroup12() {
        alua = aluc * 2d;
    }

    internal static void InitHalfPiGroup12() {
        alty = aluc * 0.5;
    }

    internal static void InitQuarterPiGroup12() {
        altw = aluc * 0.25;
    }

    /// <summary>
    /// The solid, shell, face and wire release helpers each forward their handle to a separate
    /// native routine.
    /// </summary>
    internal static unsafe void ReleaseSolidHandle(opencascade.SolidHandle* handle) {
        bnhk(handle);
    }

    internal static unsafe void ReleaseShellHandle(opencascade.ShellHandle* handle) {
        bnhl(handle);
    }

    internal static unsafe void ReleaseFaceHandle(opencascade.FaceHandle* handle) {
        bnhm(handle);
    }

    internal static unsafe void ReleaseWireHandle(opencascade.WireHandle* handle) {
        bnhn(handle);
    }

    internal static void InitPiGroup13() {
        aluo = System.Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPiGroup13() {
        alum = aluo * 2d;
    }

    internal static void InitHalfPiGroup13() {
        aluk = aluo * 0.5;
    }

    internal static void InitQuarterPiGroup13() {
        alui = aluo * 0.25;
    }

    internal static void InitPiGroup14() {
        aluw = System.Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPiGroup14() {
        aluu = aluw * 2d;
    }

    internal static void InitHalfPiGroup14() {
        alus = aluw * 0.5;
    }

    internal static void InitQuarterPiGroup14() {
        aluq = aluw * 0.25;
    }

    /// <summary>
    /// Group 15 pi. Note that its quarter-pi field is named aluy, while the others in the group
    /// share the alv prefix.
    /// </summary>
    internal static void InitPiGroup15() {
        alve = System.Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPiGroup15() {
        alvc = alve * 2d;
    }

    internal static void InitHalfPiGroup15() {
        alva = alve * 0.5;
    }

    internal static void InitQuarterPiGroup15() {
        aluy = alve * 0.25;
    }

    internal static void InitPiGroup16() {
        alvm = System.Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPiGroup16() {
        alvk = alvm * 2d;
    }

    internal static void InitHalfPiGroup16() {
        alvi = alvm * 0.5;
    }

    internal static void InitQuarterPiGroup16() {
        alvg = alvm * 0.25;
    }

    internal static void InitPiGroup17() {
        alwa = System.Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPiGroup17() {
        alvy = alwa * 2d;
    }

    internal static void InitHalfPiGroup17() {
        alvw = alwa * 0.5;
    }

    internal static void InitQuarterPiGroup17() {
        alvu = alwa * 0.25;
    }


    internal static void InitPiGroup18() {
        alwj = System.Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPiGroup18() {
        alwh = alwj * 2d;
    }

    internal static void InitHalfPiGroup18() {
        alwf = alwj * 0.5;
    }

    internal static void InitQuarterPiGroup18() {
        alwd = alwj * 0.25;
    }

    internal static void InitPiGroup19() {
        alww = System.Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPiGroup19() {
        alwu = alww * 2d;
    }

    internal static void InitHalfPiGroup19() {
        alws = alww * 0.5;
    }

    internal static void InitQuarterPiGroup19() {
        alwq = alww * 0.25;
    }

    /// <summary>
    /// Like the label converter, a null shape throws instead of producing a null pointer, and the
    /// wrapper's NativeInstance is returned otherwise.
    /// </summary>
    internal static unsafe TopoDS_Shape* _ToCPP(Occt.TopoDS_Shape val) {
        if (object.ReferenceEquals(val, null)) {
            throw new System.NullReferenceException();
        }
        return val.NativeInstance;
    }

    internal static void InitPiGroup20() {
        alxe = System.Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPiGroup20() {
        alxc = alxe * 2d;
    }

    internal static void InitHalfPiGroup20() {
        alxa = alxe * 0.5;
    }

    internal static void InitQuarterPiGroup20() {
        alwy = alxe * 0.25;
    }

    internal static void InitPiGroup21() {
        alxm = System.Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPiGroup21() {
        alxk = alxm * 2d;
    }

    internal static void InitHalfPiGroup21() {
        alxi = alxm * 0.5;
    }

    internal static void InitQuarterPiGroup21() {
        alxg = alxm * 0.25;
    }

    internal static void InitPiGroup22() {
        alxz = System.Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPiGroup22() {
        alxx = alxz * 2d;
    }

    internal static void InitHalfPiGroup22() {
        alxv = alxz * 0.5;
    }

    internal static void InitQuarterPiGroup22() {
        alxt = alxz * 0.25;
    }

    /// <summary>
    /// Group 23 pi, computed once and scaled by its three sibling initialisers.
    /// </summary>
    internal static void InitPiGroup23() {
        alyh = System.Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPiGroup23() {
        alyf = alyh * 2d;
    }

    internal static void InitHalfPiGroup23() {
        alyd = alyh * 0.5;
    }

    internal static void InitQuarterPiGroup23() {
        alyb = alyh * 0.25;
    }




    /// <summary>
    /// Converts a loop handle. A zero first word gives null, and otherwise DownCast produces the
    /// loop wrapper.
    /// </summary>
    internal static unsafe Occt.TopOpeBRepBuild_Loop _ToNET(opencascade.LoopHandle* val) {
        uint entity = (uint)(*(int*)val);
        if (entity == 0u) {
            return null;
        }
        return Occt.TopOpeBRepBuild_Loop.DownCast((global::TopOpeBRepBuild_Loop*)(entity));
    }



    /// <summary>
    /// The 1d builder is released through the shared area-builder routine ccos by casting to the
    /// base type. The 2d, 3d, edge, face-area and solid-area builders below use the same path.
    /// </summary>
    internal static unsafe void ReleaseArea1dBuilder(TopOpeBRepBuild_Area1dBuilder* builder) {
        ccos((TopOpeBRepBuild_AreaBuilder*)builder);
    }

    internal static unsafe void ReleaseLoopHandle(opencascade.LoopHandle* handle) {
        bnky(handle);
    }

    /// <summary>
    /// Returns the address of the handle stored at byte offset 4 inside the list node, so writing
    /// through it changes the node itself.
    /// </summary>
    internal static unsafe opencascade.LoopHandle* GetLoopNodeHandle(LoopNodeBase* node) {
        return (opencascade.LoopHandle*)((byte*)node + 4);
    }


    internal static unsafe void ReleaseArea2dBuilder(TopOpeBRepBuild_Area2dBuilder* builder) {
        ccos((TopOpeBRepBuild_AreaBuilder*)builder);
    }


    internal static unsafe void ReleaseArea3dBuilder(TopOpeBRepBuild_Area3dBuilder* builder) {
        ccos((TopOpeBRepBuild_AreaBuilder*)builder);
    }



    /// <summary>
    /// The explorer is released through the TopExp_Explorer routine by a pointer cast to that type.
    /// </summary>
    internal static unsafe void ReleaseShapeExplorer(TopOpeBRepTool_ShapeExplorer* explorer) {
        bssl((TopExp_Explorer*)explorer);
    }


    /// <summary>
    /// Group 24 pi, again derived as 4 × atan(1).
    /// </summary>
    internal static void InitPiGroup24() {
        ambs = System.Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPiGroup24() {
        ambq = ambs * 2d;
    }

    internal static void InitHalfPiGroup24() {
        ambo = ambs * 0.5;
    }

    internal static void InitQuarterPiGroup24() {
        ambm = ambs * 0.25;
    }



    /// <summary>
    /// Releases the shape key through bnmd. The key must not be read after this call.
    /// </summary>
    internal static unsafe void ReleaseShapeKey(opencascade.ShapeKey* key) {
        bnmd(key);
    }



    internal static unsafe void ReleaseEdgeBuilder(TopOpeBRepBuild_EdgeBuilder* builder) {
        ccos((TopOpeBRepBuild_AreaBuilder*)builder);
    }


    internal static unsafe void ReleaseFaceAreaBuilder(TopOpeBRepBuild_FaceAreaBuilder* builder) {
        ccos((TopOpeBRepBuild_AreaBuilder*)builder);
    }



    internal static void InitPiGroup25() {
        amda = System.Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPiGroup25() {
        amcy = amda * 2d;
    }

    internal static void InitHalfPiGroup25() {
        amcw = amda * 0.5;
    }

    internal static void InitQuarterPiGroup25() {
        amcu = amda * 0.25;
    }

    /// <summary>
    /// Points at the int stored at byte offset 28 of an indexed map node. The caller can read or
    /// overwrite the node's index in place through it.
    /// </summary>
    internal static unsafe int* GetIndexedNodeIndex(IndexedDataMap.IndexedDataMapNode* node) {
        return (int*)((byte*)node + 28);
    }







    /// <summary>
    /// Releases the composite classifier through the loop-classifier routine ccoq by casting to
    /// that base type.
    /// </summary>
    internal static unsafe void ReleaseCompositeClassifier(TopOpeBRepBuild_CompositeClassifier* classifier) {
        ccoq((TopOpeBRepBuild_LoopClassifier*)classifier);
    }




    internal static unsafe void ReleaseSolidAreaBuilder(TopOpeBRepBuild_SolidAreaBuilder* builder) {
        ccos((TopOpeBRepBuild_AreaBuilder*)builder);
    }






    /// <summary>
    /// Group 26 pi. amex, amev and amet are computed from it by the three methods below.
    /// </summary>
    internal static void InitPiGroup26() {
        amez = System.Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPiGroup26() {
        amex = amez * 2d;
    }

    internal static void InitHalfPiGroup26() {
        amev = amez * 0.5;
    }

    internal static void InitQuarterPiGroup26() {
        amet = amez * 0.25;
    }


    internal static unsafe bool ShapeKeyIteratorMore(ShapeKeyDataMap.Iterator* iterator) {
        return *(int*)((byte*)iterator + 12) != 0;
    }

    /// <summary>
    /// The key in these nodes lives at byte offset 24, unlike the offset 8 used by the label and
    /// shape map nodes.
    /// </summary>
    internal static unsafe opencascade.ShapeKey* GetShapeKeyNodeKey(ShapeKeyDataMap.DataMapNode* node) {
        return (opencascade.ShapeKey*)((byte*)node + 24);
    }

    /// <summary>
    /// Returns the embedded structure at byte offset 4 of the map. ReleaseShapeMap passes that same
    /// address, so the two helpers agree on where the map data starts.
    /// </summary>
    internal static unsafe NativeGeometryHandle* GetShapeMapBase(ShapeMapHandle* map) {
        return (NativeGeometryHandle*)((byte*)map + 4);
    }

    internal static unsafe void ReleaseShapeMap(ShapeMapHandle* map) {
        bnlx((NativeGeometryHandle*)((byte*)map + 4));
    }

    /// <summary>
    /// Shape keys are equal when their first 32-bit words match. The comparer argument does not
    /// affect the result.
    /// </summary>
    internal static unsafe bool ShapeKeysEqual(ShapeKeyComparer* comparer, opencascade.ShapeKey* theK1, opencascade.ShapeKey* theK2) {
        return *(int*)theK1 == *(int*)theK2;
    }

    internal static unsafe bool IntPairIteratorMore(IntPairDataMap.Iterator* iterator) {
        return *(int*)((byte*)iterator + 12) != 0;
    }

    /// <summary>
    /// Returns the address of the int key pair stored from byte offset 8 of the node.
    /// </summary>
    internal static unsafe int* GetIntPairNodeKey(IntPairDataMap.DataMapNode* node) {
        return (int*)((byte*)node + 8);
    }

    /// <summary>
    /// The status entries start at byte offset 4 of the list structure.
    /// </summary>
    internal static unsafe TopOpeBRepDS_CheckStatus* GetCheckStatusList(CheckStatusList* list) {
        return (TopOpeBRepDS_CheckStatus*)((byte*)list + 4);
    }


    /// <summary>
    /// Group 27 pi. The last group keeps the same order rule, with pi set before amgn, amgl and
    /// amgj.
    /// </summary>
    internal static void InitPiGroup27() {
        amgp = System.Math.Atan(1d) * 4d;
    }

    internal static void InitTwoPiGroup27() {
        amgn = amgp * 2d;
    }

    internal static void InitHalfPiGroup27() {
        amgl = amgp * 0.5;
    }

    internal static void InitQuarterPiGroup27() {
        amgj = amgp * 0.25;
    }
}
