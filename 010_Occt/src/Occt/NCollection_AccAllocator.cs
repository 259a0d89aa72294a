/*
 * Provides DownCast and type_descriptor for NCollection_AccAllocator. A null pointer returns null.
 * Registered subtypes in classTree.subclassMap are tried through their static DownCast(IntPtr),
 * the first non-null result is returned, and otherwise the pointer is wrapped as
 * NCollection_AccAllocator. type_descriptor converts Module1.byud() with Module1._ToNET.
 */
using System;
using System.Reflection;
using NativeHandles;

namespace Occt
{
    public partial class NCollection_AccAllocator
    {
         /// Downcast method with argument of certain type;
        /// performs registered alternative downcast if type does not match exactly
        public static unsafe  new NCollection_AccAllocator DownCast(global::NCollection_AccAllocator* val)
        {
            if(val == null)
                return null ;

            Type destType = typeof(NCollection_AccAllocator);
            if(classTree.subclassMap.ContainsKey(destType))
            {
                foreach(Type t in classTree.subclassMap[destType])
                {
                    object []args = new object[]{(IntPtr)val};
                    object result =  t.InvokeMember("DownCast", BindingFlags.InvokeMethod|BindingFlags.Static|BindingFlags.Public, null, null, args) ;
                    if(result != null)
                    { return (NCollection_AccAllocator) result;}
                }
            }
            

            return new NCollection_AccAllocator (val) ;
        }
        /// <summary>
        /// The address is not checked here. IntPtr.Zero still ends as null, because ToPointer gives
        /// a null pointer and the pointer overload returns null for it.
        /// </summary>
        public static unsafe new NCollection_AccAllocator DownCast (System.IntPtr val)
        {return NCollection_AccAllocator.DownCast((global::NCollection_AccAllocator*)val.ToPointer());}
        public static unsafe Standard_Type type_descriptor
        {
            get 
            {
                return Module1._ToNET (Module1.byud ()) ;
            }
        }   
   
    }

}
