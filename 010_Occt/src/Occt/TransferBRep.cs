/*
 * Seven wrapper classes map native transfer types to .NET, and all follow one pattern. Each has a
 * pointer constructor that upcasts to its base's native type, an uninitialized constructor, a
 * type_descriptor read from native code through Modules._ToNET, and DownCast overloads that
 * consult Standard_Transient.classTree.subclassMap before wrapping the pointer themselves. Two
 * pairs are linked by inheritance here: TransferBRep_ShapeBinder under TransferBRep_BinderOfShape,
 * and TransferBRep_ShapeMapper under Transfer_Finder. A DownCast on the parent can therefore
 * return the child wrapper when the child is registered. The file ends with part of
 * TransferBRep_Reader, which converts between IntPtr, the native pointer and a wrapper, plus a
 * Clone that shares the pointer.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Occt 
{
        /// <summary>
        /// Wraps a native TransferBRep_BinderOfShape and stores it through the Transfer_Binder
        /// base.
        /// </summary>
        public class TransferBRep_BinderOfShape : Transfer_Binder 
        {
            /// <summary>
            /// The upcast to Transfer_Binder* lets the base wrapper keep the address under its own
            /// native type.
            /// </summary>
            public unsafe TransferBRep_BinderOfShape(global::TransferBRep_BinderOfShape* instance) : base((global::Transfer_Binder*)instance) { }

        /// <summary>
        /// Constructs the undefined TransferBRep_BinderOfShape
        /// </summary>
        /// <param name="init"></param>
        public TransferBRep_BinderOfShape(NativeHandles.NativeInit.InitMode init) : base(init) { }

            /// <summary>
            /// RTTI
            /// </summary>
            public static new Standard_Type type_descriptor
            {
                get
                {
                    unsafe
                    {
                        // Every read calls native code again and converts the result. No value is
                        // cached on the class.
                        return Modules._ToNET(Modules.cczk());
                    }
                }
            }

        /// <summary>
        /// Construct from super-class
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static unsafe new TransferBRep_BinderOfShape DownCast(global::TransferBRep_BinderOfShape* val)
            {
                unsafe
                {
                    // Null in, null out: the registry is not searched for a null pointer.
                    if (val == null) return null;
                    TransferBRep_BinderOfShape result = null;
                    Type tt = typeof(TransferBRep_BinderOfShape);
                    // subclassMap is keyed by .NET type, so only subclasses registered under
                    // TransferBRep_BinderOfShape are tried.
                    if (Standard_Transient.classTree.subclassMap.ContainsKey(tt))
                    {
                        foreach (var elt in Standard_Transient.classTree.subclassMap[tt])
                        {
                            // Worked case: suppose the list for TransferBRep_BinderOfShape
                            // contains TransferBRep_ShapeBinder. That class's DownCast runs and,
                            // for any non-null pointer, ends by returning a new
                            // TransferBRep_ShapeBinder even when it has no subclasses of its own.
                            // The caller therefore gets the child wrapper, and the choice rests on
                            // the map, not on the native object's type.
                            result = (TransferBRep_BinderOfShape)elt.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod |
                        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
                        if (result != null)
                            return result;
                        }
                    }
                    // Reached only when no registered subclass returned a wrapper.
                    return new TransferBRep_BinderOfShape(val);
                }
            }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static new TransferBRep_BinderOfShape DownCast(IntPtr val)
            {
                // IntPtr.Zero becomes null, and the pointer overload returns null for it.
                unsafe { return DownCast((global::TransferBRep_BinderOfShape*)val.ToPointer()); }
            }


        } // end class TransferBRep_BinderOfShape

        /// <summary>
        /// Wraps a native TransferBRep_ShapeBinder. Its pointer is passed up as
        /// TransferBRep_BinderOfShape*, and that constructor passes it on to Transfer_Binder.
        /// </summary>
        public class TransferBRep_ShapeBinder : TransferBRep_BinderOfShape 
        {
            public unsafe TransferBRep_ShapeBinder(global::TransferBRep_ShapeBinder* instance) : base((global::TransferBRep_BinderOfShape*)instance) { }

        /// <summary>
        /// Constructs the undefined TransferBRep_ShapeBinder
        /// </summary>
        /// <param name="init"></param>
        public TransferBRep_ShapeBinder(NativeHandles.NativeInit.InitMode init) : base(init) { }

            /// <summary>
            /// RTTI
            /// </summary>
            public static new Standard_Type type_descriptor
            {
                get
                {
                    unsafe
                    {
                        // A separate native call gives this class a descriptor of its own, apart
                        // from the parent's.
                        return Modules._ToNET(Modules.cczo());
                    }
                }
            }

        /// <summary>
        /// Construct from super-class
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static unsafe new TransferBRep_ShapeBinder DownCast(global::TransferBRep_ShapeBinder* val)
            {
                unsafe
                {
                    if (val == null) return null;
                    TransferBRep_ShapeBinder result = null;
                    // Looked up under its own type, so only its registered descendants are tried.
                    // The parent's map entry plays no part here.
                    Type tt = typeof(TransferBRep_ShapeBinder);
                    if (Standard_Transient.classTree.subclassMap.ContainsKey(tt))
                    {
                        foreach (var elt in Standard_Transient.classTree.subclassMap[tt])
                        {
                            result = (TransferBRep_ShapeBinder)elt.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod |
                        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
                        if (result != null)
                            return result;
                        }
                    }
                    // This is what the parent's DownCast receives when it reaches this class and
                    // no descendant answers.
                    return new TransferBRep_ShapeBinder(val);
                }
            }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static new TransferBRep_ShapeBinder DownCast(IntPtr val)
            {
                unsafe { return DownCast((global::TransferBRep_ShapeBinder*)val.ToPointer()); }
            }


        } // end class TransferBRep_ShapeBinder

        /// <summary>
        /// Wraps a native TransferBRep_ShapeListBinder, which sits beside
        /// TransferBRep_BinderOfShape under Transfer_Binder rather than beneath it.
        /// </summary>
        public class TransferBRep_ShapeListBinder : Transfer_Binder 
        {
            public unsafe TransferBRep_ShapeListBinder(global::TransferBRep_ShapeListBinder* instance) : base((global::Transfer_Binder*)instance) { }

        /// <summary>
        /// Constructs the undefined TransferBRep_ShapeListBinder
        /// </summary>
        /// <param name="init"></param>
        public TransferBRep_ShapeListBinder(NativeHandles.NativeInit.InitMode init) : base(init) { }

            /// <summary>
            /// RTTI
            /// </summary>
            public static new Standard_Type type_descriptor
            {
                get
                {
                    unsafe
                    {
                        return Modules._ToNET(Modules.cczq());
                    }
                }
            }

        /// <summary>
        /// Construct from super-class
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static unsafe new TransferBRep_ShapeListBinder DownCast(global::TransferBRep_ShapeListBinder* val)
            {
                unsafe
                {
                    if (val == null) return null;
                    TransferBRep_ShapeListBinder result = null;
                    Type tt = typeof(TransferBRep_ShapeListBinder);
                    if (Standard_Transient.classTree.subclassMap.ContainsKey(tt))
                    {
                        foreach (var elt in Standard_Transient.classTree.subclassMap[tt])
                        {
                            // Each registered subclass is invoked in map order. A subclass that
                            // returns null lets the search move on to the next one.
                            result = (TransferBRep_ShapeListBinder)elt.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod |
                        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
                        if (result != null)
                            return result;
                        }
                    }
                    return new TransferBRep_ShapeListBinder(val);
                }
            }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static new TransferBRep_ShapeListBinder DownCast(IntPtr val)
            {
                unsafe { return DownCast((global::TransferBRep_ShapeListBinder*)val.ToPointer()); }
            }


        } // end class TransferBRep_ShapeListBinder

        /// <summary>
        /// Wraps a native Transfer_Finder directly under Standard_Transient.
        /// TransferBRep_ShapeMapper below derives from it.
        /// </summary>
        public class Transfer_Finder : Standard_Transient 
        {
            public unsafe Transfer_Finder(global::Transfer_Finder* instance) : base((global::Standard_Transient*)instance) { }

        /// <summary>
        /// Constructs the undefined Transfer_Finder
        /// </summary>
        /// <param name="init"></param>
        public Transfer_Finder(NativeHandles.NativeInit.InitMode init) : base(init) { }

            /// <summary>
            /// RTTI
            /// </summary>
            public static new Standard_Type type_descriptor
            {
                get
                {
                    unsafe
                    {
                        return Modules._ToNET(Modules.cczs());
                    }
                }
            }

        /// <summary>
        /// Construct from super-class
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static unsafe new Transfer_Finder DownCast(global::Transfer_Finder* val)
            {
                unsafe
                {
                    if (val == null) return null;
                    // Unlike the other classes, this one holds the reflected result as object and
                    // casts it only once it is non-null. The outcome is the same.
                    Type finderType = typeof(Transfer_Finder);
                    if (Standard_Transient.classTree.subclassMap.ContainsKey(finderType))
                    {
                        foreach (var subclass in Standard_Transient.classTree.subclassMap[finderType])
                        {
                            object found = subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod |
                        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
                        if (found != null)
                            return (Transfer_Finder)found;
                        }
                    }
                    return new Transfer_Finder(val);
                }
            }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static new Transfer_Finder DownCast(IntPtr val)
            {
                unsafe { return DownCast((global::Transfer_Finder*)val.ToPointer()); }
            }


        } // end class Transfer_Finder

        /// <summary>
        /// Wraps a native TransferBRep_ShapeMapper, upcast to Transfer_Finder*.
        /// </summary>
        public class TransferBRep_ShapeMapper : Transfer_Finder 
        {
            public unsafe TransferBRep_ShapeMapper(global::TransferBRep_ShapeMapper* instance) : base((global::Transfer_Finder*)instance) { }

        /// <summary>
        /// Constructs the undefined TransferBRep_ShapeMapper
        /// </summary>
        /// <param name="init"></param>
        public TransferBRep_ShapeMapper(NativeHandles.NativeInit.InitMode init) : base(init) { }

            /// <summary>
            /// RTTI
            /// </summary>
            public static new Standard_Type type_descriptor
            {
                get
                {
                    unsafe
                    {
                        return Modules._ToNET(Modules.bohr());
                    }
                }
            }

        /// <summary>
        /// Construct from super-class
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static unsafe new TransferBRep_ShapeMapper DownCast(global::TransferBRep_ShapeMapper* val)
            {
                unsafe
                {
                    if (val == null) return null;
                    TransferBRep_ShapeMapper result = null;
                    // A Transfer_Finder.DownCast call reaches this class only if subclassMap lists
                    // it under Transfer_Finder. Then any non-null pointer comes back as a
                    // TransferBRep_ShapeMapper unless one of its own subclasses answers first.
                    Type tt = typeof(TransferBRep_ShapeMapper);
                    if (Standard_Transient.classTree.subclassMap.ContainsKey(tt))
                    {
                        foreach (var elt in Standard_Transient.classTree.subclassMap[tt])
                        {
                            result = (TransferBRep_ShapeMapper)elt.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod |
                        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
                        if (result != null)
                            return result;
                        }
                    }
                    return new TransferBRep_ShapeMapper(val);
                }
            }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static new TransferBRep_ShapeMapper DownCast(IntPtr val)
            {
                unsafe { return DownCast((global::TransferBRep_ShapeMapper*)val.ToPointer()); }
            }


        } // end class TransferBRep_ShapeMapper

        /// <summary>
        /// Wraps a native TransferBRep_TransferResultInfo directly under Standard_Transient.
        /// </summary>
        public class TransferBRep_TransferResultInfo : Standard_Transient 
        {
            public unsafe TransferBRep_TransferResultInfo(global::TransferBRep_TransferResultInfo* instance) : base((global::Standard_Transient*)instance) { }

        /// <summary>
        /// Constructs the undefined TransferBRep_TransferResultInfo
        /// </summary>
        /// <param name="init"></param>
        public TransferBRep_TransferResultInfo(NativeHandles.NativeInit.InitMode init) : base(init) { }

            /// <summary>
            /// RTTI
            /// </summary>
            public static new Standard_Type type_descriptor
            {
                get
                {
                    unsafe
                    {
                        return Modules._ToNET(Modules.cczu());
                    }
                }
            }

        /// <summary>
        /// Construct from super-class
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static unsafe new TransferBRep_TransferResultInfo DownCast(global::TransferBRep_TransferResultInfo* val)
            {
                unsafe
                {
                    if (val == null) return null;
                    TransferBRep_TransferResultInfo result = null;
                    Type tt = typeof(TransferBRep_TransferResultInfo);
                    if (Standard_Transient.classTree.subclassMap.ContainsKey(tt))
                    {
                        foreach (var elt in Standard_Transient.classTree.subclassMap[tt])
                        {
                            result = (TransferBRep_TransferResultInfo)elt.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod |
                        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
                        if (result != null)
                            return result;
                        }
                    }
                    // Without a registered subclass, this is the only result for a non-null
                    // pointer.
                    return new TransferBRep_TransferResultInfo(val);
                }
            }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static new TransferBRep_TransferResultInfo DownCast(IntPtr val)
            {
                unsafe { return DownCast((global::TransferBRep_TransferResultInfo*)val.ToPointer()); }
            }


        } // end class TransferBRep_TransferResultInfo


    /// <summary>
    /// Wraps a native Transfer_ActorDispatch and stores it through
    /// Transfer_ActorOfTransientProcess.
    /// </summary>
    public class Transfer_ActorDispatch : Transfer_ActorOfTransientProcess 
    {
        /// <summary>
        /// The upcast goes to Transfer_ActorOfTransientProcess*, the native type that matches the
        /// .NET base class.
        /// </summary>
        public unsafe Transfer_ActorDispatch(global::Transfer_ActorDispatch* instance) : base((global::Transfer_ActorOfTransientProcess*)instance) { }

        /// <summary>
        /// Constructs the undefined Transfer_ActorDispatch
        /// </summary>
        /// <param name="init"></param>
        public Transfer_ActorDispatch(NativeHandles.NativeInit.InitMode init) : base(init) { }

        /// <summary>
        /// RTTI
        /// </summary>
        public static new Standard_Type type_descriptor
        {
            get
            {
                unsafe
                {
                    return Modules._ToNET(Modules.cczw());
                }
            }
        }

        /// <summary>
        /// Construct from super-class
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static unsafe new Transfer_ActorDispatch DownCast(global::Transfer_ActorDispatch* val)
        {
            unsafe
            {
                if (val == null) return null;
                Transfer_ActorDispatch result = null;
                Type tt = typeof(Transfer_ActorDispatch);
                if (Standard_Transient.classTree.subclassMap.ContainsKey(tt))
                {
                    foreach (var elt in Standard_Transient.classTree.subclassMap[tt])
                    {
                        // Subclass wrappers come back through the same reflective call and are
                        // cast to Transfer_ActorDispatch.
                        result = (Transfer_ActorDispatch)elt.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod |
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
                        if (result != null)
                            return result;
                    }
                }
                return new Transfer_ActorDispatch(val);
            }
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static new Transfer_ActorDispatch DownCast(IntPtr val)
        {
            // Casting a zero IntPtr yields null, which the pointer overload returns as null.
            unsafe { return DownCast((global::Transfer_ActorDispatch*)val.ToPointer()); }
        }

    } // end class Transfer_ActorDispatch

    public partial class TransferBRep_Reader : NativeHandles.ReaderBase 
	{
/// <summary>
/// _NativeInstance into Native pointer 'TransferBRep_Reader*'
/// </summary>
/// <param name="instancePtr">_NativeInstance</param>
/// <returns>Native pointer 'TransferBRep_Reader*'</returns>
public static unsafe new global::TransferBRep_Reader* To(IntPtr instancePtr)
{
    // Zero maps to null. Any other value is taken as the reader's address without building a
    // wrapper.
    if (instancePtr == IntPtr.Zero)
    {
        return null;
    }
    return (global::TransferBRep_Reader*)instancePtr.ToPointer();
}

/// <summary>
/// _NativeInstance into object type
/// </summary>
/// <param name="instance">_NativeInstance</param>
/// <param name="deleteOnFinalize">握有内存所有权</param>
/// <returns>object type</returns>
public static unsafe TransferBRep_Reader Cast(IntPtr instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
{
    // A zero handle gives null rather than an empty wrapper, so callers have to null-check the
    // result.
    if (instance == IntPtr.Zero)
    {
        return null;
    }
    // deleteOnFinalize is passed unchanged to the two-argument constructor, which lets the caller
    // state whether the new wrapper owns the native reader.
    return new TransferBRep_Reader((global::TransferBRep_Reader*)instance.ToPointer(), deleteOnFinalize);
}

/// <summary>
/// _NativeInstance into object type
/// </summary>
/// <param name="instance">_NativeInstance</param>
/// <returns>object type</returns>
public static unsafe new TransferBRep_Reader Cast(IntPtr instance)
{
    // The one-argument constructor receives only the pointer, so ownership is whatever that
    // constructor assigns.
    if (instance == IntPtr.Zero)
    {
        return null;
    }
    return new TransferBRep_Reader((global::TransferBRep_Reader*)instance.ToPointer());
}


/// <summary>
/// Clone is used to copy a object.
/// </summary>
/// <returns>Object的Clone</returns>
public override unsafe object Clone()
{
    // The clone wraps the same native pointer as this object. The clone does not own it.
    return new TransferBRep_Reader((global::TransferBRep_Reader*)NativeInstance, false);
}
}
}
