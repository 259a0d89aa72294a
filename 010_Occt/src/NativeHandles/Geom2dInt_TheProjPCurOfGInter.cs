/*
 * Pairs an ownership base with the Occt wrapper built on it. The base's DeleteInstance hands an
 * owned Geom2dInt_TheProjPCurOfGInter pointer to bpiv and clears the field. The Occt wrapper adds
 * pointer conversion, wrapper creation and cloning. Cast turns an address into a wrapper, and
 * Clone produces a second wrapper over the same native object with deletion turned off.
 */
namespace NativeHandles
{
    using Occt;
    using System;
    using System.Xml.Serialization;
    using System.Security;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Geom2dInt_TheProjPCurOfGInter
    /// </summary>
    public abstract unsafe partial class ProjPCurveDisposingBase : ProjPCurveNativeBase
    {
        /// <summary>
        /// 析构Geom2dInt_TheProjPCurOfGInter
        /// </summary>
        protected override void DeleteInstance()
        {
            global::Geom2dInt_TheProjPCurOfGInter* pthis = _NativeInstance;
            if (pthis != null)
            {
                Module1.bpiv(pthis);
                // Clearing the field lets IsDisposed report true afterwards.
                _NativeInstance = null;
            }
        }
    }
}

namespace Occt
{
    using System;
    using System.Xml.Serialization;
    using System.Security;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using FieldOffsetAttribute = System.Runtime.InteropServices.FieldOffsetAttribute;

    /// <summary>
    /// OCCT二维Geom2dInt_TheProjPCurOfGInter类
    /// </summary>
    public unsafe partial class Geom2dInt_TheProjPCurOfGInter : NativeHandles.ProjPCurveDisposingBase
    {
        #region 静态函数
        /// <summary>
        /// 类型转换
        /// </summary>
        public static new global::Geom2dInt_TheProjPCurOfGInter* To(IntPtr instancePtr)
        {
            // The new modifier hides the base's static To, so callers get this class's pointer
            // type; zero maps to null.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::Geom2dInt_TheProjPCurOfGInter*)instancePtr.ToPointer();
        }

        /// <summary>
        /// 类型转换
        /// </summary>
        public static new Geom2dInt_TheProjPCurOfGInter Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero address yields no wrapper rather than one around null, and the caller chooses
            // whether the wrapper deletes the native object.
            return instance == IntPtr.Zero ? null : new Geom2dInt_TheProjPCurOfGInter((global::Geom2dInt_TheProjPCurOfGInter*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// 类型转换
        /// </summary>
        public static new Geom2dInt_TheProjPCurOfGInter Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new Geom2dInt_TheProjPCurOfGInter((global::Geom2dInt_TheProjPCurOfGInter*)instance.ToPointer());
        }
        #endregion

        public override unsafe object Clone()
        {
            // Passing false means the copy shares the native object without deleting it on
            // disposal, leaving that to the original.
            return new Geom2dInt_TheProjPCurOfGInter(NativeInstance, false);
        }
    }
}
