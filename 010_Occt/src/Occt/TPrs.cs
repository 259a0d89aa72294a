/*
 * Four driver wrappers share one shape. Each has a constructor around a native pointer that is
 * upcast to TPrsStd_Driver*, a constructor for an uninitialized wrapper, a static type_descriptor
 * built by passing a native call's result to Modules._ToNET, and two DownCast overloads. DownCast
 * first offers the pointer, by reflection, to every subclass registered for the wrapper's .NET
 * type in Standard_Transient.classTree.subclassMap, and it returns the first non-null result. Only
 * when no subclass answers does it wrap the pointer in its own class. The IntPtr overload just
 * casts and delegates.
 */
using System;
using System.Linq;

namespace Occt
{
    /// <summary>
    /// Wraps a native TPrsStd_NamedShapeDriver, which is stored through the TPrsStd_Driver base.
    /// </summary>
    public class TPrsStd_NamedShapeDriver : TPrsStd_Driver
    {
        /// <summary>
        /// The pointer is passed up as TPrsStd_Driver*, so the base wrapper stores it under its own
        /// native type.
        /// </summary>
        public unsafe TPrsStd_NamedShapeDriver(global::TPrsStd_NamedShapeDriver* instance) : base((global::TPrsStd_Driver*)instance) { }

        /// <summary>
        /// Constructs the undefined TPrsStd_NamedShapeDriver
        /// </summary>
        /// <param name="init"></param>
        public TPrsStd_NamedShapeDriver(NativeHandles.NativeInit.InitMode init) : base(init) { }

        /// <summary>
        /// RTTI
        /// </summary>
        public static new Standard_Type type_descriptor
        {
            get
            {
                unsafe
                {
                    // Each access calls the native function again and converts its result. This
                    // property caches nothing.
                    return Modules._ToNET(Modules.ccze());
                }
            }
        }

        /// <summary>
        /// Construct from super-class
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static unsafe new TPrsStd_NamedShapeDriver DownCast(global::TPrsStd_NamedShapeDriver* val)
        {
            unsafe
            {
                // A null pointer returns null before the registry is consulted, so DownCast never
                // wraps null.
                if (val == null) return null;
                TPrsStd_NamedShapeDriver result = null;
                Type tt = typeof(TPrsStd_NamedShapeDriver);
                // The map is keyed by the .NET wrapper type. A class with no entry goes straight
                // to wrapping the pointer itself.
                if (Standard_Transient.classTree.subclassMap.ContainsKey(tt))
                {
                    foreach (var elt in Standard_Transient.classTree.subclassMap[tt])
                    {
                        // The pointer travels as an IntPtr, and the reflected result is cast back
                        // to this class. A registered subclass that returns its own type passes
                        // the cast because it derives from this one.
                        result = (TPrsStd_NamedShapeDriver)elt.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod |
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
                        if (result != null)
                            return result;
                    }
                }
                // This is the fallback when no subclass is registered or every registered one
                // returned null.
                return new TPrsStd_NamedShapeDriver(val);
            }
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static new TPrsStd_NamedShapeDriver DownCast(IntPtr val)
        {
            // IntPtr.Zero turns into a null pointer, so this overload also returns null for zero.
            unsafe { return DownCast((global::TPrsStd_NamedShapeDriver*)val.ToPointer()); }
        }

    } // end class TPrsStd_NamedShapeDriver

    /// <summary>
    /// Applies the same pattern to a native TPrsStd_PointDriver.
    /// </summary>
    public class TPrsStd_PointDriver : TPrsStd_Driver
    {
        public unsafe TPrsStd_PointDriver(global::TPrsStd_PointDriver* instance) : base((global::TPrsStd_Driver*)instance) { }

        /// <summary>
        /// Constructs the undefined TPrsStd_PointDriver
        /// </summary>
        /// <param name="init"></param>
        public TPrsStd_PointDriver(NativeHandles.NativeInit.InitMode init) : base(init) { }

        /// <summary>
        /// RTTI
        /// </summary>
        public static new Standard_Type type_descriptor
        {
            get
            {
                unsafe
                {
                    // Uses a different native call from the other drivers, so each class reports
                    // its own type descriptor.
                    return Modules._ToNET(Modules.cczi());
                }
            }
        }

