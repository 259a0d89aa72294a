/*
 * Exposes a native compressed image object mostly by reading and writing ints, bytes and embedded
 * structures at fixed byte offsets of its memory. Apart from the type descriptor and the face-data
 * conversion, no Module1 call is involved. Setters therefore store exactly what they are given,
 * with no validation and no update of related fields. Every accessor keeps the wrapper alive until
 * its memory access ends, and DownCast maps a raw pointer to the most specific registered wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

#pragma warning disable 1591

namespace Occt
{
    public partial class Image_CompressedPixMap : Standard_Transient
    {
        
        public unsafe Image_CompressedPixMap(global::Image_CompressedPixMap* instance)
            : base((global::Standard_Transient*) instance )
        {

        }

        public Image_CompressedPixMap(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {

        }

        public static unsafe new Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bqhc());
            }
        }

        /// <summary>
        /// Null gives null. Registered subclasses are tried in map order through reflection, and
        /// the first non-null result wins; otherwise the pointer is wrapped as a plain
        /// Image_CompressedPixMap.
        /// </summary>
        public static unsafe new Image_CompressedPixMap DownCast(global::Image_CompressedPixMap* val)
        {
            if (val == null)
            {
                return null;
            }

            Type type = typeof(Image_CompressedPixMap);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (Type subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] args = new object[] { new IntPtr((void*) val) };
                    object result = subclass.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
                    if (result != null)
                    {
                        return (Image_CompressedPixMap) result;
                    }
                }
            }

            return new Image_CompressedPixMap(val);
        }

        public static unsafe new Image_CompressedPixMap DownCast(IntPtr val)
        {
            return Image_CompressedPixMap.DownCast((global::Image_CompressedPixMap*) ((void*) val));
        }

        /// <summary>
        /// Stores the enum as its raw int, so any value, defined or not, is written as is.
        /// CompressedFormat at offset 52 behaves the same way.
        /// </summary>
        public unsafe Image_Format BaseFormat
        {
            get
            {
                global::Image_CompressedPixMap* transient = this.Transient;
                int format = *(int*) ((IntPtr) transient + 48);
                GC.KeepAlive(this);
                return (Image_Format) format;
            }
            set
            {
                global::Image_CompressedPixMap* transient = this.Transient;
                *(int*) ((IntPtr) transient + 48) = (int) value;
                GC.KeepAlive(this);
            }
        }

        public unsafe Image_CompressedFormat CompressedFormat
        {
            get
            {
                global::Image_CompressedPixMap* transient = this.Transient;
                int format = *(int*) ((IntPtr) transient + 52);
                GC.KeepAlive(this);
                return (Image_CompressedFormat) format;
            }
            set
            {
                global::Image_CompressedPixMap* transient = this.Transient;
                *(int*) ((IntPtr) transient + 52) = (int) value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts the embedded buffer at offset 28 through Module1._ToNET on every read; there is
        /// no setter.
        /// </summary>
        public unsafe NCollection_Buffer FaceData
        {
            get
            {
                global::Image_CompressedPixMap* transient = this.Transient;
                NCollection_Buffer faceData = Module1._ToNET((global::opencascade.NativeBuffer*) ((IntPtr) transient + 28));
                GC.KeepAlive(this);
                return faceData;
            }
        }

        /// <summary>
        /// Builds a new TColStd_Array1OfInteger over the address at offset 8 on every read, so each
        /// call returns a distinct wrapper object.
        /// </summary>
        public unsafe TColStd_Array1OfInteger MipMaps
        {
            get
            {
                global::Image_CompressedPixMap* transient = this.Transient;
                TColStd_Array1OfInteger mipMaps = new TColStd_Array1OfInteger((global::IntBuffer*) ((IntPtr) transient + 8));
                GC.KeepAlive(this);
                return mipMaps;
            }
        }

        /// <summary>
        /// Any nonzero byte at offset 56 reads as true, and the setter writes a bool into that same
        /// byte.
        /// </summary>
        public unsafe bool IsCompleteMipMapSet
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                global::Image_CompressedPixMap* transient = this.Transient;
                bool isComplete = (*(byte*) ((IntPtr) transient + 56)) != 0;
                GC.KeepAlive(this);
                return isComplete;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                global::Image_CompressedPixMap* transient = this.Transient;
                *(bool*) ((IntPtr) transient + 56) = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The field is an int reinterpreted as uint in both directions, so values above
        /// int.MaxValue survive a round trip. For example, 3000000000 is stored as -1294967296 and
        /// read back as 3000000000.
        /// </summary>
        public unsafe uint FaceBytes
        {
            get
            {
                global::Image_CompressedPixMap* transient = this.Transient;
                int faceBytes = *(int*) ((IntPtr) transient + 32);
                GC.KeepAlive(this);
                return (uint) faceBytes;
            }
            set
            {
                global::Image_CompressedPixMap* transient = this.Transient;
                *(int*) ((IntPtr) transient + 32) = (int) value;
                GC.KeepAlive(this);
            }
        }

        public unsafe int SizeX
        {
            get
            {
                global::Image_CompressedPixMap* transient = this.Transient;
                int sizeX = *(int*) ((IntPtr) transient + 40);
                GC.KeepAlive(this);
                return sizeX;
            }
        }

        public unsafe int SizeY
        {
            get
            {
                global::Image_CompressedPixMap* transient = this.Transient;
                int sizeY = *(int*) ((IntPtr) transient + 44);
                GC.KeepAlive(this);
                return sizeY;
            }
        }

        /// <summary>
        /// Width and height are written together with no check. Zero or negative values are stored
        /// as given and read back by SizeX and SizeY.
        /// </summary>
        public unsafe void SetSize(int theSizeX, int theSizeY)
        {
            global::Image_CompressedPixMap* transient = this.Transient;
            *(int*) ((IntPtr) transient + 40) = theSizeX;
            *(int*) ((IntPtr) transient + 44) = theSizeY;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Always returns true; the native pointer is fetched but its memory is not read.
        /// </summary>
        public unsafe bool IsTopDown
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                global::Image_CompressedPixMap* transient = this.Transient;
                GC.KeepAlive(this);
                return true;
            }
        }

        /// <summary>
        /// The face count at offset 36 is stored independently of FaceData and FaceBytes, so
        /// changing one does not adjust the others.
        /// </summary>
        public unsafe int NbFaces
        {
            get
            {
                global::Image_CompressedPixMap* transient = this.Transient;
                int nbFaces = *(int*) ((IntPtr) transient + 36);
                GC.KeepAlive(this);
                return nbFaces;
            }
            set
            {
                global::Image_CompressedPixMap* transient = this.Transient;
                *(int*) ((IntPtr) transient + 36) = value;
                GC.KeepAlive(this);
            }
        }


    }
}
