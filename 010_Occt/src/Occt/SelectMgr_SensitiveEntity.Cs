using System;
using System.Reflection;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace Occt
{
   public class SelectMgr_SensitiveEntity: Standard_Transient
   {
      public unsafe SelectMgr_SensitiveEntity(global::SelectMgr_SensitiveEntity * instance): base ((global::Standard_Transient *)instance)
      {
      } // SelectMgr_SensitiveEntity

      public SelectMgr_SensitiveEntity(NativeHandles.NativeInit.InitMode init): base (init)
      {
      } // SelectMgr_SensitiveEntity

      public new static unsafe Standard_Type type_descriptor
      {
         get
         {
            return Module1._ToNET(Module1.bzwz());
         }
      } // type_descriptor

      public static unsafe SelectMgr_SensitiveEntity DownCast(global::SelectMgr_SensitiveEntity * val)
      {
         if (val == null)
         {
            return null;
         }
         System.Type thisType = typeof(SelectMgr_SensitiveEntity) ;
         if (Standard_Transient.classTree.subclassMap.ContainsKey (thisType))
         {
            foreach ( System.Type t in Standard_Transient.classTree.subclassMap[thisType] )
            {
               object[] parameters = new object[] { new System.IntPtr(val) } ;
               object retVal = t.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod, null, null
                     , parameters );
               if ( retVal != null ) return (SelectMgr_SensitiveEntity)retVal ;
            }
         }
         return new SelectMgr_SensitiveEntity(val);
      } // DownCast

      /// <summary>
      /// Cast from the IntPtr type to instance.If instance.IsNull() is true will return null.
      /// </summary>
      /// <param name="val">ptr</param>
      /// <returns>instance</returns>
      public static unsafe SelectMgr_SensitiveEntity DownCast(System.IntPtr val)
      {
         return SelectMgr_SensitiveEntity.DownCast((global::SelectMgr_SensitiveEntity*)val.ToPointer());
      } // DownCast

   } // SelectMgr_SensitiveEntity
} // Occt
