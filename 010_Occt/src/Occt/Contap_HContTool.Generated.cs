using Occt;

namespace Occt
{
    /// <summary>
    /// a  tool  to manage data  of HContour;
    /// The  class Contour  has  only  abstract  class  HContour
    /// for    data   (no   generic    programming)
    /// this  tool  is  particulary  required  by  the  HSurface
    /// tool    for    its   void   constructor  (ex : Contour,
    /// HContour)
    /// </summary>
    public class Contap_HContTool
    {
        #region Constructors

        /// <summary>
        /// Holds no state; this wrapper only exposes a constructor.
        /// </summary>
        public Contap_HContTool()
        {
        }

        #endregion

    }
}
