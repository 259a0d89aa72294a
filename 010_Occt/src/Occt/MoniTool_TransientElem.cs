/*
 * Wraps a native MoniTool_TransientElem pointer as the most specific registered type. It asks each
 * subtype in classTree.subclassMap for MoniTool_TransientElem to DownCast through reflection,
 * returns the first non-null wrapper, and otherwise builds a plain MoniTool_TransientElem.
 * type_descriptor returns Module1._ToNET of Module1.byuc().
 */
using System;
using System.Reflection;
using NativeHandles;

namespace Occt
{
    public partial class MoniTool_TransientElem
    {
         /// Downcast method with argument of certain type;
        /// performs registered alternative downcast if type does not match exactly
        public static unsafe  new MoniTool_TransientElem DownCast(global::MoniTool_TransientElem* val)
        {
            if(val == null)
                return null ;

            Type destType = typeof(MoniTool_TransientElem);
            if(classTree.subclassMap.ContainsKey(destType))
            {
                foreach(Type t in classTree.subclassMap[destType])
                {
                    object []args = new object[]{(IntPtr)val};
                    object result =  t.InvokeMember("DownCast", BindingFlags.InvokeMethod|BindingFlags.Static|BindingFlags.Public, null, null, args) ;
                    // The result is cast to MoniTool_TransientElem, so a registered subtype whose
                    // DownCast returns an unrelated object makes the cast throw.
                    if(result != null)
                    { return (MoniTool_TransientElem) result;}
                }
            }
            

            return new MoniTool_TransientElem (val) ;
        }
        public static unsafe new MoniTool_TransientElem DownCast (System.IntPtr val)
        {return MoniTool_TransientElem.DownCast((global::MoniTool_TransientElem*)val.ToPointer());}
        public static unsafe Standard_Type type_descriptor
        {
            get 
            {
                return Module1._ToNET (Module1.byuc ()) ;
            }
        }   
   
    }

}
