/*
 * Wraps a native Aspect_Grid held behind the Standard_Transient base and reached through the
 * inherited Transient pointer. DownCast turns a raw pointer into the most derived registered
 * wrapper. It tries each registered subclass's own DownCast through reflection and falls back to a
 * plain Aspect_Grid. Several values are read straight from fixed byte offsets in the native
 * object, while their setters go through Module1 calls, so those offsets have to match the native
 * layout.
 */
namespace Occt {
    using System;
    using System.Runtime.CompilerServices;
    using NativeHandles;
    
    // 类定义 
    public partial class Aspect_Grid : Standard_Transient
    {
        public unsafe Aspect_Grid(global::Aspect_Grid* instance) : base (((global::Standard_Transient*) instance))
        {
        }
        
        public Aspect_Grid(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get {
                return global::Module1._ToNET(global::Module1.bqcq());
            }
        }
        
        public static unsafe Aspect_Grid DownCast(global::Aspect_Grid* val)
        {
            // A null pointer gives null, not an empty wrapper.
            if (val == null)
                return null;
            object tempret;
            object[] parms;
            global::System.Type classType = typeof(Aspect_Grid);
            // subclassMap lists the registered subclasses of Aspect_Grid. Each is asked in turn
            // through its public static DownCast taking an IntPtr, and the first non-null answer
            // wins. The order of that list therefore decides the result when more than one
            // subclass accepts the pointer.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(classType))
            {
                foreach (global::System.Type subType in Standard_Transient.classTree.subclassMap[classType])
                {
                    // 转换为指针
                    parms = new object[1];
                    global::System.IntPtr __dotnetReturnValue = new global::System.IntPtr(val);
                    parms[0] = __dotnetReturnValue;
                    tempret = subType.InvokeMember("DownCast", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.InvokeMethod, null, null, parms);
                    if (tempret != null)
                    {
                        // 返回具体的子类
                        return ((Aspect_Grid)tempret);
                    }
                }
            }

            // 直接构造父类对象
            return new Aspect_Grid(val);
        }
        
        public static unsafe Aspect_Grid DownCast(global::System.IntPtr val)
        {
            // A zero IntPtr becomes a null pointer, which the typed overload turns into null.
            return DownCast((global::Aspect_Grid*) val.ToPointer());
        }

        
        public unsafe void Rotate(global::System.Double anAngle)
        {
            global::Module1.briv(Transient, anAngle);
            // KeepAlive keeps the wrapper reachable until the native call has returned.
            global::System.GC.KeepAlive(this);
        }
        
        public unsafe void Translate(global::System.Double aDx, global::System.Double aDy)
        {
            global::Module1.briu(Transient, aDx, aDy);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Writes the byte at offset 56 directly, with no native call. IsActive reads that same
        /// byte, and Deactivate clears it.
        /// </summary>
        public unsafe void Activate()
        {
            *((sbyte*)((sbyte*)Transient + 56)) = 1;
            global::System.GC.KeepAlive(this);
        }
        
        public unsafe void Deactivate()
        {
            *((sbyte*)((sbyte*)Transient + 56)) = 0;
            global::System.GC.KeepAlive(this);
        }

        
        /// <summary>
        /// The getter reads the double at offset 16 straight from native memory, while the setter
        /// goes through Module1.bqcp.
        /// </summary>
        public unsafe global::System.Double XOrigin
        {
            get {
                global::System.Double temp = (*((double*)((sbyte*)Transient + 16)));
                global::System.GC.KeepAlive(this);
                return temp;
            }
            set {
                global::Module1.bqcp(Transient, value);
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Read from offset 24 and written through Module1.bqco.
        /// </summary>
        public unsafe global::System.Double YOrigin
        {
            get {
                global::System.Double temp = (*((double*)((sbyte*)Transient + 24)));
                global::System.GC.KeepAlive(this);
                return temp;
            }
            set {
                global::Module1.bqco(Transient, value);
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Read from offset 8 and written through Module1.bqcn. Rotate is a separate native call.
        /// </summary>
        public unsafe global::System.Double RotationAngle
        {
            get {
                global::System.Double temp = (*((double*)((sbyte*)Transient + 8)));
                global::System.GC.KeepAlive(this);
                return temp;
            }
            set {
                global::Module1.bqcn(Transient, value);
                global::System.GC.KeepAlive(this);
            }
        }
        
        public unsafe global::System.Boolean IsActive
        {
            get {
                global::System.Boolean temp = (*((bool*)((sbyte*)Transient + 56)));
                global::System.GC.KeepAlive(this);
                return temp;
            }
        }

        
        /// <summary>
        /// Two new colours are created and their native pointers are passed to Module1.bris. Those
        /// same objects are returned through the out parameters.
        /// </summary>
        public unsafe void Colors(out Quantity_Color aColor, out Quantity_Color aTenthColor)
        {
            aColor = new Quantity_Color();
            aTenthColor = new Quantity_Color();
            global::Aspect_Grid* @this = this.Transient;

            global::Quantity_Color* aColor1 = aColor.NativeInstance;
            global::Quantity_Color* aTenthColor1 = aTenthColor.NativeInstance;
            global::Module1.bris(@this, aColor1, aTenthColor1);
            global::System.GC.KeepAlive(this);
        }

        
        /// <summary>
        /// The getter reinterprets the int at offset 60 as the managed enum, so its numeric values
        /// have to match the native ones. The setter goes through Module1.bqcm.
        /// </summary>
        public unsafe Aspect_GridDrawMode DrawMode
        {
            get {
                Aspect_GridDrawMode temp = ((Aspect_GridDrawMode)(*((int*)((sbyte*)Transient + 60))));
                global::System.GC.KeepAlive(this);
                return temp;
            }
            set {
                global::Module1.bqcm(Transient, ((global::Aspect_GridDrawMode) value));
                global::System.GC.KeepAlive(this);
            }
        }
    }
}
