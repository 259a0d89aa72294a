/*
 * Wraps a native Graphic3d_TextureParams and reads most of its fields directly at fixed byte
 * offsets from the native object's address (Transient). Some setters store straight into that
 * memory, such as TextureUnit. Others (IsModulate, IsRepeat, Filter, AnisoFilter, Rotation, Scale,
 * Translation) call Module1 functions instead, so any extra native bookkeeping happens only on
 * those paths. BaseLevel and MaxLevel share their offsets with both SetLevelsRange overloads,
 * which write them directly. Every access ends with GC.KeepAlive so that this wrapper outlives the
 * raw pointer use.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class Graphic3d_TextureParams : Standard_Transient
    {
        /// <summary>
        /// Both constructors only forward to Standard_Transient. This class adds no managed state
        /// of its own.
        /// </summary>
        public unsafe Graphic3d_TextureParams(global::Graphic3d_TextureParams* instance) : base((global::Standard_Transient*)instance) { }
        public Graphic3d_TextureParams(NativeHandles.NativeInit.InitMode init) : base(init) { }

        /// <summary>
        /// Returns type descriptor of Graphic3d_TextureParams class instances.
        /// </summary>
        public static unsafe Occt.Standard_Type type_descriptor { get => Occt.Module1._ToNET(Occt.Module1.bqgy()); }


        /// <summary>
        /// Downcast Standard_Transient instance to Graphic3d_TextureParams.
        /// </summary>
        public static unsafe Occt.Graphic3d_TextureParams DownCast(global::Graphic3d_TextureParams* val)
        {
            // A null native pointer maps to null before any reflective subclass lookup.
            if (val == null)
            {
                return null;
            }
            Type t = typeof(Graphic3d_TextureParams);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (var m in Standard_Transient.classTree.subclassMap[t])
                {
                    object[] param = new object[1];
                    var ptr = new IntPtr(val);
                    param[0] = ptr;
                    // Any registered subclass whose DownCast returns non-null takes precedence
                    // over the plain wrapper built below.
                    object o = m.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static, null, null, param);
                    if (o != null)
                    {
                        return (Occt.Graphic3d_TextureParams)o;
                    }
                }
            }
            return new Occt.Graphic3d_TextureParams(val);
        }

        public static unsafe Occt.Graphic3d_TextureParams DownCast(IntPtr val)
        {
            return DownCast((global::Graphic3d_TextureParams*)val.ToPointer());
        }
        /// <summary>
        /// Stored as a raw int at offset 60 and cast to the enum in both directions, so an
        /// out-of-range value passes through unchecked.
        /// </summary>
        public unsafe Occt.Graphic3d_TextureUnit TextureUnit
        {
                get
            {

                var __ret = *(int*)((byte*)Transient + 60);
                // Keeps the wrapper reachable until the read finishes, so the GC cannot collect it
                // while the raw Transient pointer is still in use.
                System.GC.KeepAlive(this);
                return (Occt.Graphic3d_TextureUnit) __ret;
                
            }

                // Unlike the setters below, this one writes the int straight into native memory
                // instead of calling a Module1 function.
                set
            {
                    
                *(int*)((byte*)Transient + 60) = (int)(value);
                System.GC.KeepAlive(this);
            }
                     }
        /// <summary>
        /// Any nonzero byte at offset 88 reads as true. Writes go through Module1.bqgx rather than
        /// into the byte itself.
        /// </summary>
        public unsafe bool IsModulate
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get
            {

                bool __ret = *((byte*)Transient + 88) != 0;
                System.GC.KeepAlive(this);
                return __ret;
                
            }

                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set
            {
                    
                Occt.Module1.bqgx(Transient, value);
                System.GC.KeepAlive(this);
            }
                     }
        /// <summary>
        /// Reads the byte right after IsModulate's (offset 89). The setter calls Module1.bqgw.
        /// </summary>
        public unsafe bool IsRepeat
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get
            {

                bool __ret = *((byte*)Transient + 89) != 0;
                System.GC.KeepAlive(this);
                return __ret;
                
            }

                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set
            {
                    
                Occt.Module1.bqgw(Transient, value);
                System.GC.KeepAlive(this);
            }
                     }
        /// <summary>
        /// The getter reads the int at offset 64 directly, while the setter goes through
        /// Module1.bqgv with the value cast to the native enum type.
        /// </summary>
        public unsafe Occt.Graphic3d_TypeOfTextureFilter Filter
        {
                get
            {

                var __ret = *(int*)((byte*)Transient + 64);
                System.GC.KeepAlive(this);
                return (Occt.Graphic3d_TypeOfTextureFilter) __ret;
                
            }

                set
            {
                    
                Occt.Module1.bqgv(Transient, (global::Graphic3d_TypeOfTextureFilter)(value));
                System.GC.KeepAlive(this);
            }
                     }
        /// <summary>
        /// Read from offset 68 and written through Module1.bqgu, following the same pattern as
        /// Filter.
        /// </summary>
        public unsafe Occt.Graphic3d_LevelOfTextureAnisotropy AnisoFilter
        {
                get
            {

                var __ret = *(int*)((byte*)Transient + 68);
                System.GC.KeepAlive(this);
                return (Occt.Graphic3d_LevelOfTextureAnisotropy) __ret;
                
            }

                set
            {
                    
                Occt.Module1.bqgu(Transient, (global::Graphic3d_LevelOfTextureAnisotropy)(value));
                System.GC.KeepAlive(this);
            }
                     }
        /// <summary>
        /// Read as a raw float at offset 84. Assignments go through Module1.bqgt.
        /// </summary>
        public unsafe float Rotation
        {
                get
            {

                var __ret = *(float*)((byte*)Transient + 84);
                System.GC.KeepAlive(this);
                return __ret;
                
            }

                set
            {
                    
                Occt.Module1.bqgt(Transient, value);
                System.GC.KeepAlive(this);
            }
                     }
        /// <summary>
        /// The getter wraps the address at offset 40 inside the native object instead of reading
        /// out two floats. The setter dereferences the argument's NativeInstance and passes that
        /// struct by value to Module1.bqgs.
        /// </summary>
        public unsafe Occt.Graphic3d_Vec2 Scale
        {
                get
            {

                var __ret = (global::NativeVec2*)((byte*)Transient + 40);
                var __f__ret = new Occt.Graphic3d_Vec2(__ret, false);
                System.GC.KeepAlive(this);
                return __f__ret;
                
            }

                set
            {
                    
                var __arg0 = Transient;
                if (object.ReferenceEquals(value, null))
                {
                    // A null vector is reported as NullReferenceException before any native call
                    // is made.
                    throw new global::System.NullReferenceException();
                }
                else
                {
                    var __ret = value.NativeInstance;
                Occt.Module1.bqgs(__arg0, *__ret);
                }
                     System.GC.KeepAlive(this);
                }
                     }
        /// <summary>
        /// Same pattern as Scale, using offset 48 for reads and Module1.bqgr for writes.
        /// </summary>
        public unsafe Occt.Graphic3d_Vec2 Translation
        {
                get
            {

                var __ret = (global::NativeVec2*)((byte*)Transient + 48);
                var __f__ret = new Occt.Graphic3d_Vec2(__ret, false);
                System.GC.KeepAlive(this);
                return __f__ret;
                
            }

                set
            {
                    
                var __arg0 = Transient;
                if (object.ReferenceEquals(value, null))
                {
                    throw new global::System.NullReferenceException();
                }
                else
                {
                    var __ret = value.NativeInstance;
                Occt.Module1.bqgr(__arg0, *__ret);
                }
                     System.GC.KeepAlive(this);
                }
                     }
        /// <summary>
        /// GenMode, BaseLevel and MaxLevel have no setters here. The two level fields change only
        /// through SetLevelsRange.
        /// </summary>
        public unsafe Occt.Graphic3d_TypeOfTextureMode GenMode
        {
                get
            {

                var __ret = *(int*)((byte*)Transient + 72);
                System.GC.KeepAlive(this);
                return (Occt.Graphic3d_TypeOfTextureMode) __ret;
                
            }
                     }
        public unsafe int BaseLevel
        {
                get
            {

                var __ret = *(int*)((byte*)Transient + 76);
                System.GC.KeepAlive(this);
                return __ret;
                
            }
                     }
        public unsafe int MaxLevel
        {
                get
            {

                var __ret = *(int*)((byte*)Transient + 80);
                System.GC.KeepAlive(this);
                return __ret;
                
            }
                     }
        /// <summary>
        /// With one argument, the range always runs between that value and zero. For example, 5
        /// gives base 0 and max 5, while -2 gives base -2 and max 0.
        /// </summary>
        public unsafe void SetLevelsRange(int theFirstLevel)
        {
                var __arg0 = Transient;
                var __arg1 = theFirstLevel;

                int _tmp0;
            // Non-positive input becomes the base level. Positive input becomes the max level.
            if (__arg1 <= 0)
            {
            _tmp0 = __arg1;
            }
            else
            {
            _tmp0 = 0;
            }
            var __arg0__myBaseLevel = _tmp0;

                int _tmp1;
            if (__arg1 <= 0)
            {
            _tmp1 = 0;
            }
            else
            {
            _tmp1 = __arg1;
            }
            var __arg1__myMaxLevel = _tmp1;
        *(int*)((byte*)__arg0 + 80) = __arg1__myMaxLevel;
        *(int*)((byte*)__arg0 + 76) = __arg0__myBaseLevel;
                System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Stores the smaller argument as the base level and the larger as the max, so argument
        /// order does not matter. For example, (7, 3) gives base 3 and max 7.
        /// </summary>
        public unsafe void SetLevelsRange(int theFirstLevel, int theSecondLevel)
        {
                var __arg0 = Transient;
                var __arg1 = theFirstLevel;
                var __arg2 = theSecondLevel;

                int _tmp2;
            // Equal arguments take the first branch in both comparisons, so base and max end up
            // the same.
            if (__arg1 <= __arg2)
            {
            _tmp2 = __arg1;
            }
            else
            {
            _tmp2 = __arg2;
            }
            var __arg0__myBaseLevel = _tmp2;

                int _tmp3;
            if (__arg1 <= __arg2)
            {
            _tmp3 = __arg2;
            }
            else
            {
            _tmp3 = __arg1;
            }
            var __arg1__myMaxLevel = _tmp3;
        *(int*)((byte*)__arg0 + 80) = __arg1__myMaxLevel;
        *(int*)((byte*)__arg0 + 76) = __arg0__myBaseLevel;
                System.GC.KeepAlive(this);
        }
        /// <summary>
        /// The int at offset 56 is reinterpreted as uint, so a negative stored value reads as a
        /// large unsigned number.
        /// </summary>
        public unsafe uint SamplerRevision
        {
                get
            {

                var __ret = *(int*)((byte*)Transient + 56);
                System.GC.KeepAlive(this);
                return (uint) __ret;
                
            }
                     }
    }
}
