/*
 * Wraps native objects in managed classes whose members either read and write native memory
 * through raw pointers or pass the pointer to Module1 entry points. Graphic3dVertexNativeObject
 * holds one Graphic3d_Vertex pointer and an ownership flag. Disposal, finalization or pointer
 * replacement releases that pointer through the overridable DeleteInstance, which
 * ManagedGraphic3dVertexObject implements and Graphic3d_Vertex inherits. V3d_ListOfView exposes a
 * native view list as an enumerable of V3d_View, and its nested enumerator holds a native iterator
 * that Reset or Dispose frees. V3d_Viewer and PrsMgr_PresentationManager derive from
 * Standard_Transient, route members through this.Transient, and pick the most derived registered
 * wrapper by reflection in DownCast. Nearly every member ends with GC.KeepAlive(this), so the
 * wrapper stays reachable until its native access has finished.
 */
using System;
using System.Runtime.CompilerServices;
using Occt;

 
namespace NativeHandles
{
    /// <summary>
    /// Base for managed wrappers around one native Graphic3d_Vertex pointer. _NativeInstance is
    /// null once released, and both IsDisposed and IsNULL read that. _DeleteOnFinalize decides
    /// whether release, SetInstance or the NativeInstancePtr setter passes the old pointer to
    /// DeleteInstance. When it is false, the native memory belongs elsewhere and this wrapper never
    /// frees it.
    /// </summary>
    public abstract class Graphic3dVertexNativeObject : System.IDisposable, System.ICloneable
    {
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::Graphic3d_Vertex* _NativeInstance;

        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Lets the caller choose ownership: pass false for a pointer owned by another wrapper or
        /// by native code. The constructor below always takes ownership.
        /// </summary>
        public unsafe Graphic3dVertexNativeObject(global::Graphic3d_Vertex* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership, so DeleteInstance receives this pointer when the wrapper is disposed or
        /// finalized.
        /// </summary>
        public unsafe Graphic3dVertexNativeObject(global::Graphic3d_Vertex* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Shared by Dispose and the finalizer. It does nothing when the pointer is already null,
        /// so repeated Dispose calls have no effect. The flag is cleared and the pointer nulled
        /// only after DeleteInstance returns, so a DeleteInstance that throws leaves both as they
        /// were.
        /// </summary>
        private unsafe void ReleaseInstance()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Replaces the wrapped pointer without touching the ownership flag, so an owning wrapper
        /// will later free the new pointer too. Passing the current pointer frees nothing. Passing
        /// null frees an owned object and leaves the wrapper in the disposed state.
        /// </summary>
        public unsafe void SetInstance(global::Graphic3d_Vertex* instance)
        {
            // The previous native object is freed only when this wrapper owns it and the new
            // pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                // Gives IntPtr.Zero when the wrapper is disposed, otherwise the unchanged native
                // address.
                System.IntPtr ptr = new System.IntPtr((void*)_NativeInstance);
                // Keeps the wrapper reachable until the address has been read, so its finalizer
                // cannot free the object during this getter.
                System.GC.KeepAlive(this);
                return ptr;
            }
            // IntPtr.Zero is mapped to a null pointer, so assigning Zero releases an owned object
            // and makes IsDisposed true.
            set
            {
                global::Graphic3d_Vertex* instance;
                if (value == System.IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (global::Graphic3d_Vertex*)value.ToPointer();
                }
                // As in SetInstance, the old object is freed, when this wrapper owns it and the
                // new pointer differs, before the new pointer is stored, and ownership is left as
                // it was.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Only reinterprets the address, mapping IntPtr.Zero to null; it neither wraps the pointer
        /// nor takes ownership of it.
        /// </summary>
        public static unsafe global::Graphic3d_Vertex* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::Graphic3d_Vertex*)intPtr.ToPointer();
        }

        /// <summary>
        /// The base clone yields null; Graphic3d_Vertex overrides it to return a non-owning
        /// wrapper.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        /// <summary>
        /// Same value as IsDisposed: true whenever no native pointer is held, whether it was
        /// released or was null from construction.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }

        /// <summary>
        /// True exactly when _NativeInstance is null, so a wrapper built with a null pointer
        /// reports disposed from the start.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return _NativeInstance == null;
            }
        }

        /// <summary>
        /// Changing the flag after construction moves ownership. Setting it false before Dispose
        /// leaves the native object alive, and setting it true makes this wrapper free it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                _DeleteOnFinalize = value;
            }
        }

        /// <summary>
        /// Two wrappers are equal when they hold the same native pointer, whatever their ownership
        /// flags. The type test is GetType().IsInstanceOfType(obj), so obj must have this wrapper's
        /// runtime type or a type derived from it.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                return _NativeInstance == ((Graphic3dVertexNativeObject)obj)._NativeInstance;
            }
            return false;
        }

        /// <summary>
        /// The hash comes from the pointer value, matching Equals; every disposed wrapper hashes to
        /// 0.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Hook that frees the native object. This base version throws, so an owning wrapper whose
        /// class does not override it throws from Dispose or from the finalizer.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Both the disposing and the finalizing path release the native object the same way; the
        /// disposing argument is not consulted.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            ReleaseInstance();
        }

        /// <summary>
        /// SuppressFinalize runs after the release, so the finalizer does not later run
        /// Dispose(false) a second time.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Runs only when Dispose was never called, and frees the native object if the wrapper
        /// still owns it.
        /// </summary>
        ~Graphic3dVertexNativeObject()
        {
            Dispose(false);
        }

        /// <summary>
        /// \brief 初始化时创建的模式的类型
        /// </summary>
        public enum InitMode
        {
            /// <summary>
            /// /// 不初始化
            /// /// </summary>
            Uninitialized = 0
        }
    }

    public abstract partial class ManagedGraphic3dVertexObject : Graphic3dVertexNativeObject
    {
        /// <summary>
        /// \brief 销毁指定内存
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            // Passes the pointer to Module1.bpiv only when it is non-null, then nulls
            // _NativeInstance so the same address is never handed over twice. In the SetInstance
            // path the new pointer is stored right after this.
            Graphic3d_Vertex* nativeInstance = _NativeInstance;
            if (System.IntPtr.Zero != (System.IntPtr)nativeInstance)
            {
                Module1.bpiv((void*)nativeInstance);
                _NativeInstance = (Graphic3d_Vertex*)System.IntPtr.Zero;
            }
        }
    }
}

