using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;
namespace Occt
{
    public class Graphic3d_AspectText3d : Standard_Transient
    {
        public unsafe Graphic3d_AspectText3d(global::Graphic3d_AspectText3d* instance) : base((global::Standard_Transient*)instance)
        {
        }
        
        public Graphic3d_AspectText3d(NativeHandles.NativeInit.InitMode init) : base(init) 
        {
        }
    
        public unsafe static new Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bqfc());
            }
        }
    
        /// <summary>Returns NULL if the handle is null. Otherwise, check whether this handle can be cast to this type and returns a null handle if not; otherwise, a new wrapper. </summary>
        public unsafe static new Graphic3d_AspectText3d DownCast(global::Graphic3d_AspectText3d* val)
        {
            // A null native pointer yields a null wrapper.
            if (val == null)
            {
                return null;
            }
            const string memberName = "DownCast";
            Type typeFromHandle = typeof(Graphic3d_AspectText3d);
            // Subclasses are tried in registration order and the first non-null result is
            // returned, giving the most specific wrapper.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeFromHandle))
            {
                foreach (Type subclass in Standard_Transient.classTree.subclassMap[typeFromHandle])
                {
                    // Relies on every registered subclass having a public static DownCast(IntPtr);
                    // otherwise InvokeMember throws.
                    object obj = subclass.InvokeMember(memberName, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[]
                    {
                        new IntPtr(val)
                    });
                    if (obj != null)
                    {
                        return (Graphic3d_AspectText3d)obj;
                    }
                }
            }
            // Falls back to wrapping as this exact type when no subclass claims the pointer.
            return new Graphic3d_AspectText3d(val);
        }
        
        /// <summary>Returns NULL if the handle is null. Otherwise, check whether this handle can be cast to this type and returns a null handle if not; otherwise, a new wrapper. </summary>
        public unsafe static new Graphic3d_AspectText3d DownCast(IntPtr val)
        {
            return Graphic3d_AspectText3d.DownCast((global::Graphic3d_AspectText3d*)val.ToPointer());
        }
    
        /// <summary>STANDARD ATTRIBUTES</summary>
        /// <summary>Returns the color of the text. </summary>
        public unsafe Quantity_Color Color
        {
            get
            {
                // The wrapper points into the native object's memory at byte offset 500 rather
                // than holding a copy, so it is only usable while this object is alive.
                Quantity_Color result = new Quantity_Color((global::Quantity_Color*)((byte*)base.Transient + 500), false);
                // Keeps this wrapper reachable until the native read is done, so a finalizer
                // cannot release the native object mid-access.
                GC.KeepAlive(this);
                return result;
            }
        }
    
        /// <summary>Returns RGBA color. </summary>
        public unsafe Quantity_ColorRGBA ColorRGBA
        {
            get
            {
                // Reads from the same offset 500 as Color, just typed as RGBA.
                Quantity_ColorRGBA result = new Quantity_ColorRGBA((global::Quantity_ColorRGBA*)((byte*)base.Transient + 500), false);
                GC.KeepAlive(this);
                return result;
            }
        }
    
        /// <summary>SPECIFIC 3D TEXT ATTRIBUTES</summary>
        /// <summary>Set the name of the font, including the factory name. Should be in SystemLocaleEncoding. </summary>
        public unsafe TCollection_AsciiString Font
        {
            set
            {
                global::Graphic3d_AspectText3d* transient = (global::Graphic3d_AspectText3d*)(base.Transient);
                // A null font is rejected here before any native call is made.
                if (object.ReferenceEquals(value, null))
                {
                    throw new NullReferenceException();
                }
                global::TCollection_AsciiString* nativeInstance = value.NativeInstance;
                // The native instance is handed over only after the null check, and KeepAlive
                // below holds both sides until the call returns.
                Module1.aphh(transient, nativeInstance);
                GC.KeepAlive(this);
            }
            
            get
            {
                TCollection_AsciiString result = new TCollection_AsciiString(Module1.aphg(base.Transient));
                GC.KeepAlive(this);
                return result;
            }
        }
    
        /// <summary>Sets the subtitle or annotation style. </summary>
        public unsafe Aspect_TypeOfStyleText Style
        {
            set
            {
                *(int*)((byte*)base.Transient + 600) = (int)value;
                GC.KeepAlive(this);
            }
            
            get
            {
                int result = *(int*)((byte*)base.Transient + 600);
                GC.KeepAlive(this);
                return (Aspect_TypeOfStyleText)result;
            }
        }
    
        /// <summary>Sets/Gets the display type so that display can be. . .  DETERMINES if the text sticks at some point or other layout choice. </summary>
        public unsafe Aspect_TypeOfDisplayText DisplayType
        {
            set
            {
                *(int*)((byte*)base.Transient + 604) = (int)value;
                GC.KeepAlive(this);
            }
            
            get
            {
                int result = *(int*)((byte*)base.Transient + 604);
                GC.KeepAlive(this);
                return (Aspect_TypeOfDisplayText)result;
            }
        }
    
        /// <summary>Returns TextZoomable. C++: inline Standard_Boolean TextZoomable</summary>
        public unsafe bool TextZoomable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The flag is a single byte at offset 621; any non-zero byte reads as true.
                bool result = *(byte*)((byte*)base.Transient + 621) != 0;
                GC.KeepAlive(this);
                return result;
            }
        }
    
        /// <summary>Sets/Gets the angle of text. </summary>
        public unsafe float TextAngle
        {
            set
            {
                *(float*)((byte*)base.Transient + 612) = value;
                GC.KeepAlive(this);
            }
            
            get
            {
                float result = *(float*)((byte*)base.Transient + 612);
                GC.KeepAlive(this);
                return result;
            }
        }
    
        /// <summary>Returns the font aspect.</summary>
        public unsafe Font_FontAspect TextFontAspect
        {
            get
            {
                // Read only, as a 4-byte int at offset 608, between DisplayType and TextAngle.
                int result = *(int*)((byte*)base.Transient + 608);
                GC.KeepAlive(this);
                return (Font_FontAspect)result;
            }
        }
    }
}
