namespace NcEditorWPF.ViewModel
{
    /// <summary>
    /// Edit modes of the 2D tube-part editor; internal, so it is not part of the public surface.
    /// </summary>
    internal enum TubePart2DEditType
    {
        /// <summary>
        /// 单个零件编辑
        /// </summary>
        PartEdit,

        /// <summary>
        /// 切割结果零件编辑
        /// </summary>
        ResultPartEdit,

        /// <summary>
        /// 排版结果编辑
        /// </summary>
        ResultEdit,

        /// <summary>
        /// 基本结构编辑
        /// </summary>
        BaseEdit,

        /// <summary>
        /// 连接管编辑
        /// </summary>
        TubeNormalEdit,

        /// <summary>
        /// 连接管按面截取编辑
        /// </summary>
        TubeTruncateEdit,

        /// <summary>
        /// 连接管旋转后截取编辑
        /// </summary>
        TubeRotateTruncateEdit,

        /// <summary>
        /// 连接管按工艺路径编辑
        /// </summary>
        TubeToolPathEdit,

        /// <summary>
        /// 连接管绘图截取编辑
        /// </summary>
        TubeDrawTruncateEdit,

        /// <summary>
        /// 补切编辑 (value assigned here, after the others)
        /// </summary>
        P2DMT_REPAIR_CUT
    }

    /// <summary>
    /// Scope an operation applies to: the current part, the selected parts, or all parts.
    /// </summary>
    public enum PartState
    {
        /// <summary>
        /// 当前零件
        /// </summary>
        CurrentPart,

        /// <summary>
        /// 选中零件
        /// </summary>
        SelectPart,

        /// <summary>
        /// 所有零件
        /// </summary>
        AllPart,
    }

    /// <summary>
    /// 倒棱标记类型
    /// </summary>
    public enum MachineType
    {
        /// <summary>
        /// 生产标识
        /// </summary>
        Label = 0,

        /// <summary>
        /// 已加工
        /// </summary>
        Machine = 1,
        /// <summary>
        /// 未加工
        /// </summary>
        UnMachine = 2,
    }

    /// <summary>
    /// Range for weld-hole operations; CheckedPart means the current page has parts checked.
    /// </summary>
    public enum WeldHoleUseRange
    {
        /// <summary>
        /// 当前页面
        /// </summary>
        CurrentPart,
        /// <summary>
        /// 当前页面有选中零件
        /// </summary>
        CheckedPart,
        /// <summary>
        /// 全部排版结果
        /// </summary>
        AllPart,
    }
    /// <summary>
    /// Which parts a merge takes: the tail part or the selected ones.
    /// </summary>
    public enum MergeSelectType
    {
        /// <summary>
        /// 尾部零件
        /// </summary>
        TailPart,
        /// <summary>
        /// 选中零件
        /// </summary>
        Selected,
    }

    /// <summary>
    /// Bevel directions; no values are assigned, so members number from 0 in order and inserting
    /// one shifts every later value.
    /// </summary>
    public enum TubeBevelDir
    {
        /// <summary>
        /// V负向坡口
        /// </summary>
        VNeg,
        /// <summary>
        /// V向坡口
        /// </summary>
        V,
        /// <summary>
        /// Y负向坡口
        /// </summary>
        YNeg,
        /// <summary>
        /// Y向坡口
        /// </summary>
        Y,
        /// <summary>
        /// 单边Y坡口
        /// </summary>
        Ist,
        /// <summary>
        /// X坡口
        /// </summary>
        X,
        /// <summary>
        /// K坡口
        /// </summary>
        K,
        /// <summary>
        /// Direction not known; appended so the values above keep their numbers.
        /// </summary>
        UnKnown,
    }
    /// <summary>
    /// Bevel types; member order sets the numeric values, which differ from the order in
    /// TubeBevelDir.
    /// </summary>
    public enum TubeBevelType
    {
        /// <summary>
        /// X bevel.
        /// </summary>
        X,
        /// <summary>
        /// Y bevel.
        /// </summary>
        Y,
        /// <summary>
        /// V bevel.
        /// </summary>
        V,
        /// <summary>
        /// Single-sided Y bevel, matching Ist in TubeBevelDir.
        /// </summary>
        Ist,
        /// <summary>
        /// K bevel; value assigned here, after the others.
        /// </summary>
        K,
        TubeBevelType_X = X,
        TubeBevelType_Y = Y,
        TubeBevelType_V = V,
        TubeBevelType_Ist = Ist,
        TubeBevelType_K = K,
    }
    /// <summary>
    /// Which face the Y bevel width is measured on.
    /// </summary>
    public enum TubeBevelYWidth
    {
        /// <summary>
        /// Width measured on the inner face.
        /// </summary>
        InnerFace,
        /// <summary>
        /// Width measured on the outer face.
        /// </summary>
        OuterFace
    }

