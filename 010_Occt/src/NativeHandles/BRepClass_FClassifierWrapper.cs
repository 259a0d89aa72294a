/*
 * Wraps native BRepClass_FClassifier pointers and several related types in managed classes that
 * call the native library through Module1. FClassifierNativeBase keeps the pointer and an
 * ownership flag. Dispose and the finalizer both end in ReleaseUnManagedResources, which asks the
 * overridable DeleteInstance to destroy the object only while the flag is set.
 * OwnedNativeObjectBase supplies that deletion, BRepClass_FClassifier adds Perform and result
 * properties, and BRepClass_FaceClassifier adds Perform overloads that take a face.
 * Geom2dInt_IntConicCurveOfGInter defines its own two-step deletion, and BRepClass_Intersector
 * derives from it and adds its own Perform.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.ComponentModel;
namespace NativeHandles
{
        #region FClassifierNativeBase

        /// <summary>
        /// Base for wrappers of a single BRepClass_FClassifier pointer. Deletion depends on the
        /// ownership flag and on a derived DeleteInstance, because this base version throws.
        /// </summary>
        public abstract class FClassifierNativeBase : IDisposable, ICloneable
        {
            /// <summary>
            /// Raw native pointer. Null marks the wrapper as released, which is what IsDisposed
            /// tests.
            /// </summary>
            [XmlIgnore]
            protected unsafe global::BRepClass_FClassifier* _NativeInstance;
            /// <summary>
            /// When true, release, SetInstance and the NativeInstancePtr setter may delete the
            /// current object through DeleteInstance.
            /// </summary>
            [XmlIgnore]
            protected bool _DeleteOnFinalize;

            #region 构造函数

            #region  构造函数

            /// <summary>
            /// Takes the ownership choice from the caller. Pass false when some other code frees
            /// the native object.
            /// </summary>
            public unsafe FClassifierNativeBase(global::BRepClass_FClassifier* instance, bool deleteOnFinalize)
            {
                _NativeInstance = instance;
                _DeleteOnFinalize = deleteOnFinalize;
            }
			
            /// <summary>
            /// Defaults to ownership, so Dispose or the finalizer will delete the object.
            /// </summary>
            public unsafe FClassifierNativeBase(global::BRepClass_FClassifier* instance)
            {
                _NativeInstance = instance;
                _DeleteOnFinalize = true;
            }

            #endregion

            #endregion

			   #region 析构函数

			
            /// <summary>
            /// Only runs when Dispose was not called, since Dispose suppresses finalization.
            /// </summary>
            ~FClassifierNativeBase()
            {
                ReleaseUnManagedResources();
            }

			
            /// <summary>
            /// After the first run the pointer is null, so IsDisposed turns true and repeat calls
            /// are no-ops. Clearing the flag as well keeps later pointer assignments from deleting
            /// anything.
            /// </summary>
            private unsafe void ReleaseUnManagedResources()
            {
                if (!this.IsDisposed)
                {
                    if (_DeleteOnFinalize)
                    {
                        this.DeleteInstance();
                    }
                    _DeleteOnFinalize = false;
                    _NativeInstance = null;
                }
            }

            #endregion

            #region 属性

            #region 属性

	
			/// <summary>
			/// Deletes the current native object through DeleteInstance when DeleteOnFinalize is
			/// set and the pointer changes, then adopts the new pointer without changing the flag.
			/// </summary>
			public unsafe void SetInstance(global::BRepClass_FClassifier* 
 instance)
            {
                if (_DeleteOnFinalize && instance != _NativeInstance)
                {
                    this.DeleteInstance();
                }
                _NativeInstance = instance;
            }

            [XmlIgnore]
            [Browsable(false)]
            public unsafe System.IntPtr NativeInstancePtr
            {
                get
                {
                    // The value is copied before KeepAlive so the wrapper stays reachable, and its
                    // pointer intact, through the read.
                    IntPtr value = new System.IntPtr(_NativeInstance);
                    IntPtr result = value;
                    GC.KeepAlive(this);
                    return result;
                }
                set
                {
                    global::BRepClass_FClassifier* tempInstance;
                    IntPtr nativeInstanceIntPtr = (System.IntPtr)(value);
                    if (nativeInstanceIntPtr == IntPtr.Zero)
                    {
                        tempInstance = null;
                    }
                    else
                    {
                        tempInstance = (global::BRepClass_FClassifier*)((void*)(nativeInstanceIntPtr));
                    }
                    // Assigning through this property deletes the old native object first when
                    // this wrapper owns it and the new value differs, even when that value is zero.
                    if (_DeleteOnFinalize && tempInstance != _NativeInstance)
                    {
                        this.DeleteInstance();
                    }
                    _NativeInstance = tempInstance;
                    GC.KeepAlive(this);
                }
            }

	
            /// <summary>
            /// Zero becomes a null pointer. Other values are cast as they are, with no validation.
            /// </summary>
            public static unsafe global::BRepClass_FClassifier * To(IntPtr intPtr)
            {
                if(intPtr==IntPtr.Zero)
                {
                    return null;
                }
                return (global::BRepClass_FClassifier*)intPtr.ToPointer();
            }

            /// <summary>
            /// Returns null here. BRepClass_FClassifier and its subclasses in this file override
            /// it.
            /// </summary>
            public virtual object Clone()
            {
                return null;
            }

            [XmlIgnore]
            [Browsable(false)]
            public virtual bool IsNULL
            {
                get { return IsDisposed; }
            }

            [XmlIgnore]
            [Browsable(false)]
            public virtual unsafe bool IsDisposed
            {
                get
                {
                    // Since this is never null in an instance member, only the pointer decides the
                    // result.
                    return (null == this || null == _NativeInstance);
                } 
            }
  
            /// <summary>
            /// Setting this to false before Dispose hands the native object to another owner.
            /// Setting it to true makes this wrapper delete the object on release.
            /// </summary>
            [Browsable(false)]
            [XmlIgnore]
            public bool DeleteOnFinalize
            {
                get
                {
                    return _DeleteOnFinalize;
                }
                set
                {
                    _DeleteOnFinalize = value;
                }
            }

            #endregion

            #region 方法

            public override unsafe bool Equals(object obj)
            {
                if (object.ReferenceEquals(null, obj))
                {
                    GC.KeepAlive(this); 
                    return false;
                }
                // The type test accepts this wrapper's runtime type and its subclasses, so
                // comparing a derived wrapper with a base one is not symmetric. A match compares
                // native pointers.
                if (GetType().IsInstanceOfType(obj))
                {
                    GC.KeepAlive(this); 
                    return _NativeInstance == ((FClassifierNativeBase)obj)._NativeInstance;
                }
                return false;
            }

            public override unsafe int GetHashCode()
            {
                // Derived from the pointer, which keeps the hash in step with Equals.
                int value = ((int)_NativeInstance);
                return value;
            }

            #endregion

            #endregion

            #region 本机方法

            /// <summary>
            /// Reached only for owning wrappers. This version throws, so every owning class must
            /// override it.
            /// </summary>
            protected virtual void DeleteInstance()
            {
                throw new Exception("必须自己实现销毁内存!");
            }


            #endregion

			 #region Dispose

            /// <summary>
            /// Implements the disposing logic
            /// </summary>
			[HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose(bool disposing)
            {       
                // The disposing and finalizing paths do the same release.
                if (disposing)
                {
                    this.ReleaseUnManagedResources();
                }
                else
                {
                    this.ReleaseUnManagedResources();
                }
            }


            /// <summary>
            /// Free unmanaged resources.
            /// </summary>
			#region Implementation of IDisposable
        
			public void Dispose()
			{
				// Release runs first, then finalization is suppressed, so the native object is
				// freed exactly once through this path.
				Dispose(true);
				GC.SuppressFinalize(this);
				GC.KeepAlive(this);
			}

			#endregion

			#endregion

        
        public enum InitMode
        {      
            Uninitialized = 0
        }
    }    

        public abstract partial class OwnedNativeObjectBase : FClassifierNativeBase
        {
            /// <summary>
            /// Calls the native destructor with a flag argument of 1 and nulls the pointer. A
            /// second call sees null and skips the destructor.
            /// </summary>
            protected override unsafe void DeleteInstance()
            {
                global::BRepClass_FClassifier* tempInstance = this._NativeInstance;
                if (tempInstance != null)
                { 
                    Module1.BRepClass_FClassifier_void_BRepClass_FClassifier_dtor ( tempInstance , 1);
                    this._NativeInstance = null;
                }
            }
        }
    #endregion
}

namespace Occt
{
    #region BRepClass_FClassifier

    public partial class BRepClass_FClassifier : NativeHandles.OwnedNativeObjectBase
    {
        /// <summary>
        /// Unchecked reinterpretation of the address. Zero gives null.
        /// </summary>
        public static unsafe global::BRepClass_FClassifier* To(IntPtr instancePtr)
        {
            if(instancePtr==IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepClass_FClassifier*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for a zero pointer instead of a wrapper around nothing.
        /// </summary>
        public static unsafe BRepClass_FClassifier Cast(IntPtr instance, bool deleteOnFinalize)
        {
            if(instance==IntPtr.Zero)
            {
                return null;
            }
            return new BRepClass_FClassifier((global::BRepClass_FClassifier*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Zero still yields null. Otherwise the pointer is wrapped through the single-argument
        /// constructor.
        /// </summary>
        public static unsafe BRepClass_FClassifier Cast(IntPtr instance)
        {
            if(instance==IntPtr.Zero)
            {
                return null;
            }
            return new BRepClass_FClassifier((global::BRepClass_FClassifier*)instance.ToPointer());
        }



        /// <summary>
        /// The clone shares the same native pointer without owning it, so only the original
        /// destroys it.
        /// </summary>
        public override unsafe object Clone()
        {
            
            return new BRepClass_FClassifier ( this.NativeInstance, false );
        }

        #region 方法
        /// <summary>
        /// Member Function | Name : BRepClass_FClassifier::Perform
        /// </summary>
        /// <param name="F">
        /// <para>@brief  Initialize the state with  values  from   the face.</para>
        /// </param>
        /// <param name="P">
        /// <para>real  Tol - tolerance for     comparaison</para>
        /// </param>
        /// <param name="Tol"></param>
		
		public unsafe void Perform(BRepClass_FaceExplorer F,gp_Pnt2d P,double Tol)
        {
            // P is converted with Module1._ToCPP before F is checked, so the conversion still runs
            // when F is null and the call throws.
            global::BRepClass_FClassifier* v1=this.NativeInstance;            
            global::BRepClass_FaceExplorer* v2;
            global::gp_Pnt2d* v3=Module1._ToCPP(P);
            if(object.ReferenceEquals(F,null))
            {
                throw new NullReferenceException();
            }
            v2=F.NativeInstance;
            // KeepAlive after the native call stops the finalizer from freeing the classifier
            // while Perform is still running.
            Module1.BRepClass_FClassifier_void_Perform ( v1 , v2 , v3 , Tol ); 
            GC.KeepAlive(this);
        }


        #endregion

        #region 属性

        public unsafe TopAbs_State State
        {
            get
            {
                // Read through a native accessor rather than a fixed offset, and cast to the
                // managed TopAbs_State enum.
                global::TopAbs_State result= Module1.BRepClass_FClassifier_State_State_const ( NativeInstance  ); 
                GC.KeepAlive(this);
                return (TopAbs_State)result;
            }
        }

        public unsafe bool Rejected
        {
            get
            {
                // One byte at offset 612 of the native object. Any nonzero value is true.
                bool result= *(byte *)((byte *)NativeInstance+612)  !=0; 
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe bool NoWires
        {
            get
            {
                // Reads the byte right after Rejected, at offset 613. Nonzero means true.
                bool result= *(byte *)((byte *)NativeInstance+613)  !=0; 
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe BRepClass_Edge Edge
        {
            get
            {
                // Each read creates a fresh wrapper, so two reads give distinct objects that
                // compare equal through their shared pointer.
                global::BRepClass_Edge* callResult = Module1.BRepClass_FClassifier_Edge_Edge_const ( NativeInstance  ); 
                // The result wraps a pointer returned by the native accessor, without taking
                // ownership of it.
                BRepClass_Edge result = new BRepClass_Edge(callResult, false);

               
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe double EdgeParameter
        {
            get
            {
                // Comes straight from the native accessor, with no managed caching.
                double result= Module1.BRepClass_FClassifier_EdgeParameter_real_const ( NativeInstance  ); 
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe IntRes2d_Position Position
        {
            get
            {
                // Raw int at offset 608, cast to IntRes2d_Position without a range check.
                int result= *(int *)((byte *)NativeInstance+608) ; 
                GC.KeepAlive(this);
                return (IntRes2d_Position)result;
            }
        }

        #endregion
    }
    #endregion

    #region BRepClass_FaceClassifier

    public partial class BRepClass_FaceClassifier : BRepClass_FClassifier
    {
        /// <summary>
        /// Same unchecked cast as the other To helpers, typed for the face classifier.
        /// </summary>
        public static unsafe global::BRepClass_FaceClassifier* To(IntPtr instancePtr)
        {
            if(instancePtr==IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepClass_FaceClassifier*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Zero gives null. Otherwise the pointer is wrapped with the ownership the caller asks
        /// for.
        /// </summary>
        public static unsafe BRepClass_FaceClassifier Cast(IntPtr instance, bool deleteOnFinalize)
        {
            if(instance==IntPtr.Zero)
            {
                return null;
            }
            return new BRepClass_FaceClassifier((global::BRepClass_FaceClassifier*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe BRepClass_FaceClassifier Cast(IntPtr instance)
        {
            if(instance==IntPtr.Zero)
            {
                return null;
            }
            return new BRepClass_FaceClassifier((global::BRepClass_FaceClassifier*)instance.ToPointer());
        }



        /// <summary>
        /// The copy shares the native pointer without owning it, so disposing the copy leaves the
        /// object alive.
        /// </summary>
        public override unsafe object Clone()
        {
            
            return new BRepClass_FaceClassifier ( this.NativeInstance, false );
        }

        #region 方法
        /// <summary>
        /// Member Function | Name : BRepClass_FaceClassifier::Perform
        /// </summary>
        /// <param name="F">
        /// <para>@brief  Initialize the state with  values  from   the face.</para>
        /// </param>
        /// <param name="P">
        /// <para>real  Tol - tolerance for     comparaison</para>
        /// </param>
        /// <param name="Tol"></param>

		
		public unsafe void Perform(TopoDS_Face F,gp_Pnt P,double Tol)
        {
            // The 3D point is converted before the face null check. A null face throws
            // NullReferenceException before the native call.
            global::BRepClass_FaceClassifier* v1=this.NativeInstance;            
            global::TopoDS_Face* v2;
            global::gp_Pnt* v3=Module1._ToCPP(P);
            if(object.ReferenceEquals(F,null))
            {
                throw new NullReferenceException();
            }
            v2=F.NativeInstance;
            // The trailing false and 0.1 are fixed, so callers of this overload cannot change
            // them.
            Module1.BRepClass_FaceClassifier_void_Perform ( v1 , v2 , v3 , Tol , false, 0.1); 
            GC.KeepAlive(this);
        }

		
		public unsafe void Perform(TopoDS_Face F,gp_Pnt2d P,double Tol)
        {
            // 2D overload with the same null check and the same fixed trailing arguments as the 3D
            // one.
            global::BRepClass_FaceClassifier* v1=this.NativeInstance;            
            global::TopoDS_Face* v2;
            global::gp_Pnt2d* v3=Module1._ToCPP(P);
            if(object.ReferenceEquals(F,null))
            {
                throw new NullReferenceException();
            }
            v2=F.NativeInstance;
            // KeepAlive holds the classifier until the native Perform returns.
            Module1.BRepClass_FaceClassifier_void_Perform ( v1 , v2 , v3 , Tol , false, 0.1); 
            GC.KeepAlive(this);
        }


        #endregion

        #region 属性


        #endregion
    }
    #endregion

    #region Geom2dInt_IntConicCurveOfGInter

    public partial class Geom2dInt_IntConicCurveOfGInter : IntRes2d_Intersection
    {
        /// <summary>
        /// Unchecked cast. Zero returns null.
        /// </summary>
        public static unsafe global::Geom2dInt_IntConicCurveOfGInter* To(IntPtr instancePtr)
        {
            if(instancePtr==IntPtr.Zero)
            {
                return null;
            }
            return (global::Geom2dInt_IntConicCurveOfGInter*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Zero gives null. Otherwise the result carries the given ownership flag.
        /// </summary>
        public static unsafe Geom2dInt_IntConicCurveOfGInter Cast(IntPtr instance, bool deleteOnFinalize)
        {
            if(instance==IntPtr.Zero)
            {
                return null;
            }
            return new Geom2dInt_IntConicCurveOfGInter((global::Geom2dInt_IntConicCurveOfGInter*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe Geom2dInt_IntConicCurveOfGInter Cast(IntPtr instance)
        {
            if(instance==IntPtr.Zero)
            {
                return null;
            }
            return new Geom2dInt_IntConicCurveOfGInter((global::Geom2dInt_IntConicCurveOfGInter*)instance.ToPointer());
        }



        /// <summary>
        /// Returns a non-owning wrapper over the same pointer, so only the original deletes it.
        /// </summary>
        public override unsafe object Clone()
        {
            
            return new Geom2dInt_IntConicCurveOfGInter ( this.NativeInstance, false );
        }

        /// <summary>
        /// Unlike the owned base classes, this deletion has two steps: it first runs the native
        /// destructor, then passes the same pointer to Module1.bpiv. The field is nulled
        /// afterwards, so a repeated call skips both steps.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            if(this.NativeInstance!=null)
            {
                global::Geom2dInt_IntConicCurveOfGInter * tempInstance  = (global::Geom2dInt_IntConicCurveOfGInter*)this.NativeInstance;
                if(tempInstance!=null)
                {
                    // The destructor must come before bpiv, because both receive the same address.
                    Module1.Geom2dInt_IntConicCurveOfGInter_void_Geom2dInt_IntConicCurveOfGInter_dtor (tempInstance);
                    Module1.bpiv((void*)tempInstance);
                }
                _NativeInstance = null;
            }
        }
        #region 方法
        #endregion

        #region 属性


        #endregion
    }
    #endregion

    #region BRepClass_Intersector

    public partial class BRepClass_Intersector : Geom2dInt_IntConicCurveOfGInter
    {
        /// <summary>
        /// Unchecked cast for the intersector type. Zero returns null.
        /// </summary>
        public static unsafe global::BRepClass_Intersector* To(IntPtr instancePtr)
        {
            if(instancePtr==IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepClass_Intersector*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Zero gives null. Otherwise the pointer is wrapped with the requested ownership.
        /// </summary>
        public static unsafe BRepClass_Intersector Cast(IntPtr instance, bool deleteOnFinalize)
        {
            if(instance==IntPtr.Zero)
            {
                return null;
            }
            return new BRepClass_Intersector((global::BRepClass_Intersector*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe BRepClass_Intersector Cast(IntPtr instance)
        {
            if(instance==IntPtr.Zero)
            {
                return null;
            }
            return new BRepClass_Intersector((global::BRepClass_Intersector*)instance.ToPointer());
        }



        /// <summary>
        /// The clone does not own the pointer. This matters for wrappers built from an address
        /// inside a classifier, which must never be deleted on their own.
        /// </summary>
        public override unsafe object Clone()
        {
            
            return new BRepClass_Intersector ( this.NativeInstance, false );
        }

        #region 方法
        /// <summary>
        /// Member Function | Name : BRepClass_Intersector::Perform
        /// </summary>
        /// <param name="L">
        /// <para>@brief          Initalize the line of Intersections.</para>
        /// </param>
        /// <param name="P">
        /// <para>        The Parameter of the point against which</para>
        /// </param>
        /// <param name="Tol">
        /// <para>               the comparisons will be done         </para>
        /// </param>
        /// <param name="E">
        /// <para>               The edge.</para>
        /// </param>

		
		public unsafe void Perform(gp_Lin2d L,double P,double Tol,BRepClass_Edge E)
        {
            // E is checked before L is converted, so a null edge throws before any conversion or
            // native call.
            global::BRepClass_Intersector* v1=this.NativeInstance;            
            if(object.ReferenceEquals(E,null))
            {
                throw new NullReferenceException();
            }
            global::BRepClass_Edge* v3=E.NativeInstance;
            // The line is converted with Module1._ToCPP just before the native Perform. KeepAlive
            // then holds this wrapper until the call returns.
            global::gp_Lin2d* v2=Module1._ToCPP(L);
            Module1.BRepClass_Intersector_void_Perform ( v1 , v2 , P , Tol , v3 ); 
            GC.KeepAlive(this);
        }


        #endregion

        #region 属性


        #endregion
    }
    #endregion
}
