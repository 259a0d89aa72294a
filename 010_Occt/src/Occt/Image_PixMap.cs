/*
 * Wraps a native Image_PixMap image buffer. Its size, format and orientation fields are read from
 * fixed offsets of Transient, and pixel addresses are computed in managed code. Dimension
 * properties read offsets 36 and 40, the bytes per pixel and per row sit at offsets 32 and 48, and
 * orientation is the int at offset 56. Row and RawValue instead index from a data block at offset
 * 8 and combine the values stored there into a pointer. That pointer is handed to Module1._ToNET.
 * Setters for Format and IsTopDown go through Module1 functions rather than writing memory
 * directly.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class Image_PixMap : Standard_Transient
    {
        /// <summary>
        /// Forwards the pointer as a Standard_Transient*. No pixel state is held on the managed
        /// side.
        /// </summary>
        public unsafe Image_PixMap(global::Image_PixMap* instance) : base((global::Standard_Transient*)instance) { }
        public Image_PixMap(NativeHandles.NativeInit.InitMode init) : base(init) { }

        /// <summary>
        /// Returns type descriptor of Image_PixMap class instances.
        /// </summary>
        public static unsafe Occt.Standard_Type type_descriptor { get => Occt.Module1._ToNET(Occt.Module1.bqhb()); }


        /// <summary>
        /// Downcast Standard_Transient instance to Image_PixMap.
        /// </summary>
        public static unsafe Occt.Image_PixMap DownCast(global::Image_PixMap* val)
        {
            // Null in, null out; no subclass lookup happens for a null pointer.
            if (val == null)
            {
                return null;
            }
            Type t = typeof(Image_PixMap);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (var m in Standard_Transient.classTree.subclassMap[t])
                {
                    object[] param = new object[1];
                    var ptr = new IntPtr(val);
                    param[0] = ptr;
                    // Each registered subclass may claim the pointer, and the first non-null
                    // result is returned as an Image_PixMap.
                    object o = m.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static, null, null, param);
                    if (o != null)
                    {
                        return (Occt.Image_PixMap)o;
                    }
                }
            }
            return new Occt.Image_PixMap(val);
        }

        public static unsafe Occt.Image_PixMap DownCast(IntPtr val)
        {
            return DownCast((global::Image_PixMap*)val.ToPointer());
        }

        /// <summary>
        /// Returns true if this host system IsBigEndian
        /// </summary>
        public static bool IsBigEndianHost
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // Returns the constant false without checking the host at all.
                return false;
            }
        }

        /// <summary>
        /// The getter casts the int at offset 60 to Image_Format. The setter passes the value to
        /// Module1.bqha.
        /// </summary>
        public unsafe Occt.Image_Format Format
        {
                get
            {

                var __ret = *(int*)((byte*)Transient + 60);
                System.GC.KeepAlive(this);
                return (Occt.Image_Format) __ret;
                
            }

                set
            {
                    
                Occt.Module1.bqha(Transient, (global::Image_Format)(value));
                System.GC.KeepAlive(this);
            }
                     }
        /// <summary>
        /// Width and SizeX read the same int at offset 36, and Height and SizeY share offset 40, so
        /// each pair always returns the same value.
        /// </summary>
        public unsafe uint Width
        {
                get
            {

                var __ret = *(int*)((byte*)Transient + 36);
                System.GC.KeepAlive(this);
                return (uint) __ret;
                
            }
                     }
        public unsafe uint Height
        {
                get
            {

                var __ret = *(int*)((byte*)Transient + 40);
                System.GC.KeepAlive(this);
                return (uint) __ret;
                
            }
                     }
        public unsafe uint SizeX
        {
                get
            {

                var __ret = *(int*)((byte*)Transient + 36);
                System.GC.KeepAlive(this);
                return (uint) __ret;
                
            }
                     }
        public unsafe uint SizeY
        {
                get
            {

                var __ret = *(int*)((byte*)Transient + 40);
                System.GC.KeepAlive(this);
                return (uint) __ret;
                
            }
                     }
        /// <summary>
        /// Computed natively by Module1.apdn instead of being derived here from Width and Height.
        /// </summary>
        public unsafe double Ratio
        {
                get
            {

                var __ret = Occt.Module1.apdn(Transient);
                System.GC.KeepAlive(this);
                return __ret;
                
            }
                     }
        /// <summary>
        /// True when the value at offset 16, the same one Data and DataPtr treat as the buffer
        /// address, is zero.
        /// </summary>
        public unsafe bool IsEmpty
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get
            {

                bool __ret = *(int*)((byte*)Transient + 16) == 0;
                System.GC.KeepAlive(this);
                return __ret;
                
            }
                     }
        /// <summary>
        /// Same as the four-argument overload with theToDeLinearize set to false. A null color
        /// throws NullReferenceException before the native call.
        /// </summary>
        public void SetPixelColor(int theX, int theY, Occt.Quantity_ColorRGBA theColor)
        {
            unsafe {
                var __arg0 = Transient;
                if (object.ReferenceEquals(theColor, null))
                {
                    throw new global::System.NullReferenceException();
                }
                else
                {
                    var __ret = theColor.NativeInstance;
                Occt.Module1.SetPixelColor((global::Image_PixMap*)(__arg0), theX, theY, __ret, false);
                }
                     System.GC.KeepAlive(this);
                }
        }

        public void SetPixelColor(int theX, int theY, Occt.Quantity_ColorRGBA theColor, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool theToDeLinearize)
        {
            unsafe {
                var __arg0 = Transient;
                if (object.ReferenceEquals(theColor, null))
                {
                    throw new global::System.NullReferenceException();
                }
                else
                {
                    var __ret = theColor.NativeInstance;
                // The color's NativeInstance pointer is passed along with the coordinates. This
                // wrapper does no range check on theX or theY.
                Occt.Module1.SetPixelColor((global::Image_PixMap*)(__arg0), theX, theY, __ret, theToDeLinearize);
                }
                     System.GC.KeepAlive(this);
                }
        }
        /// <summary>
        /// Top-down means the int at offset 56 equals exactly 1. TopDownInc exposes the same int as
        /// uint.
        /// </summary>
        public unsafe bool IsTopDown
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get
            {

                bool __ret = *(int*)((byte*)Transient + 56) == 1;
                System.GC.KeepAlive(this);
                return __ret;
                
            }
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set
            {
                    
                // The setter acts on the data block starting at offset 8, not on the wrapper's
                // base address.
                Occt.Module1.apdg((global::Image_PixMapData*)((byte*)Transient + 8), value);
                System.GC.KeepAlive(this);
            }
                     }
        public unsafe uint TopDownInc
        {
                get
            {

                var __ret = *(int*)((byte*)Transient + 56);
                System.GC.KeepAlive(this);
                return (uint) __ret;
                
            }
                     }
        /// <summary>
        /// Reads the buffer address from offset 16 and returns null when it is zero. Otherwise the
        /// address goes to Module1._ToNET. ChangeData is identical.
        /// </summary>
        public unsafe byte[] Data
        {
                get
            {

                var __f__ret = (byte*)*(int*)((byte*)Transient + 16);
                byte[] __ret;
                if (__f__ret == null)
                {
                	__ret = null;
                }
                else
                {
                	__ret = Occt.Module1._ToNET(__f__ret, 4);
                }
                System.GC.KeepAlive(this);
                return __ret;
                
            }
                     }
        /// <summary>
        /// Returns the same address as Data, but as an IntPtr with no conversion. ChangeDataPtr
        /// reads it the same way.
        /// </summary>
        public unsafe System.IntPtr DataPtr
        {
                get
            {
                IntPtr __ret;
                var __arg0 = Transient;
                __ret = new IntPtr(*(int*)((byte*)__arg0 + 16));
                var ____result = __ret;
                System.GC.KeepAlive(this);
                return ____result;
                
            }
                     }
        public unsafe byte[] ChangeData
        {
                get
            {

                var __f__ret = (byte*)*(int*)((byte*)Transient + 16);
                byte[] __ret;
                if (__f__ret == null)
                {
                	__ret = null;
                }
                else
                {
                	__ret = Occt.Module1._ToNET(__f__ret, 4);
                }
                System.GC.KeepAlive(this);
                return __ret;
                
            }
                     }
        public unsafe System.IntPtr ChangeDataPtr
        {
                get
            {
                IntPtr __ret;
                var __arg0 = Transient;
                __ret = new IntPtr(*(int*)((byte*)__arg0 + 16));
                var ____result = __ret;
                System.GC.KeepAlive(this);
                return ____result;
                
            }
                     }
        /// <summary>
        /// Row address = base + increment × rowBytes × row, using the increment (the TopDownInc
        /// field), SizeRowBytes and the address found inside the block at offset 8. For example,
        /// with increment 1 and 16 bytes per row, row 3 starts 48 bytes past the base.
        /// </summary>
        public unsafe byte[] Row(uint theRow)
        {
                var __arg0 = (byte*)Transient + 8;
                var __arg1 = theRow;

                var __f__ret = (byte*)*(int*)(__arg0 + 20) + *(int*)(__arg0 + 48) * *(int*)(__arg0 + 40) * (int)__arg1;
                byte[] __ret;
                if (__f__ret == null)
                {
                	__ret = null;
                }
                else
                {
                	__ret = Occt.Module1._ToNET(__f__ret, 4);
                }
                System.GC.KeepAlive(this);
                return __ret;
        }

        /// <summary>
        /// Computes the same row address as Row and has no other effect.
        /// </summary>
        public unsafe byte[] ChangeRow(uint theRow)
        {
                var __arg0 = (byte*)Transient + 8;
                var __arg1 = theRow;

                var __f__ret = (byte*)*(int*)(__arg0 + 20) + *(int*)(__arg0 + 48) * *(int*)(__arg0 + 40) * (int)__arg1;
                byte[] __ret;
                if (__f__ret == null)
                {
                	__ret = null;
                }
                else
                {
                	__ret = Occt.Module1._ToNET(__f__ret, 4);
                }
                System.GC.KeepAlive(this);
                return __ret;
        }

        /// <summary>
        /// The static overload asks Module1.bxxz for the size of any pixel format. The instance
        /// overload reads the stored size at offset 32 for this image.
        /// </summary>
        public static uint SizePixelBytes(Occt.Image_Format thePixelFormat)
        {
                var __arg0 = (global::Image_Format)(thePixelFormat);

                var __ret = Occt.Module1.bxxz(__arg0);
                return __ret;
        }

        public unsafe uint SizePixelBytes()
        {

            var __ret = *(int*)((byte*)Transient + 32);
            System.GC.KeepAlive(this);
            return (uint) __ret;
        }
        public unsafe uint SizeRowBytes
        {
                get
            {

                var __ret = *(int*)((byte*)Transient + 48);
                System.GC.KeepAlive(this);
                return (uint) __ret;
                
            }
                     }
        /// <summary>
        /// Padding per row is the row stride minus width × bytes per pixel. For example, a 16-byte
        /// stride with 5 pixels of 3 bytes gives 1. The int result is cast to uint, so a negative
        /// difference becomes a very large number.
        /// </summary>
        public unsafe uint RowExtraBytes
        {
                get
            {
                var __arg0 = Transient;

                var __ret = *(int*)((byte*)__arg0 + 48) - *(int*)((byte*)__arg0 + 36) * *(int*)((byte*)__arg0 + 32);
                System.GC.KeepAlive(this);
                return (uint) __ret;
                
            }
        }
        /// <summary>
        /// Obtained from Module1.apdo rather than from a stored field.
        /// </summary>
        public unsafe uint MaxRowAligmentBytes
        {
                get
            {

                var __ret = Occt.Module1.apdo(Transient);
                System.GC.KeepAlive(this);
                return __ret;
                
            }
                     }
        /// <summary>
        /// Total buffer size as stored at offset 20, without being recomputed from the row stride
        /// and height.
        /// </summary>
        public unsafe uint SizeBytes
        {
                get
            {

                var __ret = *(int*)((byte*)Transient + 20);
                System.GC.KeepAlive(this);
                return (uint) __ret;
                
            }
                     }
        /// <summary>
        /// Extends the Row arithmetic by pixelBytes × column. With increment 1, stride 16, 3-byte
        /// pixels, row 2 and column 4, the address is base + 32 + 12 = base + 44.
        /// </summary>
        public unsafe byte[] RawValue(uint theRow, uint theCol)
        {
                var __arg0 = (byte*)Transient + 8;
                var __arg1 = theRow;
                var __arg2 = theCol;

                var __f__ret = (byte*)*(int*)(__arg0 + 20) + *(int*)(__arg0 + 48) * *(int*)(__arg0 + 40) * (int)__arg1 + *(int*)(__arg0 + 24) * (int)__arg2;
                byte[] __ret;
                if (__f__ret == null)
                {
                	__ret = null;
                }
                else
                {
                	__ret = Occt.Module1._ToNET(__f__ret, 4);
                }
                System.GC.KeepAlive(this);
                return __ret;
        }

        /// <summary>
        /// Same address calculation as RawValue.
        /// </summary>
        public unsafe byte[] ChangeRawValue(uint theRow, uint theCol)
        {
                var __arg0 = (byte*)Transient + 8;
                var __arg1 = theRow;
                var __arg2 = theCol;

                var __f__ret = (byte*)*(int*)(__arg0 + 20) + *(int*)(__arg0 + 48) * *(int*)(__arg0 + 40) * (int)__arg1 + *(int*)(__arg0 + 24) * (int)__arg2;
                byte[] __ret;
                if (__f__ret == null)
                {
                	__ret = null;
                }
                else
                {
                	__ret = Occt.Module1._ToNET(__f__ret, 4);
                }
                System.GC.KeepAlive(this);
                return __ret;
        }
    }
}