    /// <summary>
    /// Values 0 to 9 are fixed explicitly, so stored numbers stay valid if members are reordered.
    /// </summary>
    public enum ShapeType
    {
        /// <summary>
        /// 矩形
        /// </summary>
        Rectangle = 0,
        /// <summary>
        /// 线
        /// </summary>
        Line = 1,
        /// <summary>
        /// 圆
        /// </summary>
        Circle = 2,
        /// <summary>
        /// 椭圆
        /// </summary>
        Ellipse = 3,
        /// <summary>
        /// 跑道形
        /// </summary>
        RunWayRectangle = 4,
        /// <summary>
        /// 五角星
        /// </summary>
        Star = 5,
        /// <summary>
        /// 三角形
        /// </summary>
        Triangle = 6,
        /// <summary>
        /// 五边形
        /// </summary>
        Pentagon = 7,
        /// <summary>
        /// 六边形
        /// </summary>
        Hexagon = 8,
        /// <summary>
        /// 八边形
        /// </summary>
        Octagon = 9,
    }

    /// <summary>
    /// Root-cleaning method; AutoCalculate has no counterpart in RootCleaningApplyTo, whose first
    /// three members share these names and values.
    /// </summary>
    public enum RootCleaningType
    {
        /// <summary>
        /// 平直线
        /// </summary>
        StraightLine,
        /// <summary>
        /// 带孔
        /// </summary>
        WholeHole,
        /// <summary>
        /// 按比例生成
        /// </summary>
        ByRatio,
        /// <summary>
        /// 自动计算
        /// </summary>
        AutoCalculate
    }

    /// <summary>
     /// 清渣方案
     /// </summary>
    public enum RootCleaningApplyTo
    {
        /// <summary>
        /// 平直线
        /// </summary>
        StraightLine,
        /// <summary>
        /// 带孔
        /// </summary>
        WholeHole,
        /// <summary>
        /// 按比例生成
        /// </summary>
        ByRatio
    }

    /// <summary>
    /// Explicit values: 0 is the upper surface and 1 is the lower.
    /// </summary>
    public enum Surface
    {
        /// <summary>
        /// 上表面
        /// </summary>
        UpSurface = 0,
        /// <summary>
        /// 下表面
        /// </summary>
        DownSurface = 1,
    }
    /// <summary>
    /// How root-cleaning values are written to the swcs file: one value per point, or their mean.
    /// </summary>
    public enum RootCleaningLineType
    {
        /// <summary>
        /// 精确值:取每个点的机床切割值，输出到swcs文件
        /// </summary>
        Exact,
        /// <summary>
        /// 估计值:取机床切割值的均值，输出到swcs文件
        /// </summary>
        Estimate
    }
    /// <summary>
    /// Source of the label text: part name, automatic number, or custom text.
    /// </summary>
    public enum ContentType
    {
        /// <summary>
        /// 零件名称
        /// </summary>
        PartName,

        /// <summary>
        /// 自动编号
        /// </summary>
        AutoNumbering,

        /// <summary>
        /// 自定义
        /// </summary>
        Custom
    }
    /// <summary>
    /// Whether a label is drawn as a picture or as text.
    /// </summary>
    public enum LabelType
    {
        /// <summary>
        /// Label drawn as a picture.
        /// </summary>
        Picture,
        /// <summary>
        /// Label drawn as text.
        /// </summary>
        Text
    }
    /// <summary>
    /// Label orientation.
    /// </summary>
    public enum LabelPlaceType
    {
        /// <summary>
        /// 横
        /// </summary>
        Horizontal,

        /// <summary>
        /// 纵
        /// </summary>
        Vertical
    }
    /// <summary>
    /// Which side of the weld the root is left on.
    /// </summary>
    public enum LeaverootType
    {
        /// <summary>
        /// 焊缝背面
        /// </summary>
        LeaverootBack,
        /// <summary>
        /// 焊缝正面
        /// </summary>
        LeaverootFront,
    }

    /// <summary>
    /// Starts at 1, so default(FaceIndex), which is 0, is not a named face.
    /// </summary>
    public enum FaceIndex
    {
        /// <summary>
        /// First face, value 1.
        /// </summary>
        FirstSurface = 1,
        /// <summary>
        /// Second face, value 2.
        /// </summary>
        SecondSurface = 2,
        /// <summary>
        /// Third face, value 3.
        /// </summary>
        ThirdSurface = 3,
        /// <summary>
        /// Fourth face, value 4.
        /// </summary>
        FourthSurface = 4,
        /// <summary>
        /// Fifth face, value 5.
        /// </summary>
        FifthSurface = 5,
        /// <summary>
        /// Sixth face, value 6.
        /// </summary>
        SixthSurface = 6
    }

    /// <summary>
    /// CurrentView is the current part, AllNestResult is every nesting result, and CheckNestResult
    /// is the current cut sheet with parts checked.
    /// </summary>
    public enum UseRange
    {
        /// <summary>
        /// 当前零件
        /// </summary>
        CurrentView,
        /// <summary>
        /// 全部零件
        /// </summary>
        AllNestResult,
        /// <summary>
        /// 当前切图有选中零件
        /// </summary>
        CheckNestResult,
    }
}
