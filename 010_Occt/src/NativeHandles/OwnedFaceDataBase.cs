/*
 * Supplies the native release step that the face-data handle base calls when an owned record is
 * disposed, finalized or replaced.
 */
namespace NativeHandles {
    using System;
    using System.Runtime.CompilerServices;
    using NativeHandles;
    
    public abstract partial class OwnedFaceDataBase : NativeHandles.NativeFaceDataBase {
        
        protected unsafe override void DeleteInstance() {
            HLRBRep_FaceData* thisInstance = this._NativeInstance;
            if ( ((IntPtr)(thisInstance) != IntPtr.Zero)) {
                HLRBRep_FaceData__Delete(thisInstance, 1u);
                // Clearing the field makes a repeated call do nothing, because the zero check
                // above then skips the delete.
                _NativeInstance = ((HLRBRep_FaceData*)(0));
            }
        }
    }
}
