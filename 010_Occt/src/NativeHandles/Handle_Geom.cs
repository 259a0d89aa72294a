/*
 * Wraps native Open CASCADE selection objects, an integer list and an extended string in managed
 * classes. Each class holds a raw native pointer and forwards each operation to a Module1 entry
 * point, or reads native memory at a fixed offset. The two handle base classes pair that pointer
 * with an ownership flag. When the flag is set, replacing the pointer or disposing the wrapper
 * goes through DeleteInstance, which a concrete subclass must supply. Wrappers returned from
 * inside another native object, such as the selector's manager and object set, are built with
 * ownership off. Most members end with GC.KeepAlive so the wrapper stays reachable until its
 * native call returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace NativeHandles
{
    /// <summary>
    /// Base for wrappers around a native selectable-object set: it stores the pointer, uses
    /// _DeleteOnFinalize to decide whether to free it, and compares wrappers by pointer identity.
    /// In this class cleanup runs through Dispose, and the release itself is delegated to
    /// DeleteInstance.
    /// </summary>
    public abstract class SelectableObjectSetBase : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized
        }

        /// <summary>
        /// 对应的C++对象指针
        /// </summary>
        [XmlIgnore]
        protected unsafe global::SelectMgr_SelectableObjectSet* _NativeInstance;

        /// <summary>
        /// 退出.NET管理代码时是否自动销毁C++内存
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Lets the caller choose ownership; pass false when the pointer belongs to another native
        /// object, so Dispose leaves it in place.
        /// </summary>
        public unsafe SelectableObjectSetBase(global::SelectMgr_SelectableObjectSet* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Without an ownership argument the wrapper takes ownership, so disposing it calls
        /// DeleteInstance on the pointer.
        /// </summary>
        public unsafe SelectableObjectSetBase(global::SelectMgr_SelectableObjectSet* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs the release at most once: after the first pass the pointer is null, IsDisposed
        /// turns true and later calls fall through. For a non-owning wrapper the pointer is simply
        /// forgotten.
        /// </summary>
        private unsafe void FinalizeNativeWrapper()
        {
            if (!this.IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }

                // Clearing the flag with the pointer means a pointer installed later through
                // SetInstance or NativeInstancePtr is not owned unless DeleteOnFinalize is set
                // again.
                this._DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Whatever is currently held is released through DeleteInstance before the new pointer is
        /// stored, only when this wrapper owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(global::SelectMgr_SelectableObjectSet* instance)
        {
            // Example: with ownership on and pointer A held, SetInstance(B) frees A, then stores
            // B, which is now owned too; SetInstance(A) frees nothing. With ownership off the old
            // pointer is just overwritten.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        /// <summary>
        /// 获取对应的C++对象指针
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // Zero when the wrapper is disposed or never held a pointer.
                IntPtr ret = new IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the pointer has been read, so collection
                // cannot run cleanup in between.
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                global::SelectMgr_SelectableObjectSet* tmpValue;
                IntPtr val1 = value;
                // IntPtr.Zero maps to a null pointer, which leaves the wrapper reporting
                // IsDisposed.
                if (IntPtr.Zero == val1)
                    tmpValue = null;
                else
                    tmpValue = (global::SelectMgr_SelectableObjectSet*)val1.ToPointer();
                // The previous instance is released before replacement, only when this wrapper
                // owns it and the new pointer differs.
                if (this._DeleteOnFinalize && tmpValue != this._NativeInstance) this.DeleteInstance();
                _NativeInstance = tmpValue;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// 获取指定对象的指针
        /// </summary>
        public static unsafe global::SelectMgr_SelectableObjectSet* To(IntPtr intPtr)
        {
            // A zero handle yields null; any other value is reinterpreted as a set pointer without
            // checking what it points to.
            if (intPtr == IntPtr.Zero)
                return null;
            else
                return (global::SelectMgr_SelectableObjectSet*)intPtr.ToPointer();
        }

        /// <summary>
        /// Returns null here; subclasses override it to return a second wrapper over the same
        /// pointer.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            // Gives the same answer as IsDisposed unless a subclass overrides either property.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this.IsDisposed; }
        }

        /// <summary>
        /// 检查对象指针是否存在（已经被销毁）
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True whenever no native pointer is held, whether the wrapper was disposed, built
                // with null, or had null set through NativeInstancePtr.
                var ret = this == null || this._NativeInstance == null;
                return ret;
            }
        }

        /// <summary>
        /// Public switch for ownership: turning it off before Dispose leaves the native set alive,
        /// and turning it on makes this wrapper responsible for freeing it.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }

        /// <summary>
        /// Two wrappers are equal when they hold the same native pointer, regardless of ownership.
        /// The type test uses this wrapper's runtime type, so a base-typed wrapper can equal a
        /// derived one while the reverse comparison returns false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (null == obj)
            {
                GC.KeepAlive(this);
                return false;
            }
            else if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return ((SelectableObjectSetBase)obj)._NativeInstance == this._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Derived from the pointer address, so wrappers that Equals treats as equal also hash
            // alike; a disposed wrapper hashes to 0.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Reached from FinalizeNativeWrapper, SetInstance and the NativeInstancePtr setter
        /// whenever this wrapper owns its pointer; without an override each of those throws instead
        /// of freeing.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// 这一切都为了捕获内部CClass的析构异常
        /// </summary>
        [HandleProcessCorruptedStateExceptionsAttribute]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is not consulted; every caller gets the same release path.
            this.FinalizeNativeWrapper();
        }

        public void Dispose()
        {
            // After the release, GC.SuppressFinalize stops the runtime from finalizing this
            // wrapper again.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace Occt
{
    public partial class SelectMgr_SelectableObjectSet : NativeHandles.SelectableObjectSetHandle
    {
        /// <summary>
        /// Hides the base To; a zero handle yields null, otherwise the address is reinterpreted as
        /// a native set.
        /// </summary>
        public static unsafe new global::SelectMgr_SelectableObjectSet* To(IntPtr instancePtr)
        {
            if (IntPtr.Zero == instancePtr)
                return null;
            return (global::SelectMgr_SelectableObjectSet*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for a zero handle rather than a wrapper over null; deleteOnFinalize chooses
        /// whether the new wrapper frees the set.
        /// </summary>
        public static unsafe new SelectMgr_SelectableObjectSet Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (IntPtr.Zero != instance) ? new SelectMgr_SelectableObjectSet((global::SelectMgr_SelectableObjectSet*)instance.ToPointer(), deleteOnFinalize) : null;
        }

        /// <summary>
        /// Same zero check; ownership is left to the default of the constructor it calls.
        /// </summary>
        public static unsafe new SelectMgr_SelectableObjectSet Cast(IntPtr instance)
        {
            return (IntPtr.Zero != instance) ? new SelectMgr_SelectableObjectSet((global::SelectMgr_SelectableObjectSet*)instance.ToPointer()) : null;
        }

        /// <summary>
        /// The clone shares the native set and does not own it, so disposing the clone never frees
        /// memory the original still uses.
        /// </summary>
        public override unsafe object Clone()
        {
            return new SelectMgr_SelectableObjectSet(NativeInstance, false);
        }
    }
}

namespace Occt
{
    public sealed partial class TColStd_ListOfInteger : NCollection_BaseList, Occt.INCollection_List<Int32>
    {
        public partial class TColStd_ListOfIntegerEnum : System.Collections.Generic.IEnumerator<Int32>
        {
            /// <summary>
            /// Raw list pointer given to the constructor; the code here frees only _iterator, never
            /// this pointer.
            /// </summary>
            private unsafe NativeListOfInteger* _mixinVector;

            /// <summary>
            /// Null at construction, and freed and reset to null by both Reset and Dispose.
            /// </summary>
            private unsafe NativeListOfIntegerIterator* _iterator;
            internal object _owner;

            /// <summary>
            /// Starts at -1, as set by the constructor.
            /// </summary>
            private Int32 position;
            public unsafe TColStd_ListOfIntegerEnum(NativeListOfInteger* mixinVector)
            {
                this._mixinVector = mixinVector;
                this._iterator = null;
                this.position = -1;
            }

            /// <summary>
            /// Frees the native iterator through Module1.delete with a size of 8 bytes and clears
            /// the field, so a second Reset or a later Dispose finds null and does nothing.
            /// position is not touched here.
            /// </summary>
            public virtual unsafe void Reset()
            {
                NativeListOfIntegerIterator* tmpValue = _iterator;
                if (tmpValue != null)
                    Module1.delete((void*)tmpValue, (1u * 8u));
                _iterator = null;
            }

            /// <summary>
            /// Same release as Reset, followed by KeepAlive; it is reached only from Dispose(true).
            /// </summary>
            private unsafe void FinalizeNative()
            {
                NativeListOfIntegerIterator* tmpValue = _iterator;
                if (tmpValue != null)
                    Module1.delete((void*)tmpValue, (1u * 8u));
                _iterator = null;

                GC.KeepAlive(this);
            }

            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                // With disposing false nothing is released.
                if (disposing)
                {
                    this.FinalizeNative();
                }
            }

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns the native list pointer for a handle, or null for IntPtr.Zero.
        /// </summary>
        public static unsafe new NativeListOfInteger* ToNativePointer(IntPtr instancePtr)
        {
            if (IntPtr.Zero == instancePtr)
                return null;
            return (NativeListOfInteger*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Wraps an existing native list; zero handles give null, and deleteOnFinalize decides
        /// whether this wrapper will free the list.
        /// </summary>
        public static unsafe new TColStd_ListOfInteger Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (IntPtr.Zero != instance) ? new TColStd_ListOfInteger((NativeListOfInteger*)instance.ToPointer(), deleteOnFinalize) : null;
        }

        public static unsafe new TColStd_ListOfInteger Cast(IntPtr instance)
        {
            return (IntPtr.Zero != instance) ? new TColStd_ListOfInteger((NativeListOfInteger*)instance.ToPointer()) : null;
        }

        /// <summary>
        /// The copy shares the same native list without owning it, so a change such as Reverse made
        /// through either wrapper is seen through the other.
        /// </summary>
        public sealed override unsafe object Clone()
        {
            return new TColStd_ListOfInteger(NativeInstance, false);
        }

        /// <summary>
        /// Size - number of items
        /// </summary>
        public unsafe Int32 Size
        {
            get
            {
                // Reads the item count straight from native memory at byte offset 16 of the list,
                // with no native call.
                var ret = *(int*)((byte*)NativeInstance + 16);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// First item
        /// </summary>
        public unsafe Int32 First
        {
            get
            {
                // Dereferences the pointer that Module1.bpve returns for this list.
                var ret = *Module1.bpve(NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Last item
        /// </summary>
        public unsafe Int32 Last
        {
            get
            {
                var ret = *Module1.bpvd(NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Inverse the list
        /// </summary>
        public unsafe void Reverse()
        {
            // The list pointer is reinterpreted as its NCollection_BaseList base before the call,
            // and the reversal acts on the native list itself.
            Module1.bpwx((global::NCollection_BaseList*)NativeInstance);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// 获取枚举
        /// </summary>
        /// <returns></returns>
        public unsafe new System.Collections.Generic.IEnumerator<Int32> GetEnumerator()
        {
            // The enumerator holds the raw list pointer and a reference to this wrapper, so the
            // list outlives the enumeration.
            return new TColStd_ListOfIntegerEnum(NativeInstance) { _owner = this };
        }

        /// <summary>
        /// Non-generic form used by the explicit IEnumerable implementation below; both hand back
        /// the enumerator from the generic GetEnumerator.
        /// </summary>
        public new System.Collections.IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }
    }

}

namespace Occt
{
    public partial class SelectMgr_ViewerSelector : Standard_Transient
    {
        /// <summary>
        /// Wraps an existing native selector; the pointer is passed to Standard_Transient as its
        /// base type.
        /// </summary>
        public unsafe SelectMgr_ViewerSelector(global::SelectMgr_ViewerSelector* instance)
            : base((global::Standard_Transient*)instance)
        {

        }

        public SelectMgr_ViewerSelector(NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// Returns  RTTI of this object.
        /// </summary>
        public static unsafe new Standard_Type type_descriptor
        {
            // Each read converts the result of Module1.bpyj through Module1._ToNET.
            get { var ret = Module1._ToNET(Module1.bpyj()); return ret; }
        }

        /// <summary>
        /// Finds the most specific managed wrapper for a native selector. Each registered subclass
        /// of SelectMgr_ViewerSelector is asked in turn, by reflection, to run its own public
        /// static DownCast on the same pointer, and the first non-null answer is returned. If none
        /// answers or no subclass is registered, a plain SelectMgr_ViewerSelector is built. A null
        /// pointer returns null before any lookup.
        /// </summary>
        public static unsafe new SelectMgr_ViewerSelector DownCast(global::SelectMgr_ViewerSelector* val)
        {
            if (val == null) return null;
            var selectorType = typeof(SelectMgr_ViewerSelector);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(selectorType))
            {
                foreach (var subclass in Standard_Transient.classTree.subclassMap[selectorType])
                {
                    // The pointer is boxed as an IntPtr, so the call binds to a subclass DownCast
                    // that accepts IntPtr; a null result moves on to the next subclass.
                    var result = subclass.InvokeMember("DownCast", (System.Reflection.BindingFlags.Static | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, null, new object[] { new IntPtr(val) });
                    if (result != null)
                        return (SelectMgr_ViewerSelector)result;
                }
            }

            return new SelectMgr_ViewerSelector(val);
        }

        /// <summary>
        /// No zero check here: IntPtr.Zero becomes a null pointer, which the pointer overload turns
        /// into null.
        /// </summary>
        public static unsafe new SelectMgr_ViewerSelector DownCast(IntPtr val)
        {
            return SelectMgr_ViewerSelector.DownCast((global::SelectMgr_ViewerSelector*)val.ToPointer());
        }

        /// <summary>
        /// Clears all internal structures
        /// </summary>
        public unsafe void Clear()
        {
            // Passes the native selector, reached through the Transient member, to Module1.bzxw.
            Module1.bzxw(Transient);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Current value of custom tolerance.
        /// </summary>
        public unsafe Int32 CustomPixelTolerance
        {
            get
            {
                var ret = Module1.bjtf(Transient);
                GC.KeepAlive(this);
                return ret;
            }
        }

        public unsafe Double Sensitivity
        {
            get
            {
                var ret = Module1.bjtg(Transient);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns the pixel tolerance
        /// </summary>
        public unsafe Int32 PixelTolerance
        {
            get
            {
                var ret = Module1.bjth(Transient);
                GC.KeepAlive(this);
                return ret;
            }
            // Writes the new tolerance through Module1.bpyi, while the getter reads it through a
            // different entry, Module1.bjth.
            set
            {
                Module1.bpyi(Transient, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns True if the closest detected object is to be picked
        /// </summary>
        public unsafe Boolean ToPickClosest
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.
          U1)]
            get
            {
                var ret = Module1.bjtj(Transient);
                GC.KeepAlive(this);
                return ret;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                Module1.bjtk(Transient, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns the type of the Depth tolerance
        /// </summary>
        public unsafe SelectMgr_TypeOfDepthTolerance DepthToleranceType
        {
            get
            {
                // The native value arrives as a number and is cast to the managed enum without a
                // range check.
                var ret = Module1.bjtl(Transient);
                GC.KeepAlive(this);
                return (SelectMgr_TypeOfDepthTolerance)ret;
            }
        }

        /// <summary>
        /// Returns the Depth tolerance
        /// </summary>
        public unsafe Double DepthTolerance
        {
            get
            {
                var ret = Module1.bjtm(Transient);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Sets the type and the value of Depth tolerance
        /// </summary>
        public unsafe void SetDepthTolerance(SelectMgr_TypeOfDepthTolerance theType, Double theTolerance)
        {
            // Writes straight into the native selector instead of calling a native method: the
            // tolerance type goes in as an int at byte offset 16 and the tolerance as a double at
            // offset 8. For example, SetDepthTolerance(type, 0.5) leaves the int field holding the
            // enum's numeric value and the double field holding 0.5.
            global::SelectMgr_ViewerSelector* nativeSelector = Transient;
            *(int*)((byte*)nativeSelector + 16) = (Int32)theType;
            *(double*)((byte*)nativeSelector + 8) = theTolerance;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the number of detected elements
        /// </summary>
        public unsafe Int32 NbPicked
        {
            get
            {
                var ret = Module1.bjtn(Transient);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Clears detected sensitive entities
        /// </summary>
        public unsafe void ClearPicked()
        {
            // Makes the same Module1.bzxw call as Clear.
            Module1.bzxw(Transient);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the required detected information
        /// </summary>
        public unsafe SelectMgr_SortCriterion PickedData(Int32 theRank)
        {
            // theRank goes unchecked to Module1.bzxv, and the returned pointer is wrapped in a new
            // SelectMgr_SortCriterion.
            var ret = new SelectMgr_SortCriterion(Module1.bzxv(Transient, theRank));
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Returns the closest detected sensitive entity
        /// </summary>
        public unsafe Select3D_SensitiveEntity PickedEntity(Int32 theRank)
        {
            // Uses the same Module1.bzxv lookup as PickedData, reinterpreting that pointer as a
            // sensitive-entity handle before converting it with _ToNET.
            var ret = Module1._ToNET((opencascade.NativeSensitiveEntityHandle*)Module1.bzxv(Transient, theRank));
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Shorthand for RebuildObjectsTree(false).
        /// </summary>
        public unsafe void RebuildObjectsTree()
        {
            Module1.bzxl(Transient, false);
            GC.KeepAlive(this);
        }

        public unsafe void RebuildObjectsTree([MarshalAs(UnmanagedType.U1)] bool theIsForce)
        {
            Module1.bzxl(Transient, theIsForce);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the selecting volume manager containing all defined selecting volumes and
        /// analysing them.
        /// </summary>
        public unsafe SelectMgr_SelectingVolumeManager Manager
        {
            get
            {
                // The wrapper is created with ownership off, so disposing it does not free the
                // manager obtained from this selector.
                var ret = new SelectMgr_SelectingVolumeManager(Module1.bjtp(Transient), false);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns the map of all the objects currently stored by the viewer selector.
        /// </summary>
        public unsafe SelectMgr_SelectableObjectSet SelectableObjects
        {
            get
            {
                // Same pattern: the set comes from the selector, and the returned wrapper never
                // frees it.
                var ret = new SelectMgr_SelectableObjectSet(Module1.bjtq(Transient), false);
                GC.KeepAlive(this);
                return ret;
            }
        }

        public unsafe void ResetSelectionActivationStatus()
        {
            Module1.bzxj(Transient);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Allow/forbid the overlap detection for the intersection tests
        /// (forbidden by default)
        /// </summary>
        public unsafe void AllowOverlapDetection([MarshalAs(UnmanagedType.U1)] bool theIsToAllow)
        {
            Module1.bzxi(Transient, theIsToAllow);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Enable/disable prebuilding of BVH tree in separate thread.
        /// </summary>
        public unsafe void SetToPrebuildBVH([MarshalAs(UnmanagedType.U1)] bool theToPrebuild, Int32 theThreadsNum)
        {
            // The flag and theThreadsNum pass unchanged to Module1.bpyg.
            Module1.bpyg(Transient, theToPrebuild, theThreadsNum);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Wait until BVH is built.
        /// If BVH build thread was not run yet such routine
        /// blocks caller until build thread run and finish build.
        /// </summary>
        public unsafe void WaitForBVHBuild()
        {
            Module1.bzxe(Transient);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns True if prebuilding of BVH tree in separate thread is enabled.
        /// </summary>
        public unsafe Boolean ToPrebuildBVH
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.
          U1)]
            get
            {
                var ret = Module1.bjtr(Transient);
                GC.KeepAlive(this);
                return ret;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                // Reaches the same native call as SetToPrebuildBVH, but always passes -1 as the
                // thread count.
                Module1.bpyg(Transient, value, -1);
                GC.KeepAlive(this);
            }
        }
    }

    public partial class SelectMgr_SelectionManager : Standard_Transient
    {
        /// <summary>
        /// Wraps an existing native selection manager as a Standard_Transient.
        /// </summary>
        public unsafe SelectMgr_SelectionManager(global::SelectMgr_SelectionManager* instance)
            : base((global::Standard_Transient*)instance)
        {

        }

        public SelectMgr_SelectionManager(NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// Returns  RTTI of this object.
        /// </summary>
        public static unsafe new Standard_Type type_descriptor
        {
            get { var ret = Module1._ToNET(Module1.bpye()); return ret; }
        }

        /// <summary>
        /// Same lookup as the viewer selector's DownCast: registered subclasses of
        /// SelectMgr_SelectionManager are asked in order by reflection, the first non-null result
        /// wins, and a plain wrapper is the fallback; a null pointer yields null.
        /// </summary>
        public static unsafe new SelectMgr_SelectionManager DownCast(global::SelectMgr_SelectionManager* val)
        {
            if (val == null) return null;
            var managerType = typeof(SelectMgr_SelectionManager);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(managerType))
            {
                foreach (var subclass in Standard_Transient.classTree.subclassMap[managerType])
                {
                    var result = subclass.InvokeMember("DownCast", (System.Reflection.BindingFlags.Static | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, null, new object[] { new IntPtr(val) });
                    if (result != null)
                        return (SelectMgr_SelectionManager)result;
                }
            }

            return new SelectMgr_SelectionManager(val);
        }

        public static unsafe new SelectMgr_SelectionManager DownCast(IntPtr val)
        {
            return SelectMgr_SelectionManager.DownCast((global::SelectMgr_SelectionManager*)val.ToPointer());
        }

        /// <summary>
        /// Returns the default selector defined in the manager.
        /// The selector is used for picking the sensitive entities
        /// that are rasterized under the mouse location by the applicative interaction.
        /// </summary>
        public unsafe SelectMgr_ViewerSelector Selector
        {
            get
            {
                // Module1._ToNET converts the native selector returned by Module1.bjtt into its
                // managed wrapper.
                var ret = Module1._ToNET(Module1.bjtt(Transient));
                GC.KeepAlive(this);
                return ret;
            }
        }
    }
}

namespace NativeHandles
{
    /// <summary>
    /// Same ownership and identity model as SelectableObjectSetBase, applied to native extended
    /// strings, with one addition: a finalizer, so an owned string that is never disposed
    /// explicitly is still released when the wrapper is collected.
    /// </summary>
    public abstract class ExtendedStringHandleBase : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized
        }

        /// <summary>
        /// 对应的C++对象指针
        /// </summary>
        [XmlIgnore]
        protected unsafe global::TCollection_ExtendedString* _NativeInstance;

        /// <summary>
        /// 退出.NET管理代码时是否自动销毁C++内存
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe ExtendedStringHandleBase(global::TCollection_ExtendedString* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Owning by default, so the string is freed on Dispose or finalization.
        /// </summary>
        public unsafe ExtendedStringHandleBase(global::TCollection_ExtendedString* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Acts only while a pointer is held; afterwards both pointer and ownership are cleared, so
        /// a later Dispose or the finalizer does nothing.
        /// </summary>
        private unsafe void FinalizeNativeWrapper()
        {
            if (!this.IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }

                this._DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Releases the current string, when this wrapper owns it and the new pointer differs,
        /// before storing the new one.
        /// </summary>
        public unsafe void SetInstance(global::TCollection_ExtendedString* instance)
        {
            // With ownership on, replacing pointer A by B frees A first, while passing A again
            // keeps it.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        /// <summary>
        /// 获取对应的C++对象指针
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ret = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                global::TCollection_ExtendedString* tmpValue;
                IntPtr val1 = value;
                if (IntPtr.Zero == val1)
                    tmpValue = null;
                else
                    tmpValue = (global::TCollection_ExtendedString*)val1.ToPointer();
                // The old string is released before replacement, only when this wrapper
                // owns it and the new pointer differs.
                if (this._DeleteOnFinalize && tmpValue != this._NativeInstance) this.DeleteInstance();
                _NativeInstance = tmpValue;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// 获取指定对象的指针
        /// </summary>
        public static unsafe global::TCollection_ExtendedString* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;
            else
                return (global::TCollection_ExtendedString*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this.IsDisposed; }
        }

        /// <summary>
        /// 检查对象指针是否存在（已经被销毁）
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var ret = this == null || this._NativeInstance == null;
                return ret;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }

        /// <summary>
        /// Pointer identity as in the set wrapper; ownership is not compared.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (null == obj)
            {
                GC.KeepAlive(this);
                return false;
            }
            else if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return ((ExtendedStringHandleBase)obj)._NativeInstance == this._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Hash from the pointer address, which is 0 after disposal.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// 这一切都为了捕获内部CClass的析构异常
        /// </summary>
        [HandleProcessCorruptedStateExceptionsAttribute]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.FinalizeNativeWrapper();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Runs when the wrapper is collected without Dispose; Dispose(false) takes the same
        /// release path, so ownership decides whether the string is freed.
        /// </summary>
        ~ExtendedStringHandleBase()
        {
            Dispose(false);
        }
    }

    public abstract partial class ExtendedStringHandle : ExtendedStringHandleBase
    {
        /// <summary>
        /// Frees an owned string: the pointer goes to Module1.bqis and then to Module1.bpiv, in
        /// that order, and the field is nulled.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::TCollection_ExtendedString* tmpValue = _NativeInstance;
            // A null pointer skips both native calls, so a second call does nothing.
            if (!(null == tmpValue))
            {
                var nativeString = tmpValue;
                Module1.bqis(nativeString);
                Module1.bpiv(nativeString);
                // Nulling here makes the wrapper report IsDisposed straight away, including when
                // this is reached from SetInstance before the new pointer is stored.
                _NativeInstance = null;
            }
        }
    }
}
