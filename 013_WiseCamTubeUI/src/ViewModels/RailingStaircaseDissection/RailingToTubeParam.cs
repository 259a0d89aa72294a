/*
 * Turns railing settings from the view model into tube-making parameters. Convert picks a part
 * generator from the dialog result, has it build a MakeTubeParams from the view model, then rounds
 * the tube length up. The deserializing flag stays set while this runs.
 */
using System;
using WiseCamTubeUI.ViewModels.MakingTubeModels;
using WiseCamTubeUI.Views;

namespace WiseCamTubeUI.ViewModels.RailingStaircaseDissection
{
    class RailingToTubeParam
    {
        /// <summary>
        /// Holds the result of the latest generation; Convert returns this object, and each new
        /// call replaces it.
        /// </summary>
        private MakeTubeParams tubeParam;
        private RaillingSettingViewModel _viewModel;

        private IGeneratePart _partGenerator;

        public RailingToTubeParam(RaillingSettingViewModel viewModel)
        {
            _viewModel = viewModel;
        }

        private void GeneratorPart(RailingSettingDlgRet retType)
        {
            switch (retType)
            {
                case RailingSettingDlgRet.GenerateFlow:
                    _partGenerator = new FlowPartGenerator();
                    break;
                case RailingSettingDlgRet.GeneratePillar:
                    _partGenerator = new PillarPartGenerator();
                    break;
                case RailingSettingDlgRet.GenerateFlower:
                    _partGenerator = new FlowerPartGenerator();
                    break;
                case RailingSettingDlgRet.GenerateSurface:
                    _partGenerator = new SurfacePartGenerator();
                    break;
            }
            tubeParam = _partGenerator.GeneratePart(_viewModel);
        }

        public MakeTubeParams Convert(RailingSettingDlgRet retType)
        {
            // The flag is set before generation and cleared only after the length is rounded.
            UIConfigurations.IsDeserializing = true;
            GeneratorPart(retType);

            // Rounds up to the next multiple of 1000; for example, 2300 becomes 3000, while 3000
            // stays 3000.
            tubeParam.TubeShape.Length = Math.Ceiling(tubeParam.TubeShape.Length / 1000) * 1000;
            UIConfigurations.IsDeserializing = false;

            return tubeParam;
        }
    }
}
