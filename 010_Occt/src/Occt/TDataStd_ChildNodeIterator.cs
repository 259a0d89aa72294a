#region Using directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Security;

using NativeHandles;
#endregion

namespace Occt
{
    #region Subclasses

    /// <summary>
    /// Iterator on the child tree nodes of a tree node.<br />
    /// Call Next() to go to the following child.
    /// </summary>
    // ClrClass(auto_class_smart_pointer)
    public partial class TDataStd_ChildNodeIterator: NativeHandles.ChildNodeIteratorOwningHandle
    {

        #region Constructor, Static Constructor, Destructor

        /// <summary>
        /// Converts from <see cref="System.IntPtr"/> to native instance.
        /// </summary>
        /// <param name="instancePtr"><see cref="System.IntPtr"/></param>
        /// <returns>Native instance</returns>
        public static new unsafe global::TDataStd_ChildNodeIterator* To( IntPtr instancePtr)
        {
            // Same conversion as the base To, typed to the native iterator; zero yields a null
            // pointer.
            if (instancePtr == IntPtr.Zero)
                return default(global::TDataStd_ChildNodeIterator*);

            return (global::TDataStd_ChildNodeIterator*)instancePtr.ToPointer();
        }
        /// <summary>
        /// Casts the specified instance pointer to an instance of this type.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="deleteOnFinalize">If true, the native instance deleted on finalize.</param>
        /// <returns>An instance of the type.</returns>
        public static unsafe new TDataStd_ChildNodeIterator Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero handle gives null rather than a wrapper, so callers must check for null.
            return (instance == System.IntPtr.Zero) ? null : new TDataStd_ChildNodeIterator((global::TDataStd_ChildNodeIterator*)instance.ToPointer(), deleteOnFinalize);
        }
        public static unsafe new TDataStd_ChildNodeIterator Cast( IntPtr instance)
        {
            // Without the flag the new wrapper owns the native pointer and will free it on
            // Dispose.
            return (instance == System.IntPtr.Zero) ? null : new TDataStd_ChildNodeIterator((global::TDataStd_ChildNodeIterator*)instance.ToPointer());
        }
        #endregion

        /// <summary>
        /// Clone this instance.
        /// </summary>
        /// <returns>An instance that is a copy of the current instance.</returns>
        public override unsafe object Clone()
        {
            // The clone wraps the same native pointer but does not own it.
            return new TDataStd_ChildNodeIterator(NativeInstance, false);
        }

