using System.Runtime.InteropServices;
using Occt;
using System;

namespace Occt
{
    /// <summary>
    /// This class provides resources for Shape Healing.
    /// Resources are set in the form of XML-file,
    /// which is stored in resource manager. Default resource file is
    /// SHAPE_PROCESS (several suffixes, e.g. 'key', 'env', 'rgn', are available).
    /// Default file is looked for in directory defined by environment variable CSF_ShapeProcessDefault.
    /// Input XML-file can be used in the scope defined by name \"Plugins\\ShapeProcess*\".
    /// In ShapeProcess such scope is preset in corresponding work session.
    /// The scope maps the set of data (usually instances of Handle(ShapeProcess_OperLibrary))
    /// to a shape.
    /// This class is introduced for super ancestors.
    /// </summary>
    public class ShapeProcess_ShapeContext : global::Occt.ShapeProcess_Context
    {
        /// <summary>
        /// 由本机实例构造
        /// </summary>
        /// <param name="instance">本机实例</param>
        public unsafe ShapeProcess_ShapeContext(global::ShapeProcess_ShapeContext* instance)
            : base((global::ShapeProcess_Context*)instance)
        {
        }
        /// <summary>
        /// 创建一个空对象，然后修改
        /// </summary>
        /// <param name="init">初始化模式</param>
        public ShapeProcess_ShapeContext(NativeHandles.NativeInit.InitMode init)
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
                // The native type descriptor for this subclass.
                return Module1._ToNET(Module1.cate());
            }
        }

        /// <summary>
        /// 动态转换对象为该类型或者其子类对象， 否则返回空
        /// </summary>
        /// <param name="val">要转换的对象</param>
        /// <returns>转换后的对象</returns>
        public unsafe static Occt.ShapeProcess_ShapeContext DownCast(global::ShapeProcess_ShapeContext* val)
        {
            // A null pointer gives null.
            if (val == null)
            {
                return null;
            }
            object result; object[] parameters;
            System.Type type = typeof(ShapeProcess_ShapeContext);

            // Subclasses of ShapeProcess_ShapeContext registered in classTree get first chance at
            // the cast.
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
                        return (ShapeProcess_ShapeContext)result;
                    }
                }
            }
            // With no subclass match, a plain shape-context wrapper is returned.
            return new ShapeProcess_ShapeContext(val);
        }

        /// <summary>
        /// 动态转换对象为该类型或者其子类对象， 否则返回空
        /// </summary>
        /// <param name="val">要转换的对象</param>
        /// <returns>转换后的对象</returns>
        public unsafe static Occt.ShapeProcess_ShapeContext DownCast(System.IntPtr val)
        {
            // A zero IntPtr yields null.
            return DownCast((global::ShapeProcess_ShapeContext*)val.ToPointer());
        }
    

    }
}
