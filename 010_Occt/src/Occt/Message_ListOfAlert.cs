/*
 * Wraps a native list of alerts and enumerates it from managed code. The element count is read
 * directly from byte offset 16 of the list object, while First, Last and Reverse call Module1
 * functions and convert results with _ToNET. Each GetEnumerator call builds a
 * Message_ListOfAlertEnum that holds the raw list pointer, a native iterator pointer that starts
 * out null, and a reference to the list wrapper. Reset and Dispose both free that iterator and set
 * it to null, so either can run more than once without freeing it twice.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Occt;

namespace Occt
{
    unsafe public sealed partial class Message_ListOfAlert : NCollection_BaseList, INCollection_List<Message_Alert>
    {
        #region 继承基类及公开方法
        //---------------------------------------------------------------------
        // 类型转化
        //---------------------------------------------------------------------

        public static NativeAlertList* ToNativePointer(IntPtr instancePtr)
        {
            // IntPtr.Zero maps to a null pointer; any other value is reinterpreted without checks.
            return instancePtr == IntPtr.Zero ? null : (NativeAlertList*)(instancePtr.ToPointer());
        }

        //---------------------------------------------------------------------
        // 类型转化
        //---------------------------------------------------------------------

        public static Message_ListOfAlert Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            // A zero pointer yields null; the flag decides whether the wrapper frees the native
            // list.
            return instance == IntPtr.Zero ? null : new Message_ListOfAlert((NativeAlertList*)instance.ToPointer(), deleteOnFinalize);
        }

        //---------------------------------------------------------------------
        // 类型转化
        //---------------------------------------------------------------------

        public static Message_ListOfAlert Cast(System.IntPtr instance)
        {
            // Leaves ownership to the constructor's default.
            return instance == IntPtr.Zero ? null : new Message_ListOfAlert((NativeAlertList*)instance.ToPointer());
        }

        //---------------------------------------------------------------------
        // 克隆当前对象
        //---------------------------------------------------------------------

        public sealed override object Clone()
        {
            // The clone shares the native list and passes false, so it never frees it; the
            // original wrapper keeps that responsibility.
            return new Message_ListOfAlert((global::NativeAlertList*)NativeInstance, false);
        }
        #endregion

        #region 属性

        //---------------------------------------------------------------------
        // 获取链表元素个数
        // NCollection_BaseList.Size
        //---------------------------------------------------------------------
        public int Size
        {
            get
            {
                // Reads the count as an int 16 bytes into the native list, without a native call.
                int __ret__ = *(int*)((byte*)NativeInstance + 16);
                GC.KeepAlive(this);
                return __ret__;
            }
        }

        public Message_Alert First
        {
            get
            {
                // The native first element is converted to a managed Message_Alert by _ToNET.
                var __ret__ = Module1._ToNET(Module1.brnz(NativeInstance));
                GC.KeepAlive(this);
                return __ret__;
            }
        }

        public Message_Alert Last
        {
            get
            {
                // Same conversion as First, applied to the native last element.
                var __ret__ = Module1._ToNET(Module1.brny(NativeInstance));
                GC.KeepAlive(this);
                return __ret__;
            }
        }
        #endregion

        #region 方法
        //---------------------------------------------------------------------
        // 反转链表
        //---------------------------------------------------------------------
        public void Reverse()
        {
            // Reversal is a base-list operation, so the pointer is cast to NCollection_BaseList.
            Module1.bpwx((global::NCollection_BaseList*)NativeInstance);
            GC.KeepAlive(this);
         }


        //---------------------------------------------------------------------
        // 得到迭代器
        //---------------------------------------------------------------------
        public System.Collections.Generic.IEnumerator<Message_Alert> GetEnumerator()
        {
            // Each call creates a new enumerator over the native list. It references the list
            // wrapper, which keeps it alive while the enumeration runs.
            return new Message_ListOfAlertEnum((global::NativeAlertList*)this.NativeInstance) { _owner = this };
        }

        //---------------------------------------------------------------------
        // 得到迭代器
        //---------------------------------------------------------------------
        public System.Collections.IEnumerator GetEnumerator1()
        {
            // Both non-generic paths end in the generic GetEnumerator, so every enumeration gets a
            // fresh Message_ListOfAlertEnum.
            return GetEnumerator();
        }

        //---------------------------------------------------------------------
        // 得到迭代器
        //---------------------------------------------------------------------
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // Satisfies the non-generic IEnumerable contract through GetEnumerator1.
            return this.GetEnumerator1();
        }
        #endregion

        #region 内部类
        //---------------------------------------------------------------------
        // 迭代器类
        //---------------------------------------------------------------------
        public partial class Message_ListOfAlertEnum : System.Collections.Generic.IEnumerator<Message_Alert>
        {
            /// <summary>
            /// Native list being enumerated; this enumerator never frees it.
            /// </summary>
            private NativeAlertList* _mixinVector;
            /// <summary>
            /// Native iterator owned by this enumerator: null until created, and freed by Reset or
            /// Dispose.
            /// </summary>
            private NativeAlertIterator* _iterator;
            /// <summary>
            /// Assigned only by the object initializer in GetEnumerator and never read here; it
            /// exists to hold the reference.
            /// </summary>
            internal object _owner;
            private int position;

            //-----------------------------------------------------------------
            // 创建新的迭代器。
            //-----------------------------------------------------------------
            public Message_ListOfAlertEnum(NativeAlertList* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
                position = -1;
            }

            //-----------------------------------------------------------------
            // 重置当前迭代器。
            //-----------------------------------------------------------------
            public virtual void Reset()
            {
                // A null iterator needs no freeing; setting it to null afterwards lets the next
                // traversal start without a leftover iterator.
                if (_iterator != null)
                {
                    Module1.delete(_iterator, 8u);
                }
                _iterator = null;
            }

            //-----------------------------------------------------------------
            // 得到当前's值
            //-----------------------------------------------------------------
            public virtual Message_Alert Current
            {
                get
                {
                    // Requires a live iterator: takes the 32-bit value in the iterator's first
                    // word as an address, reads the 32-bit value 4 bytes past it, and converts
                    // that as a Message_Alert pointer.
                    var result = Module1._ToNET((global::Message_Alert*)*(int*)(*(int*)(_iterator) + 4));
                    GC.KeepAlive(this);
                    return result;
                }
            }

            object System.Collections.IEnumerator.Current
            {
                get
                {
                    // Same read as the generic Current, returned as object for the non-generic
                    // interface.
                    var result = Module1._ToNET((global::Message_Alert*)*(int*)(*(int*)(_iterator) + 4));
                    GC.KeepAlive(this);
                    return result;
                }
            }

            /// <summary>
            /// Same freeing as Reset, plus a KeepAlive so the enumerator stays reachable until the
            /// delete has run.
            /// </summary>
            private void __MarshalFree()
            {
                if (_iterator != null)
                {
                    Module1.delete(_iterator, 8u);
                }
                _iterator = null;
                GC.KeepAlive(this);
            }

            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                // With disposing false nothing is freed.
                if (disposing)
                {
                    __MarshalFree();
                }
            }


            public void Dispose()
            {
                Dispose(true);
                // Finalization is suppressed once the iterator has been freed.
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
        #endregion
    }
}
