/*
 * DownCast for MoniTool_Timer pointers. Null yields null. Otherwise each subtype registered for
 * MoniTool_Timer in classTree.subclassMap is invoked by reflection until one returns a wrapper,
 * with a plain MoniTool_Timer as the fallback. type_descriptor returns Module1._ToNET applied to
 * Module1.byua().
 */
using System;
using System.Reflection;
using NativeHandles;

namespace Occt
{
    public partial class MoniTool_Timer
    {
         /// Downcast method with argument of certain type;
        /// performs registered alternative downcast if type does not match exactly
        public static unsafe  new MoniTool_Timer DownCast(global::MoniTool_Timer* val)
        {
            if(val == null)
                return null ;

            Type destType = typeof(MoniTool_Timer);
            if(classTree.subclassMap.ContainsKey(destType))
            {
                // Entries are tried in the order the registered collection enumerates them, so
                // when several subtypes could answer, the first one listed decides the result.
                foreach(Type t in classTree.subclassMap[destType])
                {
                    object []args = new object[]{(IntPtr)val};
                    object result =  t.InvokeMember("DownCast", BindingFlags.InvokeMethod|BindingFlags.Static|BindingFlags.Public, null, null, args) ;
                    if(result != null)
                    { return (MoniTool_Timer) result;}
                }
            }
            

            return new MoniTool_Timer (val) ;
        }
        public static unsafe new MoniTool_Timer DownCast (System.IntPtr val)
        {return MoniTool_Timer.DownCast((global::MoniTool_Timer*)val.ToPointer());}
        public static unsafe Standard_Type type_descriptor
        {
            get 
            {
                return Module1._ToNET (Module1.byua ()) ;
            }
        }   
   
    }

}
