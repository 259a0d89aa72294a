/*
 * Collision-detection settings kept as a plain value struct, with its bool fields marshaled as
 * single bytes for unmanaged interop.
 */
using System;
using System.Runtime.InteropServices;

namespace NcEditorWPF.ViewModel
{
    public struct CollisionDetectionStruct
    {
        /// <summary>
        /// 检测方式
        /// -2: 不检测
        /// -1: 沿零件法向检测
        /// 0: 沿指定方向检测 
        /// </summary>
        public int Type;

        /// <summary>
        /// 堆板高度
        /// </summary>
        public double Height;

        /// <summary>
        /// U1 marshals this bool as one byte rather than the default four-byte BOOL, which changes
        /// every later field offset.
        /// </summary>
        [MarshalAs(UnmanagedType.U1)]
        public bool IsAdjust;

        [MarshalAs(UnmanagedType.U1)]
        public bool CanResetNormal;

        [MarshalAs(UnmanagedType.U1)]
        public bool IsJiggleTakeEffect;

        public double JiggleRadius;

        public double JiggleRatio;
    }
}
