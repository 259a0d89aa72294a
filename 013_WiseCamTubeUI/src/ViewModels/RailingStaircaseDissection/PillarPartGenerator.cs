/*
 * Builds a MakeTubeParams with pillar tube parts for every section of every parameter group. For
 * each group, CalcDepth is called with the pillar diameter and MGDiameter to get the tail cut
 * depth. Each section then adds two parts, one for its first pillar and one for its second,
 * numbered in a single running series per group. A later section's first pillar is derived from
 * the part added just before it, which is the previous section's second pillar, so sections must
 * be processed in order.
 */
using System;
using Bravevia.NcEditor.Localization;

namespace WiseCamTubeUI.ViewModels.RailingStaircaseDissection
{
    /// <summary>
    /// 立柱零件生成类
    /// </summary>
    internal class PillarPartGenerator : IGeneratePart
    {
        /// <summary>
        /// 参数集合生成
        /// </summary>
        private RaillingSettingViewModel _viewModel;

        /// <summary>
        /// A new result is created on each GeneratePart call. It receives two parts per section.
        /// </summary>
        private WiseCamTubeUI.ViewModels.MakingTubeModels.MakeTubeParams tubeParam;

        /// <summary>
        /// 切深
        /// </summary>
        private double depth;

        /// <summary>
        /// 端偏
        /// </summary>
        private double tailOffSet;

        /// <summary>
        /// Reset per group. Because each section adds two parts, titles in a group run 1 to 2·n.
        /// </summary>
        private int partCount = 0;

        /// <summary>
        /// 生成零件
        /// </summary>
        public WiseCamTubeUI.ViewModels.MakingTubeModels.MakeTubeParams GeneratePart(RaillingSettingViewModel viewModel)
        {
            _viewModel = viewModel;
            tubeParam = new WiseCamTubeUI.ViewModels.MakingTubeModels.MakeTubeParams();
            SetTubeParam();//设置入口参数
            GenerateParts();

            return tubeParam;
        }

        /// <summary>
        /// 设置入口参数
        /// </summary>
        private void SetTubeParam()
        {
            tubeParam.TubeShape.Type = 1;
            tubeParam.TubeShape.Length = 6000;
            tubeParam.TubeShape.Thickness = 2;
            tubeParam.TubeShape.Width = _viewModel.LZDiameter;
            tubeParam.TubeShape.TubeCode = Localizer.LS("CNcEditorHost.RailingColumn", "立柱");
        }
        /// <summary>
        /// 生成零件
        /// </summary>
        private void GenerateParts()
        {
            foreach (var paramGroup in _viewModel.AllParams)
            {
                //计算割深和端偏
                CalculationHelper.CalcDepth(_viewModel.LZDiameter, _viewModel.MGDiameter, paramGroup.StairsDeg, out depth, out tailOffSet);
                partCount = 0;
                // The first entry is read before the loop, so each group needs at least one entry.
                // lastSection trails one entry behind the current section.
                var detailSection = paramGroup.DataGroup[0];
              
                    int i = 0;
                    foreach (var item in paramGroup.DataGroup)
                    {

                        GetSectionPart(paramGroup.Index + 1, detailSection, item, paramGroup, i);
                        if (i > 0)
                        {
                            detailSection = item;
                        }
                        i++;
                    }

                }
            }


        
        /// <summary>
        /// 生成零件标题
        /// </summary>
        private void GeneratorPartTitle(int groupIndex)
        {
            var parts = tubeParam.Parts;
            int tubePartIndex = parts.Count - 1;
            // Applied to Parts[Count − 1]. For Index 0, the two pillars of the second section are
            // titled "1-3" and "1-4".
            parts[tubePartIndex].Title = $"{groupIndex}-{(++partCount)}";
            parts[tubePartIndex].Name = parts[tubePartIndex].Title;
        }

        /// <summary>
        /// 生成零件标记
        /// </summary>
        private void GeneratorPartMark()
        {
            var parts = tubeParam.Parts;
            int tubePartIndex = parts.Count - 1;
            if (_viewModel.AutoMark)
            {
                parts[tubePartIndex].Labels.Add(new ViewModels.MakingTubeModels.TubePartLabelParam());
                int index = parts[tubePartIndex].Labels.Count - 1;
                parts[tubePartIndex].Labels[index].Content = parts[tubePartIndex].Title;
                parts[tubePartIndex].Labels[index].HeadMargin = 30;
            }
        }

