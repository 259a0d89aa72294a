/*
 * Wraps a native Graphic3d_CStructure as a Standard_Transient, offering only construction, the
 * type descriptor and DownCast. DownCast returns null for a null pointer. Otherwise it asks each
 * registered subclass's public static DownCast through reflection, returns the first non-null
 * result and falls back to a plain Graphic3d_CStructure wrapper.
 */
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using NativeHandles;
    
    public class Graphic3d_CStructure : Standard_Transient
    {

        public unsafe Graphic3d_CStructure(global::Graphic3d_CStructure* instance) : base (((global::Standard_Transient*) instance))
        {
        }
        
        public Graphic3d_CStructure(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        /// <summary>
        /// Fetched from Module1.bqcd and converted by Module1._ToNET on every access; nothing is
        /// cached here.
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {
            get {
                return global::Module1._ToNET(global::Module1.bqcd());
            }
        }
        
        public static unsafe Graphic3d_CStructure DownCast(global::Graphic3d_CStructure* val)
        {
            if (val == null)
                return null;
            object tempret;
            object[] parms;
            global::System.Type classType = typeof(Graphic3d_CStructure);
            // Subclasses are tried in the order subclassMap lists them, so that order decides the
            // result when several accept the pointer.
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
                        return ((Graphic3d_CStructure)tempret);
                    }
                }
            }

            // 直接构造父类对象
            return new Graphic3d_CStructure(val);
        }
        
        public static unsafe Graphic3d_CStructure DownCast(global::System.IntPtr val)
        {
            // A zero IntPtr becomes a null pointer, so this returns null.
            return DownCast((global::Graphic3d_CStructure*) val.ToPointer());
        }
    }
    
}
