/*
 * Exposes a native BOPDS_ShapeInfo by reading and writing its fields at fixed byte offsets: the
 * shape at 8, its type at 20, the box at 24, the sub-shape list at 88, the reference at 108 and
 * the flag at 112. Plain ints and the shape type are accessed directly in memory. The shape, box
 * and list come back as wrappers built over the inline storage without ownership, so they must not
 * outlive this object. HasReference and HasFlag treat a negative stored value as absent.
 */
namespace Occt {
    /// <summary>自定义的类<c>BOPDS_ShapeInfo</c>.</summary>
    public partial class BOPDS_ShapeInfo : NativeHandles.OwnedShapeInfoBase {
        /// <summary>将指针转换为类<c>BOPDS_ShapeInfo</c></summary>
        /// <param name="instancePtr">类<c>BOPDS_ShapeInfo</c>的指针</param>
        /// <returns>类<c>BOPDS_ShapeInfo</c>的指针</returns>
        public static unsafe global::BOPDS_ShapeInfo* To(System.IntPtr instancePtr) {
            if (instancePtr == System.IntPtr.Zero) {
                return null;
            }
            return (global::BOPDS_ShapeInfo*) instancePtr.ToPointer();
        }
        /// <summary>将指针转换为类<c>BOPDS_ShapeInfo</c>对象</summary>
        /// <param name="instance">类<c>BOPDS_ShapeInfo</c>的指针</param>
        /// <param name="deleteOnFinalize">指定类是否销毁</param>
        /// <returns>类<c>BOPDS_ShapeInfo</c>对象</returns>
        public static unsafe BOPDS_ShapeInfo Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) {
            BOPDS_ShapeInfo managedInstance;
            if (instance == System.IntPtr.Zero) {
                managedInstance = null;
            } else {
                // Ownership follows deleteOnFinalize. Zero gives null rather than a wrapper.
                managedInstance = new BOPDS_ShapeInfo((global::BOPDS_ShapeInfo*) instance.ToPointer(), deleteOnFinalize);
            }
            return managedInstance;
        }
        /// <summary>将指针转换为类<c>BOPDS_ShapeInfo</c>对象</summary>
        /// <param name="instance">类<c>BOPDS_ShapeInfo</c>的指针</param>
        /// <returns>类<c>BOPDS_ShapeInfo</c>对象</returns>
        public static unsafe BOPDS_ShapeInfo Cast(System.IntPtr instance) {
            BOPDS_ShapeInfo managedInstance;
            if (instance == System.IntPtr.Zero) {
                managedInstance = null;
            } else {
                managedInstance = new BOPDS_ShapeInfo((global::BOPDS_ShapeInfo*) instance.ToPointer());
            }
            return managedInstance;
        }
        /// <summary>克隆</summary>
        /// <returns>克隆的对象</returns>
        public unsafe override object Clone() {
            // The clone shares the native object without owning it. It copies no fields and must
            // not outlive whatever owns the original.
            return new BOPDS_ShapeInfo(NativeInstance, false);
        }
        public unsafe TopoDS_Shape Shape {
            get {
                // _ToNET is passed false, so the returned TopoDS_Shape does not own the shape
                // stored inline at offset 8.
                TopoDS_Shape __ret = (TopoDS_Shape) Module1._ToNET((global::TopoDS_Shape*) (((byte*) NativeInstance) + 8), false);
                System.GC.KeepAlive(this);
                return __ret;
            }            set {
                global::BOPDS_ShapeInfo* mixinVector = NativeInstance;
                // The value is converted to a native pointer by _ToCPP. That pointer is passed to
                // Module1.aqmb together with the inline slot at offset 8.
                global::TopoDS_Shape* __arg1 = Module1._ToCPP(value);
                Module1.aqmb((global::TopoDS_Shape*) (((byte*) mixinVector) + 8), __arg1);
                System.GC.KeepAlive(this);
            }
        }
        public unsafe TopAbs_ShapeEnum ShapeType {
            get {
                // The type is the int at offset 20 cast to TopAbs_ShapeEnum, and the setter writes
                // the enum's int value back. HasBRep reads this same field.
                TopAbs_ShapeEnum __ret = (TopAbs_ShapeEnum) (*(int*) (((byte*) NativeInstance) + 20));
                System.GC.KeepAlive(this);
                return __ret;
            }            set {
                *(int*) (((byte*) NativeInstance) + 20) = (int) value;
                System.GC.KeepAlive(this);
            }
        }
        public unsafe Bnd_Box Box {
            get {
                // Box and ChangeBox return the same kind of non-owning wrapper over offset 24.
                // Neither has a setter.
                Bnd_Box __ret = (Bnd_Box) Module1._ToNET((global::Bnd_Box*) (((byte*) NativeInstance) + 24), false);
                System.GC.KeepAlive(this);
                return __ret;
            }        }
        public unsafe Bnd_Box ChangeBox {
            get {
                // Like Box, this passes false to _ToNET, so the returned wrapper does not own
                // the inline box. It stays valid only while this shape info lives.
                Bnd_Box __ret = (Bnd_Box) Module1._ToNET((global::Bnd_Box*) (((byte*) NativeInstance) + 24), false);
                System.GC.KeepAlive(this);
                return __ret;
            }        }
        public unsafe TColStd_ListOfInteger SubShapes {
            get {
                // Wraps the inline list at offset 88 without owning it, as ChangeSubShapes does.
                TColStd_ListOfInteger __ret = new TColStd_ListOfInteger((NativeListOfInteger*) (((byte*) NativeInstance) + 88), false);
                System.GC.KeepAlive(this);
                return __ret;
            }            set {
                // A null value is rejected with NullReferenceException before its NativeInstance
                // is read.
                if (object.ReferenceEquals(value, null)) {
                    throw new System.NullReferenceException();
                }
                NativeListOfInteger* __arg1 = value.NativeInstance;
                // Module1.aqpr receives the inline list at offset 88 and the source list's
                // pointer. The source wrapper is neither disposed nor rebound here.
                Module1.aqpr((NativeListOfInteger*) (((byte*) NativeInstance) + 88), __arg1);
                System.GC.KeepAlive(this);
            }
        }
        public unsafe TColStd_ListOfInteger ChangeSubShapes {
            get {
                NativeListOfInteger* __arg1 = (NativeListOfInteger*) (((byte*) NativeInstance) + 88);
                TColStd_ListOfInteger __ret = __arg1 != null ? new TColStd_ListOfInteger(__arg1, false) : null;
                System.GC.KeepAlive(this);
                return __ret;
            }        }
        public unsafe bool HasReference {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                // A negative value means no reference: -1 gives false, while 0 and above give
                // true.
                int __ret = *(int*) (((byte*) NativeInstance) + 108) < 0 ? 0 : 1;
                System.GC.KeepAlive(this);
                return __ret != 0;
            }
        }
        public unsafe int Reference {
            get {
                // The raw value at offset 108. Storing a negative value makes HasReference false.
                int __ret = *(int*) (((byte*) NativeInstance) + 108);
                System.GC.KeepAlive(this);
                return __ret;
            }            set {
                *(int*) (((byte*) NativeInstance) + 108) = value;
                System.GC.KeepAlive(this);
            }
        }
        public unsafe bool HasBRep {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                int __ret;
                // Only vertex, edge and face give true. Every other shape type, such as a wire or
                // a solid, gives false.
                switch (*(TopAbs_ShapeEnum*) (((byte*) NativeInstance) + 20)) {
                    case TopAbs_ShapeEnum.TopAbs_VERTEX:
                    case TopAbs_ShapeEnum.TopAbs_EDGE:
                    case TopAbs_ShapeEnum.TopAbs_FACE:
                        __ret = 1;
                        break;
                    default:
                        __ret = 0;
                        break;
                }
                System.GC.KeepAlive(this);
                return __ret != 0;
            }
        }
        public unsafe bool IsInterfering {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                var __arg0 = NativeInstance;
                // Delegates to Module1.atax with the native pointer and returns its result
                // unchanged.
                bool __ret = Module1.atax(__arg0);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool HasFlag(out int theFlag) {
            global::BOPDS_ShapeInfo* mixinVector = NativeInstance;
            // The flag is copied out even when negative, so callers get the raw value whatever the
            // result. The result is false when the flag is below 0.
            theFlag = *(int*) (((byte*) mixinVector) + 112);
            int __ret = *(int*) (((byte*) mixinVector) + 112) < 0 ? 0 : 1;
            System.GC.KeepAlive(this);
            return __ret != 0;
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool HasFlag() {
            // The same test as the out overload, without handing back the value. A flag of -1
            // gives false, and 0 gives true.
            int __ret = *(int*) (((byte*) NativeInstance) + 112) < 0 ? 0 : 1;
            System.GC.KeepAlive(this);
            return __ret != 0;
        }
        public unsafe int Flag {
            get {
                // Writing a negative value here makes both HasFlag overloads return false.
                int __ret = *(int*) (((byte*) NativeInstance) + 112);
                System.GC.KeepAlive(this);
                return __ret;
            }            set {
                *(int*) (((byte*) NativeInstance) + 112) = value;
                System.GC.KeepAlive(this);
            }
        }
    }
}
