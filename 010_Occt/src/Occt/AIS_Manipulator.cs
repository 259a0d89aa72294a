using NativeHandles;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Reflection;
namespace Occt
{
    public unsafe partial class AIS_Manipulator : AIS_InteractiveObject
    {
        public partial class OptionsForAttach : DeletingNativeObject
        {
            /// <summary>
            ///  get the NativeInstancePtr of the objPtr
            ///  if objPtr is null then return null
            /// </summary>
            /// <param name="objPtr">the objPtr to transform(IntPtr Type)</param>
            /// <returns>the transform of objPtr to T</returns>
            public new static global::AIS_Manipulator.OptionsForAttach* To(System.IntPtr instancePtr)
            {
                if (instancePtr == System.IntPtr.Zero) return null;
                return (global::AIS_Manipulator.OptionsForAttach*)instancePtr.ToPointer();
            }
            /// <summary>
            ///  Cast the instance pointer to .NET class
            /// </summary>
            /// <param name="instance">The instance pointer.
            /// <p>The type must be the mapping type of .NET or 
            /// the type of sub-class of the member of AIS_Manipulator.OptionsForAttach</param>
            /// <param name="deleteOnFinalize">
            /// Whether the instance object will delete the instance pointer when disposed or finalized by GC.
            /// <p>true : Delete the instance pointer,
            /// <p>false: Not to delete the instance pointer.
            ///  </param>
            /// <returns>return the .NET class instance according the <paramref name="instance"/></returns>
            public new static AIS_Manipulator.OptionsForAttach Cast(System.IntPtr instance,
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
            {
                // A zero pointer yields null rather than a wrapper around null.
                if (instance == System.IntPtr.Zero)
                    return null;
                return new AIS_Manipulator.OptionsForAttach((global::AIS_Manipulator.OptionsForAttach*)instance.ToPointer(), deleteOnFinalize);
            }
            /// <summary>
            ///  Cast the <paramref name="instance"/> pointer to .NET class,
            ///  the returned object will not delete the instance pointer when disposed or finalized by GC.
            /// </summary>
            /// <param name="instance">The instance pointer.
            /// <p>The type must be the mapping type of .NET or
            /// the type of sub-class of the member of AIS_Manipulator.OptionsForAttach</param>
            /// <returns>return the .NET class instance according the <paramref name="instance"/></returns>
            /// <see cref="AIS_Manipulator.OptionsForAttach Cast(System.IntPtr instance, System.Boolean deleteOnFinalize)" />
            public new static AIS_Manipulator.OptionsForAttach Cast(System.IntPtr instance)
            {
                if (instance == System.IntPtr.Zero)
                    return null;
                // Passes false, so the returned wrapper does not delete the instance pointer.
                return new AIS_Manipulator.OptionsForAttach((global::AIS_Manipulator.OptionsForAttach*)instance.ToPointer(), false);
            }
            public override object Clone()
            {
                // The clone wraps the same native pointer but does not own it.
                return new AIS_Manipulator.OptionsForAttach(NativeInstance, false);
            }
            /// <summary>
            ///  Allow or forbid platform adjustment for position of AIS_Manipulator.
            ///  By default it is true (allow). Redefines virtual protected instance method of
            ///  AIS_Manipulator of Open CasCade
            ///  The getter method return the value of the inner instance 'AdjustPosition' property.
            ///  The setter method sets the value of the inner instance 'AdjustPosition' property.
            /// </summary>
            public bool AdjustPosition
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    // AdjustPosition is read as the bool in byte 0 of the native struct.
                    // AdjustSize is at byte 1 and EnableModes at byte 2. These offsets must match
                    // the native layout.
                    bool result = *((bool*)NativeInstance);
                    GC.KeepAlive(this);
                    return result;
                }
                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    *((bool*)NativeInstance) = value;
                    GC.KeepAlive(this);
                }
            }
            /// <summary>
            ///  Allow or forbid platform adjustment for size of AIS_Manipulator.
            ///  By default it is true (allow). Redefines virtual protected instance method of
            ///  AIS_Manipulator of Open CasCade
            ///  The getter method return the value of the inner instance 'AdjustSize' property.
            ///  The setter method sets the value of the inner instance 'AdjustSize' property.
            /// </summary>
            public bool AdjustSize
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    // Byte offset 1 is taken to hold AdjustSize.
                    bool result = *((bool*)((byte*)NativeInstance + 1));
                    GC.KeepAlive(this);
                    return result;
                }
                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    *((bool*)((byte*)NativeInstance + 1)) = value;
                    GC.KeepAlive(this);
                }
            }
            /// <summary>
            ///  Allow or forbid activation of modes for manipulation customization. By activation
            ///  of  modes, platform customization is ment that the current active mode is taken from
            ///  mode displayed in the viewer. By default it is true (allow). Redefines virtual
            ///  protected  instance method of AIS_Manipulator of Open CasCade
            ///  The getter method return the value of the inner instance 'EnableModes' property.
            ///  The setter method sets the value of the inner instance 'EnableModes' property.
            /// </summary>
            public bool EnableModes
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    // Byte offset 2 is taken to hold EnableModes.
                    bool result = *((bool*)((byte*)NativeInstance + 2));
                    GC.KeepAlive(this);
                    return result;
                }
                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    *((bool*)((byte*)NativeInstance + 2)) = value;
                    GC.KeepAlive(this);
                }
            }
        }

        public partial class BehaviorOnTransform : DeletingNativeBehavior
        {
            /// <summary>
            ///  get the NativeInstancePtr of the objPtr
            ///  if objPtr is null then return null
            /// </summary>
            /// <param name="objPtr">the objPtr to transform(IntPtr Type)</param>
            /// <returns>the transform of objPtr to T</returns>
            public new static global::AIS_Manipulator.BehaviorOnTransform* To(System.IntPtr instancePtr)
            {
                if (instancePtr == System.IntPtr.Zero) return null;
                return (global::AIS_Manipulator.BehaviorOnTransform*)instancePtr.ToPointer();
            }
            /// <summary>
            ///  Cast the instance pointer to .NET class
            /// </summary>
            /// <param name="instance">The instance pointer.
            /// <p>The type must be the mapping type of .NET or 
            /// the type of sub-class of the member of AIS_Manipulator.BehaviorOnTransform</param>
            /// <param name="deleteOnFinalize">
            /// Whether the instance object will delete the instance pointer when disposed or finalized by GC.
            /// <p>true : Delete the instance pointer,
            /// <p>false: Not to delete the instance pointer.
            ///  </param>
            /// <returns>return the .NET class instance according the <paramref name="instance"/></returns>
            public new static AIS_Manipulator.BehaviorOnTransform Cast(System.IntPtr instance,
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
            {
                if (instance == System.IntPtr.Zero)
                    return null;
                // When deleteOnFinalize is false, the caller keeps ownership of the native object.
                return new AIS_Manipulator.BehaviorOnTransform((global::AIS_Manipulator.BehaviorOnTransform*)instance.ToPointer(), deleteOnFinalize);
            }
            /// <summary>
            ///  Cast the <paramref name="instance"/> pointer to .NET class,
            ///  the returned object will not delete the instance pointer when disposed or finalized by GC.
            /// </summary>
            /// <param name="instance">The instance pointer.
            /// <p>The type must be the mapping type of .NET or
            /// the type of sub-class of the member of AIS_Manipulator.BehaviorOnTransform</param>
            /// <returns>return the .NET class instance according the <paramref name="instance"/></returns>
            /// <see cref="AIS_Manipulator.BehaviorOnTransform Cast(System.IntPtr instance, System.Boolean deleteOnFinalize)" />
            public new static AIS_Manipulator.BehaviorOnTransform Cast(System.IntPtr instance)
            {
                if (instance == System.IntPtr.Zero)
                    return null;
                // Passes false, so the returned wrapper does not delete the instance pointer.
                return new AIS_Manipulator.BehaviorOnTransform((global::AIS_Manipulator.BehaviorOnTransform*)instance.ToPointer(), false);
            }
            public override object Clone()
            {
                // Shares the native pointer without owning it.
                return new AIS_Manipulator.BehaviorOnTransform(NativeInstance, false);
            }
            public bool FollowTranslation
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    // The three flags are one byte each at offsets 0, 1 and 2: FollowTranslation,
                    // FollowRotation, FollowDragging.
                    bool result = *((bool*)NativeInstance);
                    GC.KeepAlive(this);
                    return result;
                }
                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    *((bool*)NativeInstance) = value;
                    GC.KeepAlive(this);
                }
            }
            public bool FollowRotation
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    bool result = *((bool*)((byte*)NativeInstance + 1));
                    GC.KeepAlive(this);
                    return result;
                }
                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    *((bool*)((byte*)NativeInstance + 1)) = value;
                    GC.KeepAlive(this);
                }
            }
            public bool FollowDragging
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    bool result = *((bool*)((byte*)NativeInstance + 2));
                    GC.KeepAlive(this);
                    return result;
                }
                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    *((bool*)((byte*)NativeInstance + 2)) = value;
                    GC.KeepAlive(this);
                }
            }
        }
        /// <summary>
        ///  Constructor
        /// </summary>
        public unsafe AIS_Manipulator(global::AIS_Manipulator* instance)
            : base((global::AIS_InteractiveObject*)instance) { }
        /// <summary>
        ///  Constructor
        /// </summary>
        public AIS_Manipulator(NativeHandles.NativeInit.InitMode init)
            : base(init) { }

        public static Standard_Type type_descriptor
        {
            get
            {
                Standard_Type result = Module1._ToNET(Module1.bqvb());
                return result;
            }
        }

        // static methods

        public static unsafe AIS_Manipulator DownCast(global::AIS_Manipulator* val)
        {
            // Returns the most specific registered wrapper for the pointer, or null when the
            // pointer is null.
            if (val == null) return null;
            System.Type type_ = typeof(AIS_Manipulator);
            // Each registered subclass's static DownCast is tried in list order, and the first
            // non-null result wins. A subclass that accepts a pointer which is not its type would
            // shadow every later entry.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type_))
            {
                System.Collections.Generic.List<System.Type>.Enumerator enum_ =
                    Standard_Transient.classTree.subclassMap[type_].GetEnumerator();
                if (enum_.MoveNext())
                    while (true)
                    {
                        System.Type cur = enum_.Current;
                        object[] args = new object[1];
                        nint ptr = new System.IntPtr((void*)val);
                        args[0] = ptr;
                        // The pointer is passed as IntPtr, so the reflective call binds to each
                        // subclass's DownCast(IntPtr) overload.
                        object result_ = cur.InvokeMember("DownCast",
                            /* staic invoking*/ System.Reflection.BindingFlags.InvokeMethod |
                            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static,
                            null, null, args);
                        if (result_ != null)
                            return (AIS_Manipulator)result_;
                        if (!enum_.MoveNext()) break;
                    }
            }
            // With no subclass match, the pointer is wrapped as this type itself.
            return new AIS_Manipulator(val);
        }
        public static unsafe AIS_Manipulator DownCast(System.IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, which returns null.
            return DownCast((global::AIS_Manipulator*)val.ToPointer());
        }
    }
}
