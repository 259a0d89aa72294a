using System;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Security.Permissions;

namespace Occt
{
   public partial class Select3D_TypeOfSensitivity: NativeHandles.DeletableTypeOfSensitivityObject
   {
      /// <summary>
      /// Convert IntPtr type to unsafe native instance
      /// </summary>
      /// <param name="instancePtr">ptr</param>
      /// <returns>native instance</returns>
      public static unsafe global::Select3D_TypeOfSensitivity* To(System.IntPtr instancePtr)
      {
         if ( instancePtr == IntPtr.Zero )
         {
            return null;
         }
         return (global::Select3D_TypeOfSensitivity*)instancePtr.ToPointer();
      } // To

      /// <summary>
      /// Cast
      /// </summary>
      /// <param name="instance">native instance</param>
      /// <param name="deleteOnFinalize">Destructors are called when necessary</param>
      /// <returns>the object transcultrual by instance(If instance.IsNull(),will return null)</returns>
      public static unsafe Select3D_TypeOfSensitivity Cast(System.IntPtr instance, bool deleteOnFinalize)
      {
         if(instance == IntPtr.Zero)
         {
             return null;
         }
         else
         {
             return new Select3D_TypeOfSensitivity((global::Select3D_TypeOfSensitivity*)instance.ToPointer(), deleteOnFinalize);
         }
      } // Cast

      /// <summary>
      /// Cast
      /// </summary>
      /// <param name="instance">native instance</param>
      /// <returns>the object transcultrual by instance(If instance.IsNull(),will return null)</returns>
      public static unsafe Select3D_TypeOfSensitivity Cast(System.IntPtr instance)
      {
         if(instance == IntPtr.Zero)
         {
             return null;
         }
         else
         {
             return new Select3D_TypeOfSensitivity((global::Select3D_TypeOfSensitivity*)instance.ToPointer());
         }
      } // Cast

      /// <summary>
      /// Clone
      /// </summary>
      /// <returns>a copy of this,eg: this.MemberwiseClone()</returns>
      public override unsafe object Clone()
      {
          return new Select3D_TypeOfSensitivity(this.NativeInstance, false);
      } // Clone

   } // Select3D_TypeOfSensitivity
} // Occt
