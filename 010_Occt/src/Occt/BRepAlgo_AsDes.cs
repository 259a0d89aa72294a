/*
 * Exposes a native ascendant/descendant table of shapes to .NET, forwarding each member method to
 * a Module1 function along with the wrapper's Transient pointer. Shapes reach native code through
 * Module1._ToCPP and lists of shapes through their NativeInstance. List results come back wrapped
 * in new TopTools_ListOfShape objects. DownCast builds the most specific managed wrapper for a
 * native pointer by trying registered subclasses before falling back to this class. Each member
 * call ends with GC.KeepAlive, so the wrapper stays reachable while native code uses its pointer.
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
    /// Represents the shape descendants and ascendants in an assembly of shapes.
    ///           
    ///          
    ///          The in the BRepAlgoAPI package build this interference table and store it
    ///          as real part of a ,  algorithm
    ///          
    ///          For instance if you want to build an ascendant desendant map beetween a list
    ///          of edges and a list of faces, you can use the method  to fill up the table with this information,
    ///          
    ///          Some utilities are provided to work on the ascendants and descendants, to fuse,commonare and cut some shapes.
    /// </summary>
    public partial class BRepAlgo_AsDes : Standard_Transient
    {
        /// <summary>
        /// For internal use only!
        /// </summary>
        public unsafe BRepAlgo_AsDes(global::BRepAlgo_AsDes* instance)
            : base(((global::Standard_Transient*)(instance)))
        {
        }
        
        /// <summary>
        /// For internal use only!
        /// </summary>
        public BRepAlgo_AsDes(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }
        
        /// <summary>
        /// STATIC METHODS ==========================================
        /// </summary>
        public static unsafe  Standard_Type type_descriptor
        {
            get
            {
                // The descriptor comes from Module1.bshi and is converted through _ToNET; no
                // instance is needed.
                return Module1._ToNET(Module1.bshi());
            }
        }
        
        public unsafe static BRepAlgo_AsDes DownCast(global::BRepAlgo_AsDes* val)
        {
            // A null native pointer yields null rather than an empty wrapper.
            if ((val == null))
            {
                return null;
            }
            object obj;
            object[] parameters;
            IntPtr value;
            Type net = typeof(BRepAlgo_AsDes);
            // subclassMap lists managed types registered under this one; without an entry the loop
            // is skipped and a plain wrapper is built.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(net))
            {
                System.Collections.Generic.List<Type>.Enumerator localSubClass = Standard_Transient.classTree.subclassMap[net].GetEnumerator();
                if (localSubClass.MoveNext())
                {
                    // The first subclass that returns non-null wins: with subclasses A then B, if
                    // A's DownCast returns null and B's returns an object, B's object is returned
                    // and no later entry is tried.
                    do
                    {
                        Type current = localSubClass.Current;
                        parameters = new object[1];
                        value = new IntPtr(val);
                        parameters[0] = value;
                        // Each subclass's public static DownCast is invoked by reflection with the
                        // pointer passed as an IntPtr, so it matches an IntPtr overload.
                        obj = current.InvokeMember("DownCast", (System.Reflection.BindingFlags.Static 
                                        | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, null, parameters);
                    }
                    while ((obj == null) && localSubClass.MoveNext());
                    if (obj != null)
                    {
                        return ((BRepAlgo_AsDes)(obj));
                    }
                }
            }
            // This is the fallback when no registered subclass claims the pointer: it is wrapped
            // as this class.
            return new BRepAlgo_AsDes(val);
        }
        
        public unsafe static BRepAlgo_AsDes DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer and therefore returns null through the overload
            // above.
            return BRepAlgo_AsDes.DownCast(((global::BRepAlgo_AsDes*)(val.ToPointer())));
        }
        
        /// <summary>
        /// MEMBER METHODS ======================================
        /// </summary>
        public unsafe void Clear()
        {
            // Clear passes only the table pointer, and no shapes are converted.
            Module1.bshh(Transient);
            GC.KeepAlive(this);
        }
        
        public unsafe void Add(TopoDS_Shape S, TopTools_ListOfShape SS)
        {
            global::BRepAlgo_AsDes* thisPtr = Transient;
            // A null list throws before the native call is made.
            if ((SS == null))
            {
                throw new NullReferenceException();
            }
            NativeListOfShape* tempSS = SS.NativeInstance;
            global::TopoDS_Shape* tempS = Module1._ToCPP(S);
            Module1.bshg(thisPtr, tempS, tempSS);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// This overload uses the same native entry, bshg, as the list overload, with a single
        /// shape as the second argument.
        /// </summary>
        public unsafe void Add(TopoDS_Shape S, TopoDS_Shape SS)
        {
            global::BRepAlgo_AsDes* thisPtr = Transient;
            global::TopoDS_Shape* tempSS = Module1._ToCPP(SS);
            global::TopoDS_Shape* tempS = Module1._ToCPP(S);
            Module1.bshg(thisPtr, tempS, tempSS);
            GC.KeepAlive(this);
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasAscendant(TopoDS_Shape S)
        {
            global::BRepAlgo_AsDes* thisPtr = Transient;
            bool __MarshalFrom_ret;
            global::TopoDS_Shape* tempS = Module1._ToCPP(S);
            __MarshalFrom_ret = Module1.bshf(thisPtr, tempS);
            GC.KeepAlive(this);
            return __MarshalFrom_ret;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasDescendant(TopoDS_Shape S)
        {
            global::BRepAlgo_AsDes* thisPtr = Transient;
            bool __MarshalFrom_ret;
            global::TopoDS_Shape* tempS = Module1._ToCPP(S);
            __MarshalFrom_ret = Module1.bshe(thisPtr, tempS);
            GC.KeepAlive(this);
            return __MarshalFrom_ret;
        }
        
        public unsafe TopTools_ListOfShape Ascendant(TopoDS_Shape S)
        {
            global::BRepAlgo_AsDes* thisPtr = Transient;
            global::TopoDS_Shape* tempS = Module1._ToCPP(S);
            // The pointer returned by bshd is wrapped in a new TopTools_ListOfShape for the
            // caller.
            TopTools_ListOfShape return_RetVal_Marshal = new TopTools_ListOfShape(Module1.bshd(thisPtr, tempS));
            GC.KeepAlive(this);
            return return_RetVal_Marshal;
        }
        
        public unsafe TopTools_ListOfShape Descendant(TopoDS_Shape S)
        {
            global::BRepAlgo_AsDes* thisPtr = Transient;
            global::TopoDS_Shape* tempS = Module1._ToCPP(S);
            TopTools_ListOfShape return_RetVal_Marshal = new TopTools_ListOfShape(Module1.bshc(thisPtr, tempS));
            GC.KeepAlive(this);
            return return_RetVal_Marshal;
        }
        
        public unsafe void Replace(TopoDS_Shape theOldS, TopoDS_Shape theNewS)
        {
            global::BRepAlgo_AsDes* thisPtr = Transient;
            // Both shapes are converted before the call, and bshb receives the old shape first,
            // then the new one.
            global::TopoDS_Shape* tempTheNewS = Module1._ToCPP(theNewS);
            global::TopoDS_Shape* tempTheOldS = Module1._ToCPP(theOldS);
            Module1.bshb(thisPtr, tempTheOldS, tempTheNewS);
            GC.KeepAlive(this);
        }
        
        public unsafe void Remove(TopoDS_Shape theS)
        {
            global::BRepAlgo_AsDes* thisPtr = Transient;
            global::TopoDS_Shape* tempTheS = Module1._ToCPP(theS);
            Module1.bsha(thisPtr, tempTheS);
            GC.KeepAlive(this);
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasCommonDescendant(TopoDS_Shape S1, TopoDS_Shape S2, out TopTools_ListOfShape LC)
        {
            global::BRepAlgo_AsDes* thisPtr = Transient;
            bool __MarshalFrom_ret;
            global::TopoDS_Shape* tempS2 = Module1._ToCPP(S2);
            global::TopoDS_Shape* tempS1 = Module1._ToCPP(S1);
            // LC is always set to a fresh list, whose native pointer is handed to bsgz along with
            // both shapes; the method returns the boolean from bsgz.
            LC = new TopTools_ListOfShape();
            TopTools_ListOfShape tempLCIn = LC;
            if ((tempLCIn == null))
            {
                throw new NullReferenceException();
            }
            NativeListOfShape* tempLC = tempLCIn.NativeInstance;
            __MarshalFrom_ret = Module1.bsgz(thisPtr, tempS1, tempS2, tempLC);
            GC.KeepAlive(this);
            return __MarshalFrom_ret;
        }
    }
}
