/*
 * Builds a MakeTubeParams with one flower tube part per parameter group. For each group it adds up
 * hole counts over all sections, using the same section-length rules as the horizontal tube parts.
 * It then adds a single part of length FlowerLength with plain ends, whose Count is that hole
 * total. Titles and labels are applied to the part just added, title first, because the label
 * copies the title.
 */
using System;
using Bravevia.NcEditor.Localization;

namespace WiseCamTubeUI.ViewModels.RailingStaircaseDissection
{
    /// <summary>
    /// 花管生成管料零件
    /// </summary>
    internal class FlowerPartGenerator : IGeneratePart
    {
        /// <summary>
        /// 参数集合对象
        /// </summary>
        private RaillingSettingViewModel _viewModel;

        /// <summary>
        /// A new result is created on each GeneratePart call. Parts get one entry per group in
        /// AllParams.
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
        /// 生成零件
        /// </summary>
        public WiseCamTubeUI.ViewModels.MakingTubeModels.MakeTubeParams GeneratePart(RaillingSettingViewModel viewModel)
        {
            _viewModel = viewModel;
            tubeParam = new ViewModels.MakingTubeModels.MakeTubeParams();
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
            // This is a starting length only. It is raised later if a FlowerLength exceeds it.
            tubeParam.TubeShape.Length = 6000;
            tubeParam.TubeShape.Thickness = 2;
            // The flower stock width is HGDiameter, the same value used as the hole width in the
            // horizontal tube parts.
            tubeParam.TubeShape.Width = _viewModel.HGDiameter;
            tubeParam.TubeShape.TubeCode = Localizer.LS("CNcEditorHost.RailingFlower", "花管");
        }
        /// <summary>
        /// 生成零件
        /// </summary>
        private void GenerateParts()
        {
            foreach (var paramGroup in _viewModel.AllParams)
            {
                //计算切深和端偏
                CalculationHelper.CalcDepth(_viewModel.SSDiameter, _viewModel.LZDiameter, paramGroup.StairsDeg, out depth, out tailOffSet);

                // The first entry is read before the loop, so each group needs at least one entry.
                // As in the flow generator, lastSection trails one entry behind the current
                // section.
                var detailSection = paramGroup.DataGroup[0];
                int i = 0;
                // Reset per group, so each flower part only counts holes from its own group.
                int holeCount = 0;
                foreach (var item in paramGroup.DataGroup)
                {
                    holeCount += GetSectionHoleCount(detailSection, item, paramGroup, i);

                    if (i > 0)
                    {
                        detailSection = item;
                    }
                    i++;
                }
                var parts = tubeParam.Parts;
                // The part is added only after all sections of the group have been summed, which
                // gives exactly one part per group.
                parts.Add(new ViewModels.MakingTubeModels.TubePartParam());
                int tubePartIndex = parts.Count - 1;

                //设置入口模型份参数
                parts[tubePartIndex].Head.Type = 0;
                parts[tubePartIndex].Tail.Type = 0;
                // With the default FlowerLength of 500, the 6000 starting stock length stays as it
                // is.
                tubeParam.TubeShape.Length = Math.Max(tubeParam.TubeShape.Length, paramGroup.FlowerLength);
                parts[tubePartIndex].SurfaceLength = paramGroup.FlowerLength;
                parts[tubePartIndex].PartLength = paramGroup.FlowerLength;
                // The quantity equals the group's total hole count, so one flower piece is ordered
                // for each hole.
                parts[tubePartIndex].Count = holeCount;
                //设置零件标题
                GeneratorPartTitle(paramGroup.Index + 1);
                //设置零件标记
                GeneratorPartMark();
            }
        }

        /// <summary>
        /// 生成零件标题
        /// </summary>
        private void GeneratorPartTitle(int groupIndex)
        {
            var parts = tubeParam.Parts;
            int tubePartIndex = parts.Count - 1;
            // The title is just the one-based group number, for example "1", because there is one
            // part per group.
            parts[tubePartIndex].Title = $"{groupIndex}";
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
        /// 获取这一小段的孔数
        /// </summary>
        private int GetSectionHoleCount(RailingDetailModel lastSection, RailingDetailModel section, ParamGroup groupParam, int sectionIndex)
        {
            double angle = groupParam.StairsDeg * Math.PI / 180;
            double surfaceLength = 0;
            double smallDia = _viewModel.LZDiameter;


            //当第一个柱子点在上横管下面时，则长度要加上直径
            if (sectionIndex == 0)
            {
                //第一根柱相对于上面横管的偏移
                double q1 = Math.Abs(section.Pillar1Distance) / Math.Cos(angle);
                if (section.Pillar1Distance >= 0)
                {
                    q1 = -q1 - smallDia / Math.Cos(angle);//上面沿着横管所需的长度
                }

                double q2 = section.Pillar2Distance / Math.Cos(angle);
                if (section.Pillar2Distance < 0)//柱子在横管下面
                {
                    q2 = -(Math.Abs(section.Pillar2Distance) + smallDia) / Math.Cos(angle);
                }
                surfaceLength = section.DiagonalLength + q1 + q2;
            }
            else
            {
                //前段柱点的投影
                double pc = -1 * (section.PillarInnerDiameter + lastSection.Pillar2Distance + smallDia) / Math.Cos(angle);
                if (lastSection.Pillar2Distance >= 0)  //当横管上面柱子横坐标大于0时，要切除
                {
                    pc -= smallDia / Math.Cos(angle);
                }
                //当前段柱点的投影
                double cc = section.Pillar2Distance / Math.Cos(angle);
                if (section.Pillar2Distance < 0) //横管下面
                {
                    cc = -1 * (Math.Abs(section.Pillar2Distance) + smallDia) / Math.Cos(angle);
                }


                // Only the growth in DiagonalLength since the previous entry is used, plus the
                // slope-adjusted offsets at both ends.
                surfaceLength = section.DiagonalLength - lastSection.DiagonalLength + pc + cc;
            }

            return GetHoleCount(surfaceLength, groupParam);


        }

        /// <summary>
        /// 获取孔数
        /// </summary>
        private int GetHoleCount(double surfaceLength, ParamGroup groupParam)
        {
            var realDiameter = _viewModel.HGDiameter;
            var angle = groupParam.StairsDeg * Math.PI / 180;
            var innerDiameter = _viewModel.HGInnerDiameter;

            double totalLength = surfaceLength * Math.Cos(angle);//投影的总长度
            // At 0° with totalLength 1460, inner 100 and real 20, ceil(1360 / 120) = 12. A
            // projected length shorter than innerDiameter gives zero or a negative count, which is
            // added to the group total as it is.
            return (int)Math.Ceiling(((totalLength - innerDiameter) / (realDiameter + innerDiameter)));
        }
    }
}
