/*
 * Resolves a native MoniTool_RealVal pointer to a wrapper object. Null gives null. Otherwise the
 * registered subtypes are tried in turn through reflection, and a plain MoniTool_RealVal is the
 * fallback. type_descriptor returns the Standard_Type that Module1._ToNET makes from
 * Module1.bytv().
 */
using System;
using System.Reflection;
using NativeHandles;

namespace Occt
{
    public partial class MoniTool_RealVal
    {
         /// Downcast method with argument of certain type;
        /// performs registered alternative downcast if type does not match exactly
        public static unsafe  new MoniTool_RealVal DownCast(global::MoniTool_RealVal* val)
        {
            if(val == null)
                return null ;

            Type destType = typeof(MoniTool_RealVal);
            if(classTree.subclassMap.ContainsKey(destType))
            {
                foreach(Type t in classTree.subclassMap[destType])
                {
                    object []args = new object[]{(IntPtr)val};
                    object result =  t.InvokeMember("DownCast", BindingFlags.InvokeMethod|BindingFlags.Static|BindingFlags.Public, null, null, args) ;
                    if(result != null)
                    { return (MoniTool_RealVal) result;}
                }
            }
            

            return new MoniTool_RealVal (val) ;
        }
        /// <summary>
        /// IntPtr.Zero becomes a null pointer, so this overload also returns null for it.
        /// </summary>
        public static unsafe new MoniTool_RealVal DownCast (System.IntPtr val)
        {return MoniTool_RealVal.DownCast((global::MoniTool_RealVal*)val.ToPointer());}
        public static unsafe Standard_Type type_descriptor
        {
            get 
            {
                return Module1._ToNET (Module1.bytv ()) ;
            }
        }   
   
    }

}
