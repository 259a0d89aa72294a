/*
 * Wraps a native HLRTest_DrawableEdgeTool object for .NET as a Draw_Drawable3D subclass. It can be
 * built from a native pointer or an init mode, exposes its native type descriptor, and maps native
 * pointers to the most derived registered wrapper.
 */
namespace Occt
{
    using System;
    
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    public class HLRTest_DrawableEdgeTool : Draw_Drawable3D
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "init")]
        public unsafe HLRTest_DrawableEdgeTool(global::HLRTest_DrawableEdgeTool* instance) : base(((global::Draw_Drawable3D*)(instance)))
        {
        }

        public HLRTest_DrawableEdgeTool(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Fetches the native descriptor on every access and converts it with _ToNET.
                return Module1._ToNET(Module1.bxlq());
            }
        }
        
        /// <summary>
        /// Resolution order: a null pointer gives null. Otherwise each subclass registered for this
        /// type in classTree.subclassMap is tried in list order, and the first non-null result
        /// wins. With subclasses A and B where A returns null and B a wrapper, B's wrapper is
        /// returned. If none answers, a plain wrapper of this type is built.
        /// </summary>
        public static new unsafe HLRTest_DrawableEdgeTool DownCast(global::HLRTest_DrawableEdgeTool* val)
        {
            if ((val == null))
            {
                return null;
            }
            object newObj;
            object[] param;
            System.Type t = typeof(HLRTest_DrawableEdgeTool);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (System.Type subT in Standard_Transient.classTree.subclassMap[t])
                {
                    param = new object[1];
                    IntPtr val_ptr = new System.IntPtr(val);
                    param[0] = val_ptr;
                    // Calls the subclass's public static DownCast(IntPtr) through reflection. Any
                    // exception it throws comes back wrapped by InvokeMember.
                    newObj = subT.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, param);
                    if ((newObj != null))
                    {
                        return ((HLRTest_DrawableEdgeTool)(newObj));
                    }
                }
            }
            return new HLRTest_DrawableEdgeTool(val);
        }
        
        public static new unsafe HLRTest_DrawableEdgeTool DownCast(IntPtr val)
        {
            return DownCast(((global::HLRTest_DrawableEdgeTool*)(val.ToPointer())));
        }
    }
}
