/*
 * Managed view of a native Graphic3d_Attribute struct that describes one buffer attribute by a
 * semantic id and a data type. Id and DataType read and write the native int fields directly,
 * converting to and from the Graphic3d_TypeOfAttribute and Graphic3d_TypeOfData enums, and stride
 * derives a byte size from the stored data type through the static Stride table. The To and Cast
 * helpers turn an IntPtr into a pointer or wrapper, returning null for IntPtr.Zero.
 */
using System;
using NativeHandles;
namespace Occt
{
    /// <summary>
    /// Struct to store a buffer attribute description
    /// </summary>
    public unsafe partial class Graphic3d_Attribute : NativeAttribute
    {
        public static global::Graphic3d_Attribute* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::Graphic3d_Attribute*)instancePtr.ToPointer();
        }
        /// <summary>
        /// The two Cast overloads differ only in which constructor they call; this one passes on
        /// the caller's ownership choice.
        /// </summary>
        public static Graphic3d_Attribute Cast(IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new Graphic3d_Attribute((global::Graphic3d_Attribute*)instance.ToPointer(), deleteOnFinalize);
        }
        public static Graphic3d_Attribute Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new Graphic3d_Attribute((global::Graphic3d_Attribute*)instance.ToPointer());
        }

        public override object Clone()
        {
            // The clone shares the same native pointer without owning it.
            return new Graphic3d_Attribute(NativeInstance, false);
        }

        /// <summary>
        /// Semantics identifier
        /// </summary>
        public Graphic3d_TypeOfAttribute Id
        {
            get
            {
                global::Graphic3d_Attribute* _refThis = NativeInstance;
                // The stored int is cast back to the enum without validation, so an out-of-range
                // value passes through as is.
                Graphic3d_TypeOfAttribute _result = (Graphic3d_TypeOfAttribute)(_refThis->Id);
                GC.KeepAlive(this);
                return _result;
            }
            set
            {
                global::Graphic3d_Attribute* _refThis = NativeInstance;
                // The enum is written as its underlying int without any check.
                _refThis->Id = (int)value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Data type and format
        /// </summary>
        public Graphic3d_TypeOfData DataType
        {
            get
            {
                global::Graphic3d_Attribute* _refThis = NativeInstance;
                Graphic3d_TypeOfData _result = (Graphic3d_TypeOfData)(_refThis->DataType);
                GC.KeepAlive(this);
                return _result;
            }
            set
            {
                global::Graphic3d_Attribute* _refThis = NativeInstance;
                _refThis->DataType = (int)value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Size of data type
        /// </summary>
        public int stride
        {
            get
            {
                global::Graphic3d_Attribute* _refThis = NativeInstance;
                // The current DataType is looked up in Stride on each read, so changing DataType
                // changes stride at once.
                int _result = Stride((Graphic3d_TypeOfData)(_refThis->DataType));
                GC.KeepAlive(this);
                return _result;
            }
        }

        /// <summary>
        /// Expected size of one item (for validation)
        /// </summary>
        public static int Stride(Graphic3d_TypeOfData theType)
        {
            int _result;
            // VEC4UB and FLOAT give 4 just like UINT, so equal strides do not imply equal types; a
            // VEC3 attribute, for example, reports 12.
            switch (theType)
            {
                case Graphic3d_TypeOfData.Graphic3d_TOD_USHORT:
                    _result = 2;
                    break;
                case Graphic3d_TypeOfData.Graphic3d_TOD_UINT:
                    _result = 4;
                    break;
                case Graphic3d_TypeOfData.Graphic3d_TOD_VEC2:
                    _result = 8;
                    break;
                case Graphic3d_TypeOfData.Graphic3d_TOD_VEC3:
                    _result = 12;
                    break;
                case Graphic3d_TypeOfData.Graphic3d_TOD_VEC4:
                    _result = 16;
                    break;
                case Graphic3d_TypeOfData.Graphic3d_TOD_VEC4UB:
                    _result = 4;
                    break;
                case Graphic3d_TypeOfData.Graphic3d_TOD_FLOAT:
                    _result = 4;
                    break;
                default:
                    // Any type not listed, including a value cast from an unknown int, yields 0
                    // rather than an error.
                    _result = 0;
                    break;
            }
            return _result;
        }
    }
}
