using System;
using System.Reflection;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace Occt
{
   public class Select3D_SensitiveTriangle: Select3D_SensitiveEntity
   {
      public unsafe Select3D_SensitiveTriangle(global::Select3D_SensitiveTriangle * instance): base ((global::Select3D_SensitiveEntity *)instance)
      {
      } // Select3D_SensitiveTriangle

      public Select3D_SensitiveTriangle(NativeHandles.NativeInit.InitMode init): base (init)
      {
      } // Select3D_SensitiveTriangle

      public static unsafe Standard_Type type_descriptor
      {
         get
         {
            return Module1._ToNET(Module1.bzus());
         }
      } // type_descriptor

      public static unsafe Select3D_SensitiveTriangle DownCast(global::Select3D_SensitiveTriangle * val)
      {
         if (val == null)
         {
            return null;
         }
         System.Type thisType = typeof(Select3D_SensitiveTriangle) ;
         if (Standard_Transient.classTree.subclassMap.ContainsKey (thisType))
         {
            foreach ( System.Type t in Standard_Transient.classTree.subclassMap[thisType] )
            {
               object[] parameters = new object[] { new System.IntPtr(val) } ;
               object retVal = t.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod, null, null
                     , parameters );
               if ( retVal != null ) return (Select3D_SensitiveTriangle)retVal ;
            }
         }
         return new Select3D_SensitiveTriangle(val);
      } // DownCast

      /// <summary>
      /// Cast from the IntPtr type to instance.If instance.IsNull() is true will return null.
      /// </summary>
      /// <param name="val">ptr</param>
      /// <returns>instance</returns>
      public static unsafe Select3D_SensitiveTriangle DownCast(System.IntPtr val)
      {
         return Select3D_SensitiveTriangle.DownCast((global::Select3D_SensitiveTriangle*)val.ToPointer());
      } // DownCast

   } // Select3D_SensitiveTriangle
} // Occt
