using System;

namespace Occt
{
    #region Standard_MMgrRoot
    public partial class Standard_MMgrRoot : NativeHandles.MemoryManagerBase
    {
        /// <summary>
        /// A cast from a native Standard_MMgrRoot* to a Standard_MMgrRoot.
        /// </summary>
        new public static unsafe global::Standard_MMgrRoot* To(System.IntPtr instancePtr)
        {
            // A zero pointer gives a null native pointer; no type check is made.
            if (instancePtr == System.IntPtr.Zero)
                return null;

            return (global::Standard_MMgrRoot*)instancePtr.ToPointer();
        }

        /// <summary>
        /// A cast from native Standard_MMgrRoot* to Standard_MMgrRoot. This method does check the instancePtr against null.
        /// </summary>
        public static unsafe Standard_MMgrRoot Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero pointer gives no wrapper at all.
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                // When deleteOnFinalize is true, the wrapper frees the memory manager on dispose;
                // a manager that is still in use must be passed with false.
                return new Standard_MMgrRoot((global::Standard_MMgrRoot*)instance.ToPointer(), deleteOnFinalize);
            }
        }

        /// <summary>
        /// A cast from native Standard_MMgrRoot* to Standard_MMgrRoot. This method does check the instancePtr against null.
        /// The resulting instance will be not Cleanup.
        /// </summary>
        public static unsafe Standard_MMgrRoot Cast(System.IntPtr instance)
        {
            // The single-argument constructor decides ownership.
            if (instance == System.IntPtr.Zero)
                return null;
            else
                return new Standard_MMgrRoot((global::Standard_MMgrRoot*)instance.ToPointer());
        }


    }
    #endregion

    #region Standard_MultiplyDefined
    /// <summary>
    /// Derives from Standard_DomainError.
    /// </summary>
    public class Standard_MultiplyDefined : Standard_DomainError
    {
        public unsafe Standard_MultiplyDefined(global::Standard_MultiplyDefined* instance)
            : base((global::Standard_DomainError*)instance)
        {

        }

        public Standard_MultiplyDefined(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {

        }

        public static unsafe new Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.blpy());
            }
        }

        /// <summary>
        /// Check if the input object can be casted into this C# class, if true return a new C# object, else return Null.
        /// This function could be Nested!
        /// </summary>
        /// <param name="val">Input value.</param>
        /// <returns>Return a new C# object if val can be casted into this C# class, else return Null.</returns>
        new public static unsafe Standard_MultiplyDefined DownCast(global::Standard_MultiplyDefined* val)
        {
            if (val == null)
                return null;

            Type t = typeof(Standard_MultiplyDefined);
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
                        return (Standard_MultiplyDefined)tmpInst;
                }
            }
            // Fallback when no registered subclass accepted the pointer.
            return new Standard_MultiplyDefined(val);
        }

        /// <summary>
        /// Check if the input object can be casted into this C# class, if true return a new C# object, else return Null.
        /// This function could be Nested!
        /// </summary>
        /// <param name="val">Input value.</param>
        /// <returns>Return a new C# object if val can be casted into this C# class, else return Null.</returns>
        new public static unsafe Standard_MultiplyDefined DownCast(System.IntPtr val)
        {
            return DownCast((global::Standard_MultiplyDefined*)val.ToPointer());
        }
    }
    #endregion

    #region Standard_NegativeValue
    /// <summary>
    /// Derives from Standard_RangeError, unlike the domain errors here.
    /// </summary>
    public class Standard_NegativeValue : Standard_RangeError
    {
        public unsafe Standard_NegativeValue(global::Standard_NegativeValue* instance)
            : base((global::Standard_RangeError*)instance)
        {

        }

        public Standard_NegativeValue(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {

        }

        public static unsafe new Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bawn());
            }
        }

        /// <summary>
        /// Check if the input object can be casted into this C# class, if true return a new C# object, else return Null.
        /// This function could be Nested!
        /// </summary>
        /// <param name="val">Input value.</param>
        /// <returns>Return a new C# object if val can be casted into this C# class, else return Null.</returns>
        new public static unsafe Standard_NegativeValue DownCast(global::Standard_NegativeValue* val)
        {
            if (val == null)
                return null;

            Type t = typeof(Standard_NegativeValue);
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
                        return (Standard_NegativeValue)tmpInst;
                }
            }
            // Fallback when no registered subclass accepted the pointer.
            return new Standard_NegativeValue(val);
        }

        /// <summary>
        /// Check if the input object can be casted into this C# class, if true return a new C# object, else return Null.
        /// This function could be Nested!
        /// </summary>
        /// <param name="val">Input value.</param>
        /// <returns>Return a new C# object if val can be casted into this C# class, else return Null.</returns>
        new public static unsafe Standard_NegativeValue DownCast(System.IntPtr val)
        {
            return DownCast((global::Standard_NegativeValue*)val.ToPointer());
        }
    }
    #endregion

    #region Standard_NoMoreObject
    /// <summary>
    /// Derives from Standard_DomainError.
    /// </summary>
    public class Standard_NoMoreObject : Standard_DomainError
    {
        public unsafe Standard_NoMoreObject(global::Standard_NoMoreObject* instance)
            : base((global::Standard_DomainError*)instance)
        {

        }

        public Standard_NoMoreObject(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {

        }

        public static unsafe new Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.arvn());
            }
        }

        /// <summary>
        /// Check if the input object can be casted into this C# class, if true return a new C# object, else return Null.
        /// This function could be Nested!
        /// </summary>
        /// <param name="val">Input value.</param>
        /// <returns>Return a new C# object if val can be casted into this C# class, else return Null.</returns>
        new public static unsafe Standard_NoMoreObject DownCast(global::Standard_NoMoreObject* val)
        {
            if (val == null)
                return null;

            Type t = typeof(Standard_NoMoreObject);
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
                        return (Standard_NoMoreObject)tmpInst;
                }
            }
            // Fallback when no registered subclass accepted the pointer.
            return new Standard_NoMoreObject(val);
        }

        /// <summary>
        /// Check if the input object can be casted into this C# class, if true return a new C# object, else return Null.
        /// This function could be Nested!
        /// </summary>
        /// <param name="val">Input value.</param>
        /// <returns>Return a new C# object if val can be casted into this C# class, else return Null.</returns>
        new public static unsafe Standard_NoMoreObject DownCast(System.IntPtr val)
        {
            return DownCast((global::Standard_NoMoreObject*)val.ToPointer());
        }
    }
    #endregion

}
