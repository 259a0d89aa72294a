/*
 * Wraps a native Graphic3d_CameraTile pointer in a disposable managed object and exposes the
 * tile's fields by reading its memory directly. NativeTileObject holds the pointer and an
 * ownership flag. Dispose, the finalizer, SetInstance and the NativeInstancePtr setter all go
 * through DeleteInstance, which DeletableNativeTileObject implements with the native delete.
 * Occt.Graphic3d_CameraTile adds Cast factories, a non-owning Clone, vector properties that point
 * into the tile, a read-write IsTopDown flag and an IsValid check passed to Module1. Each accessor
 * calls GC.KeepAlive(this), so the tile cannot be finalized while its memory is being read.
 */
namespace NativeHandles
{
    /// <summary>
    /// Base wrapper for a raw Graphic3d_CameraTile pointer with the same ownership rules as
    /// AspectBackgroundNativeObject: a null pointer means disposed, and subclasses must supply DeleteInstance.
    /// </summary>
    public abstract class NativeTileObject : global::System.IDisposable, global::System.ICloneable
    {
        /// <summary>
        /// Becomes null once released; IsDisposed reports true for a null pointer.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        protected unsafe global::Graphic3d_CameraTile* _NativeInstance;
        
        /// <summary>
        /// Decides whether DeleteInstance runs on dispose, on finalization and on pointer
        /// replacement; it is false for wrappers that only borrow the tile.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        protected global::System.Boolean _DeleteOnFinalize;
        
