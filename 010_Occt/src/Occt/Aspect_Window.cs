/*
 * Wraps a native window pointer kept by the Standard_Transient base. Each member reads the pointer
 * through Transient, calls one Module1 function, then calls GC.KeepAlive(this) so the wrapper
 * stays reachable while the native call runs. DownCast picks a managed wrapper for a raw pointer
 * by asking the registered subclasses through reflection. If none of them accepts the pointer, it
 * falls back to a plain Aspect_Window.
 */
using System;
using NativeHandles;

namespace Occt
{
    public unsafe partial class Aspect_Window : Standard_Transient
    {
        public static Standard_Type type_descriptor {
            // The native descriptor from Module1.bqbn is converted to a managed Standard_Type by
            // Module1._ToNET on each read.
            get => Module1._ToNET(Module1.bqbn());
        }

        public new static Aspect_Window DownCast(global::Aspect_Window* val)
        {
            // A null pointer yields null rather than a wrapper.
            if (val == null) return null;
            object downcasted;
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(Aspect_Window)))
            {
                // Subclasses are tried in the map's iteration order, and the first non-null result
                // is returned. Each one must expose a public static DownCast that takes the
                // pointer as an IntPtr.
                foreach (var downcastType in Standard_Transient.classTree.subclassMap[typeof(Aspect_Window)])
                {
                    downcasted = downcastType.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod,
                        null,
                        null,
                        new object[] { new IntPtr(val) }
                    );
                    if (downcasted != null) return (Aspect_Window)downcasted;
                }
            }
            // Reached when no subclass is registered or none of them returned a wrapper.
            downcasted = new Aspect_Window(val);
            return (Aspect_Window)downcasted;
        }

        public new static Aspect_Window DownCast(IntPtr val)
        {
            // IntPtr.Zero converts to a null pointer, so this overload also returns null in that
            // case.
            return DownCast((global::Aspect_Window*)val.ToPointer());
        }

        public void SetBackground(Quantity_Color theFirstColor, Quantity_Color theSecondColor, Aspect_GradientFillMethod theFillMethod)
        {
            global::Aspect_Window* thisNative = this.Transient;
            global::Quantity_Color* theSecondColorNative = theSecondColor.NativeInstance;
            global::Quantity_Color* theFirstColorNative = theFirstColor.NativeInstance;
            // The enum cast keeps the numeric value unchanged.
            Module1.bqbj(thisNative, theFirstColorNative, theSecondColorNative, (global::Aspect_GradientFillMethod)theFillMethod);
            // Without this, the wrapper could be collected while thisNative is still in use by the
            // native call.
            GC.KeepAlive(this);
        }

        public void SetBackground(Quantity_Color color)
        {
            global::Aspect_Window* thisNative = this.Transient;
            global::Quantity_Color* colorNative = color.NativeInstance;
            // Uses the same bqbj entry as the gradient overload, selected by its two-argument
            // signature.
            Module1.bqbj(thisNative, colorNative);
            GC.KeepAlive(this);
        }

        public Aspect_Background Background
        {
            set
            {
                global::Aspect_Window* thisNative = this.Transient;
                global::Aspect_Background* valueNative = value.NativeInstance;
                // The property is write-only, so the background cannot be read back through it.
                Module1.bqbj(thisNative, valueNative);
                GC.KeepAlive(this);
            }
        }

        public Aspect_FillMethod BackgroundFillMethod
        {
            get
            {
                global::Aspect_Window* thisNative = this.Transient;
                global::Aspect_FillMethod returnValue = Module1.bqbl(thisNative);
                GC.KeepAlive(this);
                // The native result is returned under the managed enum type with its numeric value
                // unchanged.
                return (Aspect_FillMethod)returnValue;
            }
        }

        public Aspect_GradientBackground GradientBackground
        {
            set
            {
                global::Aspect_Window* thisNative = this.Transient;
                global::Aspect_GradientBackground* valueNative = value.NativeInstance;
                Module1.bqbj(thisNative, valueNative);
                GC.KeepAlive(this);
            }
        }

        public bool IsVirtual
        {
            get
            {
                global::Aspect_Window* thisNative = this.Transient;
                bool returnValue = Module1.bqbi(thisNative);
                GC.KeepAlive(this);
                return returnValue;
            }
            set
            {
                global::Aspect_Window* thisNative = this.Transient;
                // Reading and writing use separate native calls, bqbi and bqbh.
                Module1.bqbh(thisNative, value);
                GC.KeepAlive(this);
            }
        }

        public Aspect_Window(NativeHandles.NativeInit.InitMode init) : base(init) { }

        /// <summary>
        /// The pointer is upcast to Standard_Transient* so the base class can store it.
        /// </summary>
        public unsafe Aspect_Window(global::Aspect_Window* instance) : base((global::Standard_Transient*)instance) { }
    }
}