namespace Occt
{
    /// Class declaration (expanded from type synonym `Graphic3d_Vertex`)
    public partial class Graphic3d_Vertex : NativeHandles.ManagedGraphic3dVertexObject
    {
        /// To method for type conversion from System.IntPtr.
        public static unsafe global::Graphic3d_Vertex* To(System.IntPtr instancePtr)
        {
            // Same mapping as the base To: IntPtr.Zero gives a null pointer, and any other value
            // is reinterpreted unchanged.
            if (instancePtr == System.IntPtr.Zero)
            {
                return ((global::Graphic3d_Vertex*)0);
            }
            return ((global::Graphic3d_Vertex*)instancePtr.ToPointer());
        }

        /// Cast method for Graphic3d_Vertex.
        public static unsafe Graphic3d_Vertex Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            Graphic3d_Vertex ret;
            // A zero pointer gives a null result rather than a wrapper that is already disposed.
            // Otherwise deleteOnFinalize decides whether the new wrapper frees the pointer.
            if (instance == System.IntPtr.Zero)
            {
                ret = null;
            }
            else
            {
                ret = new Graphic3d_Vertex(((global::Graphic3d_Vertex*)instance.ToPointer()), deleteOnFinalize);
            }
            return ret;
        }

        /// Cast method for Graphic3d_Vertex.
        public static unsafe Graphic3d_Vertex Cast(System.IntPtr instance)
        {
            Graphic3d_Vertex ret;
            // Same as the overload above, but it uses the constructor without an ownership flag.
            if (instance == System.IntPtr.Zero)
            {
                ret = null;
            }
            else
            {
                ret = new Graphic3d_Vertex(((global::Graphic3d_Vertex*)instance.ToPointer()));
            }
            return ret;
        }

        /// Return clone copy of this.
        public override unsafe object Clone()
        {
            // The clone wraps the same native pointer without owning it.
            return (new Graphic3d_Vertex(this.NativeInstance, false));
        }

        /// (Method defined in ../inc/Graphic3d_Vertex.hxx:40)
        /// Sets new vertex coordinate
        public unsafe void SetCoord(double theX, double theY, double theZ)
        {
            // The native vertex is treated as three consecutive 32-bit floats at byte offsets 0, 4
            // and 8, written in X, Y, Z order. This overload narrows each double to float, so
            // extra precision is dropped. For example, SetCoord(0.1, 0, 0) stores
            // 0.100000001490116 in the first slot.
            global::Graphic3d_Vertex* instance = this.NativeInstance;
            // setting ref, value or structure fields;
            *((float*)instance) = (float)theX;
            // setting ref, value or structure fields;
            *((float*)(((byte*)instance + 4))) = (float)theY;
            // setting ref, value or structure fields;
            *((float*)(((byte*)instance + 8))) = (float)theZ;
            System.GC.KeepAlive(this);
        }

        /// (Method defined in ../inc/Graphic3d_Vertex.hxx:40)
        /// Sets new vertex coordinate
        public unsafe void SetCoord(float theX, float theY, float theZ)
        {
            // Writes the same three slots; here the float casts leave the values unchanged.
            global::Graphic3d_Vertex* instance = this.NativeInstance;
            // setting ref, value or structure fields;
            *((float*)instance) = (float)theX;
            // setting ref, value or structure fields;
            *((float*)(((byte*)instance + 4))) = (float)theY;
            // setting ref, value or structure fields;
            *((float*)(((byte*)instance + 8))) = (float)theZ;
            System.GC.KeepAlive(this);
        }

        /// (Method defined in ../inc/Graphic3d_Vertex.hxx:44)
        /// Returns new vertex coordinate
        public unsafe void Coord(out double theX, out double theY, out double theZ)
        {
            // Reads the three float slots and widens each to double. Widening is exact, so a value
            // stored by SetCoord(0.1, ...) reads back as 0.100000001490116, not 0.1.
            global::Graphic3d_Vertex* instance = this.NativeInstance;
            theX = *(((float*)instance));
            theY = *(((float*)(((byte*)instance + 4))));
            theZ = *(((float*)(((byte*)instance + 8))));
            System.GC.KeepAlive(this);
        }

