using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// Represents an entity whose native instance is freed when it is deleted.
    /// </summary>
    public abstract unsafe partial class NativeOwnedShapeCustomCurveObject : NativeShapeCustomCurveObject
    {
        #region Public Members

        /// <summary>
        /// Deletes this instance.
        /// </summary>
        protected override void DeleteInstance()
        {
            ShapeCustom_Curve* _this = this._NativeInstance;
            // A null pointer means already released, so deletion is skipped.
            if (!(null == _this))
            {
                ShapeCustom_Curve* instance = _this;

                // The wrapper object is torn down first, then its memory freed; the pointer is
                // cleared so a later release cannot free it again.
                Module1.aosz((opencascade.OcctWrapper*)instance);
                Module1.bpiv((void*)instance);
                this._NativeInstance = null;


            }

        }
        #endregion
    }
}
