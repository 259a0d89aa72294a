/*
 * Wraps ExprIntrp_GenExp native pointers as an ExprIntrp_Generator subtype and resolves a pointer
 * to the most specific registered wrapper type.
 */
namespace Occt
{
    using System;
    using NativeHandles;
    using System.Reflection;
    
    
        public class ExprIntrp_GenExp : ExprIntrp_Generator
    {
        
        /// <summary>
        /// Upcasts the pointer and hands it to the ExprIntrp_Generator constructor.
        /// </summary>
        public unsafe ExprIntrp_GenExp(global::ExprIntrp_GenExp* instance) : 
                base(((global::ExprIntrp_Generator*)instance))
        {
        }
        
        public ExprIntrp_GenExp(NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                // Built anew on each read from Module1.bvgl's result passed through
                // Module1._ToNET; nothing is cached.
                return Module1._ToNET(Module1.bvgl());
            }
        }

        /// <summary>
        /// Null gives null. Otherwise each subclass registered for this type in
        /// classTree.subclassMap is asked through its own public static DownCast taking an IntPtr,
        /// found by reflection; the first non-null answer wins, and if none answers, a plain
        /// ExprIntrp_GenExp wraps the pointer.
        /// </summary>
        public unsafe static ExprIntrp_GenExp DownCast(global::ExprIntrp_GenExp* val)
        {
            if (null == val)
                return null;

            Type concreteType = typeof(ExprIntrp_GenExp);
            if (classTree.subclassMap.ContainsKey(concreteType))
            {
                foreach (Type subclass in classTree.subclassMap[concreteType])
                {
                    object retVal = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod,
                                                    null, null, new object [1] { new IntPtr(val) });

                    if (retVal != null)
                        return (ExprIntrp_GenExp)retVal;
                }
            }
            return new ExprIntrp_GenExp(val);
        }

        /// <summary>
        /// IntPtr.Zero becomes a null pointer, so this also returns null.
        /// </summary>
        public unsafe static ExprIntrp_GenExp DownCast(IntPtr val)
        {
            return DownCast((global::ExprIntrp_GenExp*)val.ToPointer());
        }
    }
}