        /// (Method defined in ../inc/Graphic3d_Vertex.hxx:44)
        /// Returns new vertex coordinate
        public unsafe void Coord(out float theX, out float theY, out float theZ)
        {
            // Returns the stored floats exactly as they sit in native memory.
            global::Graphic3d_Vertex* instance = this.NativeInstance;
            theX = *(((float*)instance));
            theY = *(((float*)(((byte*)instance + 4))));
            theZ = *(((float*)(((byte*)instance + 8))));
            System.GC.KeepAlive(this);
        }

        /// Property accessor method
        public unsafe float X
        {
            // Reads the float at byte offset 0 straight from native memory, the slot SetCoord
            // writes first.
            get
            {
                // getting value
                float __ret = *(((float*)this.NativeInstance));
                System.GC.KeepAlive(this);
                return __ret;
            }
        }

        /// Property accessor method
        public unsafe float Y
        {
            // Reads the float at byte offset 4, the second slot SetCoord writes.
            get
            {
                // getting value
                float __ret = *(((float*)(((byte*)this.NativeInstance + 4))));
                System.GC.KeepAlive(this);
                return __ret;
            }
        }

        /// Property accessor method
        public unsafe float Z
        {
            // Reads the float at byte offset 8, the third slot SetCoord writes.
            get
            {
                // getting value
                float __ret = *(((float*)(((byte*)this.NativeInstance + 8))));
                System.GC.KeepAlive(this);
                return __ret;
            }
        }