        /// <summary>
        /// Lets the caller choose ownership; Clone and the two-argument Cast pass the flag through
        /// this constructor.
        /// </summary>
        public unsafe NativeTileObject(global::Graphic3d_CameraTile* instance, global::System.Boolean deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// Takes ownership, so the tile is freed when this wrapper is disposed or finalized.
        /// </summary>
        public unsafe NativeTileObject(global::Graphic3d_CameraTile* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        
        private void Destroy()
        {
            ReleaseNativeInstance();
        }
        
        /// <summary>
        /// Runs once: the IsDisposed check turns later calls into no-ops, and clearing the flag and
        /// the pointer keeps the finalizer from freeing the tile again.
        /// </summary>
        private unsafe void ReleaseNativeInstance()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        
        public unsafe void SetInstance(global::Graphic3d_CameraTile* instance)
        {
            // Frees the current pointer only when this wrapper owns it and the new pointer
            // differs before storing the new one.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // The ownership flag is not changed, so an owning wrapper also owns the new tile.
            _NativeInstance = instance;
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public unsafe global::System.IntPtr NativeInstancePtr
        {
            get {
                global::System.IntPtr tempReturnValue = new global::System.IntPtr(_NativeInstance);
                global::System.IntPtr __dotnetReturnValue = tempReturnValue;
                // Keeps the wrapper alive until the address has been copied out, so the finalizer
                // cannot free the tile first.
                global::System.GC.KeepAlive(this);
                return __dotnetReturnValue;
            }
            set {
                global::Graphic3d_CameraTile* tempreturn;
                global::System.IntPtr __value = value;
                // IntPtr.Zero becomes a null pointer, which leaves the wrapper in the disposed
                // state.
                if ((__value == global::System.IntPtr.Zero))
                {
                    tempreturn = null;
                }
                else
                {
                    tempreturn = ((global::Graphic3d_CameraTile*) __value.ToPointer());
                }

                // Replacing the address frees the old instance first, when this wrapper owns it
                // and the new pointer differs.
                if (_DeleteOnFinalize && tempreturn != _NativeInstance) DeleteInstance();
                _NativeInstance = tempreturn;
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Converts an IntPtr to a typed pointer with no check beyond mapping zero to null.
        /// </summary>
        public static unsafe global::Graphic3d_CameraTile* To(global::System.IntPtr intPtr)
        {
            if ((intPtr == global::System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::Graphic3d_CameraTile*) intPtr.ToPointer());
        }
        
        public virtual global::System.Object Clone()
        {
            return null;
        }
        
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public virtual global::System.Boolean IsNULL
        {
            get {
                return IsDisposed;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public virtual unsafe global::System.Boolean IsDisposed
        {
            get {
                global::System.Boolean tempreturn;
                // False only when the pointer is non-zero, so a wrapper reports disposed as soon
                // as Dispose, DeleteInstance or assigning IntPtr.Zero clears it.
                if (((null != this) && !((global::System.IntPtr.Zero == ((global::System.IntPtr) _NativeInstance)))))
                {
                    tempreturn = false;
                }
                else
                {
                    tempreturn = true;
                }

                return tempreturn;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public global::System.Boolean DeleteOnFinalize
        {
            get {
                return _DeleteOnFinalize;
            }
            set {
                _DeleteOnFinalize = value;
            }
        }
        
        public override unsafe global::System.Boolean Equals(global::System.Object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                global::System.GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                global::System.GC.KeepAlive(this);
                // Equality and hashing are by native address, so a borrowed wrapper equals the
                // owning one.
                return ((((global::System.IntPtr) _NativeInstance) == ((global::System.IntPtr) ((NativeTileObject) obj)._NativeInstance)) ? true : false);
            }
            return false;
        }
        
        public override unsafe global::System.Int32 GetHashCode()
        {
            // Hashes the full address through IntPtr, so wrappers that are equal under Equals get
            // the same hash.
            return ((global::System.IntPtr) _NativeInstance).GetHashCode();
        }
        
        /// <summary>
        /// Throws unless overridden, so a subclass without a free routine cannot be disposed while
        /// it still owns the pointer.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new global::System.Exception("必须自己实现销毁内存!");
        }
        
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(global::System.Boolean disposing)
        {
            // Explicit disposal and finalization release the tile the same way.
            ReleaseNativeInstance();
        }
        
        public void Dispose()
        {
            this.Dispose(true);
            // Called after the release, so the finalizer does not run again for a tile that is
            // already freed.
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Runs only if Dispose was never called, and frees the tile only when this wrapper owns
        /// it.
        /// </summary>
        ~NativeTileObject()
        {
            this.Dispose(false);
        }
        
        public enum InitMode
        {
            Uninitialized = 0
        }
    }
    
    /// <summary>
    /// Frees the tile through the native delete with a size of 28 bytes and clears the pointer so
    /// it is never freed twice.
    /// </summary>
    public abstract partial class DeletableNativeTileObject : NativeTileObject
    {
        protected override unsafe void DeleteInstance()
        {
            global::Graphic3d_CameraTile* ptr = _NativeInstance;
            // A null pointer skips the native delete entirely.
            if ((default(global::System.IntPtr) != ((global::System.IntPtr) ptr)))
            {
                global::Module1.delete(((void*) ptr), 28u);
                _NativeInstance = null;
            }
        }
    }
}

namespace Occt
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using NativeHandles;
    
    public partial class Graphic3d_CameraTile : NativeHandles.DeletableNativeTileObject
    {

        /// <summary>
        /// Does the same zero-to-null conversion as the base To.
        /// </summary>
        public static unsafe global::Graphic3d_CameraTile* To(global::System.IntPtr instancePtr)
        {
            if ((instancePtr == global::System.IntPtr.Zero)) {
                return null;
            }
            return ((global::Graphic3d_CameraTile*)instancePtr.ToPointer());	
        }


        
        /// <summary>
        /// IntPtr.Zero returns null instead of a wrapper; any other value is wrapped with the given
        /// ownership.
        /// </summary>
        public static unsafe Graphic3d_CameraTile Cast(global::System.IntPtr instance, global::System.Boolean deleteOnFinalize)
        {
            Graphic3d_CameraTile tempret;
            if ((instance == global::System.IntPtr.Zero))
            {
                tempret = null;
            }
            else
            {
                tempret = new Graphic3d_CameraTile(((global::Graphic3d_CameraTile*) instance.ToPointer()), deleteOnFinalize);
            }

            return tempret;
        }
        
        /// <summary>
        /// Takes ownership; pass false to the other overload for tiles owned by native code.
        /// </summary>
        public static unsafe Graphic3d_CameraTile Cast(global::System.IntPtr instance)
        {
            Graphic3d_CameraTile tempret;
            if ((instance == global::System.IntPtr.Zero))
            {
                tempret = null;
            }
            else
            {
                tempret = new Graphic3d_CameraTile(((global::Graphic3d_CameraTile*) instance.ToPointer()));
            }

            return tempret;
        }
        
        /// <summary>
        /// The clone holds the same pointer but does not own it.
        /// </summary>
        public override unsafe global::System.Object Clone()
        {
            // 正常创建一个实体
            return new Graphic3d_CameraTile(NativeInstance, false);
        }



        
        /// <summary>
        /// Each vector is built with false, the same flag the tile wrappers use for borrowed
        /// pointers, so it should not be used after this tile is freed.
        /// </summary>
        public unsafe Graphic3d_Vec2i TotalSize
        {
            get {
                // TotalSize sits at offset 0 and TileSize at 8, Offset at 16, IsTopDown at 24;
                // each vector wraps memory inside the tile.
                Graphic3d_Vec2i temp = new Graphic3d_Vec2i(((global::NativeVec2iData*) NativeInstance), false);
                global::System.GC.KeepAlive(this);
                return temp;
            }
        }
        
        public unsafe Graphic3d_Vec2i TileSize
        {
            get {
                // The cast to sbyte* makes the +8 a count of bytes rather than of NativeVec2iData
                // elements; Offset and IsTopDown use the same byte arithmetic.
                Graphic3d_Vec2i temp = new Graphic3d_Vec2i(((global::NativeVec2iData*)((sbyte*) NativeInstance + 8)), false);
                global::System.GC.KeepAlive(this);
                return temp;
            }
        }
        
        public unsafe Graphic3d_Vec2i Offset
        {
            get {
                Graphic3d_Vec2i temp = new Graphic3d_Vec2i(((global::NativeVec2iData*)((sbyte*) NativeInstance + 16)), false);
                global::System.GC.KeepAlive(this);
                return temp;
            }
        }
        
        public unsafe global::System.Boolean IsTopDown
        {
            get {
                // Reads one bool straight from native memory; the setter writes the tile in place,
                // so every wrapper that shares this pointer, clones included, sees the change.
                global::System.Boolean temp = *(bool *  )((sbyte *)NativeInstance + 24);
                global::System.GC.KeepAlive(this);
                return temp;
            }
            set {
                *(bool*)((sbyte*) NativeInstance + 24) =  value;
                global::System.GC.KeepAlive(this);
            }
        }



        
        public unsafe global::System.Boolean IsValid
        {
            get {
                // Computed by a native call on every read, unlike the field properties above,
                // which read memory directly.
                global::System.Boolean temp = global::Module1.apga(NativeInstance);
                global::System.GC.KeepAlive(this);
                return temp;
            }
        }
    }
}
