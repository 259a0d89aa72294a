using System;
using System.Reflection;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace Occt
{
   public class SelectMgr_AndFilter: SelectMgr_CompositionFilter
   {
      public unsafe SelectMgr_AndFilter(global::SelectMgr_AndFilter * instance): base ((global::SelectMgr_CompositionFilter *)instance)
      {
      } // SelectMgr_AndFilter

      public SelectMgr_AndFilter(NativeHandles.NativeInit.InitMode init): base (init)
      {
      } // SelectMgr_AndFilter

      public static unsafe Standard_Type type_descriptor
      {
         get
         {
            return Module1._ToNET(Module1.bzuy());
         }
      } // type_descriptor

      public static unsafe SelectMgr_AndFilter DownCast(global::SelectMgr_AndFilter * val)
      {
         if (val == null)
         {
            return null;
         }
         System.Type thisType = typeof(SelectMgr_AndFilter) ;
         if (Standard_Transient.classTree.subclassMap.ContainsKey (thisType))
         {
            foreach ( System.Type t in Standard_Transient.classTree.subclassMap[thisType] )
            {
               object[] parameters = new object[] { new System.IntPtr(val) } ;
               object retVal = t.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod, null, null
                     , parameters );
               if ( retVal != null ) return (SelectMgr_AndFilter)retVal ;
            }
         }
         return new SelectMgr_AndFilter(val);
      } // DownCast

      /// <summary>
      /// Cast from the IntPtr type to instance.If instance.IsNull() is true will return null.
      /// </summary>
      /// <param name="val">ptr</param>
      /// <returns>instance</returns>
      public static unsafe SelectMgr_AndFilter DownCast(System.IntPtr val)
      {
         return SelectMgr_AndFilter.DownCast((global::SelectMgr_AndFilter*)val.ToPointer());
      } // DownCast

   } // SelectMgr_AndFilter
} // Occt
