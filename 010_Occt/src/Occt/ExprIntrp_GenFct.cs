/*
 * Wraps ExprIntrp_GenFct native pointers as an ExprIntrp_Generator subtype, with DownCast choosing
 * the most specific registered wrapper.
 */
namespace Occt
{
    using System;
    using NativeHandles;
    using System.Reflection;
    
    
        public class ExprIntrp_GenFct : ExprIntrp_Generator
    {
        
        /// <summary>
        /// The pointer is upcast to the generator type before reaching the base constructor.
        /// </summary>
        public unsafe ExprIntrp_GenFct(global::ExprIntrp_GenFct* instance) : 
                base(((global::ExprIntrp_Generator*)instance))
        {
        }
        
        public ExprIntrp_GenFct(NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                // Each read converts Module1.bvgn's result with Module1._ToNET.
                return Module1._ToNET(Module1.bvgn());
            }
        }

        /// <summary>
        /// A null pointer returns null. Registered subclasses are tried in the order
        /// classTree.subclassMap lists them, each via reflection on a public static DownCast with
        /// one IntPtr parameter that the subclass must declare itself, since FlattenHierarchy is
        /// not set; a non-null result is cast to this type and returned, otherwise a plain
        /// ExprIntrp_GenFct wrapper is made.
        /// </summary>
        public unsafe static ExprIntrp_GenFct DownCast(global::ExprIntrp_GenFct* val)
        {
            if (null == val)
                return null;

            Type concreteType = typeof(ExprIntrp_GenFct);
            if (classTree.subclassMap.ContainsKey(concreteType))
            {
                foreach (Type subclass in classTree.subclassMap[concreteType])
                {
                    object retVal = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod,
                                                    null, null, new object [1] { new IntPtr(val) });

                    if (retVal != null)
                        return (ExprIntrp_GenFct)retVal;
                }
            }
            return new ExprIntrp_GenFct(val);
        }

        /// <summary>
        /// A zero IntPtr reaches the pointer overload as null and yields null.
        /// </summary>
        public unsafe static ExprIntrp_GenFct DownCast(IntPtr val)
        {
            return DownCast((global::ExprIntrp_GenFct*)val.ToPointer());
        }
    }
}
