/*
 * Exposes a native primitive array to managed code through the native object addressed by
 * Transient. Some members read that object's fields directly at fixed byte offsets, and the rest
 * forward to Module1 entries. Each member then calls GC.KeepAlive, which keeps the wrapper
 * reachable, and so safe from collection or finalization, until the native work has returned.
 * Vertices are added with AddVertex, whose returned number is a vertex index: the Int32 color
 * overloads pass it straight to bdqo. Any overload that reads NativeInstance from a color or
 * vector wrapper throws NullReferenceException on null before any native call.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe class Graphic3d_ArrayOfPrimitives : Standard_Transient
    {
        /// <summary>
        /// Hands the pointer to the base typed as Standard_Transient. Members below reach it again
        /// through Transient and cast it back to this native type.
        /// </summary>
        public Graphic3d_ArrayOfPrimitives(global::Graphic3d_ArrayOfPrimitives* instance) : base((global::Standard_Transient*)instance) {}
        public Graphic3d_ArrayOfPrimitives(NativeHandles.NativeInit.InitMode init) : base(init) {}
        /// <summary>
        /// Hides the inherited descriptor with the one bqxy returns, converted by _ToNET.
        /// </summary>
        public static new unsafe Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.bqxy());
            }
        }
        /// <summary>
        /// Null gives null. Otherwise registered subclasses, such as Graphic3d_ArrayOfPoints if it
        /// appears in subclassMap, are asked in the map's order. The first non-null result wins, so
        /// that order decides the managed type; with no registered answer the pointer is wrapped as
        /// this base type.
        /// </summary>
        public static new unsafe Graphic3d_ArrayOfPrimitives DownCast(global::Graphic3d_ArrayOfPrimitives* val) {
            if(val == null)
            {
                return null;
            }
            System.Type thisType = typeof(Graphic3d_ArrayOfPrimitives);
            if(Standard_Transient.classTree.subclassMap.ContainsKey(thisType))
            {
                foreach(System.Type subclassType in Standard_Transient.classTree.subclassMap[thisType])
                {
                    object _result = subclassType.InvokeMember("DownCast", 
                                (System.Reflection.BindingFlags.Static |
                                 System.Reflection.BindingFlags.Public |
                                 System.Reflection.BindingFlags.InvokeMethod),
                                null, null, new object[] {
                                    (System.IntPtr)(val)
                                });
                    if(_result != null)
                    {
                        return (Graphic3d_ArrayOfPrimitives)_result;
                    }
                }
            }
            return new Graphic3d_ArrayOfPrimitives(val);
        }
        /// <summary>
        /// Reinterprets the IntPtr as a typed pointer without adjusting it, then defers to the
        /// typed overload.
        /// </summary>
        public static new unsafe Graphic3d_ArrayOfPrimitives DownCast(System.IntPtr val) {
            return DownCast((global::Graphic3d_ArrayOfPrimitives*)val.ToPointer());
        }
        /// <summary>
        /// No value is read here. The address 12 bytes past Transient is treated as a
        /// Graphic3d_Buffer handle and converted by _ToNET.
        /// </summary>
        public unsafe Graphic3d_Buffer Attributes {
            get {
                Graphic3d_Buffer returnVal = Module1._ToNET((opencascade.NativeGraphic3dBufferHandle*) ((IntPtr)(Transient) + 12));
                System.GC.KeepAlive(this);
                return returnVal;
            }
        }
        /// <summary>
        /// Reinterprets the bytes at offset 48 directly as the enum, so the enum's size and values
        /// must match the native layout.
        /// </summary>
        public unsafe Graphic3d_TypeOfPrimitiveArray Type {
            get {
                Graphic3d_TypeOfPrimitiveArray returnVal = *(Graphic3d_TypeOfPrimitiveArray*) ((IntPtr)(Transient) + 48);
                System.GC.KeepAlive(this);
                return returnVal;
            }
        }
        public unsafe bool HasVertexNormals {
            // Marshals the result as a one-byte boolean.
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                // Reads a 32-bit int at offset 20 and reports true for any nonzero value.
                bool returnVal = *(int*)((IntPtr)(Transient) + 20) != 0;
                System.GC.KeepAlive(this);
                return returnVal;
            }
        }
        public unsafe bool HasVertexColors {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                // Same rule as the normals flag but at offset 28; the texel flag at 24 lies
                // between them.
                bool returnVal = *(int*)((IntPtr)(Transient) + 28) != 0;
                System.GC.KeepAlive(this);
                return returnVal;
            }
        }
        public unsafe bool HasVertexTexels {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                // Nonzero int at offset 24 means true.
                bool returnVal = *(int*)((IntPtr)(Transient) + 24) != 0;
                System.GC.KeepAlive(this);
                return returnVal;
            }
        }
        public unsafe int VertexNumberAllocated {
            get {
                int returnVal = Module1.aqxz(((global::Graphic3d_ArrayOfPrimitives*)Transient));
                System.GC.KeepAlive(this);
                return returnVal;
            }
        }
        public unsafe int ItemNumber {
            get {
                int returnVal = Module1.bqxw(((global::Graphic3d_ArrayOfPrimitives*)Transient));
                System.GC.KeepAlive(this);
                return returnVal;
            }
        }
        public unsafe bool IsValid {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool returnVal = Module1.bqxv(((global::Graphic3d_ArrayOfPrimitives*)Transient));
                System.GC.KeepAlive(this);
                return returnVal;
            }
        }
        public unsafe int AddVertex(Double theX, Double theY, Double theZ, Double theNX, Double theNY, Double theNZ, Double theTX, Double theTY) {
            // Sends position, normal and texel coordinates to bdqm in one call and returns bdqm's
            // result, the new vertex's index.
            int returnVal = Module1.bdqm(((global::Graphic3d_ArrayOfPrimitives*)Transient), theX, theY, theZ, theNX, theNY, theNZ, theTX, theTY);
            System.GC.KeepAlive(this);
            return returnVal;
        }
        public unsafe int AddVertex(gp_Pnt theVertex, gp_Dir theNormal, gp_Pnt2d theTexel) {
            // Each gp value is converted with _ToCPP before the call; every gp-based overload
            // below does the same.
            int returnVal = Module1.bdqm(((global::Graphic3d_ArrayOfPrimitives*)Transient), Module1._ToCPP(theVertex), Module1._ToCPP(theNormal), Module1._ToCPP(theTexel));
            System.GC.KeepAlive(this);
            return returnVal;
        }
        public unsafe int AddVertex(Double theX, Double theY, Double theZ, Double theTX, Double theTY) {
            int returnVal = Module1.bdqm(((global::Graphic3d_ArrayOfPrimitives*)Transient), theX, theY, theZ, theTX, theTY);
            System.GC.KeepAlive(this);
            return returnVal;
        }
        public unsafe int AddVertex(gp_Pnt theVertex, gp_Pnt2d theTexel) {
            int returnVal = Module1.bdqm(((global::Graphic3d_ArrayOfPrimitives*)Transient), Module1._ToCPP(theVertex), Module1._ToCPP(theTexel));
            System.GC.KeepAlive(this);
            return returnVal;
        }
        public unsafe int AddVertex(gp_Pnt theVertex, gp_Dir theNormal, Int32 theColor32) {
            // The native pointer is taken once because two entries use it.
            global::Graphic3d_ArrayOfPrimitives* _native = (global::Graphic3d_ArrayOfPrimitives*)Transient;
            // Adds the position and normal first. bdqo then stores the packed color at the index
            // bdqm returned, and that index is returned. Example: if bdqm returns 7, bdqo(_native,
            // 7, theColor32) colors vertex 7 and the method returns 7.
            int _intReturn = Module1.bdqm(_native, Module1._ToCPP(theVertex), Module1._ToCPP(theNormal));
            Module1.bdqo(_native, _intReturn, theColor32);
            System.GC.KeepAlive(this);
            return _intReturn;
        }
        public unsafe int AddVertex(gp_Pnt theVertex, gp_Dir theNormal, Quantity_Color theColor) {
            // Null is rejected before NativeInstance is read. Unlike the Int32 overload, the color
            // goes to bdqm in the same call as the vertex.
            if(theColor == null) throw new System.NullReferenceException();
            int returnVal = Module1.bdqm(((global::Graphic3d_ArrayOfPrimitives*)Transient), Module1._ToCPP(theVertex), Module1._ToCPP(theNormal), ((global::Quantity_Color*)theColor.NativeInstance));
            System.GC.KeepAlive(this);
            return returnVal;
        }
        public unsafe int AddVertex(Double theX, Double theY, Double theZ, Double theNX, Double theNY, Double theNZ) {
            int returnVal = Module1.bdqm(((global::Graphic3d_ArrayOfPrimitives*)Transient), theX, theY, theZ, theNX, theNY, theNZ);
            System.GC.KeepAlive(this);
            return returnVal;
        }
        public unsafe int AddVertex(gp_Pnt theVertex, gp_Dir theNormal) {
            int returnVal = Module1.bdqm(((global::Graphic3d_ArrayOfPrimitives*)Transient), Module1._ToCPP(theVertex), Module1._ToCPP(theNormal));
            System.GC.KeepAlive(this);
            return returnVal;
        }
        public unsafe int AddVertex(gp_Pnt theVertex, Int32 theColor32) {
            global::Graphic3d_ArrayOfPrimitives* _native = (global::Graphic3d_ArrayOfPrimitives*)Transient;
            // Same two-step pattern as the normal-and-Int32 overload: add the position, then color
            // the returned index.
            int _intReturn = Module1.bdqm(_native, Module1._ToCPP(theVertex));
            Module1.bdqo(_native, _intReturn, theColor32);
            System.GC.KeepAlive(this);
            return _intReturn;
        }
        public unsafe int AddVertex(gp_Pnt theVertex, Quantity_Color theColor) {
            // Throws before NativeInstance is touched, so a null color never reaches bdqm.
            if(theColor == null) throw new System.NullReferenceException();
            int returnVal = Module1.bdqm(((global::Graphic3d_ArrayOfPrimitives*)Transient), Module1._ToCPP(theVertex), ((global::Quantity_Color*)theColor.NativeInstance));
            System.GC.KeepAlive(this);
            return returnVal;
        }
        public unsafe int AddVertex(Double theX, Double theY, Double theZ) {
            int returnVal = Module1.bdqm(((global::Graphic3d_ArrayOfPrimitives*)Transient), theX, theY, theZ);
            System.GC.KeepAlive(this);
            return returnVal;
        }
        public unsafe int AddVertex(Graphic3d_Vec3 theVertex) {
            // The vector's own native storage is passed as a FloatVec3Native pointer instead of
            // being converted through _ToCPP.
            if(theVertex == null) throw new System.NullReferenceException();
            int returnVal = Module1.bdqm(((global::Graphic3d_ArrayOfPrimitives*)Transient), ((FloatVec3Native*)theVertex.NativeInstance));
            System.GC.KeepAlive(this);
            return returnVal;
        }
        public unsafe int AddVertex(gp_Pnt theVertex) {
            int returnVal = Module1.bdqm(((global::Graphic3d_ArrayOfPrimitives*)Transient), Module1._ToCPP(theVertex));
            System.GC.KeepAlive(this);
            return returnVal;
        }
        public unsafe void SetVertice(int theIndex, float theX, float theY, float theZ) {
            // Overwrites an existing vertex position through bdqn with float coordinates, whereas
            // the AddVertex overloads take doubles.
            Module1.bdqn(((global::Graphic3d_ArrayOfPrimitives*)Transient), theIndex, theX, theY, theZ);
            System.GC.KeepAlive(this);
        }
        public unsafe void SetVertice(int theIndex, gp_Pnt theVertex) {
            Module1.bdqn(((global::Graphic3d_ArrayOfPrimitives*)Transient), theIndex, Module1._ToCPP(theVertex));
            System.GC.KeepAlive(this);
        }
        public unsafe void SetVertexColor(int theIndex, Int32 theColor32) {
            // Calls the same bdqo entry that the Int32 AddVertex overloads call right after adding
            // a vertex.
            Module1.bdqo(((global::Graphic3d_ArrayOfPrimitives*)Transient), theIndex, theColor32);
            System.GC.KeepAlive(this);
        }
        public unsafe void SetVertexColor(int theIndex, Double theR, Double theG, Double theB) {
            Module1.bdqo(((global::Graphic3d_ArrayOfPrimitives*)Transient), theIndex, theR, theG, theB);
            System.GC.KeepAlive(this);
        }
        public unsafe void SetVertexColor(int theIndex, Quantity_Color theColor) {
            // Throws on null before reading NativeInstance; the color is passed to bdqo as a
            // native pointer.
            if(theColor == null) throw new System.NullReferenceException();
            Module1.bdqo(((global::Graphic3d_ArrayOfPrimitives*)Transient), theIndex, ((global::Quantity_Color*)theColor.NativeInstance));
            System.GC.KeepAlive(this);
        }
        public unsafe void SetVertexNormal(int theIndex, Double theNX, Double theNY, Double theNZ) {
            // Every normal setter goes through bdqp, either as three doubles or as a
            // _ToCPP-converted gp_Dir.
            Module1.bdqp(((global::Graphic3d_ArrayOfPrimitives*)Transient), theIndex, theNX, theNY, theNZ);
            System.GC.KeepAlive(this);
        }
        public unsafe void SetVertexNormal(int theIndex, gp_Dir theNormal) {
            Module1.bdqp(((global::Graphic3d_ArrayOfPrimitives*)Transient), theIndex, Module1._ToCPP(theNormal));
            System.GC.KeepAlive(this);
        }
        public unsafe void SetVertexTexel(int theIndex, Double theTX, Double theTY) {
            Module1.bxcp(((global::Graphic3d_ArrayOfPrimitives*)Transient), theIndex, theTX, theTY);
            System.GC.KeepAlive(this);
        }
        public unsafe void SetVertexTexel(int theIndex, gp_Pnt2d theTexel) {
            // Converts the texel and then unpacks its first and second doubles, at byte offsets 0
            // and 8, so the double entry bxcp can be used. Example: a texel (0.25, 0.75) becomes
            // bxcp(this, theIndex, 0.25, 0.75).
            global::gp_Pnt2d* _ptr1 = Module1._ToCPP(theTexel);
            Module1.bxcp(((global::Graphic3d_ArrayOfPrimitives*)Transient), theIndex, *(double*)(_ptr1) , *(double*)((IntPtr)_ptr1 + 8));
            System.GC.KeepAlive(this);
        }
        public unsafe Graphic3d_IndexBuffer Indices {
            get {
                // Like Attributes, no value is read: the address 8 bytes past Transient is treated
                // as an index buffer handle and converted by _ToNET.
                Graphic3d_IndexBuffer returnVal = Module1._ToNET((opencascade.NativeGraphic3dIndexBufferHandle*) ((IntPtr)(Transient) + 8));
                System.GC.KeepAlive(this);
                return returnVal;
            }
        }
        public unsafe int EdgeNumber {
            get {
                int returnVal = Module1.aqya(((global::Graphic3d_ArrayOfPrimitives*)Transient));
                System.GC.KeepAlive(this);
                return returnVal;
            }
        }
        public unsafe int EdgeNumberAllocated {
            get {
                int returnVal = Module1.aqyb(((global::Graphic3d_ArrayOfPrimitives*)Transient));
                System.GC.KeepAlive(this);
                return returnVal;
            }
        }
        public unsafe int Edge(int theRank) {
            // Looks up an existing edge entry by rank through bxcr.
            int returnVal = Module1.bxcr(((global::Graphic3d_ArrayOfPrimitives*)Transient), theRank);
            System.GC.KeepAlive(this);
            return returnVal;
        }
        public unsafe int AddEdge(int theVertexIndex) {
            // Appends a single vertex index through bxcz and returns bxcz's result.
            int returnVal = Module1.bxcz(((global::Graphic3d_ArrayOfPrimitives*)Transient), theVertexIndex);
            System.GC.KeepAlive(this);
            return returnVal;
        }
        public unsafe int AddEdges(int theVertexIndex1, int theVertexIndex2, int theVertexIndex3, int theVertexIndex4) {
            // Makes four bxcz calls in argument order and returns only the last call's result; the
            // first three results are discarded. The three- and two-index overloads below follow
            // the same rule.
            global::Graphic3d_ArrayOfPrimitives* _native = (global::Graphic3d_ArrayOfPrimitives*)Transient;
            Module1.bxcz(_native, theVertexIndex1);
            Module1.bxcz(_native, theVertexIndex2);
            Module1.bxcz(_native, theVertexIndex3);
            int _intReturn = Module1.bxcz(_native, theVertexIndex4);
            System.GC.KeepAlive(this);
            return _intReturn;
        }
        public unsafe int AddEdges(int theVertexIndex1, int theVertexIndex2, int theVertexIndex3) {
            global::Graphic3d_ArrayOfPrimitives* _native = (global::Graphic3d_ArrayOfPrimitives*)Transient;
            Module1.bxcz(_native, theVertexIndex1);
            Module1.bxcz(_native, theVertexIndex2);
            int _intReturn = Module1.bxcz(_native, theVertexIndex3);
            System.GC.KeepAlive(this);
            return _intReturn;
        }
        public unsafe int AddEdges(int theVertexIndex1, int theVertexIndex2) {
            global::Graphic3d_ArrayOfPrimitives* _native = (global::Graphic3d_ArrayOfPrimitives*)Transient;
            Module1.bxcz(_native, theVertexIndex1);
            int _intReturn = Module1.bxcz(_native, theVertexIndex2);
            System.GC.KeepAlive(this);
            return _intReturn;
        }
        public unsafe int AddSegmentEdges(int theVertexIndex1, int theVertexIndex2) {
            // Makes one bxcs call for both indices, whereas AddEdges(int, int) makes two separate
            // bxcz calls.
            int returnVal = Module1.bxcs(((global::Graphic3d_ArrayOfPrimitives*)Transient), theVertexIndex1, theVertexIndex2);
            System.GC.KeepAlive(this);
            return returnVal;
        }
        public unsafe int AddTriangleEdges(Graphic3d_Vec4i theIndexes) {
            if(theIndexes == null) throw new System.NullReferenceException();
            // Shares the bxct entry with the Vec3i and three-int overloads; this one passes the
            // four-int vector's storage as a NativeInt4 pointer.
            int returnVal = Module1.bxct(((global::Graphic3d_ArrayOfPrimitives*)Transient), ((NativeInt4*)theIndexes.NativeInstance));
            System.GC.KeepAlive(this);
            return returnVal;
        }
        public unsafe int AddTriangleEdges(Graphic3d_Vec3i theIndexes) {
            if(theIndexes == null) throw new System.NullReferenceException();
            // The three-int vector's storage is passed as an IntVec3Native pointer after the null
            // check.
            int returnVal = Module1.bxct(((global::Graphic3d_ArrayOfPrimitives*)Transient), ((IntVec3Native*)theIndexes.NativeInstance));
            System.GC.KeepAlive(this);
            return returnVal;
        }
        public unsafe int AddTriangleEdges(int theVertexIndex1, int theVertexIndex2, int theVertexIndex3) {
            int returnVal = Module1.bxct(((global::Graphic3d_ArrayOfPrimitives*)Transient), theVertexIndex1, theVertexIndex2, theVertexIndex3);
            System.GC.KeepAlive(this);
            return returnVal;
        }
        public unsafe int AddQuadEdges(int theVertexIndex1, int theVertexIndex2, int theVertexIndex3, int theVertexIndex4) {
            // Sends all four indices in one bxcu call.
            int returnVal = Module1.bxcu(((global::Graphic3d_ArrayOfPrimitives*)Transient), theVertexIndex1, theVertexIndex2, theVertexIndex3, theVertexIndex4);
            System.GC.KeepAlive(this);
            return returnVal;
        }
        public unsafe int AddQuadTriangleEdges(Graphic3d_Vec4i theIndexes) {
            // Throws on null before the vector's native storage is passed to bdqu.
            if(theIndexes == null) throw new System.NullReferenceException();
            int returnVal = Module1.bdqu(((global::Graphic3d_ArrayOfPrimitives*)Transient), ((NativeInt4*)theIndexes.NativeInstance));
            System.GC.KeepAlive(this);
            return returnVal;
        }
        public unsafe int AddQuadTriangleEdges(int theVertexIndex1, int theVertexIndex2, int theVertexIndex3, int theVertexIndex4) {
            // Calls the same native entry as the Vec4i overload, with four integer indices.
            int returnVal = Module1.bdqu(((global::Graphic3d_ArrayOfPrimitives*)Transient), theVertexIndex1, theVertexIndex2, theVertexIndex3, theVertexIndex4);
            System.GC.KeepAlive(this);
            return returnVal;
        }
        public unsafe void AddTriangleStripEdges(int theVertexLower, int theVertexUpper) {
            // Takes a lower and upper vertex bound and returns nothing, unlike the per-index edge
            // methods, which return an int.
            Module1.bxcy(((global::Graphic3d_ArrayOfPrimitives*)Transient), theVertexLower, theVertexUpper);
            System.GC.KeepAlive(this);
        }
        public unsafe void AddTriangleFanEdges(int theVertexLower, int theVertexUpper, [MarshalAs(UnmanagedType.U1)] bool theToClose) {
            // theToClose is marshaled as a one-byte boolean before bxcx receives it along with the
            // range.
            Module1.bxcx(((global::Graphic3d_ArrayOfPrimitives*)Transient), theVertexLower, theVertexUpper, theToClose);
            System.GC.KeepAlive(this);
        }
        public unsafe void AddPolylineEdges(int theVertexLower, int theVertexUpper, [MarshalAs(UnmanagedType.U1)] bool theToClose) {
            // Same range-and-close shape as the fan variant, but through bxcw.
            Module1.bxcw(((global::Graphic3d_ArrayOfPrimitives*)Transient), theVertexLower, theVertexUpper, theToClose);
            System.GC.KeepAlive(this);
        }
        public unsafe Graphic3d_BoundBuffer Bounds {
            get {
                // Like Indices, no value is read: the address 16 bytes past Transient is treated
                // as a bound buffer handle and converted by _ToNET.
                Graphic3d_BoundBuffer returnVal = Module1._ToNET((opencascade.NativeGraphic3dBoundBufferHandle*) ((IntPtr)(Transient) + 16));
                System.GC.KeepAlive(this);
                return returnVal;
            }
        }
        public unsafe bool HasBoundColors {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                // Bound colors come from a native call, aqyc, whereas the vertex attribute flags
                // above are read straight from memory.
                bool returnVal = Module1.aqyc(((global::Graphic3d_ArrayOfPrimitives*)Transient));
                System.GC.KeepAlive(this);
                return returnVal;
            }
        }
        public unsafe int BoundNumber {
            get {
                int returnVal = Module1.aqyd(((global::Graphic3d_ArrayOfPrimitives*)Transient));
                System.GC.KeepAlive(this);
                return returnVal;
            }
        }
        public unsafe int BoundNumberAllocated {
            get {
                int returnVal = Module1.aqye(((global::Graphic3d_ArrayOfPrimitives*)Transient));
                System.GC.KeepAlive(this);
                return returnVal;
            }
        }
        public unsafe int Bound(int theRank) {
            // Reads an existing bound by rank through bxcv.
            int returnVal = Module1.bxcv(((global::Graphic3d_ArrayOfPrimitives*)Transient), theRank);
            System.GC.KeepAlive(this);
            return returnVal;
        }
        public unsafe int AddBound(int theEdgeNumber, Double theR, Double theG, Double theB) {
            // All three AddBound overloads go through bdqw with an edge count. They differ only in
            // whether a color is given as doubles, as a native Quantity_Color pointer, or not at
            // all.
            int returnVal = Module1.bdqw(((global::Graphic3d_ArrayOfPrimitives*)Transient), theEdgeNumber, theR, theG, theB);
            System.GC.KeepAlive(this);
            return returnVal;
        }
        public unsafe int AddBound(int theEdgeNumber, Quantity_Color theBColor) {
            // Throws on null before NativeInstance is read.
            if(theBColor == null) throw new System.NullReferenceException();
            int returnVal = Module1.bdqw(((global::Graphic3d_ArrayOfPrimitives*)Transient), theEdgeNumber, ((global::Quantity_Color*)theBColor.NativeInstance));
            System.GC.KeepAlive(this);
            return returnVal;
        }
        public unsafe int AddBound(int theEdgeNumber) {
            int returnVal = Module1.bdqw(((global::Graphic3d_ArrayOfPrimitives*)Transient), theEdgeNumber);
            System.GC.KeepAlive(this);
            return returnVal;
        }
        public unsafe void SetBoundColor(int theIndex, Double theR, Double theG, Double theB) {
            // Recolors an existing bound through bdqx; the Quantity_Color overload below uses the
            // same entry.
            Module1.bdqx(((global::Graphic3d_ArrayOfPrimitives*)Transient), theIndex, theR, theG, theB);
            System.GC.KeepAlive(this);
        }
        public unsafe void SetBoundColor(int theIndex, Quantity_Color theColor) {
            // Rejects null before the native color pointer is taken.
            if(theColor == null) throw new System.NullReferenceException();
            Module1.bdqx(((global::Graphic3d_ArrayOfPrimitives*)Transient), theIndex, ((global::Quantity_Color*)theColor.NativeInstance));
            System.GC.KeepAlive(this);
        }
    }
}
