/*
 * Wraps a native BRepClass_FacePassiveClassifier pointer as a managed object that may or may not
 * own it. FacePassiveClassifierNativeBase keeps the pointer and ownership flag, and routes Dispose
 * and finalization through one release method. That method calls DeleteInstance only for owning
 * wrappers, then clears pointer and flag. OwnedNativeHandleBase implements DeleteInstance with the
 * native destructor. The Occt class converts pointers, forwards Reset and Compare to Module1, and
 * reads result fields directly at fixed byte offsets of the native object.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.ComponentModel;
namespace NativeHandles
{
        #region FacePassiveClassifierNativeBase

        /// <summary>
        /// Base for a single-pointer wrapper. Ownership is the _DeleteOnFinalize flag, and the
        /// throwing DeleteInstance must be overridden by any class that owns its object.
        /// </summary>
        public abstract class FacePassiveClassifierNativeBase : IDisposable, ICloneable
        {
            /// <summary>
            /// Raw native pointer. Null means released, as IsDisposed and IsNULL report.
            /// </summary>
            [XmlIgnore]
            protected unsafe global::BRepClass_FacePassiveClassifier* _NativeInstance;
            /// <summary>
            /// True means this wrapper deletes the native object on release or when the pointer is
            /// replaced.
            /// </summary>
            [XmlIgnore]
            protected bool _DeleteOnFinalize;

            #region 构造函数

            #region  构造函数

            /// <summary>
            /// Keeps the caller's ownership choice. A null pointer gives a wrapper already reported
            /// as disposed.
            /// </summary>
            public unsafe FacePassiveClassifierNativeBase(global::BRepClass_FacePassiveClassifier* instance, bool deleteOnFinalize)
            {
                _NativeInstance = instance;
                _DeleteOnFinalize = deleteOnFinalize;
            }
			
            /// <summary>
            /// Takes ownership by default.
            /// </summary>
            public unsafe FacePassiveClassifierNativeBase(global::BRepClass_FacePassiveClassifier* instance)
            {
                _NativeInstance = instance;
                _DeleteOnFinalize = true;
            }

            #endregion

            #endregion

			   #region 析构函数

			
            /// <summary>
            /// Only reached if Dispose was not called, because Dispose suppresses finalization.
            /// </summary>
            ~FacePassiveClassifierNativeBase()
            {
                ReleaseUnManagedResources();
            }

			
            /// <summary>
            /// Idempotent: after the first run the pointer is null, IsDisposed is true, and nothing
            /// more happens. The flag is reset too, so later SetInstance calls on this wrapper
            /// never delete.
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
			/// The old object is deleted only when this wrapper owns it and the pointer changes.
			/// </summary>
			public unsafe void SetInstance(global::BRepClass_FacePassiveClassifier* 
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
                    // The value is read before KeepAlive, which keeps the wrapper from being
                    // finalized during the read.
                    IntPtr value = new System.IntPtr(_NativeInstance);
                    IntPtr result = value;
                    GC.KeepAlive(this);
                    return result;
                }
                set
                {
                    global::BRepClass_FacePassiveClassifier* tempInstance;
                    IntPtr nativeInstanceIntPtr = (System.IntPtr)(value);
                    if (nativeInstanceIntPtr == IntPtr.Zero)
                    {
                        tempInstance = null;
                    }
                    else
                    {
                        tempInstance = (global::BRepClass_FacePassiveClassifier*)((void*)(nativeInstanceIntPtr));
                    }
                    // The old object is deleted before the new pointer is stored, when this wrapper
                    // owns it and the new pointer differs.
                    if (_DeleteOnFinalize && tempInstance != _NativeInstance)
                    {
                        this.DeleteInstance();
                    }
                    _NativeInstance = tempInstance;
                    GC.KeepAlive(this);
                }
            }

	
            /// <summary>
            /// Zero maps to null. Other values are reinterpreted without checks.
            /// </summary>
            public static unsafe global::BRepClass_FacePassiveClassifier * To(IntPtr intPtr)
            {
                if(intPtr==IntPtr.Zero)
                {
                    return null;
                }
                return (global::BRepClass_FacePassiveClassifier*)intPtr.ToPointer();
            }

            /// <summary>
            /// Null at this level. The Occt subclass returns a non-owning copy.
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
                    // Decided by the pointer alone, since this cannot be null here.
                    return (null == this || null == _NativeInstance);
                } 
            }
  
            /// <summary>
            /// Clearing this before Dispose leaves the native object for another owner.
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
                // Accepts only this wrapper's runtime type or a subclass, so a derived wrapper
                // never equals a base one even when both hold the same pointer. A match compares
                // native pointers.
                if (GetType().IsInstanceOfType(obj))
                {
                    GC.KeepAlive(this); 
                    return _NativeInstance == ((FacePassiveClassifierNativeBase)obj)._NativeInstance;
                }
                return false;
            }

            public override unsafe int GetHashCode()
            {
                // Built from the pointer, so wrappers that Equals matches also hash alike.
                int value = ((int)_NativeInstance);
                return value;
            }

            #endregion

            #endregion

            #region 本机方法

            /// <summary>
            /// Only called for owning wrappers. This version throws, so owning classes override it.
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
                // Both paths release identically.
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
				// Releases first, then suppresses finalization so the object is not freed twice.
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

        public abstract partial class OwnedNativeHandleBase : FacePassiveClassifierNativeBase
        {
            /// <summary>
            /// Runs the native destructor with a flag argument of 1, then nulls the pointer so a
            /// repeat call does nothing.
            /// </summary>
            protected override unsafe void DeleteInstance()
            {
                global::BRepClass_FacePassiveClassifier* tempInstance = this._NativeInstance;
                if (tempInstance != null)
                { 
                    Module1.BRepClass_FacePassiveClassifier_void_BRepClass_FacePassiveClassifier_dtor ( tempInstance , 1);
                    this._NativeInstance = null;
                }
            }
        }
    #endregion
}

namespace Occt
{
    #region BRepClass_FacePassiveClassifier

    public partial class BRepClass_FacePassiveClassifier : NativeHandles.OwnedNativeHandleBase
    {
        /// <summary>
        /// Unchecked cast. Zero returns null.
        /// </summary>
        public static unsafe global::BRepClass_FacePassiveClassifier* To(IntPtr instancePtr)
        {
            if(instancePtr==IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepClass_FacePassiveClassifier*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Zero gives null instead of an empty wrapper. Otherwise the pointer is wrapped with the
        /// given ownership.
        /// </summary>
        public static unsafe BRepClass_FacePassiveClassifier Cast(IntPtr instance, bool deleteOnFinalize)
        {
            if(instance==IntPtr.Zero)
            {
                return null;
            }
            return new BRepClass_FacePassiveClassifier((global::BRepClass_FacePassiveClassifier*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe BRepClass_FacePassiveClassifier Cast(IntPtr instance)
        {
            if(instance==IntPtr.Zero)
            {
                return null;
            }
            return new BRepClass_FacePassiveClassifier((global::BRepClass_FacePassiveClassifier*)instance.ToPointer());
        }



        public override unsafe object Clone()
        {
            
            // The copy wraps the same native pointer without taking ownership, so only the
            // original frees it.
            return new BRepClass_FacePassiveClassifier ( this.NativeInstance, false );
        }

        #region 方法
        /// <summary>
        /// Member Function | Name : BRepClass_FacePassiveClassifier::Reset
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
            // The line is converted via Module1._ToCPP for the native Reset. KeepAlive holds the
            // wrapper until the call returns.
            global::BRepClass_FacePassiveClassifier* v1=this.NativeInstance;            
            global::gp_Lin2d* v2=Module1._ToCPP(L);
            Module1.BRepClass_FacePassiveClassifier_void_Reset ( v1 , v2 , P , Tol ); 
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Member Function | Name : BRepClass_FacePassiveClassifier::Compare
        /// </summary>
        /// <param name="E">
        /// <para>@brief Compares &lt;Lin2d&gt; start with the Edge</para>
        /// </param>
        /// <param name="Or">
        /// <para>described in API.</para>
        /// </param>

		
		public unsafe void Compare(BRepClass_Edge E,TopAbs_Orientation Or)
        {
            // A null edge throws here, before any native call.
            global::BRepClass_FacePassiveClassifier* v1=this.NativeInstance;            
            if(object.ReferenceEquals(E,null))
            {
                throw new NullReferenceException();
            }
            global::BRepClass_Edge* v2=E.NativeInstance;
            Module1.BRepClass_FacePassiveClassifier_void_Compare ( v1 , v2 , (global::TopAbs_Orientation)Or ); 
            GC.KeepAlive(this);
        }


        #endregion

        #region 属性

        public unsafe double Parameter
        {
            get
            {
                // Raw double read at byte offset 40, so it depends on the native layout matching
                // that offset.
                double result= *(double *)((byte *)NativeInstance+40) ; 
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// A new wrapper is made on each get. It is usable only while this classifier's native
        /// object lives.
        /// </summary>
        public unsafe BRepClass_Intersector Intersector
        {
            get
            {
                // Points into the middle of the classifier rather than at a separate allocation,
                // so the wrapper does not own it.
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
                // Raw int at offset 528, returned as it is.
                int result= *(int *)((byte *)NativeInstance+528) ; 
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe TopAbs_State State
        {
            get
            {
                // Raw int at offset 532, cast to TopAbs_State without range check.
                int result= *(int *)((byte *)NativeInstance+532) ; 
                GC.KeepAlive(this);
                return (TopAbs_State)result;
            }
        }

        public unsafe bool IsHeadOrEnd
        {
            get
            {
                // Single byte at offset 536. Nonzero reads as true.
                bool result= *(byte *)((byte *)NativeInstance+536)  !=0; 
                GC.KeepAlive(this);
                return result;
            }
        }

        #endregion
    }
    #endregion
}
