/*
 * Wraps a native BRepTools_WireExplorer. Pointer constructors and Cast adopt an existing object,
 * owning it unless told otherwise, and the InitMode constructor starts empty, then runs a
 * non-public InitMode constructor found by reflection on a derived type, if any. The Init
 * overloads, More, Next, Current, Orientation, CurrentVertex and Clear each pass the native
 * pointer to a Module1 function, and GC.KeepAlive after every call keeps the wrapper, and so its
 * native object, alive until the call returns.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;
using Occt;

namespace Occt
{
    public unsafe partial class BRepTools_WireExplorer : NativeHandles.WireExplorerHandleBase
    {
        #region 构造函数
        /// <summary>
        /// IntPtr.Zero is not rejected here and gives an empty wrapper; any other address is owned,
        /// since the one-argument base constructor sets ownership.
        /// </summary>
        public BRepTools_WireExplorer(System.IntPtr intPtr)
            : base((global::BRepTools_WireExplorer*)intPtr.ToPointer())
        {
        }

        /// <summary>
        /// 初始化-[BRepTools_WireExplorer]
        /// </summary>
        /// <param name="instance">相应的非托管类指针</param>
        /// <param name="deleteOnFinalize">析构时释放标识</param>
        /// <example>如：BRepTools_WireExplorer *instance;
        /// <para>BRepTools_WireExplorer u(instance); </para> </example>>
        public BRepTools_WireExplorer(global::BRepTools_WireExplorer* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
            : base(instance, deleteOnFinalize)
        {
        }
        /// <summary>
        /// 初始化-[BRepTools_WireExplorer]
        /// </summary>
        /// <param name="instance">相应的非托管类指针</param>
        /// <example>如：BRepTools_WireExplorer *instance;
        /// <para>BRepTools_WireExplorer u(instance); </para> </example>>
        public BRepTools_WireExplorer(global::BRepTools_WireExplorer* instance)
            : base(instance)
        {
        }

        /// <summary>
        /// 初始化-[BRepTools_WireExplorer]
        /// </summary>
        /// <param name="init">类型模式</param>
		public BRepTools_WireExplorer(InitMode init) :
			base((global::BRepTools_WireExplorer*)null)
		{
			// The InitMode value is first converted by NativeHandles.NativeInit.bturytow, and that
			// result, cast to int, is the argument a found constructor gets.
			nint num = NativeHandles.NativeInit.bturytow((NativeHandles.NativeInit.InitMode)init);
			bool b = true;
			System.Type type = base.GetType();
			System.Type type2 = typeof(BRepTools_WireExplorer);
			ConstructorInfo constructorInfo = null;
			try
			{
				// Walks from the runtime type up through base types, stopping at
				// BRepTools_WireExplorer itself, looking for a non-public instance constructor
				// with one InitMode parameter. Example: a subclass E declaring a protected
				// E(InitMode) is matched on the first pass, b becomes false and the loop ends;
				// constructing BRepTools_WireExplorer directly leaves b true.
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
			// Without a match the wrapper stays empty, and exceptions raised during the search
			// were discarded by the empty catch.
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
        public static unsafe global::BRepTools_WireExplorer* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepTools_WireExplorer*)instancePtr.ToPointer();
        }

        /// <summary>
        /// 获取指向相应的BRepTools_WireExplorer非托管的类
        /// </summary>
        /// <param name="instance">非托管内存的指针</param>
        /// <param name="deleteOnFinalize">析构时释放</param>
        /// <returns>指向相应的BRepTools_WireExplorer非托管的类</returns>
        public static BRepTools_WireExplorer Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            unsafe
            {
                // Returns null for Zero instead of an empty wrapper.
                if (instance == System.IntPtr.Zero)
                {
                    return null;
                }
                else
                {
                    global::BRepTools_WireExplorer* _NativeInstance = (global::BRepTools_WireExplorer*)instance.ToPointer();
                    // Ownership follows deleteOnFinalize.
                    return new BRepTools_WireExplorer(_NativeInstance, deleteOnFinalize);
                }
            }
        }
        /// <summary>
        /// 类型转换
        /// </summary>
        /// <param name="instance">非托管的指针</param>
        /// <returns>BRepTools_WireExplorer实例</returns>
        public static BRepTools_WireExplorer Cast(IntPtr instance)
        {
            unsafe
            {
                if (instance == System.IntPtr.Zero)
                {
                    return null;
                }
                else
                {
                    global::BRepTools_WireExplorer* _NativeInstance = (global::BRepTools_WireExplorer*)instance.ToPointer();
                    // Owning wrapper, as the one-argument base constructor sets.
                    return new BRepTools_WireExplorer(_NativeInstance);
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
            return new BRepTools_WireExplorer(this.NativeInstance, false);
        }
        #endregion


        
		public void Init(TopoDS_Wire W, TopoDS_Face F, double UMin, double UMax, double VMin, double VMax)
		{
			global::BRepTools_WireExplorer* nativeInstance = this.NativeInstance;
			// F is checked before W, so when both are null the exception comes from F; neither
			// check calls native code.
			if (object.ReferenceEquals(F, null))
			{
				throw new NullReferenceException();
			}
			global::TopoDS_Face* nativeInstance2 = F.NativeInstance;
			if (object.ReferenceEquals(W, null))
			{
				throw new NullReferenceException();
			}
			global::TopoDS_Wire* nativeInstance3 = W.NativeInstance;
			// The four doubles go to Module1.buje unchanged, after the wire and then the face; the
			// native argument order is wire before face although the checks run face first.
			Module1.buje(nativeInstance, nativeInstance3, nativeInstance2, UMin, UMax, VMin, VMax);
			GC.KeepAlive(this);
		}

		
		public void Init(TopoDS_Wire W, TopoDS_Face F)
		{
			global::BRepTools_WireExplorer* nativeInstance = this.NativeInstance;
			if (object.ReferenceEquals(F, null))
			{
				throw new NullReferenceException();
			}
			global::TopoDS_Face* nativeInstance2 = F.NativeInstance;
			if (object.ReferenceEquals(W, null))
			{
				throw new NullReferenceException();
			}
			global::TopoDS_Wire* nativeInstance3 = W.NativeInstance;
			// Same Module1.buje overload family, without the four doubles.
			Module1.buje(nativeInstance, nativeInstance3, nativeInstance2);
			GC.KeepAlive(this);
		}

		
		public void Init(TopoDS_Wire W)
		{
			global::BRepTools_WireExplorer* nativeInstance = this.NativeInstance;
			if (object.ReferenceEquals(W, null))
			{
				throw new NullReferenceException();
			}
			global::TopoDS_Wire* nativeInstance2 = W.NativeInstance;
			Module1.buje(nativeInstance, nativeInstance2);
			GC.KeepAlive(this);
		}

		
		public bool More
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Read fresh from Module1.buji on every access; nothing is cached in the wrapper.
				bool result = Module1.buji(this.NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
		}

		
		public void Next()
		{
			Module1.bujd(this.NativeInstance);
			GC.KeepAlive(this);
		}

		
		public TopoDS_Edge Current
		{
			get
			{
				// Each read wraps the pointer from Module1.bujh in a new TopoDS_Edge, so two reads
				// give distinct wrappers.
				TopoDS_Edge result = new TopoDS_Edge(Module1.bujh(this.NativeInstance));
				GC.KeepAlive(this);
				return result;
			}
		}

		
		public TopAbs_Orientation Orientation
		{
			get
			{
				global::TopAbs_Orientation num = Module1.bujg(this.NativeInstance);
				GC.KeepAlive(this);
				// A plain numeric cast, so the native and managed TopAbs_Orientation enums must
				// keep matching values.
				return (TopAbs_Orientation)num;
			}
		}

		
		public TopoDS_Vertex CurrentVertex
		{
			get
			{
				// As with Current, a new TopoDS_Vertex wrapper is built around Module1.bujf's
				// result on each read.
				TopoDS_Vertex result = new TopoDS_Vertex(Module1.bujf(this.NativeInstance));
				GC.KeepAlive(this);
				return result;
			}
		}
		
		public void Clear()
		{
			// Forwards to Module1.bujc; the managed pointer and ownership are left unchanged.
			Module1.bujc(this.NativeInstance);
			GC.KeepAlive(this);
		}
		#endregion
	}
}
