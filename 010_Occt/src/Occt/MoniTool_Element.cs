/*
 * Wraps a native MoniTool_Element pointer as the most specific registered .NET type. Each subtype
 * listed for MoniTool_Element in classTree.subclassMap is asked, through reflection, to DownCast
 * the pointer, and the first non-null answer wins. Otherwise a plain MoniTool_Element wraps it.
 * type_descriptor returns what Module1._ToNET builds from Module1.bytr().
 */
using System;
using System.Reflection;
using NativeHandles;

namespace Occt
{
    public partial class MoniTool_Element
    {
         /// Downcast method with argument of certain type;
        /// performs registered alternative downcast if type does not match exactly
        public static unsafe  new MoniTool_Element DownCast(global::MoniTool_Element* val)
        {
            if(val == null)
                return null ;

            Type destType = typeof(MoniTool_Element);
            if(classTree.subclassMap.ContainsKey(destType))
            {
                // A subtype whose DownCast follows this pattern never returns null for a non-null
                // pointer, so the first such entry ends the loop.
                foreach(Type t in classTree.subclassMap[destType])
                {
                    object []args = new object[]{(IntPtr)val};
                    object result =  t.InvokeMember("DownCast", BindingFlags.InvokeMethod|BindingFlags.Static|BindingFlags.Public, null, null, args) ;
                    if(result != null)
                    { return (MoniTool_Element) result;}
                }
            }
            

            return new MoniTool_Element (val) ;
        }
        public static unsafe new MoniTool_Element DownCast (System.IntPtr val)
        {return MoniTool_Element.DownCast((global::MoniTool_Element*)val.ToPointer());}
        public static unsafe Standard_Type type_descriptor
        {
            get 
            {
                return Module1._ToNET (Module1.bytr ()) ;
            }
        }   
   
    }

}
