/*
 * Wraps a native BRepTopAdaptor_Tool. Pointer constructors and Cast adopt an existing object,
 * owning it unless a false flag is passed, and the InitMode constructor starts empty, then runs a
 * non-public InitMode constructor of a derived type found by reflection, if one exists. Init and
 * Destroy forward the native pointer to Module1 functions, and GC.KeepAlive after each keeps the
 * wrapper from being finalized mid-call.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;
using Occt;

namespace Occt
{
    public unsafe partial class BRepTopAdaptor_Tool : NativeHandles.TopAdaptorToolHandleBase
    {
        #region 构造函数
        /// <summary>
        /// Zero is accepted and gives an empty wrapper; any other address is owned through the
        /// one-argument base constructor.
        /// </summary>
        public BRepTopAdaptor_Tool(System.IntPtr intPtr)
            : base((global::BRepTopAdaptor_Tool*)intPtr.ToPointer())
        {
        }

        /// <summary>
        /// 初始化-[BRepTopAdaptor_Tool]
        /// </summary>
        /// <param name="instance">相应的非托管类指针</param>
        /// <param name="deleteOnFinalize">析构时释放标识</param>
        /// <example>如：BRepTopAdaptor_Tool *instance;
        /// <para>BRepTopAdaptor_Tool u(instance); </para> </example>>
        public BRepTopAdaptor_Tool(global::BRepTopAdaptor_Tool* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
            : base(instance, deleteOnFinalize)
        {
        }
        /// <summary>
        /// 初始化-[BRepTopAdaptor_Tool]
        /// </summary>
        /// <param name="instance">相应的非托管类指针</param>
        /// <example>如：BRepTopAdaptor_Tool *instance;
        /// <para>BRepTopAdaptor_Tool u(instance); </para> </example>>
        public BRepTopAdaptor_Tool(global::BRepTopAdaptor_Tool* instance)
            : base(instance)
        {
        }

        /// <summary>
        /// 初始化-[BRepTopAdaptor_Tool]
        /// </summary>
        /// <param name="init">类型模式</param>
		public BRepTopAdaptor_Tool(InitMode init) :
			base((global::BRepTopAdaptor_Tool*)null)
		{
			// NativeHandles.NativeInit.bturytow converts init first; its result, cast to int,
			// becomes the argument for whichever constructor the search finds.
			nint num = NativeHandles.NativeInit.bturytow((NativeHandles.NativeInit.InitMode)init);
			bool b = true;
			System.Type type = base.GetType();
			System.Type type2 = typeof(BRepTopAdaptor_Tool);
			ConstructorInfo constructorInfo = null;
			try
			{
				// The search climbs from the runtime type through base types and stops at
				// BRepTopAdaptor_Tool; only non-public instance constructors with a single
				// InitMode parameter match, so a direct BRepTopAdaptor_Tool is never redirected.
				while (b)
				{
					if (!(type != type2))
					{
						break;
					}
					constructorInfo = type.GetConstructor(BindingFlags.Default | BindingFlags.Instance | BindingFlags.NonPublic, null, CallingConventions.HasThis, new Type[]
					{
						typeof(InitMode)
					}, null);
					b = (constructorInfo == null);
					if (!b)
					{
						break;
					}
					type = type.BaseType;
				}
			}
			catch
			{
			}
			// When nothing matched, or the search threw and the empty catch swallowed it, the
			// wrapper keeps its null pointer.
			if (!b)
			{
				object[] parameters = new object[]
				{
					(int)num
				};
				constructorInfo.Invoke(this, parameters);
				return;
			}
		}
        #region 实现

        /// <summary>
        /// 获取指向相应的非托管的类
        /// </summary>
        /// <param name="instancePtr">非托管内存的指针</param>
        /// <returns>指向相应的非托管的类</returns>
        public static unsafe global::BRepTopAdaptor_Tool* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepTopAdaptor_Tool*)instancePtr.ToPointer();
        }

        /// <summary>
        /// 获取指向相应的BRepTopAdaptor_Tool非托管的类
        /// </summary>
        /// <param name="instance">非托管内存的指针</param>
        /// <param name="deleteOnFinalize">析构时释放</param>
        /// <returns>指向相应的BRepTopAdaptor_Tool非托管的类</returns>
        public static BRepTopAdaptor_Tool Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            unsafe
            {
                // Zero gives null, not an empty wrapper.
                if (instance == System.IntPtr.Zero)
                {
                    return null;
                }
                else
                {
                    global::BRepTopAdaptor_Tool* _NativeInstance = (global::BRepTopAdaptor_Tool*)instance.ToPointer();
                    // deleteOnFinalize decides whether the new wrapper owns the pointer.
                    return new BRepTopAdaptor_Tool(_NativeInstance, deleteOnFinalize);
                }
            }
        }
        /// <summary>
        /// 类型转换
        /// </summary>
        /// <param name="instance">非托管的指针</param>
        /// <returns>BRepTopAdaptor_Tool实例</returns>
        public static BRepTopAdaptor_Tool Cast(IntPtr instance)
        {
            unsafe
            {
                if (instance == System.IntPtr.Zero)
                {
                    return null;
                }
                else
                {
                    global::BRepTopAdaptor_Tool* _NativeInstance = (global::BRepTopAdaptor_Tool*)instance.ToPointer();
                    return new BRepTopAdaptor_Tool(_NativeInstance);
                }
            }
        }

        /// <summary>
        /// 复制当前对像
        /// </summary>
        /// <returns>对像</returns>
        public override object Clone()
        {
            // The copy shares the native pointer but does not own it.
            return new BRepTopAdaptor_Tool(this.NativeInstance, false);
        }
        #endregion


        
		public void Init(TopoDS_Face F, double Tol2d)
		{
			global::BRepTopAdaptor_Tool* nativeInstance = this.NativeInstance;
			// A null face throws NullReferenceException before Module1.bujo is called.
			if (object.ReferenceEquals(F, null))
			{
				throw new NullReferenceException();
			}
			global::TopoDS_Face* nativeInstance2 = F.NativeInstance;
			// Tol2d reaches Module1.bujo unchanged.
			Module1.bujo(nativeInstance, nativeInstance2, Tol2d);
			GC.KeepAlive(this);
		}

		
		public void Destroy()
		{
			// Only Module1.buju is called; the managed pointer and ownership flag stay as they
			// were.
			Module1.buju(this.NativeInstance);
			GC.KeepAlive(this);
		}
		#endregion
	}
}
