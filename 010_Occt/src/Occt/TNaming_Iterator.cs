/*
 * Turns raw IntPtr values into native TNaming_Iterator pointers or managed wrappers: To gives the
 * typed pointer, the two Cast overloads wrap it in a new object, and Clone makes a second wrapper
 * over the same pointer.
 */
namespace Occt {
    public partial class TNaming_Iterator : NativeHandles.TNamingIteratorHandle {

#region Public - Automatically Generated

        #region TypeCast

        /// <summary>
        /// IntPtr.Zero maps to a null pointer; any other value is reinterpreted as is, with no
        /// check of what it addresses.
        /// </summary>
        public static unsafe global::TNaming_Iterator* To([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SysInt)] System.IntPtr instancePtr) {
            if (instancePtr == System.IntPtr.Zero) {
                return null;
            }
            return (global::TNaming_Iterator*)instancePtr.ToPointer();
        }

        /// <summary>
        /// IntPtr.Zero yields null instead of a wrapper; otherwise deleteOnFinalize goes unchanged
        /// to the two-argument constructor, and each call makes a distinct object.
        /// </summary>
        public static unsafe TNaming_Iterator Cast([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SysInt)] System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) {
            if (instance == System.IntPtr.Zero) {
                return null;
            } else {
                return new TNaming_Iterator((global::TNaming_Iterator*)instance.ToPointer(), deleteOnFinalize);
            }
        }

        /// <summary>
        /// Differs from the overload above only in leaving the flag to the one-argument
        /// constructor.
        /// </summary>
        public static unsafe TNaming_Iterator Cast([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SysInt)] System.IntPtr instance) {
            if (instance == System.IntPtr.Zero) {
                return null;
            } else {
                return new TNaming_Iterator((global::TNaming_Iterator*)instance.ToPointer());
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The copy holds the same native pointer but does not own it, so it compares equal
        /// to this wrapper, and disposing this wrapper frees the object the clone still
        /// points to.
        /// </summary>
        public override unsafe object Clone() {
            return new TNaming_Iterator(NativeInstance, false);
        }

        #endregion

#endregion

    }
}
