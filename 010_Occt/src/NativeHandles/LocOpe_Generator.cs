/*
 * Wraps native LocOpe objects in managed classes. GeneratorBase frees its native object through
 * two Module1 calls, in order, and then clears the pointer. LocOpe_Generator turns an IntPtr into
 * either a raw pointer or a wrapper, and its Clone shares that pointer without taking ownership.
 * LocOpe_GluedShape.DownCast first asks each registered subclass, through reflection, to wrap the
 * pointer, and falls back to a plain LocOpe_GluedShape.
 */
namespace NativeHandles
{
    using System;
    using System.Runtime.InteropServices;

    public abstract partial class GeneratorBase
        : GeneratorNative
    {

        protected override unsafe void DeleteInstance()
        {
            LocOpe_Generator* instance = _NativeInstance;
            // The null check makes a second call do nothing, since the first call leaves the field
            // null.
            if (null != instance)
            {
                LocOpe_Generator* native = instance;
                Module1.bghz(native);
                Module1.bpiv(native);
                // Clearing the field lets later checks see that no native object is held.
                _NativeInstance = default;
            }
        }

    }

}
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using NativeHandles;
    using Occt;

    public partial class LocOpe_Generator
    : NativeHandles.GeneratorBase
    {
        /// <summary>
        /// 将IntPtr转换为 <see cref='Occt.LocOpe_Generator'/>.
        /// </summary>
        /// <param name="instancePtr">
        /// C++实例地址
        /// </param>
        /// <returns>
        /// 类成员
        /// </returns>
        public static unsafe new global::LocOpe_Generator* To(IntPtr instancePtr)
        {
            // IntPtr.Zero gives null. Any other value is cast with no check of what it points to.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::LocOpe_Generator*)instancePtr.ToPointer();
        }



        /// <summary>
        /// 从 <see cref='System.IntPtr'/> 转换为 <see cref='Occt.LocOpe_Generator'/>.
        /// </summary>
        /// <param name="instance">
        /// The data type <see cref='System.IntPtr'/> to be converted to data type <see cref='Occt.LocOpe_Generator'/>.
        /// </param>
        /// <param name="deleteOnFinalize">
        /// 是否销毁C++对象
        /// </param>
        public static unsafe new LocOpe_Generator Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Zero gives null instead of a wrapper. Otherwise the flag decides whether this
            // wrapper frees the native object when it is disposed.
            return (((IntPtr)instance) == (IntPtr)0) ? null : new LocOpe_Generator((global::LocOpe_Generator*)(IntPtr)(instance), deleteOnFinalize);
        }
        /// <summary>
        /// 从 <see cref='System.IntPtr'/> 转换为 <see cref='Occt.LocOpe_Generator'/>.
        /// </summary>
        /// <param name="instance">
        /// The data type <see cref='System.IntPtr'/> to be converted to data type <see cref='Occt.LocOpe_Generator'/>.
        /// </param>
        public static unsafe new LocOpe_Generator Cast(IntPtr instance)
        {
            // Calls the one-argument constructor, so ownership takes that constructor's default.
            return (((IntPtr)instance) == (IntPtr)0) ? null : new LocOpe_Generator((global::LocOpe_Generator*)(IntPtr)(instance));
        }

        /// <summary>
        /// Support Lazy copy
        /// </summary>
        public override unsafe object Clone()
        {
            // Passing false means disposing the clone never frees the object that this wrapper
            // still uses.
            return new global::Occt.LocOpe_Generator(NativeInstance, false);
        }
    }

    public class LocOpe_GluedShape
    : LocOpe_GeneratedShape
    {
        /// <summary>
        /// Internal constructor
        /// </summary>
        public unsafe LocOpe_GluedShape(global::LocOpe_GluedShape* instance)
        : base((global::LocOpe_GeneratedShape*)instance)
        {
        }

        /// <summary>
        /// Public constructor
        /// </summary>
        public LocOpe_GluedShape(NativeInit.InitMode init)
        : base(init)
        {
        }
        /// <summary>
        /// 类型信息
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Reads the native type descriptor on every access and converts it to a managed
                // Standard_Type.
                return Module1._ToNET(Module1.byne());
            }
        }

        /// <summary>
        /// 将C++实例转换为 <see cref='Occt.LocOpe_GluedShape'/>.
        /// </summary>
        /// <param name="val">C++实例地址</param>
        /// <returns>
        /// 已注册的派生类型实例，否则为本类型实例；val为空时返回null
        /// </returns>
        public static unsafe new LocOpe_GluedShape DownCast(global::LocOpe_GluedShape* val)
        {
            if (val == null)
            {
                return null;
            }

            object result;
            object[] param;
            IntPtr intPtr;
            // Tries only the types registered under LocOpe_GluedShape, in the map's order. Each
            // one is called through a public static DownCast that takes one IntPtr argument.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(LocOpe_GluedShape))) foreach (Type valueType in Standard_Transient.classTree.subclassMap[typeof(LocOpe_GluedShape)])
                {
                    param = new object[1];
                    // The pointer is wrapped as an IntPtr because a raw pointer cannot be placed
                    // in an object array.
                    intPtr = new IntPtr(val);
                    param[0] = intPtr;
                    result = valueType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod |
                                                                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static,
                                                                null, null, param);
                    // A null result means this subclass did not produce a wrapper, so the loop
                    // moves on to the next type.
                    if (result != null)
                    {
                        return (LocOpe_GluedShape)result;
                    }
                }
            // Reached when no subclass is registered or every registered DownCast returned null.
            return new LocOpe_GluedShape(val); //LocOpe_GluedShape
        }

        public static unsafe new LocOpe_GluedShape DownCast(IntPtr val)
        {
            // IntPtr.Zero casts to a null pointer, so this overload also returns null for it.
            return DownCast((global::LocOpe_GluedShape*)(IntPtr)(val));
        }
    }
}
