/*
 * Serializable pair of settings: RDistance, a length defaulting to 20 within 0 to 100, and
 * RNormal, defaulting to 60 within 0 to 90 with no length unit, both written as XML attributes.
 */
using System.Windows;
using System.Xml.Serialization;
using WiseCamTubeUI.Checking;

namespace WiseCamTubeUI.ViewModels.Dialogs
{
    public class RNormalOptimize : BaseViewModel
    {
        private double m_RDistance = 20;
        private double m_RNormal = 60;
        [XmlAttribute, NumberRange("[0, 100]"), LengthUnit]
        public double RDistance { get => m_RDistance; set => Set(ref m_RDistance, value); }
        [XmlAttribute, NumberRange("[0, 90]")]
        public double RNormal { get => m_RNormal; set => Set(ref m_RNormal, value); }
    }
}
