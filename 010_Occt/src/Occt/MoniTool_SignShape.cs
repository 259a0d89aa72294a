/*
 * Lets a native MoniTool_SignShape pointer come back as its most specific registered wrapper.
 * Subtypes listed in classTree.subclassMap are tried through their static DownCast(IntPtr), and
 * the first non-null result is returned. Otherwise a MoniTool_SignShape wraps the pointer.
 * type_descriptor converts Module1.bytx() with Module1._ToNET.
 */
using System;
using System.Reflection;
using NativeHandles;

namespace Occt
{
    public partial class MoniTool_SignShape
    {
         /// Downcast method with argument of certain type;
        /// performs registered alternative downcast if type does not match exactly
        public static unsafe  new MoniTool_SignShape DownCast(global::MoniTool_SignShape* val)
        {
            if(val == null)
                return null ;

            Type destType = typeof(MoniTool_SignShape);
            if(classTree.subclassMap.ContainsKey(destType))
            {
                foreach(Type t in classTree.subclassMap[destType])
                {
                    // The pointer travels as an IntPtr, so the subtype's DownCast(IntPtr) overload
                    // converts it back and, for types built like this one, repeats the search one
                    // level further down.
                    object []args = new object[]{(IntPtr)val};
                    object result =  t.InvokeMember("DownCast", BindingFlags.InvokeMethod|BindingFlags.Static|BindingFlags.Public, null, null, args) ;
                    if(result != null)
                    { return (MoniTool_SignShape) result;}
                }
            }
            

            return new MoniTool_SignShape (val) ;
        }
        public static unsafe new MoniTool_SignShape DownCast (System.IntPtr val)
        {return MoniTool_SignShape.DownCast((global::MoniTool_SignShape*)val.ToPointer());}
        public static unsafe Standard_Type type_descriptor
        {
            get 
            {
                return Module1._ToNET (Module1.bytx ()) ;
            }
        }   
   
    }

}
