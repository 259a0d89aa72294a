using System;
using System.Reflection;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace Occt
{
   public class SelectMgr_RectangularFrustum: SelectMgr_BaseFrustum
   {
      public unsafe SelectMgr_RectangularFrustum(global::SelectMgr_RectangularFrustum * instance): base ((global::SelectMgr_BaseFrustum *)instance)
      {
      } // SelectMgr_RectangularFrustum

      public SelectMgr_RectangularFrustum(NativeHandles.NativeInit.InitMode init): base (init)
      {
      } // SelectMgr_RectangularFrustum

      public static unsafe Standard_Type type_descriptor
      {
         get
         {
            return Module1._ToNET(Module1.bpym());
         }
      } // type_descriptor

      public static unsafe SelectMgr_RectangularFrustum DownCast(global::SelectMgr_RectangularFrustum * val)
      {
         if (val == null)
         {
            return null;
         }
         System.Type thisType = typeof(SelectMgr_RectangularFrustum) ;
         if (Standard_Transient.classTree.subclassMap.ContainsKey (thisType))
         {
            foreach ( System.Type t in Standard_Transient.classTree.subclassMap[thisType] )
            {
               object[] parameters = new object[] { new System.IntPtr(val) } ;
               object retVal = t.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod, null, null
                     , parameters );
               if ( retVal != null ) return (SelectMgr_RectangularFrustum)retVal ;
            }
         }
         return new SelectMgr_RectangularFrustum(val);
      } // DownCast

      /// <summary>
      /// Cast from the IntPtr type to instance.If instance.IsNull() is true will return null.
      /// </summary>
      /// <param name="val">ptr</param>
      /// <returns>instance</returns>
      public static unsafe SelectMgr_RectangularFrustum DownCast(System.IntPtr val)
      {
         return SelectMgr_RectangularFrustum.DownCast((global::SelectMgr_RectangularFrustum*)val.ToPointer());
      } // DownCast

   } // SelectMgr_RectangularFrustum
} // Occt
