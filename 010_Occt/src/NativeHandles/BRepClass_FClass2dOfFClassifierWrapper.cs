/*
 * Wraps a native BRepClass_FClass2dOfFClassifier pointer in a disposable managed object and
 * exposes its native calls and fields. NativeClassifierBase holds the pointer and an ownership
 * flag. The finalizer and Dispose both go through ReleaseUnManagedResources, which calls the
 * overridable DeleteInstance only while the flag is set, then clears the pointer and the flag.
 * OwnedNativeClassifierBase supplies that deletion by calling the native destructor through
 * Module1. The Occt class adds pointer conversion, non-owning clones, Reset and Compare calls, and
 * properties that read fields at fixed byte offsets inside the native object.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.ComponentModel;
namespace NativeHandles
{
        #region NativeClassifierBase

        /// <summary>
        /// Base for a wrapper around one native pointer. It owns the pointed object only while
        /// _DeleteOnFinalize is true. This base DeleteInstance throws, so an owning wrapper needs a
        /// derived class that overrides it.
        /// </summary>
        public abstract class NativeClassifierBase : IDisposable, ICloneable
        {
            /// <summary>
            /// Raw native pointer. A null value is what IsDisposed and IsNULL report as released or
            /// never set.
            /// </summary>
            [XmlIgnore]
            protected unsafe global::BRepClass_FClass2dOfFClassifier* _NativeInstance;
            /// <summary>
            /// Ownership flag. While it is true, release and pointer replacement delete the current
            /// native object through DeleteInstance.
            /// </summary>
            [XmlIgnore]
            protected bool _DeleteOnFinalize;

            #region 构造函数

            #region  构造函数

            /// <summary>
            /// Stores the pointer as given. A null pointer yields a wrapper that already reports
            /// IsDisposed.
            /// </summary>
            public unsafe NativeClassifierBase(global::BRepClass_FClass2dOfFClassifier* instance, bool deleteOnFinalize)
            {
                _NativeInstance = instance;
                _DeleteOnFinalize = deleteOnFinalize;
            }
			
            /// <summary>
            /// Takes ownership, so the native object is deleted on Dispose or finalization.
            /// </summary>
            public unsafe NativeClassifierBase(global::BRepClass_FClass2dOfFClassifier* instance)
            {
                _NativeInstance = instance;
                _DeleteOnFinalize = true;
            }

            #endregion

            #endregion

			   #region 析构函数

			
            /// <summary>
            /// Runs only if Dispose was not called, because Dispose suppresses finalization. It
            /// then frees the native object if the wrapper still owns it.
            /// </summary>
            ~NativeClassifierBase()
            {
                ReleaseUnManagedResources();
            }

			
            /// <summary>
            /// Acts at most once per pointer. After the first call the pointer is null, so
            /// IsDisposed is true and later calls do nothing. The flag is cleared even when no
            /// deletion happened, so a later SetInstance on this wrapper never deletes the new
            /// object.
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
			/// Deletes the current object when DeleteOnFinalize is set and the pointer changes, then
			/// keeps the new pointer.
			/// </summary>
			public unsafe void SetInstance(global::BRepClass_FClass2dOfFClassifier* 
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
                    // KeepAlive placed after the read keeps the wrapper reachable until the value
                    // is taken, so the finalizer cannot clear the pointer first.
                    IntPtr value = new System.IntPtr(_NativeInstance);
                    IntPtr result = value;
                    GC.KeepAlive(this);
                    return result;
                }
                set
                {
                    global::BRepClass_FClass2dOfFClassifier* tempInstance;
                    IntPtr nativeInstanceIntPtr = (System.IntPtr)(value);
                    if (nativeInstanceIntPtr == IntPtr.Zero)
                    {
                        tempInstance = null;
                    }
                    else
                    {
                        tempInstance = (global::BRepClass_FClass2dOfFClassifier*)((void*)(nativeInstanceIntPtr));
                    }
                    // An owned old object is freed before the new pointer is stored, unless the
                    // same pointer is assigned again.
                    if (_DeleteOnFinalize && tempInstance != _NativeInstance)
                    {
                        this.DeleteInstance();
                    }
                    _NativeInstance = tempInstance;
                    GC.KeepAlive(this);
                }
            }

	
            /// <summary>
            /// Zero maps to a null pointer. Any other value is reinterpreted as a classifier
            /// pointer without checks.
            /// </summary>
            public static unsafe global::BRepClass_FClass2dOfFClassifier * To(IntPtr intPtr)
            {
                if(intPtr==IntPtr.Zero)
                {
                    return null;
                }
                return (global::BRepClass_FClass2dOfFClassifier*)intPtr.ToPointer();
            }

            /// <summary>
            /// Returns null at this level. The derived class in this file overrides it to return a
            /// non-owning copy.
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
                    // The result depends on _NativeInstance alone, since this cannot be null
                    // inside an instance member.
                    return (null == this || null == _NativeInstance);
                } 
            }
  
            /// <summary>
            /// Can be changed at any time. Clearing it before Dispose leaves the native object
            /// alive for another owner to free.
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
                // Accepts obj only if it has this wrapper's runtime type or derives from it. So a
                // base-typed wrapper can equal a derived one, but not the reverse. Equality means
                // the two native pointers are identical.
                if (GetType().IsInstanceOfType(obj))
                {
                    GC.KeepAlive(this); 
                    return _NativeInstance == ((NativeClassifierBase)obj)._NativeInstance;
                }
                return false;
            }

            public override unsafe int GetHashCode()
            {
                // The hash comes from the pointer value, so wrappers that Equals treats as equal
                // hash alike.
                int value = ((int)_NativeInstance);
                return value;
            }

            #endregion

            #endregion

            #region 本机方法

            /// <summary>
            /// Called from release and pointer replacement when the wrapper owns its object. This
            /// version throws, so owning classes must override it.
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
                // Both branches release the same way, so Dispose and the finalizer end in the same
                // state.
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
				// SuppressFinalize comes after the release so the finalizer does not run again on
				// a wrapper that is already cleared.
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

        public abstract partial class OwnedNativeClassifierBase : NativeClassifierBase
        {
            /// <summary>
            /// Destroys the native object through Module1, passing a flag argument of 1, then nulls
            /// the pointer so a repeated call finds null and does nothing.
            /// </summary>
            protected override unsafe void DeleteInstance()
            {
                global::BRepClass_FClass2dOfFClassifier* tempInstance = this._NativeInstance;
                if (tempInstance != null)
                { 
                    Module1.BRepClass_FClass2dOfFClassifier_void_BRepClass_FClass2dOfFClassifier_dtor ( tempInstance , 1);
                    this._NativeInstance = null;
                }
            }
        }
    #endregion
}

namespace Occt
{
    #region BRepClass_FClass2dOfFClassifier

    public partial class BRepClass_FClass2dOfFClassifier : NativeHandles.OwnedNativeClassifierBase
    {
        /// <summary>
        /// Same unchecked reinterpretation as the base To, declared on the derived class.
        /// </summary>
        public static unsafe global::BRepClass_FClass2dOfFClassifier* To(IntPtr instancePtr)
        {
            if(instancePtr==IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepClass_FClass2dOfFClassifier*)instancePtr.ToPointer();
        }

        /// <summary>
        /// A zero pointer gives null instead of a wrapper, so callers must check the result.
        /// </summary>
        public static unsafe BRepClass_FClass2dOfFClassifier Cast(IntPtr instance, bool deleteOnFinalize)
        {
            if(instance==IntPtr.Zero)
            {
                return null;
            }
            return new BRepClass_FClass2dOfFClassifier((global::BRepClass_FClass2dOfFClassifier*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe BRepClass_FClass2dOfFClassifier Cast(IntPtr instance)
        {
            if(instance==IntPtr.Zero)
            {
                return null;
            }
            return new BRepClass_FClass2dOfFClassifier((global::BRepClass_FClass2dOfFClassifier*)instance.ToPointer());
        }



        public override unsafe object Clone()
        {
            
            // The clone shares the native pointer without owning it, so only the original
            // frees it.
            return new BRepClass_FClass2dOfFClassifier ( this.NativeInstance, false );
        }

        #region 方法
        /// <summary>
        /// Member Function | Name : BRepClass_FClass2dOfFClassifier::Reset
        /// </summary>
        /// <param name="L">
        /// <para>Intersections are done Along the Line.</para>
        /// </param>
        /// <param name="P">
        /// <para>The parameter of the current point on the line.</para>
        /// </param>
        /// <param name="Tol">
        /// <para>Tolerance used in the Classifier.</para>
        /// </param>

		
		public unsafe void Reset(gp_Lin2d L,double P,double Tol)
        {
            // The line is converted with Module1._ToCPP before the native Reset call. KeepAlive
            // holds the wrapper until that call returns.
            global::BRepClass_FClass2dOfFClassifier* v1=this.NativeInstance;            
            global::gp_Lin2d* v2=Module1._ToCPP(L);
            Module1.BRepClass_FClass2dOfFClassifier_void_Reset ( v1 , v2 , P , Tol ); 
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Member Function | Name : BRepClass_FClass2dOfFClassifier::Compare
        /// </summary>
        /// <param name="E">
        /// <para>@brief Compares &lt;Lin2d&gt; start with the Edge</para>
        /// </param>
        /// <param name="Or">
        /// <para>described in API.</para>
        /// </param>

		
		public unsafe void Compare(BRepClass_Edge E,TopAbs_Orientation Or)
        {
            // The null check throws before any native call, so a missing edge never reaches native
            // code.
            global::BRepClass_FClass2dOfFClassifier* v1=this.NativeInstance;            
            if(object.ReferenceEquals(E,null))
            {
                throw new NullReferenceException();
            }
            global::BRepClass_Edge* v2=E.NativeInstance;
            Module1.BRepClass_FClass2dOfFClassifier_void_Compare ( v1 , v2 , (global::TopAbs_Orientation)Or ); 
            GC.KeepAlive(this);
        }


        #endregion

        #region 属性

        public unsafe double Parameter
        {
            get
            {
                // Reads a double directly at byte offset 40 of the native object, so the value is
                // correct only if the native layout matches that offset.
                double result= *(double *)((byte *)NativeInstance+40) ; 
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Each get builds a new wrapper. It stays usable only while this classifier's native
        /// object exists, because it points inside that object.
        /// </summary>
        public unsafe BRepClass_Intersector Intersector
        {
            get
            {
                // This is an address inside the classifier, not an allocation of its own, so the
                // wrapper built from it does not own it.
                global::BRepClass_Intersector * tempInstance = (global::BRepClass_Intersector*)((byte *)NativeInstance+248);
                BRepClass_Intersector result = new BRepClass_Intersector(tempInstance, false);
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe int ClosestIntersection
        {
            get
            {
                // Raw int read at offset 528 and returned unchanged.
                int result= *(int *)((byte *)NativeInstance+528) ; 
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe TopAbs_State State
        {
            get
            {
                // Raw int read at offset 532 and cast to TopAbs_State with no range check.
                int result= *(int *)((byte *)NativeInstance+532) ; 
                GC.KeepAlive(this);
                return (TopAbs_State)result;
            }
        }

        public unsafe bool IsHeadOrEnd
        {
            get
            {
                // Reads one byte at offset 536. Any nonzero value counts as true.
                bool result= *(byte *)((byte *)NativeInstance+536)  !=0; 
                GC.KeepAlive(this);
                return result;
            }
        }

        #endregion
    }
    #endregion
}
