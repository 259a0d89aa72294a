/*
 * Wraps ExprIntrp_SyntaxError native pointers as a Standard_Failure subtype, so the failure
 * members such as Reraise and Jump apply to it as well.
 */
namespace Occt
{
    using System;
    using NativeHandles;
    using System.Reflection;
    
    
        public class ExprIntrp_SyntaxError : Standard_Failure
    {
        
        /// <summary>
        /// Upcasts to Standard_Failure for the base constructor.
        /// </summary>
        public unsafe ExprIntrp_SyntaxError(global::ExprIntrp_SyntaxError* instance) : 
                base(((global::Standard_Failure*)instance))
        {
        }
        
        public ExprIntrp_SyntaxError(NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                // Obtained on every read by converting Module1.bakm's result with Module1._ToNET.
                return Module1._ToNET(Module1.bakm());
            }
        }

        /// <summary>
        /// A null pointer returns null. Otherwise each subclass recorded for this type in
        /// classTree.subclassMap has its own public static DownCast(IntPtr) invoked by reflection;
        /// the first non-null result is cast and returned, and when none is recorded or all return
        /// null, a plain ExprIntrp_SyntaxError wraps the pointer.
        /// </summary>
        public unsafe static ExprIntrp_SyntaxError DownCast(global::ExprIntrp_SyntaxError* val)
        {
            if (null == val)
                return null;

            Type concreteType = typeof(ExprIntrp_SyntaxError);
            if (classTree.subclassMap.ContainsKey(concreteType))
            {
                foreach (Type subclass in classTree.subclassMap[concreteType])
                {
                    object retVal = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod,
                                                    null, null, new object [1] { new IntPtr(val) });

                    if (retVal != null)
                        return (ExprIntrp_SyntaxError)retVal;
                }
            }
            return new ExprIntrp_SyntaxError(val);
        }

        /// <summary>
        /// Zero gives a null pointer, hence null.
        /// </summary>
        public unsafe static ExprIntrp_SyntaxError DownCast(IntPtr val)
        {
            return DownCast((global::ExprIntrp_SyntaxError*)val.ToPointer());
        }
    }
}
