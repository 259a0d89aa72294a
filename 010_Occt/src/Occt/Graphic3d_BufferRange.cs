using System;
using NativeHandles;
namespace Occt
{
    /// <summary>
    /// Struct to store a buffer attribute range
    /// </summary>
    public unsafe partial class Graphic3d_BufferRange : NativeBufferRange
    {
        public static global::Graphic3d_BufferRange* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::Graphic3d_BufferRange*)instancePtr.ToPointer();
        }
        /// <summary>
        /// deleteOnFinalize controls whether releasing this wrapper deletes the native struct; pass
        /// false for memory owned elsewhere.
        /// </summary>
        public static Graphic3d_BufferRange Cast(IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new Graphic3d_BufferRange((global::Graphic3d_BufferRange*)instance.ToPointer(), deleteOnFinalize);
        }
        public static Graphic3d_BufferRange Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            // This overload takes ownership, because the base constructor sets DeleteOnFinalize to
            // true.
            return new Graphic3d_BufferRange((global::Graphic3d_BufferRange*)instance.ToPointer());
        }

        public override object Clone()
        {
            // The clone shares the same native pointer but does not own it, so disposing this
            // wrapper deletes memory the clone still points at.
            return new Graphic3d_BufferRange(NativeInstance, false);
        }

        /// <summary>
        /// Index of the first vertex to process
        /// </summary>
        public int Start
        {
            get
            {
                global::Graphic3d_BufferRange* _refThis = NativeInstance;
                int _result = _refThis->Start;
                GC.KeepAlive(this);
                return _result;
            }
            set
            {
                global::Graphic3d_BufferRange* _refThis = NativeInstance;
                _refThis->Start = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Number of vertices to process
        /// </summary>
        public int Length
        {
            get
            {
                global::Graphic3d_BufferRange* _refThis = NativeInstance;
                int _result = _refThis->Length;
                GC.KeepAlive(this);
                return _result;
            }
            set
            {
                global::Graphic3d_BufferRange* _refThis = NativeInstance;
                _refThis->Length = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Checks if range is empty
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                global::Graphic3d_BufferRange* _refThis = NativeInstance;
                // A range counts as empty only when Length is exactly 0; Start is not looked at.
                bool _result = _refThis->Length == 0;
                GC.KeepAlive(this);
                return _result;
            }
        }

        /// <summary>
        /// Return last value in the buffer (must be within range and not empty)
        /// </summary>
        public int Upper
        {
            get
            {
                global::Graphic3d_BufferRange* _refThis = NativeInstance;
                // Inclusive last index, for example Start 5 and Length 3 give 7. On an empty range
                // the result is Start - 1.
                int _result = _refThis->Start + _refThis->Length - 1;
                GC.KeepAlive(this);
                return _result;
            }
        }

        /// <summary>
        /// Reset the range
        /// </summary>
        public void Clear()
        {
            global::Graphic3d_BufferRange* _refThis = NativeInstance;
            _refThis->Start = 0;
            _refThis->Length = 0;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Extend this range to the union with another range
        /// </summary>
        public void Unite(Graphic3d_BufferRange theRange)
        {
            global::Graphic3d_BufferRange* _refThis = NativeInstance;
            // Fails before the native call so that a null pointer never reaches the native side.
            if (ReferenceEquals(theRange, null))
                throw new System.NullReferenceException();
            global::Graphic3d_BufferRange* _local_theRange = theRange.NativeInstance;
            Module1.Graphic3d_BufferRange_Unite(_refThis, _local_theRange);
            GC.KeepAlive(this);
        }
    }
}