        /// <summary>
        /// Construct from super-class
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static unsafe new TPrsStd_PointDriver DownCast(global::TPrsStd_PointDriver* val)
        {
            unsafe
            {
                if (val == null) return null;
                TPrsStd_PointDriver result = null;
                Type tt = typeof(TPrsStd_PointDriver);
                if (Standard_Transient.classTree.subclassMap.ContainsKey(tt))
                {
                    foreach (var elt in Standard_Transient.classTree.subclassMap[tt])
                    {
                        // The first subclass that answers wins. With several registered
                        // subclasses, the order of the list decides which wrapper comes back.
                        result = (TPrsStd_PointDriver)elt.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod |
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
                        if (result != null)
                            return result;
                    }
                }
                return new TPrsStd_PointDriver(val);
            }
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static new TPrsStd_PointDriver DownCast(IntPtr val)
        {
            unsafe { return DownCast((global::TPrsStd_PointDriver*)val.ToPointer()); }
        }

    } // end class TPrsStd_PointDriver

    /// <summary>
    /// The .NET name drops the TPrsStd_ prefix, but the wrapped native type is
    /// TPrsStd_GeometryDriver.
    /// </summary>
    public class GeometryDriver : TPrsStd_Driver
    {
        public unsafe GeometryDriver(global::TPrsStd_GeometryDriver* instance) : base((global::TPrsStd_Driver*)instance) { }

        /// <summary>
        /// Constructs the undefined GeometryDriver
        /// </summary>
        /// <param name="init"></param>
        public GeometryDriver(NativeHandles.NativeInit.InitMode init) : base(init) { }

        /// <summary>
        /// RTTI
        /// </summary>
        public static new Standard_Type type_descriptor
        {
            get
            {
                unsafe
                {
                    return Modules._ToNET(Modules.cczc());
                }
            }
        }

        /// <summary>
        /// Construct from super-class
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static unsafe new GeometryDriver DownCast(global::TPrsStd_GeometryDriver* val)
        {
            unsafe
            {
                if (val == null) return null;
                GeometryDriver result = null;
                // The registry key is typeof(GeometryDriver), so subclasses are found only if they
                // are registered under this .NET name, not the native one.
                Type tt = typeof(GeometryDriver);
                if (Standard_Transient.classTree.subclassMap.ContainsKey(tt))
                {
                    foreach (var elt in Standard_Transient.classTree.subclassMap[tt])
                    {
                        result = (GeometryDriver)elt.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod |
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
                        if (result != null)
                            return result;
                    }
                }
                return new GeometryDriver(val);
            }
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static new GeometryDriver DownCast(IntPtr val)
        {
            unsafe { return DownCast((global::TPrsStd_GeometryDriver*)val.ToPointer()); }
        }

    } // end class GeometryDriver

    /// <summary>
    /// Applies the same pattern to a native TPrsStd_PlaneDriver.
    /// </summary>
    public class TPrsStd_PlaneDriver : TPrsStd_Driver
    {
        public unsafe TPrsStd_PlaneDriver(global::TPrsStd_PlaneDriver* instance) : base((global::TPrsStd_Driver*)instance) { }

        /// <summary>
        /// Constructs the undefined TPrsStd_PlaneDriver
        /// </summary>
        /// <param name="init"></param>
        public TPrsStd_PlaneDriver(NativeHandles.NativeInit.InitMode init) : base(init) { }

        /// <summary>
        /// RTTI
        /// </summary>
        public static new Standard_Type type_descriptor
        {
            get
            {
                unsafe
                {
                    return Modules._ToNET(Modules.cczg());
                }
            }
        }

        /// <summary>
        /// Construct from super-class
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static unsafe new TPrsStd_PlaneDriver DownCast(global::TPrsStd_PlaneDriver* val)
        {
            unsafe
            {
                if (val == null) return null;
                TPrsStd_PlaneDriver result = null;
                Type tt = typeof(TPrsStd_PlaneDriver);
                if (Standard_Transient.classTree.subclassMap.ContainsKey(tt))
                {
                    foreach (var elt in Standard_Transient.classTree.subclassMap[tt])
                    {
                        result = (TPrsStd_PlaneDriver)elt.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod |
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
                        if (result != null)
                            return result;
                    }
                }
                // If no subclass answers, the caller gets a plain TPrsStd_PlaneDriver wrapper
                // around the same address.
                return new TPrsStd_PlaneDriver(val);
            }
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static new TPrsStd_PlaneDriver DownCast(IntPtr val)
        {
            unsafe { return DownCast((global::TPrsStd_PlaneDriver*)val.ToPointer()); }
        }

    } // end class TPrsStd_PlaneDriver
}
