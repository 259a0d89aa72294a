/*
 * Wraps a native BRepTools_Substitution for managed callers. Constructors and the two Cast
 * overloads adopt an existing pointer, with Cast returning null for IntPtr.Zero, while the
 * InitMode constructor starts empty and hands control, by reflection, to a non-public InitMode
 * constructor of a derived type if one exists. Clear, Substitute, Build, IsCopied and Copy each
 * pass the native pointer, with shapes converted by Module1._ToCPP, to a Module1 function, then
 * call GC.KeepAlive so the wrapper cannot be finalized, and its object released, during the native
 * call.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;
using Occt;

namespace Occt
{
    public unsafe partial class BRepTools_Substitution : NativeHandles.SubstitutionHandleBase
    {
        #region 构造函数
        /// <summary>
        /// Unlike Cast, IntPtr.Zero is not turned away here; it gives a wrapper with a null
        /// pointer.
        /// </summary>
        public BRepTools_Substitution(System.IntPtr intPtr)
            : base((global::BRepTools_Substitution*)intPtr.ToPointer())
        {
        }

        /// <summary>
        /// 初始化-[BRepTools_Substitution]
        /// </summary>
        /// <param name="instance">相应的非托管类指针</param>
        /// <param name="deleteOnFinalize">析构时释放标识</param>
        /// <example>如：BRepTools_Substitution *instance;
        /// <para>BRepTools_Substitution u(instance); </para> </example>>
        public BRepTools_Substitution(global::BRepTools_Substitution* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
            : base(instance, deleteOnFinalize)
        {
        }
        /// <summary>
        /// 初始化-[BRepTools_Substitution]
        /// </summary>
        /// <param name="instance">相应的非托管类指针</param>
        /// <example>如：BRepTools_Substitution *instance;
        /// <para>BRepTools_Substitution u(instance); </para> </example>>
        public BRepTools_Substitution(global::BRepTools_Substitution* instance)
            : base(instance)
        {
        }

        /// <summary>
        /// 初始化-[BRepTools_Substitution]
        /// </summary>
        /// <param name="init">类型模式</param>
		public BRepTools_Substitution(InitMode init) :
			base((global::BRepTools_Substitution*)null)
		{
			// init is converted through NativeHandles.NativeInit.bturytow up front; that value,
			// cast to int, is what a found constructor receives.
			nint num = NativeHandles.NativeInit.bturytow((NativeHandles.NativeInit.InitMode)init);
			bool b = true;
			System.Type type = base.GetType();
			System.Type type2 = typeof(BRepTools_Substitution);
			ConstructorInfo constructorInfo = null;
			try
			{
				// The search starts at the runtime type and climbs base types, stopping on
				// reaching BRepTools_Substitution, and matches only non-public instance
				// constructors taking InitMode. For a subclass D with a private D(InitMode), the
				// first pass finds it and ends with b false; for a plain BRepTools_Substitution
				// the loop exits at once with b true.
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
			// Only a found constructor is run, on this same object; otherwise the wrapper keeps
			// the null pointer given to base, and any exception from the search was swallowed by
			// the empty catch.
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
        public static unsafe global::BRepTools_Substitution* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepTools_Substitution*)instancePtr.ToPointer();
        }

        /// <summary>
        /// 获取指向相应的BRepTools_Substitution非托管的类
        /// </summary>
        /// <param name="instance">非托管内存的指针</param>
        /// <param name="deleteOnFinalize">析构时释放</param>
        /// <returns>指向相应的BRepTools_Substitution非托管的类</returns>
        public static BRepTools_Substitution Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            unsafe
            {
                // Zero yields null rather than an empty wrapper, so callers must check the result.
                if (instance == System.IntPtr.Zero)
                {
                    return null;
                }
                else
                {
                    global::BRepTools_Substitution* _NativeInstance = (global::BRepTools_Substitution*)instance.ToPointer();
                    // The new wrapper owns the pointer exactly as the flag says.
                    return new BRepTools_Substitution(_NativeInstance, deleteOnFinalize);
                }
            }
        }
        /// <summary>
        /// 类型转换
        /// </summary>
        /// <param name="instance">非托管的指针</param>
        /// <returns>BRepTools_Substitution实例</returns>
        public static BRepTools_Substitution Cast(IntPtr instance)
        {
            unsafe
            {
                if (instance == System.IntPtr.Zero)
                {
                    return null;
                }
                else
                {
                    global::BRepTools_Substitution* _NativeInstance = (global::BRepTools_Substitution*)instance.ToPointer();
                    // Ownership is whatever the base's one-argument constructor sets.
                    return new BRepTools_Substitution(_NativeInstance);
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
            return new BRepTools_Substitution(this.NativeInstance, false);
        }
        #endregion


		public void Clear()
		{
			// The native pointer goes to Module1.buix; KeepAlive holds the wrapper reachable until
			// that call has returned.
			Module1.buix(this.NativeInstance);
			GC.KeepAlive(this);
		}

		
		public void Substitute(TopoDS_Shape OldShape, TopTools_ListOfShape NewShapes)
		{
			global::BRepTools_Substitution* nativeInstance = this.NativeInstance;
			// Only NewShapes is checked; a null list throws NullReferenceException before any
			// native call, while OldShape goes to Module1._ToCPP as given.
			if (object.ReferenceEquals(NewShapes, null))
			{
				throw new NullReferenceException();
			}
			global::NativeListOfShape* nativeInstance2 = NewShapes.NativeInstance;
			global::TopoDS_Shape* nativeInstance3 = Module1._ToCPP(OldShape);
			// Module1.buiw takes the instance, the old shape and then the list of new shapes, in
			// that order.
			Module1.buiw(nativeInstance, nativeInstance3, nativeInstance2);
			GC.KeepAlive(this);
		}

		
		public void Build(TopoDS_Shape S)
		{
			global::BRepTools_Substitution* nativeInstance = this.NativeInstance;
			global::TopoDS_Shape* nativeInstance2 = Module1._ToCPP(S);
			// S is converted by Module1._ToCPP with no null check of its own before reaching
			// Module1.buiv.
			Module1.buiv(nativeInstance, nativeInstance2);
			GC.KeepAlive(this);
		}

		
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsCopied(TopoDS_Shape S)
		{
			global::BRepTools_Substitution* nativeInstance = this.NativeInstance;
			global::TopoDS_Shape* nativeInstance2 = Module1._ToCPP(S);
			// The answer comes straight from Module1.buiu with no managed post-processing.
			bool result = Module1.buiu(nativeInstance, nativeInstance2);
			GC.KeepAlive(this);
			return result;
		}

		
		public TopTools_ListOfShape Copy(TopoDS_Shape S)
		{
			global::BRepTools_Substitution* nativeInstance = this.NativeInstance;
			global::TopoDS_Shape* nativeInstance2 = Module1._ToCPP(S);
			// The native list from Module1.buit is wrapped in a new TopTools_ListOfShape on every
			// call, so two calls give two distinct wrappers.
			TopTools_ListOfShape result = new TopTools_ListOfShape(Module1.buit(nativeInstance, nativeInstance2));
			GC.KeepAlive(this);
			return result;
		}
		#endregion
	}
}
