/*
 * Managed view of a native BRepBlend_Line, reached through the Transient pointer inherited from
 * Standard_Transient. Whole-line calls (Clear, Set, NbPoints and the transitions) pass Transient,
 * while point edits and Point pass the address of its _Sequence field. The four extremity
 * properties and Point return wrappers built with false, pointing into the line's own storage.
 * They therefore do not free what they point at and depend on the line staying alive. Every member
 * that calls native code ends with GC.KeepAlive(this), so the line cannot be finalized during the
 * call.
 */
namespace Occt
{
    using System;
    using System.Xml.Serialization;
                    
    public partial class BRepBlend_Line : Standard_Transient
    {
        #region Constructor
        public unsafe BRepBlend_Line(global::BRepBlend_Line* instance)
            : base((global::Standard_Transient*)instance)
        {
        }

        public BRepBlend_Line(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }
        #endregion

        /// <summary>
        /// Converts the native type descriptor through Module1._ToNET into a managed Standard_Type.
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET((global::opencascade.StandardTypeHandle*)BRepBlend_LineNative.type_descriptor());
            }
        }
        /// <summary>
        /// A null pointer gives null. Otherwise each subclass listed for BRepBlend_Line in
        /// classTree.subclassMap gets the pointer through its public static DownCast(IntPtr), and
        /// the first non-null result is returned. If none matches, the result is a plain
        /// BRepBlend_Line wrapper.
        /// </summary>
        public static unsafe BRepBlend_Line DownCast(global::BRepBlend_Line* val)
        {
            if (val == null)
            {
                return null;
            }
            System.Type type = typeof(BRepBlend_Line);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    object ret = subclass.InvokeMember("DownCast",System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[] { new System.IntPtr(val) });
                    if (ret != null)
                    {
                        return (BRepBlend_Line)ret;
                    }
                }
            }
            return new BRepBlend_Line(val);
        }

        /// <summary>
        /// IntPtr.Zero casts to a null pointer, so this overload also returns null for it.
        /// </summary>
        public static unsafe BRepBlend_Line DownCast(System.IntPtr val)
        {
            return DownCast((global::BRepBlend_Line*)val);
        }
        public unsafe void Clear()
        {
            BRepBlend_LineNative.Clear(this.Transient);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// A null point throws before P.NativeInstance is read. The point's native object goes to
        /// the end of the _Sequence field.
        /// </summary>
        public unsafe void Append(Blend_Point P)
        {
            if (ReferenceEquals(P, null))
            {
                throw new global::System.NullReferenceException();
            }
            global::Blend_Point* arg_P_0 = P.NativeInstance;

            BRepBlend_LineNative.Append(&this.Transient->_Sequence,arg_P_0);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Same null check as Append, but the point is placed at the front of the sequence.
        /// </summary>
        public unsafe void Prepend(Blend_Point P)
        {
            if (ReferenceEquals(P, null))
            {
                throw new global::System.NullReferenceException();
            }
            global::Blend_Point* arg_P_0 = P.NativeInstance;

            BRepBlend_LineNative.Prepend(&this.Transient->_Sequence,arg_P_0);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// The null point check runs before the native call, so an invalid P never reaches the
        /// sequence.
        /// </summary>
        public unsafe void InsertBefore(int Index, Blend_Point P)
        {
            if (ReferenceEquals(P, null))
            {
                throw new global::System.NullReferenceException();
            }
            global::Blend_Point* arg_P_1 = P.NativeInstance;

            // The managed index and the native call are both one-based, so Index
            // 1 inserts at the front.
            BRepBlend_LineNative.InsertBefore(&this.Transient->_Sequence,Index,arg_P_1);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// The managed enum is cast to the native IntSurf_TypeTrans by value, so the two enums must
        /// keep matching numbers.
        /// </summary>
        public unsafe void Set(IntSurf_TypeTrans Trans)
        {
            BRepBlend_LineNative.Set(this.Transient,(global::IntSurf_TypeTrans)Trans);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Two-transition overload, one for each surface, with the same value cast as the
        /// one-argument form.
        /// </summary>
        public unsafe void Set(IntSurf_TypeTrans TranS1, IntSurf_TypeTrans TranS2)
        {
            BRepBlend_LineNative.Set(this.Transient,(global::IntSurf_TypeTrans)TranS1,(global::IntSurf_TypeTrans)TranS2);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// StartPt2 is checked before StartPt1; either being null throws before anything changes.
        /// Each point's native object goes to AssignExtremity together with the address of the
        /// matching field in the line.
        /// </summary>
        public unsafe void SetStartPoints(BRepBlend_Extremity StartPt1, BRepBlend_Extremity StartPt2)
        {
            if (ReferenceEquals(StartPt2, null))
            {
                throw new global::System.NullReferenceException();
            }
            global::BRepBlend_Extremity* arg_StartPt2_1 = StartPt2.NativeInstance;
            if (ReferenceEquals(StartPt1, null))
            {
                throw new global::System.NullReferenceException();
            }
            global::BRepBlend_Extremity* arg_StartPt1_0 = StartPt1.NativeInstance;

            BRepBlend_LineNative.AssignExtremity(&this.Transient->myStartPointOnFirst,arg_StartPt1_0);
            BRepBlend_LineNative.AssignExtremity(&this.Transient->myStartPointOnSecond,arg_StartPt2_1);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Mirrors SetStartPoints for the end fields, with the same check order and the same two
        /// AssignExtremity calls.
        /// </summary>
        public unsafe void SetEndPoints(BRepBlend_Extremity EndPt1, BRepBlend_Extremity EndPt2)
        {
            if (ReferenceEquals(EndPt2, null))
            {
                throw new global::System.NullReferenceException();
            }
            global::BRepBlend_Extremity* arg_EndPt2_1 = EndPt2.NativeInstance;
            if (ReferenceEquals(EndPt1, null))
            {
                throw new global::System.NullReferenceException();
            }
            global::BRepBlend_Extremity* arg_EndPt1_0 = EndPt1.NativeInstance;

            BRepBlend_LineNative.AssignExtremity(&this.Transient->myEndPointOnFirst,arg_EndPt1_0);
            BRepBlend_LineNative.AssignExtremity(&this.Transient->myEndPointOnSecond,arg_EndPt2_1);
            GC.KeepAlive(this);
        }
        public unsafe int NbPoints
        {
            get
            {
                int result = BRepBlend_LineNative.NbPoints(this.Transient);
                GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// The index goes unchanged to the native Point call on _Sequence. The returned wrapper
        /// does not own the element, so it must not outlive the line.
        /// </summary>
        public unsafe Blend_Point Point ( int Index)
        {
            Blend_Point ret = new Blend_Point((global::Blend_Point*)BRepBlend_LineNative.Point(&this.Transient->_Sequence,Index), false);
            GC.KeepAlive(this);
            return ret;
        }
        /// <summary>
        /// Native enum result cast back to the managed IntSurf_TypeTrans by value.
        /// </summary>
        public unsafe IntSurf_TypeTrans TransitionOnS1
        {
            get
            {
                IntSurf_TypeTrans result = (IntSurf_TypeTrans)BRepBlend_LineNative.TransitionOnS1(this.Transient);
                GC.KeepAlive(this);
                return result;
            }
        }
        public unsafe IntSurf_TypeTrans TransitionOnS2
        {
            get
            {
                IntSurf_TypeTrans result = (IntSurf_TypeTrans)BRepBlend_LineNative.TransitionOnS2(this.Transient);
                GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// Wraps the address of the line's own field without ownership, so writes through it change
        /// the line itself.
        /// </summary>
        public unsafe BRepBlend_Extremity StartPointOnFirst
        {
            get
            {
                BRepBlend_Extremity ret = new BRepBlend_Extremity(&this.Transient->myStartPointOnFirst, false);
                GC.KeepAlive(this);
                return ret;
            }
        }
        public unsafe BRepBlend_Extremity StartPointOnSecond
        {
            get
            {
                BRepBlend_Extremity ret = new BRepBlend_Extremity(&this.Transient->myStartPointOnSecond, false);
                GC.KeepAlive(this);
                return ret;
            }
        }
        public unsafe BRepBlend_Extremity EndPointOnFirst
        {
            get
            {
                BRepBlend_Extremity ret = new BRepBlend_Extremity(&this.Transient->myEndPointOnFirst, false);
                GC.KeepAlive(this);
                return ret;
            }
        }
        public unsafe BRepBlend_Extremity EndPointOnSecond
        {
            get
            {
                BRepBlend_Extremity ret = new BRepBlend_Extremity(&this.Transient->myEndPointOnSecond, false);
                GC.KeepAlive(this);
                return ret;
            }
        }
        /// <summary>
        /// Read from the native side the same way as TransitionOnS1 and TransitionOnS2, with the
        /// result cast by value.
        /// </summary>
        public unsafe IntSurf_TypeTrans TransitionOnS
        {
            get
            {
                IntSurf_TypeTrans result = (IntSurf_TypeTrans)BRepBlend_LineNative.TransitionOnS(this.Transient);
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
