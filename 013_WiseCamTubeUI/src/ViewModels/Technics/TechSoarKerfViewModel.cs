/*
 * Provides the technique for compensating the kerf at a set height. It stores a compensation size
 * and a cut-all switch, and shows its own parameter panel. On confirmation, it packs both values
 * into unmanaged memory and passes a pointer to TechnicHelper.ApplyTechnics.
 */
using System.Windows.Controls;
using WiseCamTubeUI.Checking;
using WiseCamTubeUI.ViewModels;
using WiseCamTubeUI.Views.Technics;
using Bravevia.NcEditor.Localization;
using System.Xml.Serialization;

namespace WiseCamTubeUI.ViewModels.Technics
{
    /// <summary>
    /// 定高割缝工艺
    /// </summary>
    public class TechSoarKerfViewModel : BaseTechViewModel
    {
        public override string Title => LSExtension.LS("WiseCamTubeUI.Technics.SoarKerfCrc", "定高割缝补偿");

        double m_CrcSize = 4;
        [LengthUnit][NumberRange("[0.001,100]")][XmlAttribute]
        public double CrcSize
        {
            get => m_CrcSize;
            set => Set(ref m_CrcSize, value);
        }
        [XmlAttribute]
        public bool CutAll { get; set; } = true;

        internal override TechnicTypes GetTechnicType()
            => TechnicTypes.Multi_CrcMC;


        internal override UserControl GetUI() => new SoarKerfParamPanel();
        internal override void OnConfirmed(int flag)
        {
            // CutAll is encoded as 0 when true and 1 when false.
            var data = new double[] { m_CrcSize, CutAll ? 0 : 1 };
            // Allocates 8 bytes per double, 16 bytes in total.
            var ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(8 * data.Length);
            System.Runtime.InteropServices.Marshal.Copy(data, 0, ptr, data.Length);

            TechnicHelper.ApplyTechnics(flag, ptr);

            // Freed right after the call, so the pointer is only valid while ApplyTechnics runs.
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
        }
    }
}
