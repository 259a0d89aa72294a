using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;

namespace NativeHandles
{
   /// <summary>
   /// InitMode:Uninitialized
   /// </summary>
   public abstract partial class DeletableTypeOfSensitivityObject: NativeTypeOfSensitivityObject
   {
      /// <summary>
      /// Must implement memory destruction yourself!
      /// </summary>
      protected override unsafe void DeleteInstance()
      {
         Select3D_TypeOfSensitivity* valuePtr = _NativeInstance;
         if ( valuePtr != null )
         {
            Module1.delete(valuePtr, 4u);
            _NativeInstance = null;
         }
      } // DeleteInstance
   } // DeletableTypeOfSensitivityObject
} // NativeHandles
