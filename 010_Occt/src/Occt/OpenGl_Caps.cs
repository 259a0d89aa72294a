/*
 * Exposes the settings of a native OpenGl_Caps object as properties that read and write raw memory
 * at fixed byte offsets from the address returned by Transient. Nothing is cached on the managed
 * side: every get reads the native bytes and every set writes them directly, so changes made by
 * native code show up at once. Each accessor calls GC.KeepAlive after the access, so the wrapper,
 * and any native object it owns, stays alive until the memory access ends. DownCast and
 * type_descriptor follow the same reflection and Module1 pattern as the other Standard_Transient
 * wrappers.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Reflection;

namespace Occt
{
    public class OpenGl_Caps : Standard_Transient
    {
        #region 构造和析构
        /// <summary>
        /// The property offsets below are counted from Transient, not from this parameter directly.
        /// </summary>
        public unsafe OpenGl_Caps(global::OpenGl_Caps* instance) : base((global::Standard_Transient*)instance)
        {

        }

        public OpenGl_Caps(NativeHandles.NativeInit.InitMode init) : base(init)
        {

        }
        #endregion

        #region 公共属性
        /// <summary>
        /// 获得描述该类型的对象。
        /// </summary>
        public unsafe static Occt.Standard_Type type_descriptor
        {
            get
            {
                // Converts the result of Module1.buza into a Standard_Type through Module1._ToNET;
                // each read repeats both calls.
                return Module1._ToNET(Module1.buza());
            }
        }
        #endregion

        #region 静态方法

        /// <summary>
        /// Null gives null. Otherwise each registered subclass's public static DownCast(IntPtr) is
        /// tried in list order through reflection, and the first non-null result is returned; if
        /// none matches, a plain OpenGl_Caps wrapper is built.
        /// </summary>
        public unsafe static Occt.OpenGl_Caps DownCast(global::OpenGl_Caps* val)
        {
            if (val == null) return null;
            Type t = typeof(OpenGl_Caps);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (Type sub in Standard_Transient.classTree.subclassMap[t])
                {
                    var o = sub.InvokeMember(nameof(DownCast), BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
                    if (o != null) return (Occt.OpenGl_Caps)o;
                }
            }
            return new Occt.OpenGl_Caps(val);
        }

        public unsafe static Occt.OpenGl_Caps DownCast(System.IntPtr val)
        {
            // IntPtr.Zero turns into a null pointer, so this overload returns null for it.
            return DownCast((global::OpenGl_Caps*)val.ToPointer());
        }
        #endregion



        #region 成员属性
        /// <summary>
        /// One byte at offset 8. The getter treats any nonzero byte as true, while the setter
        /// writes a C# bool, which stores 0 or 1.
        /// </summary>
        public unsafe bool sRGBDisable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Reading through a byte pointer and comparing with zero means a native value such
                // as 2 still reads as true, rather than depending on how a raw bool with that bit
                // pattern would behave.
                bool result = ((byte*)Transient + 8)[0] != 0;
                GC.KeepAlive(this);
                return result;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                ((bool*)((byte*)Transient + 8))[0] = value;
                // KeepAlive after the write stops this wrapper from being finalized, and an owned
                // native object from being freed, while the raw pointer is still in use.
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Byte at offset 9, read and written exactly like sRGBDisable.
        /// </summary>
        public unsafe bool compressedTexturesDisable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = ((byte*)Transient + 9)[0] != 0;
                GC.KeepAlive(this);
                return result;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                ((bool*)((byte*)Transient + 9))[0] = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Byte at offset 10. The write goes through a one-byte bool pointer, so the flags at 9 and
        /// 11 are never disturbed.
        /// </summary>
        public unsafe bool vboDisable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = ((byte*)Transient + 10)[0] != 0;
                GC.KeepAlive(this);
                return result;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                ((bool*)((byte*)Transient + 10))[0] = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Byte at offset 11, same one-byte flag pattern.
        /// </summary>
        public unsafe bool pntSpritesDisable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = ((byte*)Transient + 11)[0] != 0;
                GC.KeepAlive(this);
                return result;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                ((bool*)((byte*)Transient + 11))[0] = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Byte at offset 12, same one-byte flag pattern.
        /// </summary>
        public unsafe bool keepArrayData
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = ((byte*)Transient + 12)[0] != 0;
                GC.KeepAlive(this);
                return result;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                ((bool*)((byte*)Transient + 12))[0] = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Byte at offset 13, same one-byte flag pattern.
        /// </summary>
        public unsafe bool ffpEnable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = ((byte*)Transient + 13)[0] != 0;
                GC.KeepAlive(this);
                return result;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                ((bool*)((byte*)Transient + 13))[0] = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Byte at offset 14, same one-byte flag pattern.
        /// </summary>
        public unsafe bool usePolygonMode
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = ((byte*)Transient + 14)[0] != 0;
                GC.KeepAlive(this);
                return result;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                ((bool*)((byte*)Transient + 14))[0] = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Byte at offset 15, the last of the flag run that starts at offset 8.
        /// </summary>
        public unsafe bool useSystemBuffer
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = ((byte*)Transient + 15)[0] != 0;
                GC.KeepAlive(this);
                return result;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                ((bool*)((byte*)Transient + 15))[0] = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Four-byte int at offsets 16 to 19, read and written whole with no range check, so any
        /// int, negative values included, is stored as given.
        /// </summary>
        public unsafe int swapInterval
        {
            get
            {
                int result = ((int*)((byte*)Transient + 16))[0];
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                ((int*)((byte*)Transient + 16))[0] = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// A single byte at offset 20 exposed as int. The getter returns that byte, 0 to 255, and
        /// the setter collapses any nonzero value to 1, so setting 5 or -1 stores 1 and reads back
        /// 1.
        /// </summary>
        public unsafe int useZeroToOneDepth
        {
            get
            {
                int result = ((byte*)Transient + 20)[0];
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                // Normalising keeps the stored byte at 0 or 1. A plain (byte)value cast would
                // store 0 for 256, which the getter would then report as 0.
                var p = (value == 0) ? 0 : 1;
                ((byte*)Transient + 20)[0] = (byte)p;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Byte at offset 21; offsets 21 through 29 are one-byte flags handled the same way as
        /// sRGBDisable.
        /// </summary>
        public unsafe bool buffersNoSwap
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = ((byte*)Transient + 21)[0] != 0;
                GC.KeepAlive(this);
                return result;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                ((bool*)((byte*)Transient + 21))[0] = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Byte at offset 22, same flag pattern.
        /// </summary>
        public unsafe bool buffersOpaqueAlpha
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = ((byte*)Transient + 22)[0] != 0;
                GC.KeepAlive(this);
                return result;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                ((bool*)((byte*)Transient + 22))[0] = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Byte at offset 23, same flag pattern.
        /// </summary>
        public unsafe bool buffersDeepColor
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = ((byte*)Transient + 23)[0] != 0;
                GC.KeepAlive(this);
                return result;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                ((bool*)((byte*)Transient + 23))[0] = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Byte at offset 24, same flag pattern.
        /// </summary>
        public unsafe bool contextStereo
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = ((byte*)Transient + 24)[0] != 0;
                GC.KeepAlive(this);
                return result;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                ((bool*)((byte*)Transient + 24))[0] = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Byte at offset 25, same flag pattern.
        /// </summary>
        public unsafe bool contextDebug
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = ((byte*)Transient + 25)[0] != 0;
                GC.KeepAlive(this);
                return result;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                ((bool*)((byte*)Transient + 25))[0] = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Byte at offset 26, same flag pattern.
        /// </summary>
        public unsafe bool contextSyncDebug
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = ((byte*)Transient + 26)[0] != 0;
                GC.KeepAlive(this);
                return result;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                ((bool*)((byte*)Transient + 26))[0] = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Byte at offset 27, same flag pattern.
        /// </summary>
        public unsafe bool contextNoAccel
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = ((byte*)Transient + 27)[0] != 0;
                GC.KeepAlive(this);
                return result;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                ((bool*)((byte*)Transient + 27))[0] = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Byte at offset 28, same flag pattern.
        /// </summary>
        public unsafe bool contextCompatible
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = ((byte*)Transient + 28)[0] != 0;
                GC.KeepAlive(this);
                return result;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                ((bool*)((byte*)Transient + 28))[0] = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Byte at offset 29, the last flag before the int at offset 32.
        /// </summary>
        public unsafe bool contextNoExtensions
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = ((byte*)Transient + 29)[0] != 0;
                GC.KeepAlive(this);
                return result;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                ((bool*)((byte*)Transient + 29))[0] = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Four-byte int at offset 32, stored as given. No property here touches bytes 30 and 31,
        /// between the last flag and this field.
        /// </summary>
        public unsafe int contextMajorVersionUpper
        {
            get
            {
                int result = ((int*)((byte*)Transient + 32))[0];
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                ((int*)((byte*)Transient + 32))[0] = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Byte at offset 40 with the same 0-or-1 setter as useZeroToOneDepth. No property here
        /// touches bytes 36 to 39, after contextMajorVersionUpper.
        /// </summary>
        public unsafe int isTopDownTextureUV
        {
            get
            {
                int result = ((byte*)Transient + 40)[0];
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                // For example, setting 2 stores byte 1, so the getter then returns 1, not 2.
                var p = (value == 0) ? 0 : 1;
                ((byte*)Transient + 40)[0] = (byte)p;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Byte at offset 41, read and written with the bool pattern.
        /// </summary>
        public unsafe bool glslWarnings
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = ((byte*)Transient + 41)[0] != 0;
                GC.KeepAlive(this);
                return result;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                ((bool*)((byte*)Transient + 41))[0] = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Byte at offset 42, same bool pattern. No property here touches byte 43, before the int
        /// at 44.
        /// </summary>
        public unsafe bool suppressExtraMsg
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = ((byte*)Transient + 42)[0] != 0;
                GC.KeepAlive(this);
                return result;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                ((bool*)((byte*)Transient + 42))[0] = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Four-byte int at offset 44, cast to and from OpenGl_ShaderProgramDumpLevel. The cast is
        /// unchecked, so an int with no matching enum member is stored and returned unchanged.
        /// </summary>
        public unsafe Occt.OpenGl_ShaderProgramDumpLevel glslDumpLevel
        {
            get
            {
                Occt.OpenGl_ShaderProgramDumpLevel result = (Occt.OpenGl_ShaderProgramDumpLevel)((int*)((byte*)Transient + 44))[0];
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                ((int*)((byte*)Transient + 44))[0] = (int)value;
                GC.KeepAlive(this);
            }
        }
        #endregion


    }
}
