using System;
using System.Reflection;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace Occt
{
   public class SelectMgr_OrFilter: SelectMgr_CompositionFilter
   {
      public unsafe SelectMgr_OrFilter(global::SelectMgr_OrFilter * instance): base ((global::SelectMgr_CompositionFilter *)instance)
      {
      } // SelectMgr_OrFilter

      public SelectMgr_OrFilter(NativeHandles.NativeInit.InitMode init): base (init)
      {
      } // SelectMgr_OrFilter

      public static unsafe Standard_Type type_descriptor
      {
         get
         {
            return Module1._ToNET(Module1.bzvh());
         }
      } // type_descriptor

      public static unsafe SelectMgr_OrFilter DownCast(global::SelectMgr_OrFilter * val)
      {
         if (val == null)
         {
            return null;
         }
         System.Type thisType = typeof(SelectMgr_OrFilter) ;
         if (Standard_Transient.classTree.subclassMap.ContainsKey (thisType))
         {
            foreach ( System.Type t in Standard_Transient.classTree.subclassMap[thisType] )
            {
               object[] parameters = new object[] { new System.IntPtr(val) } ;
               object retVal = t.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod, null, null
                     , parameters );
               if ( retVal != null ) return (SelectMgr_OrFilter)retVal ;
            }
         }
         return new SelectMgr_OrFilter(val);
      } // DownCast

      /// <summary>
      /// Cast from the IntPtr type to instance.If instance.IsNull() is true will return null.
      /// </summary>
      /// <param name="val">ptr</param>
      /// <returns>instance</returns>
      public static unsafe SelectMgr_OrFilter DownCast(System.IntPtr val)
      {
         return SelectMgr_OrFilter.DownCast((global::SelectMgr_OrFilter*)val.ToPointer());
      } // DownCast

   } // SelectMgr_OrFilter
} // Occt