        /// (Method defined in ../inc/Graphic3d_Vertex.hxx:58)
        /// Returns the distance between two vertices
        public unsafe float Distance(Graphic3d_Vertex theOther)
        {
            // A null theOther throws NullReferenceException before any native call. Otherwise both
            // native pointers go to Module1.bxhk, and its float result is returned as is.
            global::Graphic3d_Vertex* instance = this.NativeInstance;
            if (global::System.Object.ReferenceEquals(theOther, null))
            {
                throw new global::System.NullReferenceException();
            }
            float __ret;
            global::Graphic3d_Vertex* theOther_nativeInstance = theOther.NativeInstance;
            __ret = Module1.bxhk(instance, theOther_nativeInstance);
            System.GC.KeepAlive(this);
            return __ret;
        }
    }

    /// Class declaration (expanded from type synonym `V3d_ListOfView`)
    public sealed partial class V3d_ListOfView : NCollection_BaseList, INCollection_List<V3d_View>
    {
        /// To method for type conversion from System.IntPtr.
        public static unsafe NCollectionBaseListHandle* ToNativePointer(System.IntPtr instancePtr)
        {
            // Only reinterprets the address as a list handle pointer, with IntPtr.Zero giving
            // null; no wrapper is created.
            if (instancePtr == System.IntPtr.Zero)
            {
                return ((NCollectionBaseListHandle*)0);
            }
            return ((NCollectionBaseListHandle*)instancePtr.ToPointer());
        }

        /// Cast method for V3d_ListOfView.
        public new static unsafe V3d_ListOfView Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            V3d_ListOfView ret;
            // Zero gives null. Otherwise the new wrapper frees the native list, or leaves it
            // alone, as deleteOnFinalize says.
            if (instance == System.IntPtr.Zero)
            {
                ret = null;
            }
            else
            {
                ret = new V3d_ListOfView(((NCollectionBaseListHandle*)instance.ToPointer()), deleteOnFinalize);
            }
            return ret;
        }

        /// Cast method for V3d_ListOfView.
        public new static unsafe V3d_ListOfView Cast(System.IntPtr instance)
        {
            // Same as the overload above, but it uses the constructor without an ownership flag.
            V3d_ListOfView ret;
            if (instance == System.IntPtr.Zero)
            {
                ret = null;
            }
            else
            {
                ret = new V3d_ListOfView(((NCollectionBaseListHandle*)instance.ToPointer()));
            }
            return ret;
        }

        public sealed override unsafe object Clone()
        {
            // The clone shares the native list pointer without owning it, so it must not be used
            // after the owning wrapper has released the list.
            return (new V3d_ListOfView((global::NCollectionBaseListHandle*)this.NativeInstance, false));
        }

        /// Property accessor method
        public unsafe int Size
        {
            // The item count is the int stored at byte offset 16 of the native list object; no
            // native call is made.
            get
            {
                // getting value
                int __ret = *(((int*)(((byte*)this.NativeInstance + 16))));
                System.GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe V3d_View First
        {
            get
            {
                // The native entry from Module1.bpus is turned into a V3d_View by _ToNET; Last
                // below does the same with bpur.
                V3d_View __ret = Module1._ToNET(Module1.bpus(this.NativeInstance));
                System.GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe V3d_View Last
        {
            get
            {
                V3d_View __ret = Module1._ToNET(Module1.bpur(this.NativeInstance));
                System.GC.KeepAlive(this);
                return __ret;
            }
        }

        /// (Method defined in ../inc/TCollection_BaseList.hxx:305)
        /// Inverts order of items in the list
        public unsafe void Reverse()
        {
            // Hands the list, reinterpreted as an NCollection_BaseList pointer, to Module1.bpwx.
            Module1.bpwx((global::NCollection_BaseList*)this.NativeInstance);
            System.GC.KeepAlive(this);
        }

        public unsafe new global::System.Collections.Generic.IEnumerator<V3d_View> GetEnumerator()
        {
            // Each enumerator holds the raw list pointer and a reference to this wrapper, so the
            // list stays alive while it is enumerated.
            return new V3d_ListOfView.V3d_ListOfViewEnum((global::NCollectionBaseListHandle*)this.NativeInstance) { _owner = this };
        }

        /// <summary>
        /// Returns the same V3d_ListOfViewEnum that GetEnumerator builds. The explicit IEnumerable
        /// implementation below routes through here, so foreach over either interface ends in the
        /// same enumerator.
        /// </summary>
        public new global::System.Collections.IEnumerator GetEnumerator1()
        {
            return this.GetEnumerator();
        }

        global::System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator1();
        }

        public unsafe partial class V3d_ListOfViewEnum : System.Collections.Generic.IEnumerator<V3d_View>
        {
            /// <summary>
            /// The native list being walked. It is borrowed from the list wrapper and never freed
            /// by the enumerator.
            /// </summary>
            private unsafe NCollectionBaseListHandle* _mixinVector;
            /// <summary>
            /// Native iterator, null at construction and again after Reset or Dispose, both of
            /// which pass it to Module1.delete.
            /// </summary>
            private unsafe NativeViewListIterator* _iterator;
            internal object _owner;
            private int position;

            /// <summary>
            /// Starts before the first item, with no iterator and position set to -1.
            /// </summary>
            public unsafe V3d_ListOfViewEnum(NCollectionBaseListHandle* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = ((NativeViewListIterator*)0);
                position = -1;
            }

            /// <summary>
            /// Frees the current native iterator, if any, and clears the pointer so a later Reset
            /// or Dispose does not free it again. Position is not changed here.
            /// </summary>
            public virtual unsafe void Reset()
            {
                NativeViewListIterator* itera = _iterator;
                if (itera != null)
                {
                    Module1.delete(itera, 8);
                }
                _iterator = ((NativeViewListIterator*)0);
            }

            /// <summary>
            /// Property accessor method
            /// </summary>
            public virtual unsafe V3d_View Current
            {
                // Walks native memory, treating each link as a 32-bit int address. The iterator's
                // first field leads to a node, and the value stored 4 bytes into that node is the
                // V3d_View pointer passed to _ToNET. Reading Current therefore requires a non-null
                // _iterator.
                get
                {
                    // getting value
                    V3d_View __ret = Module1._ToNET((global::V3d_View*)*(int*)(*(((int*)_iterator)) + 4));
                    System.GC.KeepAlive(this);
                    return __ret;
                }
            }

            /// <summary>
            /// Property accessor method
            /// </summary>
            unsafe object System.Collections.IEnumerator.Current
            {
                // Repeats the same pointer walk, so the generic and non-generic Current return
                // wrappers for the same native view.
                get
                {
                    // getting value
                    V3d_View __ret = Module1._ToNET((global::V3d_View*)*(int*)(*(((int*)_iterator)) + 4));
                    System.GC.KeepAlive(this);
                    return __ret;
                }
            }

            /// Private dispose method
            private unsafe void ReleaseIterator()
            {
                // Reached only through Dispose(true).
                NativeViewListIterator* itera = _iterator;
                if (itera != null)
                {
                    // Like Reset, this clears _iterator after freeing it, so a second Dispose or a
                    // later Reset frees nothing.
                    Module1.delete(itera, 8);
                }
                _iterator = ((NativeViewListIterator*)0);
                System.GC.KeepAlive(this);
            }

            /// Virtual dispose method.
            protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
            {
                // Only an explicit Dispose frees the iterator; with disposing set to false nothing
                // is released.
                if (disposing)
                {
                    this.ReleaseIterator();
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
                System.GC.KeepAlive(this);
            }
        }
    }

    /// Class declaration (expanded from type synonym `V3d_Viewer`)
    public unsafe partial class V3d_Viewer : Standard_Transient
    {
        /// Constructor for class type V3d_Viewer.
        public V3d_Viewer(global::V3d_Viewer* instance)
            : base(((global::Standard_Transient*)instance))
        {
        }

        /// (Constructor defined in ../inc/Standard_Transient.hxx:355)
        /// Empty constructor
        /// Creates an initialized structure.
        public V3d_Viewer(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// Each read converts the native type descriptor from Module1.bpzd through _ToNET.
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bpzd());
            }
        }

        /// Downcast method for type V3d_Viewer.
        public static unsafe V3d_Viewer DownCast(global::V3d_Viewer* val)
        {
            // Null gives null. Otherwise each subtype registered for V3d_Viewer in
            // classTree.subclassMap is asked, through reflection, to run its public static
            // DownCast with the pointer as an IntPtr. The first non-null answer is returned, so a
            // more derived wrapper wins. If no subtype answers, or none is registered, a plain
            // V3d_Viewer wraps the pointer. InvokeMember throws if a subtype has no matching
            // public static DownCast.
            if (val == null)
            {
                return null;
            }
            System.Type myType = typeof(V3d_Viewer);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(myType))
            {
                foreach (System.Type subtype in Standard_Transient.classTree.subclassMap[myType])
                {
                    object res = subtype.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { ((System.IntPtr)val) });
                    if (res != null)
                        return ((V3d_Viewer)res);
                }
            }
            return (new V3d_Viewer(val));
        }

        /// Downcast method for type V3d_Viewer.
        public static unsafe V3d_Viewer DownCast(System.IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so this overload also returns null for zero.
            return V3d_Viewer.DownCast(((global::V3d_Viewer*)val.ToPointer()));
        }

        public bool IfMoreViews
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool ret = Module1.bpzc(this.Transient);
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// This and the other argument-less viewer calls below pass only the native viewer pointer
        /// to their Module1 entry, and keep the wrapper alive until the call returns.
        /// </summary>
        public unsafe void SetViewOn()
        {
            Module1.cdjo(this.Transient);
            System.GC.KeepAlive(this);
        }

        public unsafe void SetViewOff()
        {
            Module1.cdjn(this.Transient);
            System.GC.KeepAlive(this);
        }

        public unsafe void Update()
        {
            Module1.cdif(this.Transient);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Makes the same Module1.cdif call as Update above, so the two members give the same
        /// result.
        /// </summary>
        public unsafe void Redraw()
        {
            Module1.cdif(this.Transient);
            System.GC.KeepAlive(this);
        }

        public unsafe void RedrawImmediate()
        {
            Module1.cdjm(this.Transient);
            System.GC.KeepAlive(this);
        }

        public unsafe void Invalidate()
        {
            Module1.cdjl(this.Transient);
            System.GC.KeepAlive(this);
        }

        public unsafe void Remove()
        {
            Module1.cdjk(this.Transient);
            System.GC.KeepAlive(this);
        }

        public unsafe Graphic3d_GraphicDriver Driver
        {
            get
            {
                // Converts the result of aqqx through _ToNET.
                Graphic3d_GraphicDriver __ret = Module1._ToNET(Module1.aqqx(this.Transient));
                System.GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe Graphic3d_RenderingParams DefaultRenderingParams
        {
            get
            {
                // Each read wraps the result of aqqz in a new Graphic3d_RenderingParams, so two
                // reads give two distinct wrapper objects.
                Graphic3d_RenderingParams __ret = new Graphic3d_RenderingParams(Module1.aqqz(this.Transient));
                System.GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                // A null value throws NullReferenceException before anything reaches native code;
                // otherwise its native pointer goes to aqra.
                global::V3d_Viewer* receiver_th = this.Transient;
                if (global::System.Object.ReferenceEquals(value, null))
                {
                    throw new global::System.NullReferenceException();
                }
                global::Graphic3d_RenderingParams* value_nativeInstance = value.NativeInstance;
                Module1.aqra(receiver_th, value_nativeInstance);
                System.GC.KeepAlive(this);
            }
        }

        public unsafe Aspect_GradientBackground GradientBackground
        {
            get
            {
                // Read-only; each read wraps the result of aqrc in a new
                // Aspect_GradientBackground.
                Aspect_GradientBackground __ret = new Aspect_GradientBackground(Module1.aqrc(this.Transient));
                System.GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe void SetDefaultBgGradientColors(Quantity_Color theColor1, Quantity_Color theColor2)
        {
            // The null checks run for theColor2 first and then for theColor1, so with both null
            // the failure comes from the theColor2 check, and no native call is made either way.
            // This overload passes a fixed fill method value of 1 to cdig, the same entry the
            // three-argument overload calls with theFillStyle.
            global::V3d_Viewer* receiver_th = this.Transient;
            if (global::System.Object.ReferenceEquals(theColor2, null))
            {
                throw new global::System.NullReferenceException();
            }
            global::Quantity_Color* theColor2_nativeInstance = theColor2.NativeInstance;
            if (global::System.Object.ReferenceEquals(theColor1, null))
            {
                throw new global::System.NullReferenceException();
            }
            global::Quantity_Color* theColor1_nativeInstance = theColor1.NativeInstance;
            Module1.cdig(receiver_th, theColor1_nativeInstance, theColor2_nativeInstance, ((global::Aspect_GradientFillMethod)(1)));
            System.GC.KeepAlive(this);
        }

        public unsafe void SetDefaultBgGradientColors(Quantity_Color theColor1, Quantity_Color theColor2, Aspect_GradientFillMethod theFillStyle)
        {
            // Same argument order and null checks as above. theFillStyle is cast to the native
            // enum by number with no range check.
            global::V3d_Viewer* receiver_th = this.Transient;
            if (global::System.Object.ReferenceEquals(theColor2, null))
            {
                throw new global::System.NullReferenceException();
            }
            global::Quantity_Color* theColor2_nativeInstance = theColor2.NativeInstance;
            if (global::System.Object.ReferenceEquals(theColor1, null))
            {
                throw new global::System.NullReferenceException();
            }
            global::Quantity_Color* theColor1_nativeInstance = theColor1.NativeInstance;
            Module1.cdig(receiver_th, theColor1_nativeInstance, theColor2_nativeInstance, ((global::Aspect_GradientFillMethod)(theFillStyle)));
            System.GC.KeepAlive(this);
        }

        public unsafe double DefaultViewSize
        {
            get
            {
                // The getter reads through aqrd, and the setter below writes through a separate
                // entry, bpzb.
                double __ret = Module1.aqrd(this.Transient);
                System.GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                Module1.bpzb(this.Transient, value);
                System.GC.KeepAlive(this);
            }
        }

        public unsafe V3d_TypeOfOrientation DefaultViewProj
        {
            get
            {
                // Values are cast between the managed and native enum types by number with no
                // range check. DefaultVisualization, DefaultShadingModel and DefaultTypeOfView
                // below follow the same get/set pattern with their own entry pairs.
                global::V3d_TypeOfOrientation __ret = Module1.aqre(this.Transient);
                System.GC.KeepAlive(this);
                return ((V3d_TypeOfOrientation)(__ret));
            }
            set
            {
                Module1.aqrf(this.Transient, ((global::V3d_TypeOfOrientation)(value)));
                System.GC.KeepAlive(this);
            }
        }

        public unsafe V3d_TypeOfVisualization DefaultVisualization
        {
            get
            {
                global::V3d_TypeOfVisualization __ret = Module1.aqrg(this.Transient);
                System.GC.KeepAlive(this);
                return ((V3d_TypeOfVisualization)(__ret));
            }
            set
            {
                Module1.aqrh(this.Transient, ((global::V3d_TypeOfVisualization)(value)));
                System.GC.KeepAlive(this);
            }
        }

        public unsafe Graphic3d_TypeOfShadingModel DefaultShadingModel
        {
            get
            {
                global::Graphic3d_TypeOfShadingModel __ret = Module1.aqri(this.Transient);
                System.GC.KeepAlive(this);
                return ((Graphic3d_TypeOfShadingModel)(__ret));
            }
            set
            {
                Module1.aqrj(this.Transient, ((global::Graphic3d_TypeOfShadingModel)(value)));
                System.GC.KeepAlive(this);
            }
        }

        public unsafe V3d_TypeOfView DefaultTypeOfView
        {
            get
            {
                global::V3d_TypeOfView __ret = Module1.aqrk(this.Transient);
                System.GC.KeepAlive(this);
                return ((V3d_TypeOfView)(__ret));
            }
            set
            {
                Module1.aqrl(this.Transient, ((global::V3d_TypeOfView)(value)));
                System.GC.KeepAlive(this);
            }
        }

        public unsafe Quantity_Color DefaultBackgroundColor
        {
            set
            {
                // Write-only, with no getter. A null color throws NullReferenceException before
                // aqrb runs.
                global::V3d_Viewer* receiver_th = this.Transient;
                if (global::System.Object.ReferenceEquals(value, null))
                {
                    throw new global::System.NullReferenceException();
                }
                global::Quantity_Color* value_nativeInstance = value.NativeInstance;
                Module1.aqrb(receiver_th, value_nativeInstance);
                System.GC.KeepAlive(this);
            }
        }

        /// (Method defined in ../inc/V3d_Viewer.hxx:179)
        /// Sets a default background gradient colors
        public unsafe void DefaultBgGradientColors(Quantity_Color theColor1, Quantity_Color theColor2)
        {
            // Same null checks as SetDefaultBgGradientColors, theColor2 first, but both native
            // pointers go to cdih with no fill method argument.
            global::V3d_Viewer* receiver_th = this.Transient;
            if (global::System.Object.ReferenceEquals(theColor2, null))
            {
                throw new global::System.NullReferenceException();
            }
            global::Quantity_Color* theColor2_nativeInstance = theColor2.NativeInstance;
            if (global::System.Object.ReferenceEquals(theColor1, null))
            {
                throw new global::System.NullReferenceException();
            }
            global::Quantity_Color* theColor1_nativeInstance = theColor1.NativeInstance;
            Module1.cdih(receiver_th, theColor1_nativeInstance, theColor2_nativeInstance);
            System.GC.KeepAlive(this);
        }

        public unsafe void GetAllZLayers(out TColStd_SequenceOfInteger theLayerSeq)
        {
            // theLayerSeq is always replaced by a new sequence before the call, so the caller's
            // earlier value is never read. That new sequence's native pointer is what cdjj
            // receives.
            theLayerSeq = new TColStd_SequenceOfInteger();
            global::V3d_Viewer* receiver_th = this.Transient;
            TColStd_SequenceOfInteger arg0_resolved = theLayerSeq;
            if (global::System.Object.ReferenceEquals(arg0_resolved, null))
            {
                throw new global::System.NullReferenceException();
            }
            IndexArray* arg0_ptr_local = arg0_resolved.NativeInstance;
            Module1.cdjj(receiver_th, arg0_ptr_local);
            System.GC.KeepAlive(this);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool RemoveZLayer(Graphic3d_ZLayerId theLayerId)
        {
            // The layer id is passed as its int value, and the bool result comes straight from
            // cdjh.
            bool __ret = Module1.cdjh(this.Transient, ((int)(theLayerId)));
            System.GC.KeepAlive(this);
            return __ret;
        }

        public unsafe Graphic3d_ZLayerSettings ZLayerSettings(Graphic3d_ZLayerId theLayerId)
        {
            // The layer id is passed as an int, and each call wraps the result of cdjg in a new
            // Graphic3d_ZLayerSettings.
            Graphic3d_ZLayerSettings __ret = new Graphic3d_ZLayerSettings(Module1.cdjg(this.Transient, ((int)(theLayerId))));
            System.GC.KeepAlive(this);
            return __ret;
        }

        public unsafe void SetZLayerSettings(Graphic3d_ZLayerId theLayerId, Graphic3d_ZLayerSettings theSettings)
        {
            // A null theSettings throws NullReferenceException before cdjf runs.
            global::V3d_Viewer* receiver_th = this.Transient;
            if (global::System.Object.ReferenceEquals(theSettings, null))
            {
                throw new global::System.NullReferenceException();
            }
            global::Graphic3d_ZLayerSettings* theSettings_nativeInstance = theSettings.NativeInstance;
            Module1.cdjf(receiver_th, ((int)(theLayerId)), theSettings_nativeInstance);
            System.GC.KeepAlive(this);
        }

        public unsafe V3d_ListOfView ActiveViews
        {
            get
            {
                // Each read wraps the native list from aqrn in a new V3d_ListOfView through the
                // constructor without an ownership flag; DefinedViews below does the same with
                // aqrp.
                V3d_ListOfView __ret = new V3d_ListOfView(Module1.aqrn(this.Transient));
                System.GC.KeepAlive(this);
                return __ret;
            }
        }

        public bool LastActiveView
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool ret = Module1.aqro(this.Transient);
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        public unsafe V3d_ListOfView DefinedViews
        {
            get
            {
                V3d_ListOfView __ret = new V3d_ListOfView(Module1.aqrp(this.Transient));
                System.GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// SetDefaultLights, SetLightOn, SetLightOff and UpdateLights each pass only the viewer
        /// pointer to their own Module1 entry.
        /// </summary>
        public unsafe void SetDefaultLights()
        {
            Module1.cdje(this.Transient);
            System.GC.KeepAlive(this);
        }

        public unsafe void SetLightOn()
        {
            Module1.cdjd(this.Transient);
            System.GC.KeepAlive(this);
        }

        public unsafe void SetLightOff()
        {
            Module1.cdjc(this.Transient);
            System.GC.KeepAlive(this);
        }

        public unsafe void UpdateLights()
        {
            Module1.cdiz(this.Transient);
            System.GC.KeepAlive(this);
        }

        public unsafe V3d_ListOfLight ActiveLights
        {
            get
            {
                // Each read wraps the list from aqrq in a new V3d_ListOfLight; DefinedLights below
                // uses aqrr.
                V3d_ListOfLight __ret = new V3d_ListOfLight(Module1.aqrq(this.Transient));
                System.GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe V3d_ListOfLight DefinedLights
        {
            get
            {
                V3d_ListOfLight __ret = new V3d_ListOfLight(Module1.aqrr(this.Transient));
                System.GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe void Erase()
        {
            Module1.cdix(this.Transient);
            System.GC.KeepAlive(this);
        }

        public unsafe void UnHighlight()
        {
            Module1.cdiw(this.Transient);
            System.GC.KeepAlive(this);
        }

        public bool ComputedMode
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // The getter and setter use separate entries, aqrs and aqrt; DefaultComputedMode
                // below pairs aqru with aqrv.
                bool ret = Module1.aqrs(this.Transient);
                System.GC.KeepAlive(this);
                return ret;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                Module1.aqrt(this.Transient, value);
                System.GC.KeepAlive(this);
            }
        }

        public bool DefaultComputedMode
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool ret = Module1.aqru(this.Transient);
                System.GC.KeepAlive(this);
                return ret;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                Module1.aqrv(this.Transient, value);
                System.GC.KeepAlive(this);
            }
        }

        public unsafe gp_Ax3 PrivilegedPlane
        {
            get
            {
                // The getter converts the native gp_Ax3 from aqrw through _ToNET. The setter
                // converts the managed value with _ToCPP before passing it to bpza.
                gp_Ax3 __ret = Module1._ToNET(Module1.aqrw(this.Transient));
                System.GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                global::V3d_Viewer* receiver_th = this.Transient;
                global::gp_Ax3* value_dirCC = Module1._ToCPP(value);
                Module1.bpza(receiver_th, value_dirCC);
                System.GC.KeepAlive(this);
            }
        }

        /// (Method defined in ../inc/V3d_Viewer.hxx:280)
        /// Activates the Privileged Plane (system of coordinates).
        /// This will enable you to construct and manipulate
        /// 3d objects with maximum precision
        public unsafe void DisplayPrivilegedPlane([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool theOnOff)
        {
            // This overload passes a fixed size of 1 to cdiv, while the overload below passes
            // theSize.
            Module1.cdiv(this.Transient, theOnOff, 1);
            System.GC.KeepAlive(this);
        }

        /// (Method defined in ../inc/V3d_Viewer.hxx:280)
        /// Activates the Privileged Plane (system of coordinates).
        /// This will enable you to construct and manipulate
        /// 3d objects with maximum precision
        public unsafe void DisplayPrivilegedPlane([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool theOnOff, double theSize)
        {
            Module1.cdiv(this.Transient, theOnOff, theSize);
            System.GC.KeepAlive(this);
        }

        public unsafe void ActivateGrid(Aspect_GridType aGridType, Aspect_GridDrawMode aGridDrawMode)
        {
            // Both enums are cast to their native types by number before cdiu is called.
            Module1.cdiu(this.Transient, ((global::Aspect_GridType)(aGridType)), ((global::Aspect_GridDrawMode)(aGridDrawMode)));
            System.GC.KeepAlive(this);
        }

        public unsafe void DeactivateGrid()
        {
            Module1.cdit(this.Transient);
            System.GC.KeepAlive(this);
        }

        /// (Method defined in ../inc/V3d_Viewer.hxx:347)
        /// Turns the coordinates echo, which gives the exact position of the cursor, on
        public unsafe void SetGridEcho()
        {
            // Makes the same bpyz call with true that setting GridEcho to true makes.
            Module1.bpyz(this.Transient, true);
            System.GC.KeepAlive(this);
        }

        public bool GridEcho
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // Read through aqrx and written through bpyz, the entry SetGridEcho also uses.
                bool ret = Module1.aqrx(this.Transient);
                System.GC.KeepAlive(this);
                return ret;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                Module1.bpyz(this.Transient, value);
                System.GC.KeepAlive(this);
            }
        }

        public bool IsGridActive
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool ret = Module1.bqcx(this.Transient);
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        public unsafe Aspect_GridType GridType
        {
            get
            {
                global::Aspect_GridType __ret = Module1.aqrz(this.Transient);
                System.GC.KeepAlive(this);
                return ((Aspect_GridType)(__ret));
            }
        }

        public unsafe Aspect_GridDrawMode GridDrawMode
        {
            get
            {
                global::Aspect_GridDrawMode __ret = Module1.bpyy(this.Transient);
                System.GC.KeepAlive(this);
                return ((Aspect_GridDrawMode)(__ret));
            }
        }

        public unsafe void SetRectangularGridValues(double XOrigin, double YOrigin, double XStep, double YStep, double RotationAngle)
        {
            // All five values reach cdir unchanged and in the order given.
            Module1.cdir(this.Transient, XOrigin, YOrigin, XStep, YStep, RotationAngle);
            System.GC.KeepAlive(this);
        }

        public unsafe void SetCircularGridValues(double XOrigin, double YOrigin, double RadiusStep, int DivisionNumber, double RotationAngle)
        {
            // DivisionNumber is passed as an int and the other four values as doubles, all
            // unchanged, to cdip.
            Module1.cdip(this.Transient, XOrigin, YOrigin, RadiusStep, DivisionNumber, RotationAngle);
            System.GC.KeepAlive(this);
        }

        public unsafe void SetCircularGridGraphicValues(double Radius, double OffSet)
        {
            Module1.cdin(this.Transient, Radius, OffSet);
            System.GC.KeepAlive(this);
        }

        public unsafe void SetRectangularGridGraphicValues(double XSize, double YSize, double OffSet)
        {
            Module1.cdil(this.Transient, XSize, YSize, OffSet);
            System.GC.KeepAlive(this);
        }
    }

    /// Class declaration (expanded from type synonym `PrsMgr_PresentationManager`)
    public unsafe partial class PrsMgr_PresentationManager : Standard_Transient
    {
        /// Constructor for class type PrsMgr_PresentationManager.
        public PrsMgr_PresentationManager(global::PrsMgr_PresentationManager* instance)
            : base(((global::Standard_Transient*)instance))
        {
        }

        /// (Constructor defined in ../inc/Standard_Transient.hxx:355)
        /// Empty constructor
        /// Creates an initialized structure.
        public PrsMgr_PresentationManager(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Each read converts the native type descriptor from Module1.bpyx through _ToNET.
                return Module1._ToNET(Module1.bpyx());
            }
        }

        /// Downcast method for type PrsMgr_PresentationManager.
        public static unsafe PrsMgr_PresentationManager DownCast(global::PrsMgr_PresentationManager* val)
        {
            // Same lookup as V3d_Viewer.DownCast, keyed on PrsMgr_PresentationManager. Registered
            // subtypes are tried by reflection in map order, and the first non-null result wins;
            // otherwise a plain wrapper is created.
            if (val == null)
            {
                return null;
            }
            System.Type myType = typeof(PrsMgr_PresentationManager);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(myType))
            {
                foreach (System.Type subtype in Standard_Transient.classTree.subclassMap[myType])
                {
                    object res = subtype.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { ((System.IntPtr)val) });
                    if (res != null)
                        return ((PrsMgr_PresentationManager)res);
                }
            }
            return (new PrsMgr_PresentationManager(val));
        }

        /// Downcast method for type PrsMgr_PresentationManager.
        public static unsafe PrsMgr_PresentationManager DownCast(System.IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so this overload returns null for zero.
            return PrsMgr_PresentationManager.DownCast(((global::PrsMgr_PresentationManager*)val.ToPointer()));
        }

        public unsafe void BeginImmediateDraw()
        {
            // BeginImmediateDraw and ClearImmediateDraw pass only the native manager pointer, to
            // bzpz and bzpy respectively.
            Module1.bzpz(this.Transient);
            System.GC.KeepAlive(this);
        }

        public unsafe void ClearImmediateDraw()
        {
            Module1.bzpy(this.Transient);
            System.GC.KeepAlive(this);
        }

        /// (Method defined in ../inc/PrsMgr_PresentationManager.hxx:204)
        /// Returns true if immediate mode drawing is active
        public bool IsImmediateModeOn
        {
            // Reads the int at byte offset 12 of the native manager directly, with no native call,
            // and reports true only when it is positive. For example, 2 gives true, while 0 or -1
            // gives false.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // getting value
                bool __ret = *(((int*)(((byte*)this.Transient + 12)))) > 0;
                System.GC.KeepAlive(this);
                return __ret;
            }
        }

        /// Property accessor method
        public unsafe Graphic3d_StructureManager StructureManager
        {
            // Takes the address at byte offset 8 inside the native manager, read as a structure
            // manager handle, and lets _ToNET turn that handle into a Graphic3d_StructureManager.
            get
            {
                // getting value
                Graphic3d_StructureManager __ret = Module1._ToNET((((opencascade.NativeStructureManagerHandle*)(((byte*)this.Transient + 8)))));
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
