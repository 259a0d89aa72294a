/*
 * Dialog view model holding lead-in and lead-out lengths, both defaulting to 5 within a declared
 * range of 0 to 50, and a cut-part flag defaulting to true. Confirm only closes the hosting window
 * with a true DialogResult.
 */
using System.Windows;
using System.Xml.Serialization;
using WiseCamTubeUI.Checking;

namespace WiseCamTubeUI.ViewModels.Dialogs
{
    public class OneKeyUPathModel : BaseViewModel
    {
        private double m_LeadIn = 5;
        private double m_LeadOut = 5;
        private bool m_CutPart = true;

        [LengthUnit, NumberRange("[0, 50]")]
        public double LeadIn { get => m_LeadIn; set => Set(ref m_LeadIn, value); }
        [LengthUnit, NumberRange("[0, 50]")]
        public double LeadOut { get => m_LeadOut; set => Set(ref m_LeadOut, value); }
        public bool CutPart { get => m_CutPart; set => Set(ref m_CutPart, value); }

        /// <summary>
        /// Built once on first read; XmlIgnore keeps the command out of serialization.
        /// </summary>
        [XmlIgnore]
        public ModelCommand<FrameworkElement> ConfirmCommand => m_ConfirmCommand ?? (m_ConfirmCommand = new ModelCommand<FrameworkElement>(OnConfirm));
        private void OnConfirm(FrameworkElement fe)
        {
            // A null parameter makes Confirm do nothing, so the dialog stays open.
            if (fe == null)
                return;

            Window w = Window.GetWindow(fe);
            w.DialogResult = true;
        }
        #region Fields
        private ModelCommand<FrameworkElement> m_ConfirmCommand;
        #endregion
    }
}
