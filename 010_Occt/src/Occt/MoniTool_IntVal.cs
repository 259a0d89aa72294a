/*
 * Gives MoniTool_IntVal a DownCast that tries each subtype registered in classTree.subclassMap
 * through its public static DownCast(IntPtr) and returns the first non-null result. If no
 * registered subtype answers, it wraps the pointer as MoniTool_IntVal itself. type_descriptor
 * passes Module1.bytt() through Module1._ToNET.
 */
using System;
using System.Reflection;
using NativeHandles;

namespace Occt
{
    public partial class MoniTool_IntVal
    {
         /// Downcast method with argument of certain type;
        /// performs registered alternative downcast if type does not match exactly
        public static unsafe  new MoniTool_IntVal DownCast(global::MoniTool_IntVal* val)
        {
            if(val == null)
                return null ;

            Type destType = typeof(MoniTool_IntVal);
            if(classTree.subclassMap.ContainsKey(destType))
            {
                foreach(Type t in classTree.subclassMap[destType])
                {
                    object []args = new object[]{(IntPtr)val};
                    // Reflection picks the subtype's static DownCast that takes an IntPtr. A
                    // registered type without such a member makes InvokeMember throw.
                    object result =  t.InvokeMember("DownCast", BindingFlags.InvokeMethod|BindingFlags.Static|BindingFlags.Public, null, null, args) ;
                    if(result != null)
                    { return (MoniTool_IntVal) result;}
                }
            }
            

            return new MoniTool_IntVal (val) ;
        }
        public static unsafe new MoniTool_IntVal DownCast (System.IntPtr val)
        {return MoniTool_IntVal.DownCast((global::MoniTool_IntVal*)val.ToPointer());}
        public static unsafe Standard_Type type_descriptor
        {
            get 
            {
                return Module1._ToNET (Module1.bytt ()) ;
            }
        }   
   
    }

}
