/*
 * Wraps a native IntCurveSurface_ThePolyhedronOfHInter and forwards each query to a Module1
 * function, keeping the wrapper alive across the call with GC.KeepAlive. Counts, points, bounding
 * boxes, deflection values and triangle tests all come from the native object. BorderDeflection
 * alone reads the object's memory directly instead of making a call. Point values cross the
 * boundary through Module1._ToCPP and Module1._ToNET, and deletion and ownership come from the
 * inherited deleter base.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;

namespace Occt 
{ 
    public unsafe partial class IntCurveSurface_ThePolyhedronOfHInter : NativeHandles.PolyhedronOfHInterNativeDeleter
    {
        public new static global::IntCurveSurface_ThePolyhedronOfHInter *To(System.IntPtr instancePtr) 
        { 
            if (instancePtr == System.IntPtr.Zero) return null; 
            return (global::IntCurveSurface_ThePolyhedronOfHInter*)instancePtr.ToPointer(); 
        } 
        public new static IntCurveSurface_ThePolyhedronOfHInter Cast(System.IntPtr instance, bool deleteOnFinalize) 
        { 
            if (instance == System.IntPtr.Zero) return null; 
            return new IntCurveSurface_ThePolyhedronOfHInter((global::IntCurveSurface_ThePolyhedronOfHInter*)instance.ToPointer(), deleteOnFinalize);
        } 
        public new static IntCurveSurface_ThePolyhedronOfHInter Cast(System.IntPtr instance) 
        { 
            if (instance == System.IntPtr.Zero) return null;
            return new IntCurveSurface_ThePolyhedronOfHInter((global::IntCurveSurface_ThePolyhedronOfHInter*)instance.ToPointer());
        } 

        /// <summary>
        /// The clone passes false for ownership, so only the source wrapper deletes the object, and
        /// the clone must not be used once that has happened.
        /// </summary>
        public override object Clone()
        {
            return new IntCurveSurface_ThePolyhedronOfHInter(NativeInstance, false);
        }


        /// <summary>
        /// Only calls bycf; nothing here changes the pointer this wrapper holds.
        /// </summary>
        public void Destroy() 
        { 
            Module1.bycf(NativeInstance);
            System.GC.KeepAlive(this);
        } 

        public int NbTriangles 
        { 
            get
            {
                int ret_val = Module1.byce(NativeInstance);
                GC.KeepAlive(this);
                return ret_val;
            }
        } 

        public int NbPoints 
        { 
            get
            {
                int ret_val = Module1.bycd(NativeInstance);
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// Out form: P is always a fresh gp_Pnt, and its _ToCPP form goes to byec together with
        /// Index.
        /// </summary>
        public void Point(int Index, out gp_Pnt P) 
        { 
            P = new gp_Pnt();
            global::IntCurveSurface_ThePolyhedronOfHInter* ptr1 = NativeInstance;
            global::gp_Pnt* ptr2 = Module1._ToCPP(P);
            Module1.byec(ptr1, Index, ptr2);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Returning form: byec called with Index alone yields a value that _ToNET converts.
        /// </summary>
        public gp_Pnt Point(int Index) 
        { 
            gp_Pnt ret_val = Module1._ToNET(Module1.byec(NativeInstance, Index));
            GC.KeepAlive(this);
            return ret_val;
        }

        /// <summary>
        /// Passes thePnt with grid position lig, col and parameters U, V; the three byec overloads
        /// differ only in their argument lists.
        /// </summary>
        public void Point(gp_Pnt thePnt, int lig, int col, double U, double V) 
        { 
            global::IntCurveSurface_ThePolyhedronOfHInter* ptr1 = NativeInstance;
            global::gp_Pnt* ptr2 = Module1._ToCPP(thePnt);
            Module1.byec(ptr1, ptr2, lig, col, U, V);
            System.GC.KeepAlive(this);

        }

        public Bnd_Box Bounding 
        { 
            get
            { 
                Bnd_Box ret_val = Module1._ToNET(Module1.bycc(NativeInstance));
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        public void FillBounding() 
        { 
            Module1.byeb(NativeInstance);
            System.GC.KeepAlive(this);
        }

        public Bnd_HArray1OfBox ComponentsBounding 
        { 
            get
            { 
                Bnd_HArray1OfBox ret_val = Module1._ToNET(Module1.bycb(NativeInstance));
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// The getter and setter both call byca, and the overload is chosen by argument count.
        /// </summary>
        public double DeflectionOverEstimation 
        { 
            get
            {
                double ret_val = Module1.byca(NativeInstance);
                GC.KeepAlive(this);
                return ret_val;
            }
            set
            {
                Module1.byca(NativeInstance, value);
                System.GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Converts ThePnt with _ToCPP and passes it with triangle index Triang to bydz, whose
        /// result is returned.
        /// </summary>
        public bool Contain(int Triang, gp_Pnt ThePnt) 
        { 
            global::IntCurveSurface_ThePolyhedronOfHInter* ptr1 = NativeInstance;
            bool ret_val;
            global::gp_Pnt* ptr2 = Module1._ToCPP(ThePnt);
            ret_val = Module1.bydz(ptr1, Triang, ptr2);
            System.GC.KeepAlive(this);
            return ret_val;
        }

        public bool IsOnBound(int Index1, int Index2) 
        { 
            bool ret_val = Module1.bydx(NativeInstance, Index1, Index2);
            System.GC.KeepAlive(this);
            return ret_val;
        }

        public double BorderDeflection 
        { 
            get
            {
                // Reads a double straight from the native object at byte offset 104 rather than
                // through Module1, so it relies on the native memory layout.
                double ret_val = *(double*)((byte*)NativeInstance + 104);
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        public void Dump() 
        { 
            Module1.bydw(NativeInstance);
            System.GC.KeepAlive(this);
        }


    
    }
} 
