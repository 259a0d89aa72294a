/*
 * Wraps ExprIntrp_Generator native pointers as a Standard_Transient subtype and serves as the base
 * of the GenExp, GenFct and GenRel wrappers, which upcast their pointers into its constructor.
 */
namespace Occt
{
    using System;
    using NativeHandles;
    using System.Reflection;
    
    
        public class ExprIntrp_Generator : Standard_Transient
    {
        
        /// <summary>
        /// The pointer is upcast to Standard_Transient for the base constructor.
        /// </summary>
        public unsafe ExprIntrp_Generator(global::ExprIntrp_Generator* instance) : 
                base(((global::Standard_Transient*)instance))
        {
        }
        
        public ExprIntrp_Generator(NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                // Module1.bvgj's result goes through Module1._ToNET on each read.
                return Module1._ToNET(Module1.bvgj());
            }
        }

        /// <summary>
        /// Null in, null out. Registered subclasses of this type, listed in classTree.subclassMap,
        /// are each asked through a reflected public static DownCast(IntPtr) that they declare
        /// themselves; the first non-null reply is returned, and only if none replies is a plain
        /// ExprIntrp_Generator built.
        /// </summary>
        public unsafe static ExprIntrp_Generator DownCast(global::ExprIntrp_Generator* val)
        {
            if (null == val)
                return null;

            Type concreteType = typeof(ExprIntrp_Generator);
            if (classTree.subclassMap.ContainsKey(concreteType))
            {
                foreach (Type subclass in classTree.subclassMap[concreteType])
                {
                    object retVal = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod,
                                                    null, null, new object [1] { new IntPtr(val) });

                    if (retVal != null)
                        return (ExprIntrp_Generator)retVal;
                }
            }
            return new ExprIntrp_Generator(val);
        }

        /// <summary>
        /// IntPtr.Zero turns into a null pointer and a null result.
        /// </summary>
        public unsafe static ExprIntrp_Generator DownCast(IntPtr val)
        {
            return DownCast((global::ExprIntrp_Generator*)val.ToPointer());
        }
    }
}
