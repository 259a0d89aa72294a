/*
 * Builds a MakeTubeParams holding one horizontal railing tube part per section of every parameter
 * group. GeneratePart resets the result, sets the stock shape, then walks AllParams. For each
 * group it first computes depth and tailOffSet with CalculationHelper.CalcDepth. For each section
 * it then adds a part and fills in its title, label, lengths, head and tail end cuts, and one row
 * of holes. The helper methods always act on the last entry of tubeParam.Parts, so each must run
 * right after the Add in GetSectionPart. Depth, tailOffSet and partCount are fields shared between
 * these calls for the current group.
 */
using System;
using Bravevia.NcEditor.Localization;

namespace WiseCamTubeUI.ViewModels.RailingStaircaseDissection
{
    /// <summary>
    /// 流水零件生成类
    /// </summary>
    internal class FlowPartGenerator : IGeneratePart
    {
        /// <summary>
        /// 参数集合生成
        /// </summary>
        private RaillingSettingViewModel _viewModel;

        /// <summary>
        /// The result being built. It is replaced by a new instance on every GeneratePart call, and
        /// every helper writes into its Parts list.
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
        /// Reset to 0 at the start of each group. GeneratorPartTitle pre-increments it, so the part
        /// numbers within a group run 1, 2, 3 and so on.
        /// </summary>
        private int partCount = 0;

