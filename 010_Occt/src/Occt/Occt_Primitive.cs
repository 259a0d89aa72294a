/*
 * Gives the sentence wrappers typed pointer conversion, Cast factories that return null for
 * IntPtr.Zero, and Clone methods that share the native object. Units_MathSentence repeats each
 * helper with its own pointer type, hiding the inherited ones with new.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Occt
{ 
    public unsafe partial class Units_Sentence : NativeHandles.UnitsSentenceHandle
    {

        /// <summary>
        /// An unchecked conversion from IntPtr to pointer; IntPtr.Zero yields null.
        /// </summary>
        public new static global::Units_Sentence* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return (global::Units_Sentence*)null;

            return (global::Units_Sentence*)instancePtr.ToPointer();
        }
        /// <summary>
        /// A zero handle gives null rather than an empty wrapper. deleteOnFinalize sets whether the
        /// wrapper frees the native object.
        /// </summary>
        public new static Units_Sentence Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            return new Units_Sentence(
            (global::Units_Sentence*)instance.ToPointer(),
            deleteOnFinalize);
        }
        /// <summary>
        /// Overload without the ownership argument; the constructor it calls decides ownership.
        /// </summary>
        public new static Units_Sentence Cast(System.IntPtr instance)
        {

            if (instance == System.IntPtr.Zero)
                return null;
            return new Units_Sentence(
            (global::Units_Sentence*)instance.ToPointer());
        }



        /// <summary>
        /// The clone wraps the same native pointer rather than copying the native object. The
        /// clone does not own it.
        /// </summary>
        public override Object Clone()
        {
            return new Units_Sentence(NativeInstance, false);
        }

    }

    public unsafe partial class Units_MathSentence : Units_Sentence
    {
        /// <summary>
        /// The same conversion, typed for the derived sentence, so callers need no extra cast.
        /// </summary>
        public new static global::Units_MathSentence* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return (global::Units_MathSentence*)null;

            return (global::Units_MathSentence*)instancePtr.ToPointer();
        }
        public new static Units_MathSentence Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            return new Units_MathSentence(
            (global::Units_MathSentence*)instance.ToPointer(),
            deleteOnFinalize);
        }
        public new static Units_MathSentence Cast(System.IntPtr instance)
        {

            if (instance == System.IntPtr.Zero)
                return null;
            return new Units_MathSentence(
            (global::Units_MathSentence*)instance.ToPointer());
        }



        /// <summary>
        /// The clone keeps the derived type. Like the base clone, it shares the pointer and passes
        /// false for ownership.
        /// </summary>
        public override Object Clone()
        {
            return new Units_MathSentence(NativeInstance, false);
        }
    }



}
