/*
 * Wraps a native image table that relates root shapes to the shapes built from them, passing its
 * table operations to Module1 functions with the wrapper's NativeInstance pointer. Lifetime and
 * ownership come from ImageNativeBase and ImageNativeObject. Cast lets the caller choose whether
 * the wrapper deletes the native table, and Clone yields a non-owning view of the same table.
 * Shapes are converted to native form through Module1._ToCPP, and results come back through _ToNET
 * or new TopTools_ListOfShape wrappers. Overloads that take a single shape or a list share one
 * native entry.
 */
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using NativeHandles;

    /// <summary>
    /// Stores    a set of roots <Root> and a map of images <Root,Image> a tool to build new a shape have maintain correspondence with the previous one.     
    ///          
    ///          Each root shape corresponds to a source shape     
    ///          (New or Deleted or Modified) is constructed from a root by its image <Image>      
    ///          as a set of shapes.  
    /// </summary>
    public partial class BRepAlgo_Image: ImageNativeBase
    {
        #region Constructors
        /// <summary>
        /// For internal use only.
        /// </summary>
        public unsafe new static global::BRepAlgo_Image* To(IntPtr instancePtr)
        {
            // IntPtr.Zero maps to a null pointer, and any other address is reinterpreted as an
            // image pointer.
            if (instancePtr == IntPtr.Zero) return ((global::BRepAlgo_Image*)0);
            return (global::BRepAlgo_Image*)instancePtr.ToPointer();
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        public unsafe static BRepAlgo_Image Cast(IntPtr instance
            , [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero address yields null instead of a wrapper; otherwise deleteOnFinalize decides
            // whether disposing the result deletes the native image.
            return (instance == IntPtr.Zero) ? null :
                new BRepAlgo_Image((global::BRepAlgo_Image*)instance, deleteOnFinalize);
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        public unsafe static BRepAlgo_Image Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null :
                new BRepAlgo_Image((global::BRepAlgo_Image*)instance);
        }
        #endregion

        #region Methods

        public override unsafe object Clone()
        {
            // The clone shares the native pointer but does not own it.
            return new BRepAlgo_Image(NativeInstance, false);
        }

        public unsafe void SetRoot(TopoDS_Shape S)
        {
            // Most methods read the pointer once into thisPtr, convert their arguments, call one
            // Module1 function and then keep the wrapper alive until that call has returned.
            global::BRepAlgo_Image* thisPtr = NativeInstance;
            global::TopoDS_Shape* tempS = Module1._ToCPP(S);
            Module1.bsif(thisPtr, tempS);
            GC.KeepAlive(this);
        }

        public unsafe void Bind(TopoDS_Shape OldS, TopTools_ListOfShape NewS)
        {
            global::BRepAlgo_Image* thisPtr = NativeInstance;
            // A null list throws before the native table is touched.
            if (NewS == null) throw new NullReferenceException();
            NativeListOfShape* tempNewS = NewS.NativeInstance;
            global::TopoDS_Shape* tempOldS = Module1._ToCPP(OldS);
            Module1.bsie(thisPtr, tempOldS, tempNewS);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// This overload reaches the same native entry, bsie, as the list overload, with one shape
        /// as the new image.
        /// </summary>
        public unsafe void Bind(TopoDS_Shape OldS, TopoDS_Shape NewS)
        {
            global::BRepAlgo_Image* thisPtr = NativeInstance;
            global::TopoDS_Shape* tempNewS = Module1._ToCPP(NewS);
            global::TopoDS_Shape* tempOldS = Module1._ToCPP(OldS);
            Module1.bsie(thisPtr, tempOldS, tempNewS);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Add goes to bsid rather than to Bind's bsie, so the two are separate native operations,
        /// although both overload pairs convert their arguments the same way.
        /// </summary>
        public unsafe void Add(TopoDS_Shape OldS, TopTools_ListOfShape NewS)
        {
            global::BRepAlgo_Image* thisPtr = NativeInstance;
            if (NewS == null) throw new NullReferenceException();
            NativeListOfShape* tempNewS = NewS.NativeInstance;
            global::TopoDS_Shape* tempOldS = Module1._ToCPP(OldS);
            Module1.bsid(thisPtr, tempOldS, tempNewS);
            GC.KeepAlive(this);
        }

        public unsafe void Add(TopoDS_Shape OldS, TopoDS_Shape NewS)
        {
            global::BRepAlgo_Image* thisPtr = NativeInstance;
            global::TopoDS_Shape* tempNewS = Module1._ToCPP(NewS);
            global::TopoDS_Shape* tempOldS = Module1._ToCPP(OldS);
            Module1.bsid(thisPtr, tempOldS, tempNewS);
            GC.KeepAlive(this);
        }

        public unsafe void Clear()
        {
            // Clear hands only the pointer to bsic, and no shapes are converted.
            Module1.bsic(NativeInstance);
            GC.KeepAlive(this);
        }

        public unsafe void Remove(TopoDS_Shape S)
        {
            global::BRepAlgo_Image* thisPtr = NativeInstance;
            global::TopoDS_Shape* tempS = Module1._ToCPP(S);
            Module1.bsib(thisPtr, tempS);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Remove uses bsib and RemoveRoot uses bsia, so removing a shape and removing a root are
        /// distinct native operations.
        /// </summary>
        public unsafe void RemoveRoot(TopoDS_Shape Root)
        {
            global::BRepAlgo_Image* thisPtr = NativeInstance;
            global::TopoDS_Shape* tempRoot = Module1._ToCPP(Root);
            Module1.bsia(thisPtr, tempRoot);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The arguments are converted new-first, but bshz receives the old root first, then the
        /// new one.
        /// </summary>
        public unsafe void ReplaceRoot(TopoDS_Shape OldRoot, TopoDS_Shape NewRoot)
        {
            global::BRepAlgo_Image* thisPtr = NativeInstance;
            global::TopoDS_Shape* tempNewRoot = Module1._ToCPP(NewRoot);
            global::TopoDS_Shape* tempOldRoot = Module1._ToCPP(OldRoot);
            Module1.bshz(thisPtr, tempOldRoot, tempNewRoot);
            GC.KeepAlive(this);
        }

        public unsafe TopTools_ListOfShape Roots
        {
            get
            {
                TopTools_ListOfShape __MarshalFrom_ret;
                // Each read calls bsig again and wraps its result in a new list object.
                __MarshalFrom_ret = new TopTools_ListOfShape(Module1.bsig(NativeInstance));
                GC.KeepAlive(this);
                return __MarshalFrom_ret;
            }
        }

        /// <summary>
        /// IsImage (bshy) and HasImage (bshv) are separate native queries on the same converted
        /// shape.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsImage(TopoDS_Shape S)
        {
            global::BRepAlgo_Image* thisPtr = NativeInstance;
            bool __MarshalFrom_ret;
            global::TopoDS_Shape* tempS = Module1._ToCPP(S);
            __MarshalFrom_ret = Module1.bshy(thisPtr, tempS);
            GC.KeepAlive(this);
            return __MarshalFrom_ret;
        }

        public unsafe TopoDS_Shape ImageFrom(TopoDS_Shape S)
        {
            global::BRepAlgo_Image* thisPtr = NativeInstance;
            global::TopoDS_Shape* tempS = Module1._ToCPP(S);
            TopoDS_Shape __MarshalFrom_ret;
            // The native shape from bshx is turned into a managed TopoDS_Shape by _ToNET.
            __MarshalFrom_ret = Module1._ToNET(Module1.bshx(thisPtr, tempS));
            GC.KeepAlive(this);
            return __MarshalFrom_ret;
        }

        public unsafe TopoDS_Shape Root(TopoDS_Shape S)
        {
            global::BRepAlgo_Image* thisPtr = NativeInstance;
            global::TopoDS_Shape* tempS = Module1._ToCPP(S);
            TopoDS_Shape __MarshalFrom_ret;
            __MarshalFrom_ret = Module1._ToNET(Module1.bshw(thisPtr, tempS));
            GC.KeepAlive(this);
            return __MarshalFrom_ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasImage(TopoDS_Shape S)
        {
            global::BRepAlgo_Image* thisPtr = NativeInstance;
            bool __MarshalFrom_ret;
            global::TopoDS_Shape* tempS = Module1._ToCPP(S);
            __MarshalFrom_ret = Module1.bshv(thisPtr, tempS);
            GC.KeepAlive(this);
            return __MarshalFrom_ret;
        }

        public unsafe TopTools_ListOfShape Image(TopoDS_Shape S)
        {
            global::BRepAlgo_Image* thisPtr = NativeInstance;
            global::TopoDS_Shape* tempS = Module1._ToCPP(S);
            TopTools_ListOfShape __MarshalFrom_ret;
            // The list from bshu is wrapped in a new TopTools_ListOfShape on each call.
            __MarshalFrom_ret = new TopTools_ListOfShape(Module1.bshu(thisPtr, tempS));
            GC.KeepAlive(this);
            return __MarshalFrom_ret;
        }

        public unsafe void LastImage(TopoDS_Shape S, out TopTools_ListOfShape L)
        {
            global::BRepAlgo_Image* thisPtr = NativeInstance;
            global::TopoDS_Shape* tempS = Module1._ToCPP(S);
            // L is always set to a fresh list, whose native pointer bsht receives together with
            // the shape.
            L = new TopTools_ListOfShape();
            TopTools_ListOfShape tempLIn = L;
            if (tempLIn == null) throw new NullReferenceException();
            NativeListOfShape* tempL = tempLIn.NativeInstance;
            Module1.bsht(thisPtr, tempS, tempL);
            GC.KeepAlive(this);
        }

        public unsafe void Compact()
        {
            Module1.bshs(NativeInstance);
            GC.KeepAlive(this);
        }

        public unsafe void Filter(TopoDS_Shape S, TopAbs_ShapeEnum ShapeType)
        {
            global::BRepAlgo_Image* thisPtr = NativeInstance;
            global::TopoDS_Shape* tempS = Module1._ToCPP(S);
            // ShapeType is passed by a direct cast to the native enum, so both enums must keep the
            // same numeric values.
            Module1.bshr(thisPtr, tempS, (global::TopAbs_ShapeEnum)ShapeType);
            GC.KeepAlive(this);
        }
        #endregion
    }
}