        /// <summary>
        /// 生成零件
        /// </summary>
        public WiseCamTubeUI.ViewModels.MakingTubeModels.MakeTubeParams GeneratePart(RaillingSettingViewModel viewModel)
        {
            _viewModel = viewModel;
            tubeParam = new WiseCamTubeUI.ViewModels.MakingTubeModels.MakeTubeParams();

            // Must run before GenerateParts, because GetSectionPart only ever raises
            // TubeShape.Length above the value set here.
            SetTubeParam();//设置入口参数

            GenerateParts();

            return tubeParam;
        }
        /// <summary>
        /// 设置入口参数
        /// </summary>
        private void SetTubeParam()
        {
            // The stock starts at length 6000 and thickness 2. Parts longer than this enlarge it
            // later through Math.Max.
            tubeParam.TubeShape.Type = 1;
            tubeParam.TubeShape.Length = 6000;
            tubeParam.TubeShape.Thickness = 2;
            // The stock width is SSDiameter, the same value that is passed as the first diameter
            // to CalcDepth for the end cuts.
            tubeParam.TubeShape.Width = _viewModel.SSDiameter;
            tubeParam.TubeShape.TubeCode = Localizer.LS("CNcEditorHost.RailingHorizontal", "流水");
        }
        /// <summary>
        /// 生成零件
        /// </summary>
        private void GenerateParts()
        {
            // depth and tailOffSet are overwritten here for each group, so every part of a group
            // uses that group's StairsDeg.
            foreach (var paramGroup in _viewModel.AllParams)
            {
                //根据切割参数计算切深
                CalculationHelper.CalcDepth(_viewModel.SSDiameter, _viewModel.LZDiameter, paramGroup.StairsDeg, out depth, out tailOffSet);
                partCount = 0;
                // The first entry is read before the loop, so each group needs at least one entry
                // in DataGroup.
                var detailSection = paramGroup.DataGroup[0];
                int i = 0;
                foreach (var item in paramGroup.DataGroup)
                {
                    // Group numbers in titles are one-based. On pass 0 the method gets
                    // (DataGroup[0], DataGroup[0]), on pass 1 it gets (DataGroup[0],
                    // DataGroup[1]), and after that it gets (previous entry, current entry).
                    GetSectionPart(paramGroup.Index + 1, detailSection, item, paramGroup, i);
                    // detailSection is only advanced after the call, so on every pass it holds the
                    // entry just before the current one.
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
            // Must be called after the part is added, since it titles Parts[Count − 1]. For a
            // group with Index 1, the third part gets the title "2-3".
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
            // The label copies Title, so GeneratorPartTitle must run before this method. The label
            // is added only when AutoMark is set, with a head margin of 30.
            if (_viewModel.AutoMark)
            {
                parts[tubePartIndex].Labels.Add(new ViewModels.MakingTubeModels.TubePartLabelParam());
                int index = parts[tubePartIndex].Labels.Count - 1;
                parts[tubePartIndex].Labels[index].Content = parts[tubePartIndex].Title;
                parts[tubePartIndex].Labels[index].HeadMargin = 30;
            }
        }
        /// <summary>
        /// 生成每段横管
        /// </summary>
        private void GetSectionPart(int groupIndex, RailingDetailModel lastSection, RailingDetailModel section, ParamGroup groupParam, int sectionIndex)
        {
            var parts = tubeParam.Parts;
            // Each part gets exactly one hole entry here, which GenerateTaileAndHoleParam later
            // fills as Holes[0].
            parts.Add(new ViewModels.MakingTubeModels.TubePartParam());
            int tubePartIndex = parts.Count - 1;
            parts[tubePartIndex].Holes.Add(new ViewModels.MakingTubeModels.TubePartHoleParam());
            //设置零件标题
            GeneratorPartTitle(groupIndex);
            //设置零件标记
            GeneratorPartMark();
            // A distance along the stair slope is its horizontal distance divided by cos(angle),
            // which is why every term below divides by cos(angle).
            double angle = groupParam.StairsDeg * Math.PI / 180;
            double smallDia = _viewModel.LZDiameter;
            double surfaceLength;

            //当第一个柱子点在上横管下面时，则长度要加上直径
            if (sectionIndex == 0)
            {
                //第一根柱相对于上面横管的偏移
                double q1 = Math.Abs(section.Pillar1Distance) / Math.Cos(angle);
                // When the first pillar distance is zero or positive, q1 turns negative and also
                // subtracts one pillar diameter.
                if (section.Pillar1Distance >= 0)
                {
                    q1 = -q1 - smallDia / Math.Cos(angle);//上面沿着横管所需的长度
                }

                double q2 = section.Pillar2Distance / Math.Cos(angle);
                if (section.Pillar2Distance < 0)//柱子在横管下面
                {
                    // A pillar below the tube shortens the part by its distance plus one pillar
                    // diameter, both measured along the slope.
                    q2 = -(Math.Abs(section.Pillar2Distance) + smallDia) / Math.Cos(angle);
                }
                // At 0° with Pillar1Distance 50, Pillar2Distance 50, smallDia 40 and
                // DiagonalLength 1500, q1 = −90 and q2 = 50, so surfaceLength = 1460.
                surfaceLength = section.DiagonalLength + q1 + q2;
                parts[tubePartIndex].SurfaceLength = surfaceLength;
            }
            else
            {
                //前段柱点的投影
                double qh = -1 * (section.PillarInnerDiameter + lastSection.Pillar2Distance + smallDia) / Math.Cos(angle);
                // With a previous Pillar2Distance of zero or more, qh loses one more pillar
                // diameter along the slope.
                if (lastSection.Pillar2Distance >= 0)  //当横管上面柱子横坐标大于0时，要切除
                {
                    qh -= smallDia / Math.Cos(angle);
                }
                //当前段柱点的投影
                double h = section.Pillar2Distance / Math.Cos(angle);
                if (section.Pillar2Distance < 0) //横管下面
                {
                    h = -1 * (Math.Abs(section.Pillar2Distance) + smallDia) / Math.Cos(angle);
                }


                // Only the growth in DiagonalLength since the previous entry counts. At 0° with
                // PillarInnerDiameter 80, previous Pillar2Distance 50, smallDia 40, DiagonalLength
                // 3000 and previous 1500, qh = −210 and h = 50, so surfaceLength = 1340.
                surfaceLength = section.DiagonalLength - lastSection.DiagonalLength + qh + h;
                parts[tubePartIndex].SurfaceLength = surfaceLength;

            }
            //更新管料长度
            tubeParam.TubeShape.Length = Math.Max(tubeParam.TubeShape.Length, parts[tubePartIndex].SurfaceLength - tailOffSet + 2 * depth);

            //设置长度
            parts[tubePartIndex].PartLength = parts[tubePartIndex].SurfaceLength - tailOffSet;
            // Every section part is ordered twice. The stock length set just above grows to
            // SurfaceLength − tailOffSet + 2·depth when that value is larger.
            parts[tubePartIndex].Count = 2;
            // Must follow the SurfaceLength assignment, because the hole count and hole spacing
            // are derived from it.
            GenerateTaileAndHoleParam(section, groupParam);
        }

        /// <summary>
        /// 生成端模以及孔
        /// </summary>
        private void GenerateTaileAndHoleParam(RailingDetailModel section, ParamGroup groupParam)
        {
            var parts = tubeParam.Parts;
            int tubePartIndex = parts.Count - 1;
            double smallDiameter = _viewModel.LZDiameter;
            // The hole width is HGDiameter, which is also the stock width used by the flower tube
            // generator.
            double realDiameter = _viewModel.HGDiameter;
            double angle = groupParam.StairsDeg * Math.PI / 180;
            double newPillerWidth = _viewModel.HGInnerDiameter;
            //设置端模
            parts[tubePartIndex].Head.Type = 1;
            // Both ends are cut at the negative stair angle. They use the pillar diameter as their
            // width and the depth computed for this group.
            parts[tubePartIndex].Head.AngleX = -1 * groupParam.StairsDeg;
            parts[tubePartIndex].Head.MinWidth = smallDiameter;
            parts[tubePartIndex].Head.Width = smallDiameter;
            parts[tubePartIndex].Head.Depth = depth;
            parts[tubePartIndex].Tail.Type = 1;
            parts[tubePartIndex].Tail.AngleX = -1 * groupParam.StairsDeg;
            parts[tubePartIndex].Tail.MinWidth = smallDiameter;
            parts[tubePartIndex].Tail.Width = smallDiameter;
            parts[tubePartIndex].Tail.Depth = depth;
            //孔切
            parts[tubePartIndex].Holes[0].Type = 1;
            parts[tubePartIndex].Holes[0].Width = realDiameter;
            // 设置孔高
            parts[tubePartIndex].Holes[0].ActualHeight = realDiameter / Math.Cos(angle);
            parts[tubePartIndex].Holes[0].SplitMode = 0;
            //计算孔数
            int holeCount = (int)Math.Ceiling(((parts[tubePartIndex].SurfaceLength * Math.Cos(angle) - newPillerWidth) / (realDiameter + newPillerWidth)));
            // The count is ceil((SurfaceLength·cos(angle) − HGInnerDiameter) / (HGDiameter +
            // HGInnerDiameter)). At 0° with 1460, 100 and 20, this is ceil(1360 / 120) = 12.
            parts[tubePartIndex].Holes[0].Count = holeCount;
            parts[tubePartIndex].Holes[0].Style = 0;
            parts[tubePartIndex].Holes[0].AngleX = -groupParam.StairsDeg;
            parts[tubePartIndex].Holes[0].AngleY = 0;
            parts[tubePartIndex].Holes[0].AngleZ = 0;
            // The length left after the holes is split into holeCount + 1 equal gaps. With 1460,
            // 12 and 20, each gap is 1220 / 13 ≈ 93.85, and the same gap is used as the head and
            // tail margin.
            parts[tubePartIndex].Holes[0].Distance = (parts[tubePartIndex].SurfaceLength - parts[tubePartIndex].Holes[0].ActualHeight * holeCount) / (holeCount + 1);
            parts[tubePartIndex].Holes[0].TailMargin = parts[tubePartIndex].Holes[0].Distance;
            parts[tubePartIndex].Holes[0].HeadMargin = parts[tubePartIndex].Holes[0].Distance;
            parts[tubePartIndex].Holes[0].ValidLength = parts[tubePartIndex].SurfaceLength;
        }
    }
}
