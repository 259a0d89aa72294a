using System;

namespace Occt
{
    #region Standard_CLocaleSentry
    public partial class Standard_CLocaleSentry : NativeHandles.OwnedLocaleHandle
    {
        /// <summary>
        /// A cast from a native Standard_CLocaleSentry* to a Standard_CLocaleSentry.
        /// </summary>
        new public static unsafe global::Standard_CLocaleSentry* To(System.IntPtr instancePtr)
        {
            // A zero pointer maps to a null native pointer, so callers can test the result against
            // null instead of IntPtr.Zero.
            if (instancePtr == System.IntPtr.Zero)
                return null;

            // No type check is made here; the caller must pass a pointer that really points to a
            // Standard_CLocaleSentry.
            return (global::Standard_CLocaleSentry*)instancePtr.ToPointer();
        }

        /// <summary>
        /// A cast from native Standard_CLocaleSentry* to Standard_CLocaleSentry. This method does check the instancePtr against null.
        /// </summary>
        public static unsafe Standard_CLocaleSentry Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero pointer yields no wrapper at all rather than a wrapper around null, so
            // IsDisposed never has to be checked on a fresh result.
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                // Ownership follows deleteOnFinalize: when true the wrapper frees the native
                // sentry on dispose, so the caller must not free it as well.
                return new Standard_CLocaleSentry((global::Standard_CLocaleSentry*)instance.ToPointer(), deleteOnFinalize);
            }
        }

        /// <summary>
        /// A cast from native Standard_CLocaleSentry* to Standard_CLocaleSentry. This method does check the instancePtr against null.
        /// The resulting instance will be not Cleanup.
        /// </summary>
        public static unsafe Standard_CLocaleSentry Cast(System.IntPtr instance)
        {
            // This overload uses the single-argument constructor, so whether the native sentry is
            // freed is decided by that constructor, not by the caller.
            if (instance == System.IntPtr.Zero)
                return null;
            else
                return new Standard_CLocaleSentry((global::Standard_CLocaleSentry*)instance.ToPointer());
        }


    }
    #endregion

    #region Standard_ConstructionError
    /// <summary>
    /// Wraps the native construction error and takes part in the subclass lookup that DownCast uses
    /// to return the most specific wrapper.
    /// </summary>
    public class Standard_ConstructionError : Standard_DomainError
    {
        /// <summary>
        /// The pointer is upcast to the base native type so the whole chain of base constructors
        /// shares one stored pointer.
        /// </summary>
        public unsafe Standard_ConstructionError(global::Standard_ConstructionError* instance)
            : base((global::Standard_DomainError*)instance)
        {

        }

        /// <summary>
        /// Builds a wrapper without binding a native pointer; the InitMode value only selects this
        /// overload.
        /// </summary>
        public Standard_ConstructionError(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {

        }

        public static unsafe new Standard_Type type_descriptor
        {
            get
            {
                // Module1._ToNET wraps the native type descriptor, so each read builds a new
                // managed object.
                return Module1._ToNET(Module1.aofj());
            }
        }

        /// <summary>
        /// Check if the input object can be casted into this C# class, if true return a new C# object, else return Null.
        /// This function could be Nested!
        /// </summary>
        /// <param name="val">Input value.</param>
        /// <returns>Return a new C# object if val can be casted into this C# class, else return Null.</returns>
        new public static unsafe Standard_ConstructionError DownCast(global::Standard_ConstructionError* val)
        {
            // A null native pointer gives null, never a wrapper around null.
            if (val == null)
                return null;

            Type t = typeof(Standard_ConstructionError);
            // Only types registered in classTree.subclassMap are tried; an unregistered subclass
            // is never found and this class is used instead.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                // The order of the registered list decides which subclass wins when more than one
                // of them accepts the pointer.
                foreach (Type n in Standard_Transient.classTree.subclassMap[t])
                {
                    // Each subclass's static DownCast(IntPtr) is called by reflection and, if it
                    // accepts, returns its own most specific wrapper; a subclass without a public
                    // static DownCast makes InvokeMember throw.
                    object tmpInst = n.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.Static
                        | System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.InvokeMethod
                        , null, null, new object[] { new IntPtr(val) });

                    // A subclass returns null when the pointer is not of its type, and the search
                    // then goes on to the next one.
                    if (tmpInst != null)
                        return (Standard_ConstructionError)tmpInst;
                }
            }
            // No registered subclass claimed the pointer, so it is wrapped as this class itself.
            return new Standard_ConstructionError(val);
        }

        /// <summary>
        /// Check if the input object can be casted into this C# class, if true return a new C# object, else return Null.
        /// This function could be Nested!
        /// </summary>
        /// <param name="val">Input value.</param>
        /// <returns>Return a new C# object if val can be casted into this C# class, else return Null.</returns>
        new public static unsafe Standard_ConstructionError DownCast(System.IntPtr val)
        {
            // A zero IntPtr becomes a null pointer and so gives null through the overload above.
            return DownCast((global::Standard_ConstructionError*)val.ToPointer());
        }
    }
    #endregion

    #region Standard_DimensionError
    /// <summary>
    /// Wraps the native dimension error; Standard_DimensionMismatch derives from it and can be
    /// returned by its DownCast.
    /// </summary>
    public class Standard_DimensionError : Standard_DomainError
    {
        public unsafe Standard_DimensionError(global::Standard_DimensionError* instance)
            : base((global::Standard_DomainError*)instance)
        {

        }

        public Standard_DimensionError(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {

        }

        public static unsafe new Standard_Type type_descriptor
        {
            get
            {
                // A new managed Standard_Type is built on each read.
                return Module1._ToNET(Module1.aohp());
            }
        }

        /// <summary>
        /// Check if the input object can be casted into this C# class, if true return a new C# object, else return Null.
        /// This function could be Nested!
        /// </summary>
        /// <param name="val">Input value.</param>
        /// <returns>Return a new C# object if val can be casted into this C# class, else return Null.</returns>
        new public static unsafe Standard_DimensionError DownCast(global::Standard_DimensionError* val)
        {
            if (val == null)
                return null;

            Type t = typeof(Standard_DimensionError);
            // Subclass lookup depends on classTree registration, just as for the other error
            // wrappers.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (Type n in Standard_Transient.classTree.subclassMap[t])
                {
                    object tmpInst = n.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.Static
                        | System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.InvokeMethod
                        , null, null, new object[] { new IntPtr(val) });

                    if (tmpInst != null)
                        return (Standard_DimensionError)tmpInst;
                }
            }
            // Fallback when no registered subclass accepted the pointer.
            return new Standard_DimensionError(val);
        }

        /// <summary>
        /// Check if the input object can be casted into this C# class, if true return a new C# object, else return Null.
        /// This function could be Nested!
        /// </summary>
        /// <param name="val">Input value.</param>
        /// <returns>Return a new C# object if val can be casted into this C# class, else return Null.</returns>
        new public static unsafe Standard_DimensionError DownCast(System.IntPtr val)
        {
            return DownCast((global::Standard_DimensionError*)val.ToPointer());
        }
    }
    #endregion

    #region Standard_DimensionMismatch
    /// <summary>
    /// Derives from Standard_DimensionError, so it should be registered under that type for the
    /// parent's DownCast to find it.
    /// </summary>
    public class Standard_DimensionMismatch : Standard_DimensionError
    {
        public unsafe Standard_DimensionMismatch(global::Standard_DimensionMismatch* instance)
            : base((global::Standard_DimensionError*)instance)
        {

        }

        public Standard_DimensionMismatch(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {

        }

        public static unsafe new Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.aohr());
            }
        }

        /// <summary>
        /// Check if the input object can be casted into this C# class, if true return a new C# object, else return Null.
        /// This function could be Nested!
        /// </summary>
        /// <param name="val">Input value.</param>
        /// <returns>Return a new C# object if val can be casted into this C# class, else return Null.</returns>
        new public static unsafe Standard_DimensionMismatch DownCast(global::Standard_DimensionMismatch* val)
        {
            // A null native pointer gives null.
            if (val == null)
                return null;

            Type t = typeof(Standard_DimensionMismatch);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (Type n in Standard_Transient.classTree.subclassMap[t])
                {
                    object tmpInst = n.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.Static
                        | System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.InvokeMethod
                        , null, null, new object[] { new IntPtr(val) });

                    if (tmpInst != null)
                        return (Standard_DimensionMismatch)tmpInst;
                }
            }
            // Fallback when no deeper registered subclass accepted the pointer.
            return new Standard_DimensionMismatch(val);
        }

        /// <summary>
        /// Check if the input object can be casted into this C# class, if true return a new C# object, else return Null.
        /// This function could be Nested!
        /// </summary>
        /// <param name="val">Input value.</param>
        /// <returns>Return a new C# object if val can be casted into this C# class, else return Null.</returns>
        new public static unsafe Standard_DimensionMismatch DownCast(System.IntPtr val)
        {
            return DownCast((global::Standard_DimensionMismatch*)val.ToPointer());
        }
    }
    #endregion

    #region Standard_NumericError
    /// <summary>
    /// Base of the numeric errors; derives directly from Standard_Failure rather than from
    /// Standard_DomainError.
    /// </summary>
    public class Standard_NumericError : Standard_Failure
    {
        public unsafe Standard_NumericError(global::Standard_NumericError* instance)
            : base((global::Standard_Failure*)instance)
        {

        }

        public Standard_NumericError(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {

        }

        public static unsafe new Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.arkq());
            }
        }

        /// <summary>
        /// Check if the input object can be casted into this C# class, if true return a new C# object, else return Null.
        /// This function could be Nested!
        /// </summary>
        /// <param name="val">Input value.</param>
        /// <returns>Return a new C# object if val can be casted into this C# class, else return Null.</returns>
        new public static unsafe Standard_NumericError DownCast(global::Standard_NumericError* val)
        {
            if (val == null)
                return null;

            Type t = typeof(Standard_NumericError);
            // Standard_DivideByZero is found here only if it is registered under this type.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (Type n in Standard_Transient.classTree.subclassMap[t])
                {
                    object tmpInst = n.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.Static
                        | System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.InvokeMethod
                        , null, null, new object[] { new IntPtr(val) });

                    if (tmpInst != null)
                        return (Standard_NumericError)tmpInst;
                }
            }
            // Fallback when no registered subclass accepted the pointer.
            return new Standard_NumericError(val);
        }

        /// <summary>
        /// Check if the input object can be casted into this C# class, if true return a new C# object, else return Null.
        /// This function could be Nested!
        /// </summary>
        /// <param name="val">Input value.</param>
        /// <returns>Return a new C# object if val can be casted into this C# class, else return Null.</returns>
        new public static unsafe Standard_NumericError DownCast(System.IntPtr val)
        {
            return DownCast((global::Standard_NumericError*)val.ToPointer());
        }
    }
    #endregion

    #region Standard_DivideByZero
    /// <summary>
    /// Derives from Standard_NumericError, and the pointer is upcast to that type for the base
    /// constructor.
    /// </summary>
    public class Standard_DivideByZero : Standard_NumericError
    {
        public unsafe Standard_DivideByZero(global::Standard_DivideByZero* instance)
            : base((global::Standard_NumericError*)instance)
        {

        }

        public Standard_DivideByZero(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {

        }

        public static unsafe new Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.arkv());
            }
        }

        /// <summary>
        /// Check if the input object can be casted into this C# class, if true return a new C# object, else return Null.
        /// This function could be Nested!
        /// </summary>
        /// <param name="val">Input value.</param>
        /// <returns>Return a new C# object if val can be casted into this C# class, else return Null.</returns>
        new public static unsafe Standard_DivideByZero DownCast(global::Standard_DivideByZero* val)
        {
            if (val == null)
                return null;

            Type t = typeof(Standard_DivideByZero);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (Type n in Standard_Transient.classTree.subclassMap[t])
                {
                    object tmpInst = n.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.Static
                        | System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.InvokeMethod
                        , null, null, new object[] { new IntPtr(val) });

                    if (tmpInst != null)
                        return (Standard_DivideByZero)tmpInst;
                }
            }
            // Fallback when no registered subclass accepted the pointer.
            return new Standard_DivideByZero(val);
        }

        /// <summary>
        /// Check if the input object can be casted into this C# class, if true return a new C# object, else return Null.
        /// This function could be Nested!
        /// </summary>
        /// <param name="val">Input value.</param>
        /// <returns>Return a new C# object if val can be casted into this C# class, else return Null.</returns>
        new public static unsafe Standard_DivideByZero DownCast(System.IntPtr val)
        {
            return DownCast((global::Standard_DivideByZero*)val.ToPointer());
        }
    }
    #endregion

}