        /// <summary>
        /// Returns True if I am still pointing to an existing label .<br />
        /// remark: the  standart Next is generally used in a while loop,for example:<br />
        /// while( it.More( )) {it.Value() ..; .. it.Next();}
        /// </summary>
        public unsafe bool More
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // More reads the first 32-bit field of the native iterator and is true while it is
                // nonzero; it does not call native code.
                bool __result0 = ((*(Int32*) NativeInstance) == 0 ? 1 : 0) == 0;
                GC.KeepAlive(this);
                return (byte)(__result0 ? 1 : 0) != 0;
            }
        }

        /// <summary>
        /// Return the following Children.
        /// </summary>
        public unsafe void Next()
        {
            // Moves to the next node in the traversal.
            global::Module1.cbth(NativeInstance);
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Goes to the following brother.
        /// </summary>
        public unsafe void NextBrother()
        {
            // Moves to the next sibling instead of descending into children.
            global::Module1.cbtg(NativeInstance);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the current Child(as a TDataStd_TreeNode).<br />
        /// Raises DomainError if More is false
        /// </summary>
        public unsafe TDataStd_TreeNode Value
        {
            get
            {
                // The native iterator pointer is passed as a tree node handle to build the managed
                // node; per the summary, this raises when More is false.
                TDataStd_TreeNode ret_val = (global::Module1._ToNET((global::opencascade.TreeNodeHandle*) NativeInstance));
                GC.KeepAlive(this);
                return ret_val;
            }
        }
    }
    #endregion

    #region TDataStd_GenericExtString



    /// <summary>
    /// attribute subclass which holds an ExtendedString
    /// </summary>
    // ClrClass(universal)
    public class TDataStd_GenericExtString: TDF_Attribute
    {

        #region Constructor, Static Constructor, Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TDataStd_GenericExtString" /> class.
        /// </summary>
        /// <param name="instance">The instance.</param>
        public unsafe TDataStd_GenericExtString(global::TDataStd_GenericExtString* instance) :
            base((global::TDF_Attribute*) instance){}

        /// <summary>
        /// Initializes a new instance of the <see cref="TDataStd_GenericExtString" /> class.
        /// </summary>
        /// <param name="init">The init.</param>
        public TDataStd_GenericExtString(NativeHandles.NativeInit.InitMode init) :
            base(init){}

        #endregion

        #region Properties

        /// <summary>
        /// type_descriptor的CLR属性 
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // The native type descriptor is fetched on every access; nothing is cached.
                return global::Module1._ToNET(global::Module1.cbty());
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// downcast方法 
        /// </summary>
        public static unsafe TDataStd_GenericExtString DownCast(global::TDataStd_GenericExtString* val)
        {
            // A null pointer gives null, not an empty wrapper.
            if (val == null) return null;
            object __result0;
            var __type0 = typeof(TDataStd_GenericExtString);
            // Registered subclasses get the first chance to wrap the pointer so the most derived
            // managed type is returned; without a registration it falls back to this type.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(__type0))
                foreach (var __type_i in Standard_Transient.classTree.subclassMap[__type0])
                {
                    var args = new Object[] { new IntPtr(val) };
                    // Each subclass DownCast is called through reflection with an IntPtr and
                    // returns null when the pointer is not of its type.
                    __result0 = __type_i.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod, null, null, args);
                    if (__result0 != null)
                        return (TDataStd_GenericExtString)__result0;
                }
            // No registered subclass claimed the pointer, so it is wrapped as this class.
            return new TDataStd_GenericExtString(val);
        }

        /// <summary>
        /// downcast方法 
        /// </summary>
        public static unsafe TDataStd_GenericExtString DownCast(IntPtr val)
        {
            // A zero IntPtr becomes a null pointer, and the overload above then returns null.
            return DownCast((global::TDataStd_GenericExtString*)val.ToPointer());
        }
        #endregion
    }
    #endregion TDataStd_GenericExtString

    #region TDataStd_Comment



    /// <summary>
    /// container for comments
    /// </summary>
    // ClrClass(auto_subclass_downcast)
    public class TDataStd_Comment: TDataStd_GenericExtString
    {

        #region Constructor, Static Constructor, Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TDataStd_Comment" /> class.
        /// </summary>
        /// <param name="instance">The instance.</param>
        public unsafe TDataStd_Comment(global::TDataStd_Comment* instance) :
            base((global::TDataStd_GenericExtString*) instance){}

        /// <summary>
        /// Initializes a new instance of the <see cref="TDataStd_Comment" /> class.
        /// </summary>
        /// <param name="init">The init.</param>
        public TDataStd_Comment(NativeHandles.NativeInit.InitMode init) :
            base(init){}

        #endregion

        #region Properties

        /// <summary>
        /// type_descriptor的CLR属性 
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // The descriptor comes from the native side on every access.
                return global::Module1._ToNET(global::Module1.cbtx());
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// downcast方法 
        /// </summary>
        public static unsafe TDataStd_Comment DownCast(global::TDataStd_Comment* val)
        {
            // A null pointer gives null.
            if (val == null) return null;
            object __result0;
            var __type0 = typeof(TDataStd_Comment);
            // Registered subclasses are tried first so a more specific managed type is returned
            // when one applies.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(__type0))
                foreach (var __type_i in Standard_Transient.classTree.subclassMap[__type0])
                {
                    var args = new Object[] { new IntPtr(val) };
                    __result0 = __type_i.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod, null, null, args);
                    if (__result0 != null)
                        return (TDataStd_Comment)__result0;
                }
            // Fallback when no subclass accepts the pointer.
            return new TDataStd_Comment(val);
        }

        /// <summary>
        /// downcast方法 
        /// </summary>
        public static unsafe TDataStd_Comment DownCast(IntPtr val)
        {
            // Zero becomes null and yields null.
            return DownCast((global::TDataStd_Comment*)val.ToPointer());
        }

        /// <summary>
        /// get the GUID of Comment
        /// </summary>
        public static unsafe Standard_GUID ID
        {
            get
            {
                // A new GUID wrapper is built on each read.
                return new Standard_GUID(global::Module1.cbtw());
            }
        }
        #endregion
    }
    #endregion TDataStd_Comment

    #region TDataStd_Current


    /// <summary>
    /// management of the current model.
    /// </summary>
    // ClrClass(auto_subclass_downcast)
    public class TDataStd_Current: TDF_Attribute
    {

        #region Constructor, Static Constructor, Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TDataStd_Current" /> class.
        /// </summary>
        /// <param name="instance">The instance.</param>
        public unsafe TDataStd_Current(global::TDataStd_Current* instance) :
            base((global::TDF_Attribute*) instance){}

        /// <summary>
        /// Initializes a new instance of the <see cref="TDataStd_Current" /> class.
        /// </summary>
        /// <param name="init">The init.</param>
        public TDataStd_Current(NativeHandles.NativeInit.InitMode init) :
            base(init){}

        #endregion

        #region Properties

        /// <summary>
        /// type_descriptor的CLR属性 
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Type descriptor fetched from native code each time.
                return global::Module1._ToNET(global::Module1.cbug());
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// downcast方法 
        /// </summary>
        public static unsafe TDataStd_Current DownCast(global::TDataStd_Current* val)
        {
            // A null pointer gives null.
            if (val == null) return null;
            object __result0;
            var __type0 = typeof(TDataStd_Current);
            // Subclass DownCasts are tried in map order; the first non-null result wins.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(__type0))
                foreach (var __type_i in Standard_Transient.classTree.subclassMap[__type0])
                {
                    var args = new Object[] { new IntPtr(val) };
                    __result0 = __type_i.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod, null, null, args);
                    if (__result0 != null)
                        return (TDataStd_Current)__result0;
                }
            // Fallback wrap as this class.
            return new TDataStd_Current(val);
        }

        /// <summary>
        /// downcast方法 
        /// </summary>
        public static unsafe TDataStd_Current DownCast(IntPtr val)
        {
            // Zero becomes null and yields null.
            return DownCast((global::TDataStd_Current*)val.ToPointer());
        }

        /// <summary>
        /// get the GUID of Current
        /// </summary>
        public static unsafe Standard_GUID ID
        {
            get
            {
                // A new GUID wrapper is built on each read.
                return new Standard_GUID(global::Module1.cbuf());
            }
        }

        /// <summary>
        /// Sets the CURRENT model as the model placed in<br />
        /// the Label given , adds it  if necessary.
        /// </summary>
        public static unsafe void Set(TDF_Label L)
        {
            // The managed label is converted to its native form before the call.
            global::Module1.cbuc(global::Module1._ToCPP(L));
        }

        /// <summary>
        /// Returns True if the AcceesLabel is Current
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool Has(TDF_Label acces)
        {
            // The result is the native answer for whether the label is current.
            return global::Module1.cbua(global::Module1._ToCPP(acces));
        }
        #endregion
    }
    #endregion TDataStd_Current


    #region TDataStd_GenericEmpty


    /// <summary>
    /// attribute subclass which holds only its Presence even without its guid
    /// </summary>
    // ClrClass(universal)
    public class TDataStd_GenericEmpty: TDF_Attribute
    {

        #region Constructor, Static Constructor, Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TDataStd_GenericEmpty" /> class.
        /// </summary>
        /// <param name="instance">The instance.</param>
        public unsafe TDataStd_GenericEmpty(global::TDataStd_GenericEmpty* instance) :
            base((global::TDF_Attribute*) instance){}

        /// <summary>
        /// Initializes a new instance of the <see cref="TDataStd_GenericEmpty" /> class.
        /// </summary>
        /// <param name="init">The init.</param>
        public TDataStd_GenericEmpty(NativeHandles.NativeInit.InitMode init) :
            base(init){}

        #endregion

        #region Properties

        /// <summary>
        /// type_descriptor的CLR属性 
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Type descriptor fetched from native code each time.
                return global::Module1._ToNET(global::Module1.cbuo());
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// downcast方法 
        /// </summary>
        public static unsafe TDataStd_GenericEmpty DownCast(global::TDataStd_GenericEmpty* val)
        {
            // A null pointer gives null.
            if (val == null) return null;
            object __result0;
            var __type0 = typeof(TDataStd_GenericEmpty);
            // Registered subclasses are tried first so a more specific managed type is returned.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(__type0))
                foreach (var __type_i in Standard_Transient.classTree.subclassMap[__type0])
                {
                    var args = new Object[] { new IntPtr(val) };
                    __result0 = __type_i.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod, null, null, args);
                    if (__result0 != null)
                        return (TDataStd_GenericEmpty)__result0;
                }
            // Fallback wrap as this class.
            return new TDataStd_GenericEmpty(val);
        }

        /// <summary>
        /// downcast方法 
        /// </summary>
        public static unsafe TDataStd_GenericEmpty DownCast(IntPtr val)
        {
            // Zero becomes null and yields null.
            return DownCast((global::TDataStd_GenericEmpty*)val.ToPointer());
        }
        #endregion
    }
    #endregion TDataStd_GenericEmpty

    #region TDataStd_Directory


    // ClrClass(auto_subclass_downcast)
    public class TDataStd_Directory: TDataStd_GenericEmpty
    {

        #region Constructor, Static Constructor, Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TDataStd_Directory" /> class.
        /// </summary>
        /// <param name="instance">The instance.</param>
        public unsafe TDataStd_Directory(global::TDataStd_Directory* instance) :
            base((global::TDataStd_GenericEmpty*) instance){}

        /// <summary>
        /// Initializes a new instance of the <see cref="TDataStd_Directory" /> class.
        /// </summary>
        /// <param name="init">The init.</param>
        public TDataStd_Directory(NativeHandles.NativeInit.InitMode init) :
            base(init){}

        #endregion

        #region Properties

        /// <summary>
        /// type_descriptor的CLR属性 
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Type descriptor fetched from native code each time.
                return global::Module1._ToNET(global::Module1.cbun());
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// downcast方法 
        /// </summary>
        public static unsafe TDataStd_Directory DownCast(global::TDataStd_Directory* val)
        {
            // A null pointer gives null.
            if (val == null) return null;
            object __result0;
            var __type0 = typeof(TDataStd_Directory);
            // Registered subclasses are tried first so a more specific managed type is returned.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(__type0))
                foreach (var __type_i in Standard_Transient.classTree.subclassMap[__type0])
                {
                    var args = new Object[] { new IntPtr(val) };
                    __result0 = __type_i.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod, null, null, args);
                    if (__result0 != null)
                        return (TDataStd_Directory)__result0;
                }
            // Fallback wrap as this class.
            return new TDataStd_Directory(val);
        }

        /// <summary>
        /// downcast方法 
        /// </summary>
        public static unsafe TDataStd_Directory DownCast(IntPtr val)
        {
            // Zero becomes null and yields null.
            return DownCast((global::TDataStd_Directory*)val.ToPointer());
        }

        /// <summary>
        /// GUID identifying the directory attribute; a new wrapper each read.
        /// </summary>
        public static unsafe Standard_GUID ID
        {
            get
            {
                return new Standard_GUID(global::Module1.cbum());
            }
        }
        #endregion
    }
    #endregion TDataStd_Directory

    #region TDF_AttributeList


    /// <summary>
    /// List of attributes used for temporary storage
    /// </summary>
    // ClrClass(auto_inherited_class)
    // ClrClass(collection)
    public sealed partial class TDF_AttributeList: NCollection_BaseList, INCollection_List<TDF_Attribute>
    {
        #region TDF_AttributeListEnum Nested Class

        public partial class TDF_AttributeListEnum: System.Collections.Generic.IEnumerator<TDF_Attribute>
        {
            #region Constructor, Destructor

            /// <summary>
            /// The enumerator keeps the list pointer but does not own it; _owner keeps the list
            /// wrapper alive during enumeration.
            /// </summary>
            public unsafe TDF_AttributeListEnum(global::AttributeListBlock* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
                // Position starts before the first element, as IEnumerator requires.
                position = -1;
            }

            #endregion Constructor, Destructor

            #region IEnumerator implementation

            /// <summary>
            /// Resets the enumerator.
            /// </summary>
            public virtual unsafe void Reset()
            {
                global::AttributeListIteratorBlock* iterator = _iterator;
                if (iterator != null)
                {
                    // The native iterator block is freed with a size of 8 bytes.
                    global::Module1.delete((void*) iterator, 8);
                }
                // After a reset, no iterator remains until one is created again.
                _iterator = null;
            }

            /// <summary>
            /// Gets the current value.
            /// </summary>
            public virtual unsafe TDF_Attribute Current
            {
                get
                {
                    // The current attribute is read from 4 bytes past the address held in the
                    // iterator's first field; this needs a live iterator.
                    TDF_Attribute currentInstance = global::Module1._ToNET((global::opencascade.AttributeHandle*)(*(Int32*) _iterator + 4));
                    GC.KeepAlive(this);
                    return currentInstance;
                }
            }

            /// <summary>
            /// Gets the enumerator's current value.
            /// </summary>
            unsafe object System.Collections.IEnumerator.Current
            {
               get
               {
                    // Same read as the typed Current, returned as object.
                    TDF_Attribute currentInstance = global::Module1._ToNET((global::opencascade.AttributeHandle*)(*(Int32*) _iterator + 4));
                    GC.KeepAlive(this);
                    return currentInstance;
               }
            }

            #endregion IEnumerator implementation

            #region IDisposable implementation

            /// <summary>
            /// Disposes an enumerator instance and invokes the destructor.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }

            /// <summary>
            /// Called by Dispose and our finalizer.
            /// </summary>
            /// <param name="disposing">Indicates where Dispose called this method (true), or if the finalizer called it (false).</param>
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                // The iterator is freed only on explicit Dispose, not from a finalizer.
                if (disposing)
                {
                  ReleaseIterator();
                }
            }

            private unsafe void ReleaseIterator()
            {
                // The field is cleared after the delete, so a second Dispose or a later Reset
                // frees nothing.
                global::AttributeListIteratorBlock* iterator = _iterator;
                if (iterator != null)
                {
                    global::Module1.delete((void*) iterator, 8);
                }
                _iterator = null;
                GC.KeepAlive(this);
            }

            #endregion IDisposable implementation

            #region Fields

            private unsafe global::AttributeListBlock* _mixinVector;
            private unsafe global::AttributeListIteratorBlock* _iterator;
            internal object _owner;
            private int position;

            #endregion Fields
        }

        #endregion TDF_AttributeListEnum Nested Class


        #region Constructor, Static Constructor, Destructor

        /// <summary>
        /// Converts from <see cref="System.IntPtr"/> to native instance.
        /// </summary>
        /// <param name="instancePtr"><see cref="System.IntPtr"/></param>
        /// <returns>Native instance</returns>
        public static unsafe new global::AttributeListBlock* ToNativePointer( IntPtr instancePtr)
        {
            // Zero maps to a null native list pointer.
            if (instancePtr == IntPtr.Zero)
                return default(global::AttributeListBlock*);

            return (global::AttributeListBlock*)instancePtr.ToPointer();
        }
        /// <summary>
        /// Casts the specified instance pointer to an instance of this type.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="deleteOnFinalize">If true, the native instance deleted on finalize.</param>
        /// <returns>An instance of the type.</returns>
        public static unsafe new TDF_AttributeList Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero handle gives null; otherwise the flag decides ownership.
            return (instance == System.IntPtr.Zero) ? null : new TDF_AttributeList((global::AttributeListBlock*)instance.ToPointer(), deleteOnFinalize);
        }
        public static unsafe new TDF_AttributeList Cast( IntPtr instance)
        {
            // Without the flag the wrapper owns the native list.
            return (instance == System.IntPtr.Zero) ? null : new TDF_AttributeList((global::AttributeListBlock*)instance.ToPointer());
        }
        #endregion

        /// <summary>
        /// Clone this instance.
        /// </summary>
        /// <returns>An instance that is a copy of the current instance.</returns>
        public sealed override unsafe object Clone()
        {
            // The clone shares the native list pointer but does not own it.
            return new TDF_AttributeList((global::AttributeListBlock*)NativeInstance, false);
        }

        /// <summary>
        /// Returns the number of items in the sequence
        /// </summary>
        public unsafe int Size
        {
            get
            {
                // The element count is read from the 32-bit field at offset 16 of the native list.
                Int32 ret_val = *(Int32*)((Byte*)NativeInstance + 16);
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// Returns the first attribute element in the List
        /// </summary>
        public unsafe TDF_Attribute First
        {
            get
            {
                // The first element is fetched by a native call and wrapped as a managed
                // attribute.
                TDF_Attribute ret_val = (global::Module1._ToNET(global::Module1.cbur(NativeInstance)));
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// Returns the last attribute element in the List
        /// </summary>
        public unsafe TDF_Attribute Last
        {
            get
            {
                // The last element is fetched by a native call and wrapped as a managed attribute.
                TDF_Attribute ret_val = (global::Module1._ToNET(global::Module1.cbuq(NativeInstance)));
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// Reverses the list in place through the base-list native routine.
        /// </summary>
        public unsafe void Reverse()
        {
            global::Module1.bpwx((global::NCollection_BaseList*) NativeInstance);
            GC.KeepAlive(this);
        }

        #region IEnumerable implementation

        /// <summary>
        /// Returns an enumerator.
        /// </summary>
        /// <returns>An enumerator.</returns>
        public unsafe System.Collections.Generic.IEnumerator<TDF_Attribute> GetEnumerator()
        {
            // Each call makes a new enumerator over the same native list; disposing it frees its
            // own iterator only.
            return new TDF_AttributeList.TDF_AttributeListEnum((global::AttributeListBlock*)NativeInstance) { _owner = this };
        }

        public System.Collections.IEnumerator GetEnumerator1()
        {
            // The non-generic path uses the same typed enumerator.
            return GetEnumerator();
        }

        #endregion IEnumerable implementation


        #region IEnumerable implementation

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // Routes the non-generic interface to the typed enumerator.
            return this.GetEnumerator1();
        }

        #endregion IEnumerable implementation
    }
    #endregion TDF_AttributeList

    #region TDataStd_Expression


    /// <summary>
    /// attribute subclass which holds a string which defines an expression
    /// </summary>
    // ClrClass(auto_subclass_downcast)
    public class TDataStd_Expression: TDF_Attribute
    {

        #region Constructor, Static Constructor, Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TDataStd_Expression" /> class.
        /// </summary>
        /// <param name="instance">The instance.</param>
        public unsafe TDataStd_Expression(global::TDataStd_Expression* instance) :
            base((global::TDF_Attribute*) instance){}

        /// <summary>
        /// Initializes a new instance of the <see cref="TDataStd_Expression" /> class.
        /// </summary>
        /// <param name="init">The init.</param>
        public TDataStd_Expression(NativeHandles.NativeInit.InitMode init) :
            base(init){}

        #endregion

        #region Properties

        /// <summary>
        /// type_descriptor的CLR属性 
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Type descriptor fetched from native code each time.
                return global::Module1._ToNET(global::Module1.cbuy());
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// downcast方法 
        /// </summary>
        public static unsafe TDataStd_Expression DownCast(global::TDataStd_Expression* val)
        {
            // A null pointer gives null.
            if (val == null) return null;
            object __result0;
            var __type0 = typeof(TDataStd_Expression);
            // Registered subclasses are tried first so a more specific managed type is returned.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(__type0))
                foreach (var __type_i in Standard_Transient.classTree.subclassMap[__type0])
                {
                    var args = new Object[] { new IntPtr(val) };
                    __result0 = __type_i.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod, null, null, args);
                    if (__result0 != null)
                        return (TDataStd_Expression)__result0;
                }
            // Fallback wrap as this class.
            return new TDataStd_Expression(val);
        }

        /// <summary>
        /// downcast方法 
        /// </summary>
        public static unsafe TDataStd_Expression DownCast(IntPtr val)
        {
            // Zero becomes null and yields null.
            return DownCast((global::TDataStd_Expression*)val.ToPointer());
        }

        /// <summary>
        /// GUID identifying the expression attribute; a new wrapper each read.
        /// </summary>
        public static unsafe Standard_GUID ID
        {
            get
            {
                return new Standard_GUID(global::Module1.cbux());
            }
        }
        #endregion
    }
    #endregion TDataStd_Expression
}
