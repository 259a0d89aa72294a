using System;

namespace Occt
{
    #region Standard_ErrorHandler
    public partial class Standard_ErrorHandler : NativeHandles.ErrorHandlerObject
    {
        /// <summary>
        /// A cast from a native Standard_ErrorHandler* to a Standard_ErrorHandler.
        /// </summary>
        new public static unsafe global::Standard_ErrorHandler* To(System.IntPtr instancePtr)
        {
            // A zero pointer gives a null native pointer; no type check is made.
            if (instancePtr == System.IntPtr.Zero)
                return null;

            return (global::Standard_ErrorHandler*)instancePtr.ToPointer();
        }

        /// <summary>
        /// A cast from native Standard_ErrorHandler* to Standard_ErrorHandler. This method does check the instancePtr against null.
        /// </summary>
        public static unsafe Standard_ErrorHandler Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero pointer gives no wrapper at all.
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                // When deleteOnFinalize is true, disposing this wrapper calls the native delete
                // through ErrorHandlerObject.DeleteInstance.
                return new Standard_ErrorHandler((global::Standard_ErrorHandler*)instance.ToPointer(), deleteOnFinalize);
            }
        }

        /// <summary>
        /// A cast from native Standard_ErrorHandler* to Standard_ErrorHandler. This method does check the instancePtr against null.
        /// The resulting instance will be not Cleanup.
        /// </summary>
        public static unsafe Standard_ErrorHandler Cast(System.IntPtr instance)
        {
            // The single-argument constructor decides ownership of the native handler.
            if (instance == System.IntPtr.Zero)
                return null;
            else
                return new Standard_ErrorHandler((global::Standard_ErrorHandler*)instance.ToPointer());
        }

        /// <summary>
        /// Returns a new wrapper around the same native instance.
        /// </summary>
        public unsafe override object Clone()
        {
            // The clone shares the same native pointer, so Equals and GetHashCode match the
            // original's. The clone does not own it.
            return new Standard_ErrorHandler(this.NativeInstance, false);
        }
    }
    #endregion

    #region Standard_ImmutableObject
    /// <summary>
    /// Derives from Standard_DomainError, which the pointer is upcast to.
    /// </summary>
    public class Standard_ImmutableObject : Standard_DomainError
    {
        public unsafe Standard_ImmutableObject(global::Standard_ImmutableObject* instance)
            : base((global::Standard_DomainError*)instance)
        {

        }

        public Standard_ImmutableObject(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {

        }

        public static unsafe new Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.blpj());
            }
        }

        /// <summary>
        /// Check if the input object can be casted into this C# class, if true return a new C# object, else return Null.
        /// This function could be Nested!
        /// </summary>
        /// <param name="val">Input value.</param>
        /// <returns>Return a new C# object if val can be casted into this C# class, else return Null.</returns>
        new public static unsafe Standard_ImmutableObject DownCast(global::Standard_ImmutableObject* val)
        {
            if (val == null)
                return null;

            Type t = typeof(Standard_ImmutableObject);
            // Subclass lookup depends on classTree registration.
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
                        return (Standard_ImmutableObject)tmpInst;
                }
            }
            // Fallback when no registered subclass accepted the pointer.
            return new Standard_ImmutableObject(val);
        }

        /// <summary>
        /// Check if the input object can be casted into this C# class, if true return a new C# object, else return Null.
        /// This function could be Nested!
        /// </summary>
        /// <param name="val">Input value.</param>
        /// <returns>Return a new C# object if val can be casted into this C# class, else return Null.</returns>
        new public static unsafe Standard_ImmutableObject DownCast(System.IntPtr val)
        {
            return DownCast((global::Standard_ImmutableObject*)val.ToPointer());
        }
    }
    #endregion

    #region Standard_LicenseError
    /// <summary>
    /// Base of the license errors; derives from Standard_Failure.
    /// </summary>
    public class Standard_LicenseError : Standard_Failure
    {
        public unsafe Standard_LicenseError(global::Standard_LicenseError* instance)
            : base((global::Standard_Failure*)instance)
        {

        }

        public Standard_LicenseError(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {

        }

        public static unsafe new Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.blpo());
            }
        }

        /// <summary>
        /// Check if the input object can be casted into this C# class, if true return a new C# object, else return Null.
        /// This function could be Nested!
        /// </summary>
        /// <param name="val">Input value.</param>
        /// <returns>Return a new C# object if val can be casted into this C# class, else return Null.</returns>
        new public static unsafe Standard_LicenseError DownCast(global::Standard_LicenseError* val)
        {
            if (val == null)
                return null;

            Type t = typeof(Standard_LicenseError);
            // Standard_LicenseNotFound is found here only if it is registered under this type.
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
                        return (Standard_LicenseError)tmpInst;
                }
            }
            // Fallback when no registered subclass accepted the pointer.
            return new Standard_LicenseError(val);
        }

        /// <summary>
        /// Check if the input object can be casted into this C# class, if true return a new C# object, else return Null.
        /// This function could be Nested!
        /// </summary>
        /// <param name="val">Input value.</param>
        /// <returns>Return a new C# object if val can be casted into this C# class, else return Null.</returns>
        new public static unsafe Standard_LicenseError DownCast(System.IntPtr val)
        {
            return DownCast((global::Standard_LicenseError*)val.ToPointer());
        }
    }
    #endregion

    #region Standard_LicenseNotFound
    /// <summary>
    /// Derives from Standard_LicenseError, which the pointer is upcast to.
    /// </summary>
    public class Standard_LicenseNotFound : Standard_LicenseError
    {
        public unsafe Standard_LicenseNotFound(global::Standard_LicenseNotFound* instance)
            : base((global::Standard_LicenseError*)instance)
        {

        }

        public Standard_LicenseNotFound(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {

        }

        public static unsafe new Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.blpt());
            }
        }

        /// <summary>
        /// Check if the input object can be casted into this C# class, if true return a new C# object, else return Null.
        /// This function could be Nested!
        /// </summary>
        /// <param name="val">Input value.</param>
        /// <returns>Return a new C# object if val can be casted into this C# class, else return Null.</returns>
        new public static unsafe Standard_LicenseNotFound DownCast(global::Standard_LicenseNotFound* val)
        {
            if (val == null)
                return null;

            Type t = typeof(Standard_LicenseNotFound);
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
                        return (Standard_LicenseNotFound)tmpInst;
                }
            }
            // Fallback when no registered subclass accepted the pointer.
            return new Standard_LicenseNotFound(val);
        }

        /// <summary>
        /// Check if the input object can be casted into this C# class, if true return a new C# object, else return Null.
        /// This function could be Nested!
        /// </summary>
        /// <param name="val">Input value.</param>
        /// <returns>Return a new C# object if val can be casted into this C# class, else return Null.</returns>
        new public static unsafe Standard_LicenseNotFound DownCast(System.IntPtr val)
        {
            return DownCast((global::Standard_LicenseNotFound*)val.ToPointer());
        }
    }
    #endregion

}
