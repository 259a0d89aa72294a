/*
 * Wraps ExprIntrp_GenRel native pointers as an ExprIntrp_Generator subtype; DownCast picks a
 * registered subclass wrapper when one claims the pointer.
 */
namespace Occt
{
    using System;
    using NativeHandles;
    using System.Reflection;
    
    
        public class ExprIntrp_GenRel : ExprIntrp_Generator
    {
        
        /// <summary>
        /// Passes the pointer upcast to the base generator constructor.
        /// </summary>
        public unsafe ExprIntrp_GenRel(global::ExprIntrp_GenRel* instance) : 
                base(((global::ExprIntrp_Generator*)instance))
        {
        }
        
        public ExprIntrp_GenRel(NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                // Converts Module1.bvgp's result via Module1._ToNET on every access.
                return Module1._ToNET(Module1.bvgp());
            }
        }

        /// <summary>
        /// Returns null for null. For each subclass that classTree.subclassMap registers under this
        /// type, its public static DownCast(IntPtr) is invoked by reflection, and the first
        /// non-null wrapper is returned as this type; with no registrations or no claims, the
        /// pointer is wrapped as a plain ExprIntrp_GenRel.
        /// </summary>
        public unsafe static ExprIntrp_GenRel DownCast(global::ExprIntrp_GenRel* val)
        {
            if (null == val)
                return null;

            Type concreteType = typeof(ExprIntrp_GenRel);
            if (classTree.subclassMap.ContainsKey(concreteType))
            {
                foreach (Type subclass in classTree.subclassMap[concreteType])
                {
                    object retVal = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod,
                                                    null, null, new object [1] { new IntPtr(val) });

                    if (retVal != null)
                        return (ExprIntrp_GenRel)retVal;
                }
            }
            return new ExprIntrp_GenRel(val);
        }

        /// <summary>
        /// Zero maps to a null pointer and therefore a null result.
        /// </summary>
        public unsafe static ExprIntrp_GenRel DownCast(IntPtr val)
        {
            return DownCast((global::ExprIntrp_GenRel*)val.ToPointer());
        }
    }
}
