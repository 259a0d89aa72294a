/*
 * Holds the tube-making dialog's state: the tube shape, up to twenty parts with their holes and
 * labels, cutting options and shared localized option lists. It also provides the Confirm,
 * Previous Step and Cancel commands. Each command ends in CloseRequested with a result state.
 * Confirm first runs Check across the shape, every part's head, tail, holes and labels, and the
 * remaining-length rule. Initialized or UpdatePartName number the parts through the shape's
 * m_PartIndex counter. BeginUpdate and EndUpdate pass down to the shape, each part's head and
 * tail, and each hole.
 */
namespace WiseCamTubeUI.ViewModels.MakingTubeModels
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Xml.Serialization;
    using Checking;
    using ViewModels.RailingStaircaseDissection;
    using Helpers;
    using Bravevia.NcEditor.Localization;

    [XmlRoot("Tube")]
    public class MakeTubeParams : BaseModuleViewModel
    {

        /// <summary>
        /// Backing field; the property setter links any assigned shape back to this object through
        /// Owner.
        /// </summary>
        TubeShapeParam m_TubeShape;
        [XmlElement("TubeParam")]
        public TubeShapeParam TubeShape
        {
            get { return m_TubeShape; }
            set
            {
                m_TubeShape = value;
                if (value != null)
                {
                    value.Owner = this;
                }
            }
        }

        /// <summary>
        /// Static, so every instance and binding shares one list filled once by the static
        /// constructor.
        /// </summary>
        public static List<string> SplitModes { get; private set; }
            = new List<string>();

        [XmlArray("Parts")]
        [XmlArrayItem("Part")]
        public BindingListChildWithOwner<MakeTubeParams, TubePartParam> Parts { get; private set; }

        public static List<string> HoleTypes { get; private set; } = new List<string>();

        public static List<string> SideTypes { get; private set; } = new List<string>();

        public static List<string> HoleDepth { get; private set; } = new List<string>();

        public static List<string> IsletTypes { get; private set; } = new List<string>();

        [XmlElement]
        public TechnicsParam Technics { get; set; } = new TechnicsParam();

        [XmlElement]
        public NestCoEdgeParam CncNestParam { get; set; } = new NestCoEdgeParam();

        /// <summary>
        /// Counts the calculations in progress; CalcVisible is Visible while this is non-zero.
        /// </summary>
        int m_CalcCount;
        [XmlIgnore]
        public Visibility CalcVisible
        {
            get
            {
                if (m_CalcCount != 0)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
            // Setting Visible increments the count and any other value decrements it, so each
            // Visible must be matched by one Collapsed. Two overlapping calculations keep the
            // indicator shown until both have reported Collapsed.
            set
            {
                if (value == Visibility.Visible)
                {
                    ++m_CalcCount;
                }
                else
                {
                    --m_CalcCount;
                }
                RaisePropertyChangedEvent("CalcVisible");
            }
        }

        bool m_Enabled = true;
        [XmlIgnore]
        public bool Enabled
        {
            get { return m_Enabled; }
            set
            {
            }
        }

        //静态构造
        static MakeTubeParams()
        {
            // The order of each Add fixes the index every option has in its list, so reordering
            // shifts what a stored index selects.
            SplitModes.Add(LSExtension.LS("WiseCamTubeUI.MakeTube.SplitMode1", "等距平分"));
            SplitModes.Add(LSExtension.LS("WiseCamTubeUI.MakeTube.SplitMode2", "中间固定两端平分"));
            SplitModes.Add(LSExtension.LS("WiseCamTubeUI.MakeTube.SplitMode3", "两端固定中间平分"));
            SplitModes.Add(LSExtension.LS("WiseCamTubeUI.MakeTube.SplitMode4", "不相等多孔距"));

            HoleTypes.Add(LSExtension.LS("WiseCamTubeUI.MakeTube.HoleRect", "方孔"));
            HoleTypes.Add(LSExtension.LS("WiseCamTubeUI.MakeTube.HoleCircle", "圆孔"));
            HoleTypes.Add(LSExtension.LS("WiseCamTubeUI.MakeTube.HoleDiamond", "菱形孔"));
            HoleTypes.Add(LSExtension.LS("WiseCamTubeUI.MakeTube.HoleWaist", "腰形孔"));

            SideTypes.Add(LSExtension.LS("WiseCamTubeUI.MakeTube.FlatCutting", "直切"));
            SideTypes.Add(LSExtension.LS("WiseCamTubeUI.MakeTube.ConcaveArc", "凹圆弧"));
            SideTypes.Add(LSExtension.LS("WiseCamTubeUI.MakeTube.ConvexArc", "凸圆弧"));
            SideTypes.Add(LSExtension.LS("WiseCamTubeUI.MakeTube.ConcaveDo", "凹菱形"));
            SideTypes.Add(LSExtension.LS("WiseCamTubeUI.MakeTube.ConvexDo", "凸菱形"));

            HoleDepth.Add(LSExtension.LS("WiseCamTubeUI.MakeTube.HoleSingle", "单孔"));
            HoleDepth.Add(LSExtension.LS("WiseCamTubeUI.MakeTube.HolePair", "对穿孔"));
            HoleDepth.Add(LSExtension.LS("WiseCamTubeUI.MakeTube.Reverse", "反向孔"));

            IsletTypes.Add(LSExtension.LS("WiseCamTubeUI.MakeTube.IsletSinglePart", "单零件切割"));
            IsletTypes.Add(LSExtension.LS("WiseCamTubeUI.MakeTube.IsletSerial", "孤岛连割"));
            IsletTypes.Add(LSExtension.LS("WiseCamTubeUI.MakeTube.IsletTrice", "孤岛三刀切"));
        }

        /// <summary>
        /// The chained constructor creates Parts; only this parameterless path also creates a
        /// TubeShape, whose setter sets its Owner.
        /// </summary>
        public MakeTubeParams()
            : this(true)
        {
            TubeShape = new TubeShapeParam();
        }

        /// <summary>
        /// 不能删除
        /// </summary>
        /// <param name="shadow"></param>
        internal MakeTubeParams(bool shadow)
        {
            // The owned list is created with this object as its owner, and Disconnect later clears
            // that link.
            Parts = new BindingListChildWithOwner<MakeTubeParams, TubePartParam>(this);
        }

        [XmlIgnore]
        [ProxyDefault]
        public object View => DesignerHelper.IsDesignMode ? (object)"" : null;


        [XmlIgnore]
        public Visibility AddVisible
        {
            get
            {
                // Hides the add control once the part list reaches twenty entries.
                if (Parts.Count >= 20)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        [XmlIgnore]
        public bool CheckRemaining { get; set; }

        [XmlIgnore]
        public Visibility CadNestParamVisible { get; set; }

        [XmlIgnore]
        public Visibility CncNestParamVisible { get; set; }

        [XmlIgnore]
        public Visibility PreviousButtonVisible { get; set; }

        public event EventHandler<CloseStateEventArgs> CloseRequested;  // use the event of view close
        /// <summary>
        /// Raises CloseRequested with the chosen result; if nothing is subscribed, nothing happens.
        /// </summary>
        private void CloseWithState(MakeTubeWindowRet state)
        {
            CloseRequested?.Invoke(this, new CloseStateEventArgs(state));
        }

        ModelCommand<FrameworkElement> m_ConfirmCommand;
        [XmlIgnore]
        public ModelCommand<FrameworkElement> ConfirmCommand
        {
            get
            {
                return m_ConfirmCommand ?? (m_ConfirmCommand = new ModelCommand<FrameworkElement>(OnConfirm));
            }
        }

        void OnConfirm(FrameworkElement fe)
        {
            // Confirm does nothing while a calculation is still counted as running.
            if (CalcVisible == Visibility.Visible)
            {
                return;
            }

            // Moving focus lets controls whose bindings update on lost focus push their values
            // before Check reads them.
            fe.Focus();

            try
            {
                if (Check())
                {
                    CloseWithState(MakeTubeWindowRet.Confirm);
                }
            }
            catch (Exception exp)
            {
                // Check reports most faults by throwing, and the message is shown here instead of
                // closing.
                ProcessErrorMessage(exp.Message);
            }

        }

        ModelCommand<FrameworkElement> m_PreviousStepCommand;
        [XmlIgnore]
        public ModelCommand<FrameworkElement> PreviousStepCommand
        {
            get
            {
                return m_PreviousStepCommand ??
                    (m_PreviousStepCommand = new ModelCommand<FrameworkElement>(OnPreviousStepClick));
            }
        }

        void OnPreviousStepClick(FrameworkElement fe)
        {
            fe.Focus();

            try
            {
                CloseWithState(MakeTubeWindowRet.PreviousStep);
            }
            catch (Exception exp)
            {
                ProcessErrorMessage(exp.Message);
            }

        }

        ModelCommand<FrameworkElement> m_CancelCommand;
        [XmlIgnore]
        public ModelCommand<FrameworkElement> CancelCommand
        {
            get
            {
                return m_CancelCommand ?? (m_CancelCommand = new ModelCommand<FrameworkElement>(OnCancelClick));
            }
        }

        void OnCancelClick(FrameworkElement fe)
        {
            fe.Focus();

            try
            {
                CloseWithState(MakeTubeWindowRet.Exit);
            }
            catch (Exception exp)
            {
                ProcessErrorMessage(exp.Message);
            }

        }

        /// <summary>
        /// Returns false as soon as any sub-check fails; label checks and the too-long case throw
        /// instead. The order is shape, then each part's head, tail, holes and labels, then the
        /// part count and the remaining length.
        /// </summary>
        bool Check()
        {
            if (!TubeShape.Check())
            {
                return false;
            }

            var hasPartCount = false;
            foreach (var part in Parts)
            {
                if (!part.Head.Check())
                {
                    return false;
                }

                if (!part.Tail.Check())
                {
                    return false;
                }

                // Records whether any part has a count above zero; an empty Parts list also fails
                // the next test.
                hasPartCount |= part.Count > 0;

                foreach (var hole in part.Holes)
                {
                    if (!hole.Check())
                    {
                        return false;
                    }
                }

                foreach (var label in part.Labels)
                {
                    if (!label.Check())
                    {
                        return false;
                    }
                }
            }

            if (!hasPartCount)
            {
                MessageBox.Show(LSExtension.LS("WiseCamTubeUI.MakeTube.NoPart", "零件总数不能为 0！"), LSExtension.LS("WiseCamTubeUI.MakeTube.Tips", "提示"));
                return false;
            }
            if (CheckRemaining)
            {
                // When the negative remainder is so small that it shows as zero in display units,
                // the user may choose to continue. Any larger negative remainder throws instead.
                if (Convert.ToDouble(UnitSystem.ToDisplay(UnitSystem.LengthToDisplay(TubeShape.TubeLeft))) == 0 && TubeShape.TubeLeft < 0)
                {
                    return MessageBox.Show(string.Format(LSExtension.LS("WiseCamTubeUI.MakeTube.RemainLenghtAlert", "余料长度（{0}）小于0，是否继续？"), TubeShape.TubeLeft),
                        LSExtension.LS("WiseCamTubeUI.MakeTube.Tips", "提示"), MessageBoxButton.YesNo, MessageBoxImage.Question)
                        == MessageBoxResult.Yes;
                }


                else if (TubeShape.TubeLeft < 0)
                {
                    throw new Exception(LSExtension.LS("WiseCamTubeUI.MakeTube.TotalPartLengthTooLong", "零件总长度超过管材长度！"));
                }
            }
            return true;
        }

        internal void Initialized()
        {
            // Each part's title and name use m_PartIndex before it is incremented. With
            // m_PartIndex at 1 and two parts, they become 1#/P1 and 2#/P2, and the counter ends at
            // 3.
            var Localized_PartTitle = LSExtension.LS("WiseCamTubeUI.MakeTube.Part", "零件");
            foreach (var part in Parts)
            {
                foreach (var hole in part.Holes)
                {
                    // Hole values are recalculated before the shape's Calc runs at the end.
                    hole.Calc();
                }
                part.Title = string.Format("{0}{1}#", Localized_PartTitle, m_TubeShape.m_PartIndex);
                part.Name = string.Format("P{0}", m_TubeShape.m_PartIndex++);
            }

            TubeShape.Calc();
        }

        internal void UpdatePartName()
        {
            var Localized_PartTitle = LSExtension.LS("WiseCamTubeUI.MakeTube.Part", "零件");
            // Renumbers from 1 whatever the current order is. It then stores the next free number,
            // for example 4 after three parts, so Initialized continues from there.
            var i = 1U;
            foreach (var part in Parts)
            {
                part.Title = string.Format("{0}{1}#", Localized_PartTitle, i);
                part.Name = string.Format("P{0}", i++);
            }

            m_TubeShape.m_PartIndex = i;
        }

        protected internal override void BeginUpdate()
        {
            Enabled = false;
            base.BeginUpdate();
            m_TubeShape.BeginUpdate();
            foreach (var part in Parts)
            {
                part.Head.BeginUpdate();
                part.Tail.BeginUpdate();
                foreach (var hole in part.Holes)
                {
                    hole.BeginUpdate();
                }
            }
        }

        protected internal override void EndUpdate()
        {
            base.EndUpdate();
            m_TubeShape.EndUpdate();
            foreach (var part in Parts)
            {
                part.Head.EndUpdate();
                part.Tail.EndUpdate();
                foreach (var hole in part.Holes)
                {
                    hole.EndUpdate();
                }
            }
            // The assignment runs on the application's dispatcher thread, whatever thread calls
            // EndUpdate.
            Application.Current.Dispatcher.Invoke(() =>
            {
                return Enabled = true;
            });
        }

        public override void Disconnect()
        {
            // The list's owner link is cleared before each part is disconnected, then the shape
            // and the base.
            Parts.Owner = null;
            foreach (var item in Parts)
            {
                item.Disconnect();
            }
            m_TubeShape?.Disconnect();
            base.Disconnect();
        }
    }

    /// <summary>
    /// 共边/桥接参数
    /// </summary>
    public class NestCoEdgeParam : BaseViewModel
    {
        /// <summary>
        /// 孤岛三刀切共边。是/否
        /// </summary>
        [XmlAttribute]
        public bool ThriceCutCoEdge { get; set; }

        /// <summary>
        /// 最后一刀是否切割。是/否
        /// </summary>
        [XmlAttribute]
        public bool ThriceCutLastCut { get; set; }

        /// <summary>
        /// 孤岛连割共边。是/否
        /// </summary>
        [XmlAttribute]
        public bool IsletCoEdge { get; set; }

        /// <summary>
        /// 孤岛于同一零件上。是/否
        /// </summary>
        [XmlAttribute]
        public bool IsletOnSamePart { get; set; }

        /// <summary>
        /// 孤岛连割选项。
        /// </summary>
        [XmlAttribute]
        public int IsletType { get; set; }

        /// <summary>
        /// 凹槽避让。是/否
        /// </summary>
        [XmlAttribute]
        public bool Concave { get; set; }

        /// <summary>
        /// Backing field for ShowNestParam; Set raises the change notification.
        /// </summary>
        bool m_ShowNestParam;

        /// <summary>
        /// 桥接参数面板是否显示。
        /// </summary>
        [XmlIgnore]
        public bool ShowNestParam
        {
            get { return m_ShowNestParam; }
            set { Set(ref m_ShowNestParam, value); }
        }

        /// <summary>
        /// 孤岛连割选项。
        /// </summary>
        [XmlIgnore]
        public List<string> IsletOptTypes
        {
            // Returns the same static list that MakeTubeParams fills, not a copy.
            get { return MakeTubeParams.IsletTypes; }
        }

        ModelCommand m_ShowNestParamCommand;
        [XmlIgnore]
        public ModelCommand ShowNestParamCommand
        {
            get { return m_ShowNestParamCommand ?? (m_ShowNestParamCommand = new ModelCommand(OnShowNestParam)); }
        }

        /// <summary>
        /// This only opens the panel; nothing here sets it back to false.
        /// </summary>
        void OnShowNestParam()
        {
            ShowNestParam = true;
        }
    }

    /// <summary>
    /// 工艺参数
    /// </summary>
    public class TechnicsParam
    {
        /// <summary>
        /// 使用内补偿
        /// </summary>
        [XmlAttribute]
        public bool InnerCompensation { get; set; }

        /// <summary>
        /// 部分垂直相交
        /// </summary>
        [XmlAttribute]
        public bool VerticalIntersect { get; set; }

        /// <summary>
        /// 使用补偿焊缝
        /// </summary>
        [XmlAttribute]
        public bool Weld { get; set; } = true;
    }
}
