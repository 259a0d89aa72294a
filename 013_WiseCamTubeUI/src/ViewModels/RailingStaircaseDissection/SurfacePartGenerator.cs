/*
 * Builds a MakeTubeParams for the railing surface tube from a railing settings view model. It
 * starts from a fixed tube setup whose width is MGDiameter. It then adds one part per ParamGroup,
 * with the group's SurfaceLength as the part length, a count of 1, and the group's number as the
 * title. The stock length is grown to fit the longest part. The view model and the result are kept
 * in fields, and each call replaces them.
 */
using WiseCamTubeUI.ViewModels.MakingTubeModels;
using Bravevia.NcEditor.Localization;

namespace WiseCamTubeUI.ViewModels.RailingStaircaseDissection
{
    internal class SurfacePartGenerator : IGeneratePart
    {
        RaillingSettingViewModel _viewModel;
        MakeTubeParams tubeParam;
        public MakeTubeParams GeneratePart(RaillingSettingViewModel viewModel)
        {
            _viewModel = viewModel;
            // A new MakeTubeParams per call, so earlier results keep their own parts.
            tubeParam = new MakeTubeParams();
            SetTubeParam();
            GenerateParts();
            return tubeParam;
        }
        private void SetTubeParam()
        {
            tubeParam.TubeShape.Type = 1;
            // The default stock length is 6000; GetSectionPart raises it when a group's surface is
            // longer.
            tubeParam.TubeShape.Length = 6000;
            tubeParam.TubeShape.Thickness = 2;
            tubeParam.TubeShape.Width = _viewModel.MGDiameter;
            tubeParam.TubeShape.TubeCode = Localizer.LS("CNcEditorHost.RailingSurface", "面管");
        }
        private void GenerateParts()
        {
            foreach (var groupParam in _viewModel.AllParams)
            {
                // Parts are numbered from 1, one more than the group's Index.
                GetSectionPart(groupParam.Index + 1, groupParam);
            }
        }
        private void GeneratorPartTitle(int groupIndex)
        {
            var parts = tubeParam.Parts;
            // Both helpers act on the last part in the list, so they must run after its Add.
            var partParamIndex = parts.Count - 1;
            parts[partParamIndex].Title = string.Format("{0}", groupIndex);
            parts[partParamIndex].Name = parts[partParamIndex].Title;
        }
        private void GeneratorPartMark()
        {
            var parts = tubeParam.Parts;
            var partParamIndex = parts.Count - 1;

            // When AutoMark is on, the part gets one label whose text is its title, placed 30 from
            // the head.
            if (_viewModel.AutoMark)
            {
                parts[partParamIndex].Labels.Add(new TubePartLabelParam());
                var labelsParamIndex = parts[partParamIndex].Labels.Count - 1;
                parts[partParamIndex].Labels[labelsParamIndex].Content = parts[partParamIndex].Title;
                parts[partParamIndex].Labels[labelsParamIndex].HeadMargin = 30.0;
            }
        }

        private void GetSectionPart(int groupIndex, ParamGroup groupParam)
        {
            if (groupParam.SurfaceLength > tubeParam.TubeShape.Length)
            {
                // A surface of 6500 against stock of 6000 makes the stock 6500; the Math.Max below
                // leaves that value unchanged.
                tubeParam.TubeShape.Length = groupParam.SurfaceLength;
            }
            var parts = tubeParam.Parts;
            parts.Add(new TubePartParam());
            var partParamIndex = parts.Count - 1;

            // Both ends get type 0.
            parts[partParamIndex].Head.Type = 0;
            parts[partParamIndex].Tail.Type = 0;
            tubeParam.TubeShape.Length = System.Math.Max(tubeParam.TubeShape.Length, groupParam.SurfaceLength);
            parts[partParamIndex].SurfaceLength = groupParam.SurfaceLength;

            parts[partParamIndex].PartLength = groupParam.SurfaceLength;
            parts[partParamIndex].Count = 1;
            GeneratorPartTitle(groupIndex);
            GeneratorPartMark();
        }
    }
}
