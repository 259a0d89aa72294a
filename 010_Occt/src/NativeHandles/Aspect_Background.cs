/*
 * Wraps a raw native Aspect_Background pointer in managed objects that may or may not own it.
 * AspectBackgroundNativeObject holds the pointer and an ownership flag. Dispose, the finalizer,
 * SetInstance and the NativeInstancePtr setter all free memory through the virtual DeleteInstance,
 * which DeletableAspectBackgroundObject overrides to pass the pointer to Module1.bpiv. The Occt
 * classes Aspect_Background and Aspect_GradientBackground add Cast helpers that turn an IntPtr
 * into a wrapper, with zero giving null. They forward colour and fill-method calls to Module1
 * entry points using the native pointers of their arguments.
 */
namespace NativeHandles
{
    public abstract class AspectBackgroundNativeObject : global::System.IDisposable, global::System.ICloneable
    {
        [global::System.Xml.Serialization.XmlIgnore]
        protected unsafe global::Aspect_Background* _NativeInstance;
        
        [global::System.Xml.Serialization.XmlIgnore]
        protected global::System.Boolean _DeleteOnFinalize;
        
        public unsafe AspectBackgroundNativeObject(global::Aspect_Background* instance, global::System.Boolean deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// The single-pointer form takes ownership, so the object is freed when the wrapper is
        /// disposed or finalized.
        /// </summary>
        public unsafe AspectBackgroundNativeObject(global::Aspect_Background* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        
        private void Destroy()
        {
            ReleaseNativeInstance();
        }
        
        /// <summary>
        /// After the first call _NativeInstance is null, so IsDisposed is true and later calls do
        /// nothing. The flag is reset even when it was already false, so a borrowed pointer is
        /// simply dropped without being freed.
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
        
        /// <summary>
        /// The old pointer is freed only when this wrapper owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(global::Aspect_Background* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public unsafe global::System.IntPtr NativeInstancePtr
        {
            get {
                global::System.IntPtr tempReturnValue = new global::System.IntPtr(_NativeInstance);
                global::System.IntPtr __dotnetReturnValue = tempReturnValue;
                // KeepAlive keeps this wrapper reachable until the pointer has been read, so the
                // finalizer cannot free the native object partway through the getter.
                global::System.GC.KeepAlive(this);
                return __dotnetReturnValue;
            }
            set {
                global::Aspect_Background* tempreturn;
                global::System.IntPtr __value = value;
                // A zero IntPtr is stored as a null pointer, which leaves the wrapper reporting
                // IsDisposed.
                if ((__value == global::System.IntPtr.Zero))
                {
                    tempreturn = null;
                }
                else
                {
                    tempreturn = ((global::Aspect_Background*) __value.ToPointer());
                }

                // The previous instance is freed, when this wrapper owns it and the new
                // pointer differs, before the new address is stored, matching SetInstance.
                if (_DeleteOnFinalize && tempreturn != _NativeInstance) DeleteInstance();
                // The ownership flag is not touched, so a new pointer assigned to an owning
                // wrapper will itself be freed on disposal.
                _NativeInstance = tempreturn;
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Only converts an IntPtr to a typed pointer, with zero becoming null. It neither wraps
        /// the pointer nor takes ownership.
        /// </summary>
        public static unsafe global::Aspect_Background* To(global::System.IntPtr intPtr)
        {
            if ((intPtr == global::System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::Aspect_Background*) intPtr.ToPointer());
        }
        
        public virtual global::System.Object Clone()
        {
            // The base returns null. The Occt subclasses override this to build non-owning copies.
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
                // Disposed here means only that the pointer is null. A wrapper that borrows a live
                // pointer reports false even though it will never free it.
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
            // IsInstanceOfType accepts obj of this wrapper's runtime type or any type derived from
            // it, and equality is then pointer identity. For example, an Aspect_Background and an
            // Aspect_GradientBackground over the same address compare equal when the call is made
            // on the Aspect_Background, but not the other way round.
            if (GetType().IsInstanceOfType(obj))
            {
                global::System.GC.KeepAlive(this);
                return ((((global::System.IntPtr) _NativeInstance) == ((global::System.IntPtr) ((AspectBackgroundNativeObject) obj)._NativeInstance)) ? true : false);
            }
            return false;
        }
        
        public override unsafe global::System.Int32 GetHashCode()
        {
            // Hashes the address alone, so two wrappers that Equals treats as equal share a hash.
            return ((global::System.IntPtr) _NativeInstance).GetHashCode();
        }
        
        protected virtual void DeleteInstance()
        {
            // The base cannot free the pointer and throws. This method is reached only when
            // _DeleteOnFinalize is true, so every owning subclass has to override it, as
            // DeletableAspectBackgroundObject does.
            throw new global::System.Exception("必须自己实现销毁内存!");
        }
        
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(global::System.Boolean disposing)
        {
            // The disposing flag is ignored, so an explicit Dispose and the finalizer release the
            // native object the same way.
            ReleaseNativeInstance();
        }
        
        public void Dispose()
        {
            this.Dispose(true);
            // After an explicit release the finalizer has nothing left to do, so it is suppressed.
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
        
        ~AspectBackgroundNativeObject()
        {
            // Runs only when Dispose was never called. An owning wrapper then frees its pointer
            // from the finalizer.
            this.Dispose(false);
        }
        
        public enum InitMode
        {
            Uninitialized = 0
        }
    }
    
    public abstract partial class DeletableAspectBackgroundObject : AspectBackgroundNativeObject
    {
        protected override unsafe void DeleteInstance()
        {
            // The check and the call work on a local copy of the field. A null pointer is skipped;
            // otherwise the pointer goes to Module1.bpiv and the field is cleared.
            global::Aspect_Background* ptr = _NativeInstance;
            if ((default(global::System.IntPtr) != ((global::System.IntPtr) ptr)))
            {
                global::Module1.bpiv(((void*) ptr));
                _NativeInstance = null;
            }
        }
    }
}

namespace Occt
{
    using System;
    
    public partial class Aspect_Background : NativeHandles.DeletableAspectBackgroundObject
    {

        public static unsafe global::Aspect_Background* To(global::System.IntPtr instancePtr)
        {
            if ((instancePtr == global::System.IntPtr.Zero)) {
                return null;
            }
            return ((global::Aspect_Background*)instancePtr.ToPointer());	
        }


        
        /// <summary>
        /// Zero yields null rather than an empty wrapper. Otherwise the new wrapper takes the given
        /// ownership flag.
        /// </summary>
        public static unsafe Aspect_Background Cast(global::System.IntPtr instance, global::System.Boolean deleteOnFinalize)
        {
            Aspect_Background tempret;
            if ((instance == global::System.IntPtr.Zero))
            {
                tempret = null;
            }
            else
            {
                tempret = new Aspect_Background(((global::Aspect_Background*) instance.ToPointer()), deleteOnFinalize);
            }

            return tempret;
        }
        
        /// <summary>
        /// Same as the two-argument form, but uses the single-pointer constructor.
        /// </summary>
        public static unsafe Aspect_Background Cast(global::System.IntPtr instance)
        {
            Aspect_Background tempret;
            if ((instance == global::System.IntPtr.Zero))
            {
                tempret = null;
            }
            else
            {
                tempret = new Aspect_Background(((global::Aspect_Background*) instance.ToPointer()));
            }

            return tempret;
        }
        
        /// <summary>
        /// The copy shares the same native pointer but does not own it.
        /// </summary>
        public override unsafe global::System.Object Clone()
        {
            // 正常创建一个实体
            return new Aspect_Background(NativeInstance, false);
        }



        public unsafe Quantity_Color Color
        {
            set {
                global::Aspect_Background* @this = this.NativeInstance;
                // A null colour throws before any native call, so the background is left
                // unchanged. Otherwise both native pointers go to Module1.bqcy.
                if (object.ReferenceEquals(null, value))
                {
                    throw new global::System.NullReferenceException();
                }
                global::Quantity_Color* __value = value.NativeInstance;
                global::Module1.bqcy(@this, __value);
                global::System.GC.KeepAlive(this);
            }
        }
    }
    
    
    
    public partial class Aspect_GradientBackground : Aspect_Background
    {

        /// <summary>
        /// Same conversion as Aspect_Background.To but typed to the gradient class. This static
        /// hides the inherited To with the same parameter.
        /// </summary>
        public static unsafe global::Aspect_GradientBackground* To(global::System.IntPtr instancePtr)
        {
            if ((instancePtr == global::System.IntPtr.Zero)) {
                return null;
            }
            return ((global::Aspect_GradientBackground*)instancePtr.ToPointer());	
        }


        
        /// <summary>
        /// Zero gives null. Otherwise the gradient wrapper is built over the pointer with the given
        /// ownership flag.
        /// </summary>
        public static unsafe Aspect_GradientBackground Cast(global::System.IntPtr instance, global::System.Boolean deleteOnFinalize)
        {
            Aspect_GradientBackground tempret;
            if ((instance == global::System.IntPtr.Zero))
            {
                tempret = null;
            }
            else
            {
                tempret = new Aspect_GradientBackground(((global::Aspect_GradientBackground*) instance.ToPointer()), deleteOnFinalize);
            }

            return tempret;
        }
        
        public static unsafe Aspect_GradientBackground Cast(global::System.IntPtr instance)
        {
            Aspect_GradientBackground tempret;
            if ((instance == global::System.IntPtr.Zero))
            {
                tempret = null;
            }
            else
            {
                tempret = new Aspect_GradientBackground(((global::Aspect_GradientBackground*) instance.ToPointer()));
            }

            return tempret;
        }
        
        public override unsafe global::System.Object Clone()
        {
            // 正常创建一个实体
            return new Aspect_GradientBackground(NativeInstance, false);
        }



        
        public unsafe void SetColors(Quantity_Color AColor1, Quantity_Color AColor2)
        {
            global::Aspect_GradientBackground* @this = this.NativeInstance;
            // AColor2 is checked before AColor1. Either one being null throws
            // NullReferenceException, and no native call is made.
            if (object.ReferenceEquals(null, AColor2))
            {
                throw new global::System.NullReferenceException();
            }
            global::Quantity_Color* AColor21 = AColor2.NativeInstance;
            if (object.ReferenceEquals(null, AColor1))
            {
                throw new global::System.NullReferenceException();
            }
            global::Quantity_Color* AColor11 = AColor1.NativeInstance;
            // The two-colour overload always passes the horizontal fill method.
            global::Module1.brir(@this, AColor11, AColor21, global::Aspect_GradientFillMethod.Aspect_GradientFillMethod_Horizontal);
            global::System.GC.KeepAlive(this);
        }

        public unsafe void SetColors(Quantity_Color AColor1, Quantity_Color AColor2, Aspect_GradientFillMethod AMethod)
        {
            global::Aspect_GradientBackground* @this = this.NativeInstance;
            if (object.ReferenceEquals(null, AColor2))
            {
                throw new global::System.NullReferenceException();
            }
            global::Quantity_Color* AColor21 = AColor2.NativeInstance;
            if (object.ReferenceEquals(null, AColor1))
            {
                throw new global::System.NullReferenceException();
            }
            global::Quantity_Color* AColor11 = AColor1.NativeInstance;
            global::Module1.brir(@this, AColor11, AColor21, ((global::Aspect_GradientFillMethod) AMethod));
            global::System.GC.KeepAlive(this);
        }

        public unsafe void Colors(out Quantity_Color AColor1, out Quantity_Color AColor2)
        {
            // Two fresh colour objects are created and their native pointers are handed to
            // Module1.briq. Whatever that call leaves in them is what the caller receives.
            AColor1 = new Quantity_Color();
            AColor2 = new Quantity_Color();
            global::Aspect_GradientBackground* @this = this.NativeInstance;
            global::Quantity_Color* AColor11 = AColor1.NativeInstance;
            global::Quantity_Color* AColor21 = AColor2.NativeInstance;
            global::Module1.briq(@this, AColor11, AColor21);
            global::System.GC.KeepAlive(this);
        }



        
        public unsafe Aspect_GradientFillMethod BgGradientFillMethod
        {
            get {
                // The native enum value is cast by number to the managed enum, so the two must
                // keep matching numeric values.
                global::Aspect_GradientFillMethod temp = global::Module1.bqcr(NativeInstance);
                global::System.GC.KeepAlive(this);
                return ((Aspect_GradientFillMethod) temp);
            }
        }
    }
}
