/*
 * Wraps a native lexical comparer that ReleasingNativeWrapper releases. IsLower checks both string
 * wrappers for null, then passes their native pointers with this comparer's pointer to
 * Module1.bzqs and returns that answer unchanged.
 */
using opencascade;
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using Occt;
using NativeHandles;
namespace Occt
{
    public partial class Resource_LexicalCompare : ReleasingNativeWrapper
    {
        /// <summary>
        /// A zero handle gives a null pointer.
        /// </summary>
        public static unsafe global::Resource_LexicalCompare* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::Resource_LexicalCompare*)instancePtr.ToPointer();
        }
        public static unsafe Resource_LexicalCompare Cast(IntPtr instance, [MarshalAs (UnmanagedType.U1)]bool deleteOnFinalize)
        {
            // Passing false gives a wrapper that never releases the comparer.
            return instance == IntPtr.Zero ? null : new Resource_LexicalCompare((global::Resource_LexicalCompare*)instance.ToPointer(), deleteOnFinalize);
        }
        public static unsafe Resource_LexicalCompare Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new Resource_LexicalCompare((global::Resource_LexicalCompare*)instance.ToPointer());
        }
        /// <summary>
        /// The clone wraps the same native comparer. The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new global::Occt.Resource_LexicalCompare(NativeInstance, false);
        }


        [return: MarshalAs (UnmanagedType.U1)]
        public unsafe bool IsLower(TCollection_AsciiString Left, TCollection_AsciiString Right)
        {
            global::Resource_LexicalCompare* __this = NativeInstance;
            // Right is checked before Left, so when both are null the exception comes from the
            // Right check. A NullReferenceException is thrown here directly.
            if (object.ReferenceEquals(null, Right))
            {
                throw new System.NullReferenceException();
            }
            global::TCollection_AsciiString* _Right = Right.NativeInstance;
            if (object.ReferenceEquals(null, Left))
            {
                throw new System.NullReferenceException();
            }
            global::TCollection_AsciiString* _Left = Left.NativeInstance;
            // Left is passed first and Right second, matching the parameter order.
            var __ret = Module1.bzqs(__this, _Left, _Right);
            
GC.KeepAlive(this); return __ret; }
    }
}