        /// <summary>
        /// 生成每段立柱
        /// </summary>
        private void GetSectionPart(int groupIndex, RailingDetailModel lastSection, RailingDetailModel section, ParamGroup groupParam, int sectionIndex)
        {
            var parts = tubeParam.Parts;
            parts.Add(new ViewModels.MakingTubeModels.TubePartParam());
            int tubePartIndex = parts.Count - 1;
           
            //设置零件标题
            GeneratorPartTitle(groupIndex);
            //设置零件标记
            GeneratorPartMark();
            double angle = groupParam.StairsDeg * Math.PI / 180;
            // Every pillar length starts from AllHeight, minus the larger tube diameter measured
            // along the slope.
            double totalHeight = _viewModel.AllHeight;
            double bigDiameter = _viewModel.MGDiameter;
            double smallDiameter = _viewModel.LZDiameter;
            //立柱点到台阶的偏移
            double J_Distance = section.Step1Distance;
            if (sectionIndex == 0)
            {
                // At 30° with height 900, bigDiameter 50 and Pillar1Distance 50, the length is 900
                // − 57.74 + 50·0.577 ≈ 871.13. A negative distance adds Step1Distance and
                // subtracts (|distance| + pillar diameter)·tan(angle).
                if (section.Pillar1Distance < 0)
                {
                    parts[tubePartIndex].PartLength = totalHeight - bigDiameter / Math.Cos(angle) + J_Distance - (Math.Abs(section.Pillar1Distance) + smallDiameter) * Math.Tan(angle);

                }
                else
                {
                    parts[tubePartIndex].PartLength = totalHeight - bigDiameter / Math.Cos(angle) + section.Pillar1Distance * Math.Tan(angle);
                }
            }
            else
            {
                double g = section.PillarInnerDiameter;//立柱间距

                // parts[tubePartIndex − 1] is the previous section's second pillar. Moving one
                // pillar diameter plus the spacing along the stair raises the length by that
                // distance times tan(angle).
                parts[tubePartIndex].PartLength = parts[tubePartIndex - 1].PartLength + (smallDiameter + g) * Math.Tan(angle);
                // The previous Step2Distance is taken off only when the previous second pillar
                // sits below the tube and this first pillar sits at or above it.
                if (lastSection.Pillar2Distance < 0 && section.Pillar1Distance >= 0)
                    parts[tubePartIndex].PartLength -= lastSection.Step2Distance;
            }
            // For pillars, the surface length and the part length are always equal.
            parts[tubePartIndex].SurfaceLength = parts[tubePartIndex].PartLength;
            // The first pillar's stock Length includes the cut depth; the stock length is raised
            // to fit it.
            parts[tubePartIndex].Length = parts[tubePartIndex].PartLength + depth;
            tubeParam.TubeShape.Length = Math.Max(tubeParam.TubeShape.Length, parts[tubePartIndex].PartLength + depth);
            //设置端模
           
            parts[tubePartIndex].Tail.Type = 1;
            // The tail is cut at the positive stair angle, unlike the negative end angles on
            // horizontal tubes. Its width is MGDiameter. The head is left as created.
            parts[tubePartIndex].Tail.AngleX = groupParam.StairsDeg;
            parts[tubePartIndex].Tail.MinWidth = bigDiameter;
            parts[tubePartIndex].Tail.Width = bigDiameter;
            parts[tubePartIndex].Tail.Depth = depth;

            // The second pillar of the section is built independently of the first, from
            // Step2Distance and Pillar2Distance.
            parts.Add(new ViewModels.MakingTubeModels.TubePartParam());
            tubePartIndex = parts.Count - 1;
           
            GeneratorPartTitle(groupIndex);
            GeneratorPartMark();
            double J_Distance_1 = section.Step2Distance;
            double D_Distance_1 = section.Pillar2Distance;
            
            // 尾部距离立柱2距离
            if (D_Distance_1 < 0)
            {
                // Uses the same formula as the first section's first pillar, but with the second
                // pillar's step and distance.
                parts[tubePartIndex].PartLength = totalHeight - bigDiameter / Math.Cos(angle) + J_Distance_1 - (Math.Abs(D_Distance_1) + smallDiameter) * Math.Tan(angle);
            }
            else
            {
                parts[tubePartIndex].PartLength = totalHeight - bigDiameter / Math.Cos(angle) + D_Distance_1 * Math.Tan(angle);
            }
            parts[tubePartIndex].SurfaceLength = parts[tubePartIndex].PartLength;
            parts[tubePartIndex].Length = parts[tubePartIndex].PartLength + depth;
            // 设置管料长度
            tubeParam.TubeShape.Length = Math.Max(tubeParam.TubeShape.Length, parts[tubePartIndex].PartLength + depth);

            //设置端模
           
            parts[tubePartIndex].Tail.Type = 1;
            parts[tubePartIndex].Tail.AngleX = groupParam.StairsDeg;
            parts[tubePartIndex].Tail.MinWidth = bigDiameter;
            parts[tubePartIndex].Tail.Width = bigDiameter;
            parts[tubePartIndex].Tail.Depth = depth;
        }
    }
}
