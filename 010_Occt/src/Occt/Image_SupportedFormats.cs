/*
 * Reports whether given image formats are flagged as supported, using a native flag buffer at byte
 * offset 8. Both IsSupported overloads index that same buffer through Module1.bvxt by the enum's
 * integer value and read one byte, where nonzero means supported. HasCompressed reads a separate
 * byte at offset 28, and Clear hands the whole object to Module1.bfft. Each member keeps the
 * wrapper alive until its native access ends.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

#pragma warning disable 1591

namespace Occt
{
    public partial class Image_SupportedFormats : Standard_Transient
    {
        
        public unsafe Image_SupportedFormats(global::Image_SupportedFormats* instance)
            : base((global::Standard_Transient*) instance )
        {

        }

        public Image_SupportedFormats(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {

        }

        public static unsafe new Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bqhd());
            }
        }

        /// <summary>
        /// Null gives null. Registered subclasses are tried in map order through reflection, and a
        /// plain Image_SupportedFormats wraps the pointer when none returns a result.
        /// </summary>
        public static unsafe new Image_SupportedFormats DownCast(global::Image_SupportedFormats* val)
        {
            if (val == null)
            {
                return null;
            }

            Type type = typeof(Image_SupportedFormats);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (Type subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] args = new object[] { new IntPtr((void*) val) };
                    object result = subclass.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
                    if (result != null)
                    {
                        return (Image_SupportedFormats) result;
                    }
                }
            }

            return new Image_SupportedFormats(val);
        }

        public static unsafe new Image_SupportedFormats DownCast(IntPtr val)
        {
            return Image_SupportedFormats.DownCast((global::Image_SupportedFormats*) ((void*) val));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsSupported(Image_CompressedFormat theFormat)
        {
            global::Image_SupportedFormats* transient = this.Transient;
            // Module1.bvxt returns the address of the entry for the format's integer value, and
            // the first byte there is tested. No bounds check on that value is made here.
            bool supported = (*(byte*) Module1.bvxt((global::Buffer*) ((IntPtr) transient + 8), (int) theFormat)) != 0;
            GC.KeepAlive(this);
            return supported;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsSupported(Image_Format theFormat)
        {
            global::Image_SupportedFormats* transient = this.Transient;
            // Same lookup on the same buffer as the compressed overload, using Image_Format's
            // integer value.
            bool supported = (*(byte*) Module1.bvxt((global::Buffer*) ((IntPtr) transient + 8), (int) theFormat)) != 0;
            GC.KeepAlive(this);
            return supported;
        }

        /// <summary>
        /// True for any nonzero byte at offset 28.
        /// </summary>
        public unsafe bool HasCompressed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                global::Image_SupportedFormats* transient = this.Transient;
                bool hasCompressed = (*(byte*) ((IntPtr) transient + 28)) != 0;
                GC.KeepAlive(this);
                return hasCompressed;
            }
        }

        /// <summary>
        /// Passes the whole native object, not just the flag buffer, to Module1.bfft.
        /// </summary>
        public unsafe void Clear()
        {
            global::Image_SupportedFormats* transient = this.Transient;
            Module1.bfft(transient);
            GC.KeepAlive(this);
        }


    }
}
