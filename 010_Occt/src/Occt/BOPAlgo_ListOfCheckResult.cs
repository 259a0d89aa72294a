/*
 * Wraps a native list of check results as a managed list with size, first and last access, append,
 * prepend, reverse and enumeration. First, Last and both Current getters return new non-owning
 * BOPAlgo_CheckResult wrappers, so disposing them never frees list memory. Append and Prepend pass
 * the item's raw pointer and leave the item wrapper's ownership flag unchanged. Enumeration goes
 * through a nested enumerator that holds a native iterator pointer and a reference back to the
 * list wrapper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Occt
{
	public sealed partial class BOPAlgo_ListOfCheckResult : NCollection_BaseList,INCollection_List<BOPAlgo_CheckResult>
	{
		#region "构造函数"
		/// <summary>
		/// 从指针转化
		/// </summary>
        /// <param name="instancePtr">对象地址</param>
		public static unsafe NativeCheckResultList* ToNativePointer(IntPtr instancePtr)
        {
            // Zero gives null. Any other value is reinterpreted as a native list pointer.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (NativeCheckResultList*) instancePtr.ToPointer();
        }

		/// <summary>
		/// 从指针转化
		/// </summary>
        /// <param name="instance">对象地址</param>
		/// <param name="deleteOnFinalize">是否需要销毁</param>
		public static unsafe BOPAlgo_ListOfCheckResult Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
		    // Zero gives null. Otherwise the caller chooses whether the new wrapper deletes the
		    // list.
		    return instance == IntPtr.Zero ? null : new BOPAlgo_ListOfCheckResult((NativeCheckResultList*) instance.ToPointer(),deleteOnFinalize);
		}
		
		/// <summary>
		/// 从指针转化
		/// </summary>
        /// <param name="instance">对象地址</param>
		public static unsafe BOPAlgo_ListOfCheckResult Cast(IntPtr instance)
		{
		    // Ownership is whatever the single-argument constructor sets.
		    return instance == IntPtr.Zero ? null : new BOPAlgo_ListOfCheckResult((NativeCheckResultList*) instance.ToPointer());
		}
		#endregion
		
		#region "方法"
        public sealed override unsafe object Clone()
        {
            // The clone shares the same native list without owning it, so disposing the clone
            // leaves the list intact.
            return new BOPAlgo_ListOfCheckResult((global::NativeCheckResultList*)this.NativeInstance,false);
        }
		
		public unsafe int Size
		{
			get
			{
				// Reads the int stored 16 bytes into the native list directly, with no native
				// call. TopTools_ListOfShape.Size reads the same offset.
				int val =  *(int*) ((byte*) this.NativeInstance + 16);
				GC.KeepAlive(this);
				return val;
			}
		}
		
		public unsafe BOPAlgo_CheckResult First
		{
			get
			{
				BOPAlgo_CheckResult val2;
				// The wrapper created around the list's first item does not own it, so
				// disposing it leaves the element to the list.
				val2 = new BOPAlgo_CheckResult(Module1.broh(this.NativeInstance), false);
				GC.KeepAlive(this);
				return val2;
			}
		}
		
		public unsafe BOPAlgo_CheckResult Last
		{
			get
			{
				BOPAlgo_CheckResult val2;
				// This uses the same non-owning wrapping as First, around the pointer that brog
				// returns.
				val2 = new BOPAlgo_CheckResult(Module1.brog(this.NativeInstance), false);
				GC.KeepAlive(this);
				return val2;
			}
		}		

		public unsafe void Append(BOPAlgo_CheckResult theItem)
		{
			// theItem must not be null, because its NativeInstance is read before the native call.
			Module1.asxw(this.NativeInstance,theItem.NativeInstance);
			GC.KeepAlive(this);
		}		

		public unsafe void Prepend(BOPAlgo_CheckResult theItem)
		{
			// The same rule applies as for Append: only the raw pointer is passed, through asxv.
			Module1.asxv(this.NativeInstance,theItem.NativeInstance);
			GC.KeepAlive(this);
		}		
		
		public unsafe void Reverse()
		{
			// Calls the shared base-list routine bpwx, the same one TopTools_ListOfShape.Reverse
			// uses.
			Module1.bpwx((global::NCollection_BaseList*) this.NativeInstance);
			GC.KeepAlive(this);
		}
        

        /*******枚举************/
        public unsafe IEnumerator<global::Occt.BOPAlgo_CheckResult> GetEnumerator()
        {
            // Setting _owner keeps this list wrapper reachable while the enumerator is in use, so
            // its finalizer cannot delete the native list under the iterator.
            return new BOPAlgo_ListOfCheckResultEnum((global::NativeCheckResultList*)this.NativeInstance) { _owner = this };
        }
        
        public System.Collections.IEnumerator GetEnumerator1()
        {    
            // Non-generic enumeration routes through the generic GetEnumerator, so both return the
            // same enumerator type.
            return this.GetEnumerator();
        }
        
        IEnumerator IEnumerable.GetEnumerator()
        {    
            return this.GetEnumerator1();
        }
        
        public partial class BOPAlgo_ListOfCheckResultEnum : IEnumerator<global::Occt.BOPAlgo_CheckResult>
        {
			/// <summary>
			/// The list being walked. The enumerator never frees it.
			/// </summary>
			private unsafe NativeCheckResultList* _mixinVector;
			
			/// <summary>
			/// Starts as null. Reset and Dispose free it and set it back to null.
			/// </summary>
			private unsafe NativeCheckResultListIterator* _iterator;
			internal object _owner;
			
			private int position = -1;
			
			public unsafe BOPAlgo_ListOfCheckResultEnum(NativeCheckResultList* mixinVector)
            {
                this._mixinVector = mixinVector;
                _iterator = null;	//数组从-1开始
                position = -1;
            }

            public virtual unsafe void Reset()
            {
         		// This frees only the iterator allocation. The list itself is untouched.
         		if ((IntPtr) _iterator != IntPtr.Zero)
                {
                    Module1.delete(_iterator,8U);
                }
                
                _iterator = null;
            }
            
            public virtual unsafe BOPAlgo_CheckResult Current
            {
                get
                {
                    BOPAlgo_CheckResult val2;
                    // The result lies 8 bytes into the node, and the new wrapper does not
                    // own it. Disposing the wrapper leaves the live list element alone.
                    val2 = new BOPAlgo_CheckResult((global::BOPAlgo_CheckResult*) (*(byte**) _iterator + 8), false);
				    GC.KeepAlive(this);
		            return val2;
                }
            }

            unsafe object IEnumerator.Current
            {
                get
                {
                    BOPAlgo_CheckResult val2;
                    // This is the same read as the typed Current. Every access builds another
                    // non-owning wrapper, and those wrappers are Equal because they share the
                    // pointer.
                    val2 = new BOPAlgo_CheckResult((global::BOPAlgo_CheckResult*) (*(byte**) _iterator + 8), false);
				    GC.KeepAlive(this);
		            return val2;
                }
            }
            
            /// <summary>
            /// The pointer is set back to null after the delete, so a second call does nothing.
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
                // Finalization is suppressed once the iterator has been freed.
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
		#endregion
	}
}
