/*
 * Models one text label placed on a tube part, as part of the part's Labels list. Its commands
 * copy or remove the label within the owner's list. Check tests the content and the label's extent
 * along the owning part's Length, and throws an exception whose message names the part and the
 * label.
 */
namespace WiseCamTubeUI.ViewModels.MakingTubeModels
{
    using System;
    using System.Xml.Serialization;
    using ViewModels.RailingStaircaseDissection;
    using Checking;

    public class TubePartLabelParam : BaseViewModelWithOwner<TubePartParam>
    {

        [XmlAttribute]
        public string Content { get; set; }

        [XmlAttribute]
        public int Direction { get; set; }

        /// <summary>
        /// Width and Height default to 30 in length units; Direction decides which of them runs
        /// along the part.
        /// </summary>
        [XmlAttribute]
        [LengthUnit]
        [NumberRange("(0, ]")]
        public double Width { get; set; } = 30;

        [XmlAttribute]
        [LengthUnit]
        [NumberRange("(0, ]")]
        public double Height { get; set; } = 30;

        [XmlAttribute]
        [LengthUnit]
        [NumberRange("[0, 10000]")]
        public double HeadMargin { get; set; }

        [XmlAttribute]
        [FormatValue]
        [NumberRange("[0, 360]")]
        public double AngleY { get; set; }

        ModelCommand m_CopyCommand;
        [XmlIgnore]
        public ModelCommand CopyCommand
        {
            get
            {
                return m_CopyCommand ?? (m_CopyCommand = new ModelCommand(OnCopy));
            }
        }

        void OnCopy()
        {
            // MemberwiseClone is shallow, so the copy keeps the same Owner and is added to the
            // same Labels list.
            var so = MemberwiseClone() as TubePartLabelParam;
            // The cached commands are bound to the original instance. Clearing them makes the copy
            // build its own commands, which copy and delete the copy itself.
            so.m_CopyCommand = null;
            so.m_DeleteCommand = null;
            Owner.Labels.Add(so);
        }

        ModelCommand m_DeleteCommand;
        [XmlIgnore]
        public ModelCommand DeleteCommand
        {
            get
            {
                return m_DeleteCommand ?? (m_DeleteCommand = new ModelCommand(OnDeleteLabel));
            }
        }

        void OnDeleteLabel()
        {
            Owner.Labels.Remove(this);
        }

        internal bool Check()
        {
            if (string.IsNullOrWhiteSpace(Content))
            {
                throw new Exception(Owner.Title + " " + LSExtension.LS("WiseCamTubeUI.TextLabelHasNull", "文字标识有空配置"));
            }
            // Fails whenever the label starts past the part's end, whatever its direction.
            if (HeadMargin > Owner.Length)
            {
                throw new Exception(Owner.Title + " " + LSExtension.LS("WiseCamTubeUI.TextLabel", "文字标识") + "(" + Content + ")： " + LSExtension.LS("WiseCamTubeUI.MakeTube.LabelHeadMarginTooBig", "头长过大！"));
            }
            // With Direction 0, Height is measured along the part; any other value uses Width. For
            // example, Length 100, HeadMargin 80 and Height 30 give 110 > 100, which throws.
            if (Direction == 0)
            {
                if (Height > Owner.Length)
                {
                    throw new Exception(Owner.Title + " " + LSExtension.LS("WiseCamTubeUI.TextLabel", "文字标识") + "(" + Content + ")： " + LSExtension.LS("WiseCamTubeUI.TextLabel.HeightTooBig", "高度过大！"));
                }
                if (HeadMargin + Height > Owner.Length)
                {
                    throw new Exception(Owner.Title + " " + LSExtension.LS("WiseCamTubeUI.TextLabel", "文字标识") + "(" + Content + ")： " + LSExtension.LS("WiseCamTubeUI.TextLabel.HeadMarginAddHeightTooBig", "头长与高度之和过大！"));
                }
            }
            else
            {
                if (Width > Owner.Length)
                {
                    throw new Exception(Owner.Title + " " + LSExtension.LS("WiseCamTubeUI.TextLabel", "文字标识") + "(" + Content + ")： " + LSExtension.LS("WiseCamTubeUI.TextLabel.WidthTooBig", "宽度过大！"));
                }
                if (HeadMargin + Width > Owner.Length)
                {
                    throw new Exception(Owner.Title + " " + LSExtension.LS("WiseCamTubeUI.TextLabel", "文字标识") + "(" + Content + ")： " + LSExtension.LS("WiseCamTubeUI.TextLabel.HeadMarginAddWidthTooBig", "头长与宽度之和过大！"));
                }
            }

            // The method never returns false; every failure throws.
            return true;
        }
    }
}
