using Occt;
using System;

namespace Occt
{
    /// <summary>
    /// Provides a basic mechanism for managing interface with the system
    /// of context resources (like maps of resource parameters,
    /// local scopes of resources, etc.)
    /// Defines standard methods allowing an operator to load and unload
    /// contexts to work with, store and retrieve values as key-value
    /// pairs and manage the scope (set of data in the context
    /// associated with this scope).
    /// </summary>
    public class ShapeProcess_Context : Occt.Standard_Transient
    {
        /// <summary>
        /// 由本机实例构造
        /// </summary>
        /// <param name="instance">本机实例</param>
        public unsafe ShapeProcess_Context(global::ShapeProcess_Context* instance)
            : base((global::Standard_Transient*)instance)
        {
        }
        /// <summary>
        /// 创建一个空对象，然后修改
        /// </summary>
        /// <param name="init">初始化模式</param>
        public ShapeProcess_Context(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// 对象类型
        /// </summary>
        public unsafe static Occt.Standard_Type type_descriptor
        {
            get
            {
                // The native type descriptor, converted to its managed wrapper.
                return Module1._ToNET(Module1.catk());
            }
        }

        /// <summary>
        /// 动态转换对象为该类型或者其子类对象， 否则返回空
        /// </summary>
        /// <param name="val">要转换的对象</param>
        /// <returns>转换后的对象</returns>
        public unsafe static Occt.ShapeProcess_Context DownCast(global::ShapeProcess_Context* val)
        {
            // A null pointer gives null.
            if (val == null)
            {
                return null;
            }
            object result; object[] parameters;
            System.Type type = typeof(ShapeProcess_Context);

            // Registered subclasses are tried first, so the most specific known wrapper is
            // returned.
            if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                IntPtr intPtr;
                foreach (System.Type subType in global::Occt.Standard_Transient.classTree.subclassMap[type])
                {
                    parameters = new Object[1];
                    intPtr = new IntPtr((void *)val);
                    parameters[0] = intPtr;
                    // Each subclass needs a public static DownCast that accepts an IntPtr.
                    result = subType.InvokeMember("DownCast",
                            System.Reflection.BindingFlags.InvokeMethod |
                            System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public,
                            null, null, parameters);
                    if (result != null)
                    {
                        return (ShapeProcess_Context)result;
                    }
                }
            }
            // With no subclass match, a plain context wrapper is returned.
            return new ShapeProcess_Context(val);
        }

        /// <summary>
        /// 动态转换对象为该类型或者其子类对象， 否则返回空
        /// </summary>
        /// <param name="val">要转换的对象</param>
        /// <returns>转换后的对象</returns>
        public unsafe static Occt.ShapeProcess_Context DownCast(System.IntPtr val)
        {
            // A zero IntPtr yields null.
            return DownCast((global::ShapeProcess_Context*)val.ToPointer());
        }
    

        /// <summary>
        /// 资源管理器
        /// </summary>
        public unsafe Occt.Resource_Manager ResourceManager
        {
            get
            {
                // Every native call in this class goes through Transient, not a typed pointer.
                Occt.Resource_Manager result = Module1._ToNET(Module1.catj(Transient));
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// UnSets the last context ShapeProcess_ShapeContext
        /// and removes the scope, which assigned to this context.
        /// If there is no more contexts in the stack,
        /// then the functions behave like Resource_Manager class.
        /// </summary>
        public unsafe void UnSetScope()
        {
            // Removes the last pushed scope; with no scopes left, later lookups fall back to
            // resource-manager behaviour.
            Module1.caty(Transient);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// get or set value for tracing level
        /// </summary>
        public unsafe int TraceLevel
        {
            get
            {
                // The value is read from the native context on every access, with no managed
                // cache.
                int result = Module1.catg(Transient);
                GC.KeepAlive(this);

                return result;
            }

            set
            {
                // Written straight to the native context, so it takes effect immediately.
                Module1.catf(Transient,value);
                GC.KeepAlive(this);
            }
        }
    
    }
}
