/*
 * Wraps a native list of TopoDS_Shape values as a managed list with size, first and last access,
 * append, prepend, reverse and enumeration. Shapes read out of the list go through Module1._ToNET
 * with false, and shapes put in go through _ToCPP. Enumeration uses a nested enumerator that holds
 * a native iterator pointer and a reference to the list wrapper, so the list stays reachable while
 * it is walked. The layout mirrors BOPAlgo_ListOfCheckResult. Only the element type, the Module1
 * routines and the offset added to the iterator's pointer differ.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Occt
{
	/// <summary>
	/// <para>instantiation of NCollection_List</para>
	/// </summary>
	public sealed partial class TopTools_ListOfShape : NCollection_BaseList,INCollection_List<TopoDS_Shape>
	{
		#region "构造函数"
		/// <summary>
		/// 从指针转化
		/// </summary>
        /// <param name="instancePtr">对象地址</param>
		public static unsafe NativeListOfShape* ToNativePointer(IntPtr instancePtr)
        {
            // Zero gives null. Any other value is reinterpreted as a native list pointer.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (NativeListOfShape*) instancePtr.ToPointer();
        }

		/// <summary>
		/// 从指针转化
		/// </summary>
        /// <param name="instance">对象地址</param>
		/// <param name="deleteOnFinalize">是否需要销毁</param>
		public static unsafe TopTools_ListOfShape Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
		    // Zero yields null. Otherwise the caller decides whether disposing the wrapper deletes
		    // the native list.
		    return instance == IntPtr.Zero ? null : new TopTools_ListOfShape((NativeListOfShape*) instance.ToPointer(),deleteOnFinalize);
		}
		
		/// <summary>
		/// 从指针转化
		/// </summary>
        /// <param name="instance">对象地址</param>
		public static unsafe TopTools_ListOfShape Cast(IntPtr instance)
		{
		    // Ownership is whatever the single-argument constructor sets.
		    return instance == IntPtr.Zero ? null : new TopTools_ListOfShape((NativeListOfShape*) instance.ToPointer());
		}
		#endregion
		
		#region "方法"
        public sealed override unsafe object Clone()
        {
            // This is a non-owning clone over the same native list, so disposing it leaves the
            // list alive.
            return new TopTools_ListOfShape(this.NativeInstance,false);
        }
		
		/// <summary>
		/// 获取列表数量
		/// </summary>
		public unsafe int Size
		{
			get
			{
				// Reads the int 16 bytes into the native list directly, with no native call, so
				// NativeInstance must point at a live list.
				int val =  *(int*) ((byte*) this.NativeInstance + 16);
				GC.KeepAlive(this);
				return val;
			}
		}
		
		/// <summary>
		/// Returns the first element of the list
		/// </summary>
		public unsafe TopoDS_Shape First
		{
			get
			{
				TopoDS_Shape val2;
				// _ToNET receives false here, as it does in Last and in both Current getters.
				val2 = Module1._ToNET(Module1.broj(this.NativeInstance), false);
				GC.KeepAlive(this);
				return val2;
			}
		}
		
		/// <summary>
		/// Returns the last element of the list
		/// </summary>
		public unsafe TopoDS_Shape Last
		{
			get
			{
				TopoDS_Shape val2;
				// This reads the pointer that broi returns, with the same conversion as First.
				val2 = Module1._ToNET(Module1.broi(this.NativeInstance), false);
				GC.KeepAlive(this);
				return val2;
			}
		}
		
		/// <summary>
		/// Addition of an item to the end of the list
		/// </summary>
		/// <param name="theItem">an item to add</param>
		public unsafe void Append(TopoDS_Shape theItem)
		{
			// The managed shape is converted with _ToCPP before the native append.
			Module1.asxz(this.NativeInstance,Module1._ToCPP(theItem));
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Addition of an item to the beginning of the list
		/// </summary>
		/// <param name="theItem">an item to add</param>
		public unsafe void Prepend(TopoDS_Shape theItem)
		{
			// The shape is converted the same way as in Append, then passed to asxy.
			Module1.asxy(this.NativeInstance,Module1._ToCPP(theItem));
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Reverse the list
		/// </summary>
		public unsafe void Reverse()
		{
			// Uses the same base-list reverse routine as the check-result list.
			Module1.bpwx((global::NCollection_BaseList*) this.NativeInstance);
			GC.KeepAlive(this);
		}
        

        /*******枚举************/
        public unsafe IEnumerator<global::Occt.TopoDS_Shape> GetEnumerator()
        {
            // _owner holds a reference to this list, so the list is not finalized while the
            // enumerator exists.
            return new TopTools_ListOfShapeEnum(this.NativeInstance) { _owner = this };
        }
        
        public System.Collections.IEnumerator GetEnumerator1()
        {    
            return this.GetEnumerator();
        }
        
        IEnumerator IEnumerable.GetEnumerator()
        {    
            return this.GetEnumerator1();
        }
        
        public partial class TopTools_ListOfShapeEnum : IEnumerator<global::Occt.TopoDS_Shape>
        {
			/// <summary>
			/// The list being walked. The enumerator never frees it.
			/// </summary>
			private unsafe NativeListOfShape* _mixinVector;
			
			/// <summary>
			/// Starts as null. Reset and Dispose free it and set it back to null.
			/// </summary>
			private unsafe NativeListOfShapeIterator* _iterator;
			internal object _owner;
			
			private int position = -1;
			
			public unsafe TopTools_ListOfShapeEnum(NativeListOfShape* mixinVector)
            {
                this._mixinVector = mixinVector;
                _iterator = null;	//数组从-1开始
                position = -1;
            }

            public virtual unsafe void Reset()
            {
         		// This frees only the iterator allocation and returns the enumerator to its
         		// starting null state.
         		if ((IntPtr) _iterator != IntPtr.Zero)
                {
                    Module1.delete(_iterator,8U);
                }
                
                _iterator = null;
            }
            
            public virtual unsafe TopoDS_Shape Current
            {
                get
                {
                    TopoDS_Shape val2;
                    // Reads the pointer stored at the start of the iterator and adds 4 bytes to
                    // reach the shape. The check-result enumerator adds 8 instead.
                    val2 = Module1._ToNET((global::TopoDS_Shape*) (*(byte**) _iterator + 4), false);
				    GC.KeepAlive(this);
		            return val2;
                }
            }

            unsafe object IEnumerator.Current
            {
                get
                {
                    TopoDS_Shape val2;
                    // Same read and same non-owning conversion as the typed Current.
                    val2 = Module1._ToNET((global::TopoDS_Shape*) (*(byte**) _iterator + 4), false);
				    GC.KeepAlive(this);
		            return val2;
                }
            }
            
            /// <summary>
            /// The pointer is set back to null here, so a second Dispose or a later Reset frees
            /// nothing.
            /// </summary>
            private unsafe void DeleteIterator()
            {
                if ((IntPtr) _iterator != IntPtr.Zero)
                {
                    Module1.delete(_iterator,8U);
                }
                
                _iterator = null;
                GC.KeepAlive(this);
            }
            
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
            {
                // Only a call with true frees the iterator. A call with false does nothing.
                if (A_0)
                {
                    this.DeleteIterator();
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
		#endregion
	}
}
