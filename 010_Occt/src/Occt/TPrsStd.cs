/*
 * Wraps native TPrsStd presentation attributes, drivers, the driver table and the constraint tools
 * as managed types. Each attribute or driver wrapper hands its pointer to the TDF_Attribute or
 * Standard_Transient base and exposes the native type descriptor through Module1._ToNET. Each also
 * offers DownCast, which asks every subtype registered for it in
 * Standard_Transient.classTree.subclassMap to wrap the pointer, calling that subtype's static
 * DownCast through reflection. If no subtype returns a wrapper, DownCast wraps the pointer as its
 * own type. TPrsStd_ConstraintTools instead derives from ConstraintToolsHandleBase and follows its
 * owned-pointer rules.
 */
namespace Occt
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    unsafe public class TPrsStd_AISPresentation : TDF_Attribute
    {
        /// <summary>
        /// Casts to the TDF_Attribute pointer type so that the base wrapper stores the same
        /// address.
        /// </summary>
        public TPrsStd_AISPresentation(global::TPrsStd_AISPresentation* instance) : base((global::TDF_Attribute*) instance)
        {
        }

        /// <summary>
        /// Builds the wrapper through the base InitMode constructor, with no native pointer from
        /// the caller.
        /// </summary>
        public TPrsStd_AISPresentation(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        /// <summary>
        /// Fetches the native descriptor on every read and converts it with Module1._ToNET; nothing
        /// is cached.
        /// </summary>
        public static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.uTPrsStd_AISPresentation_type_descriptor());
            }
        }

        public static new TPrsStd_AISPresentation DownCast(global::TPrsStd_AISPresentation* val)
        {
            // A null pointer yields null rather than an empty wrapper.
            if (val == null)
            {
                return null;
            }
            object obj;
            // Subtypes are tried in their list order, and the first non-null result is returned.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof (TPrsStd_AISPresentation)))
            {
                foreach (var itemTp in Standard_Transient.classTree.subclassMap[typeof (TPrsStd_AISPresentation)])
                {
                    // Passes a boxed IntPtr, so the binder selects each subtype's DownCast(IntPtr)
                    // overload, and that overload can in turn try that subtype's own registered
                    // subtypes.
                    obj = itemTp.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] {new IntPtr(val)});
                    if (obj != null)
                    {
                        return (TPrsStd_AISPresentation) obj;
                    }
                }
            }
            // Reached when no subtypes are registered or every one of them returned null.
            return new TPrsStd_AISPresentation(val);
        }

        /// <summary>
        /// IntPtr.Zero becomes a null pointer and therefore returns null.
        /// </summary>
        public static new TPrsStd_AISPresentation DownCast(IntPtr val)
        {
            return DownCast((global::TPrsStd_AISPresentation*) val.ToPointer());
        }
    }

    unsafe public class TPrsStd_AISViewer : TDF_Attribute
    {
        /// <summary>
        /// Casts to TDF_Attribute so the base wrapper keeps the address.
        /// </summary>
        public TPrsStd_AISViewer(global::TPrsStd_AISViewer* instance) : base((global::TDF_Attribute*) instance)
        {
        }

        public TPrsStd_AISViewer(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.uTPrsStd_AISViewer_type_descriptor());
            }
        }

        /// <summary>
        /// Follows the same DownCast sequence as TPrsStd_AISPresentation: null gives null, then
        /// registered subtypes are tried, then the pointer is wrapped as a viewer.
        /// </summary>
        public static new TPrsStd_AISViewer DownCast(global::TPrsStd_AISViewer* val)
        {
            if (val == null)
            {
                return null;
            }
            object obj;
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof (TPrsStd_AISViewer)))
            {
                foreach (var itemTp in Standard_Transient.classTree.subclassMap[typeof (TPrsStd_AISViewer)])
                {
                    obj = itemTp.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] {new IntPtr(val)});
                    if (obj != null)
                    {
                        return (TPrsStd_AISViewer) obj;
                    }
                }
            }
            return new TPrsStd_AISViewer(val);
        }

        public static new TPrsStd_AISViewer DownCast(IntPtr val)
        {
            return DownCast((global::TPrsStd_AISViewer*) val.ToPointer());
        }
    }

    unsafe public class TPrsStd_Driver : Standard_Transient
    {
        /// <summary>
        /// Passes the pointer on as a Standard_Transient pointer.
        /// </summary>
        public TPrsStd_Driver(global::TPrsStd_Driver* instance) : base((global::Standard_Transient*) instance)
        {
        }

        public TPrsStd_Driver(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.uTPrsStd_Driver_type_descriptor());
            }
        }

        /// <summary>
        /// Tries registered subtypes of TPrsStd_Driver before wrapping the pointer as a plain
        /// driver.
        /// </summary>
        public static new TPrsStd_Driver DownCast(global::TPrsStd_Driver* val)
        {
            if (val == null)
            {
                return null;
            }
            object obj;
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof (TPrsStd_Driver)))
            {
                foreach (var itemTp in Standard_Transient.classTree.subclassMap[typeof (TPrsStd_Driver)])
                {
                    obj = itemTp.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] {new IntPtr(val)});
                    if (obj != null)
                    {
                        return (TPrsStd_Driver) obj;
                    }
                }
            }
            return new TPrsStd_Driver(val);
        }

        public static new TPrsStd_Driver DownCast(IntPtr val)
        {
            return DownCast((global::TPrsStd_Driver*) val.ToPointer());
        }
    }

    unsafe public class TPrsStd_AxisDriver : TPrsStd_Driver
    {
        /// <summary>
        /// Stored through the TPrsStd_Driver constructor, which passes it on as a
        /// Standard_Transient pointer.
        /// </summary>
        public TPrsStd_AxisDriver(global::TPrsStd_AxisDriver* instance) : base((global::TPrsStd_Driver*) instance)
        {
        }

        public TPrsStd_AxisDriver(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.uTPrsStd_AxisDriver_type_descriptor());
            }
        }

        /// <summary>
        /// Uses the same lookup order as the other DownCast methods, keyed on TPrsStd_AxisDriver.
        /// </summary>
        public static new TPrsStd_AxisDriver DownCast(global::TPrsStd_AxisDriver* val)
        {
            if (val == null)
            {
                return null;
            }
            object obj;
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof (TPrsStd_AxisDriver)))
            {
                foreach (var itemTp in Standard_Transient.classTree.subclassMap[typeof (TPrsStd_AxisDriver)])
                {
                    obj = itemTp.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] {new IntPtr(val)});
                    if (obj != null)
                    {
                        return (TPrsStd_AxisDriver) obj;
                    }
                }
            }
            return new TPrsStd_AxisDriver(val);
        }

        public static new TPrsStd_AxisDriver DownCast(IntPtr val)
        {
            return DownCast((global::TPrsStd_AxisDriver*) val.ToPointer());
        }
    }

    unsafe public class TPrsStd_ConstraintDriver : TPrsStd_Driver
    {
        /// <summary>
        /// Stored through the TPrsStd_Driver constructor, like the axis driver.
        /// </summary>
        public TPrsStd_ConstraintDriver(global::TPrsStd_ConstraintDriver* instance) : base((global::TPrsStd_Driver*) instance)
        {
        }

        public TPrsStd_ConstraintDriver(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.uTPrsStd_ConstraintDriver_type_descriptor());
            }
        }

        /// <summary>
        /// Looks up subtypes keyed on TPrsStd_ConstraintDriver before falling back to a plain
        /// wrapper.
        /// </summary>
        public static new TPrsStd_ConstraintDriver DownCast(global::TPrsStd_ConstraintDriver* val)
        {
            if (val == null)
            {
                return null;
            }
            object obj;
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof (TPrsStd_ConstraintDriver)))
            {
                foreach (var itemTp in Standard_Transient.classTree.subclassMap[typeof (TPrsStd_ConstraintDriver)])
                {
                    obj = itemTp.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] {new IntPtr(val)});
                    if (obj != null)
                    {
                        return (TPrsStd_ConstraintDriver) obj;
                    }
                }
            }
            return new TPrsStd_ConstraintDriver(val);
        }

        public static new TPrsStd_ConstraintDriver DownCast(IntPtr val)
        {
            return DownCast((global::TPrsStd_ConstraintDriver*) val.ToPointer());
        }
    }

    unsafe public partial class TPrsStd_ConstraintTools : NativeHandles.ConstraintToolsHandleBase
    {
        /// <summary>
        /// Hides the base To with the same conversion, where zero maps to null, typed for this
        /// class.
        /// </summary>
        public static new global::TPrsStd_ConstraintTools* To(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? null : (global::TPrsStd_ConstraintTools*) instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for IntPtr.Zero instead of a wrapper; otherwise deleteOnFinalize decides
        /// whether disposing the new wrapper frees the native object.
        /// </summary>
        public static new TPrsStd_ConstraintTools Cast(IntPtr instance, bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new TPrsStd_ConstraintTools((global::TPrsStd_ConstraintTools*) instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Leaves the ownership choice to the single-argument constructor.
        /// </summary>
        public static new TPrsStd_ConstraintTools Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new TPrsStd_ConstraintTools((global::TPrsStd_ConstraintTools*) instance.ToPointer());
        }

        /// <summary>
        /// Passes false for deleteOnFinalize, so the clone shares the native pointer without making
        /// a copy.
        /// </summary>
        public override object Clone()
        {
            return new TPrsStd_ConstraintTools(NativeInstance, false);
        }
    }

    unsafe public class TPrsStd_DriverTable : Standard_Transient
    {
        public TPrsStd_DriverTable(global::TPrsStd_DriverTable* instance) : base((global::Standard_Transient*) instance)
        {
        }

        public TPrsStd_DriverTable(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.uTPrsStd_DriverTable_type_descriptor());
            }
        }

        public static new TPrsStd_DriverTable DownCast(global::TPrsStd_DriverTable* val)
        {
            if (val == null)
            {
                return null;
            }
            object obj;
            // TryGetValue fetches the subtype list in one lookup, where the other DownCast methods
            // call ContainsKey and then index.
            if (classTree.subclassMap.TryGetValue(typeof (TPrsStd_DriverTable), out var subDerivedList))
            {
                foreach (var itemTp in subDerivedList)
                {
                    obj = itemTp.InvokeMember("DownCast",
                                              System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null,
                                              new object[] {new IntPtr(val)});
                    if (obj != null)
                    {
                        return (TPrsStd_DriverTable) obj;
                    }
                }
            }

            // Reached when no subtype produced a wrapper.
            return new TPrsStd_DriverTable(val);
        }

        public static new TPrsStd_DriverTable DownCast(IntPtr val)
        {
            return DownCast((global::TPrsStd_DriverTable*) val.ToPointer());
        }
    }
}
