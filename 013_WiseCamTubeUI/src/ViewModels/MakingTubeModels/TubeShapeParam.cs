/*
 * Holds the raw tube's shape and cutting margins for the tube-making editor, and keeps the
 * remaining tube length and the total hole count in step with the owner's part list. Type 0 is
 * checked as a rectangle and type 1 as a round tube measured by Width. Size changes clamp
 * thickness and corner radius, then OnSizeChanged recomputes every part's head, tail and hole
 * widths on a worker thread and ends with Calc. Calc sums part lengths, spacing and shared-edge
 * overlaps into TubeLeft, and Check validates the shape, throwing localized exceptions on bad
 * values. Owner must be set before any setter that recomputes, since those paths dereference it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using WiseCamTubeUI.Checking;
using WiseCamTubeUI.Helpers;

namespace WiseCamTubeUI.ViewModels.MakingTubeModels
{
    /// <summary> 管材参数 </summary>
    public class TubeShapeParam : BaseViewModelWithOwner<MakeTubeParams>
    {
        [XmlAttribute]
        public int Type
        {
            get => m_Type;
            set
            {
                // Changes are ignored while an earlier type switch is still recomputing; the
                // action passed to OnSizeChanged clears m_TypeChanging once it finishes.
                if (m_TypeChanging)
                    return;
                // Only 0 and 1 are accepted; any other value is dropped without notice.
                if (value < 0 || value > 1)
                    return;
                if (!Set(ref m_Type, value))
                    return;

                m_TypeChanging = true;
                // CanChangeType stays false until the recompute finishes and action restores it.
                CanChangeType = false;
                RaisePropertyChangedEvent(nameof(VisibleOnRect));
                RaisePropertyChangedEvent(nameof(WidthDisplayText));

                void action()
                {
                    m_TypeChanging = false;
                    CanChangeType = true;
                }

                // A rectangle is governed by its smaller side, a round tube by its width: width 50
                // and height 30 pass 30, which OnSizeChanged halves to 15.
                if (m_Type == 0)
                    OnSizeChanged(Math.Min(m_Width, m_Height), action);
                else
                    OnSizeChanged(m_Width, action);
            }
        }
        [XmlAttribute, LengthUnit, NumberRange("[0.2, 100000]")]
        public double Length
        {
            get => m_Length;
            set
            {
                // Negative lengths are dropped; an accepted length recomputes TubeLeft.
                if (value < 0 || !Set(ref m_Length, value))
                    return;
                Calc();
            }
        }
        [XmlAttribute, LengthUnit, NumberRange("[0.2, 10000]")]
        public double Width
        {
            get => m_Width;
            set
            {
                if (!Set(ref m_Width, value))
                    return;
                // Keeps Width at or above Height: setting width 40 while height is 50 pulls height
                // down to 40, with the notification raised by hand because the field is written
                // directly.
                if (value < m_Height)
                {
                    m_Height = value;
                    RaisePropertyChangedEvent(nameof(Height));
                }
                OnSizeChanged(value);
            }
        }
        [XmlAttribute, LengthUnit, NumberRange("[0.2, 10000]")]
        public double Height
        {
            get => m_Height;
            set
            {
                if (!Set(ref m_Height, value))
                    return;
                // Same rule from the other side: raising height above width pushes width up to
                // match.
                if (value > m_Width)
                {
                    m_Width = value;
                    RaisePropertyChangedEvent(nameof(Width));
                }
                OnSizeChanged(value);
            }
        }
        [XmlAttribute, LengthUnit, NumberRange("[0, 1000]")]
        public double R
        {
            get => m_R;
            set
            {
                // R must stay below half of both sides: width 50 and height 30 accept only R < 15;
                // other values are ignored.
                if (value < 0 || value >= m_Width * 0.5 || value >= m_Height * 0.5)
                    return;
                Set(ref m_R, value);
            }
        }
        [XmlAttribute, LengthUnit, NumberRange("[0.05, 1000]")]
        public double Thickness
        {
            get => m_Thickness;
            set
            {
                if (value <= 0)
                    return;
                // Uses the same governing size as Type, so thickness must be below half of it,
                // e.g. below 15 for a 30 mm side.
                double size = m_Type == 0 ? Math.Min(m_Width, m_Height) : m_Width;
                if (value >= size * 0.5)
                    return;
                double old = m_Thickness;
                if (!Set(ref m_Thickness, value))
                    return;
                OnSizeChanged(size);
                // Raises a further notification after OnSizeChanged, so bindings see whatever that
                // method's synchronous part left in m_Thickness.
                if (old != m_Thickness)
                    RaisePropertyChangedEvent(nameof(Thickness));
            }
        }
        [XmlAttribute, LengthUnit, NumberRange("[0, 9999]")]
        public double HeadMargin
        {
            get => m_HeadMargin;
            set
            {
                // Head margin must lie in 0..Length; an accepted value recomputes TubeLeft.
                if (value < 0 || value > m_Length || !Set(ref m_HeadMargin, value))
                    return;
                Calc();
            }
        }
        [XmlAttribute, LengthUnit, NumberRange("[0, 9999]")]
        public double TailMargin
        {
            get => m_TailMargin;
            set
            {
                if (value < 0 || value > m_Length || !Set(ref m_TailMargin, value))
                    return;
                Calc();
            }
        }
        [XmlAttribute, LengthUnit, NumberRange("[0.1, 1000]")]
        public double PartMargin
        {
            get => m_PartMargin;
            set
            {
                // Part spacing must lie in 0..Length, and each accepted change recomputes
                // TubeLeft.
                if (value < 0 || value > m_Length || !Set(ref m_PartMargin, value))
                    return;
                Calc();
            }
        }
        [XmlAttribute]
        public bool CoEdge
        {
            get => m_CoEdge;
            set
            {
                // Toggling CoEdge changes whether Calc overlaps adjacent parts.
                if (!Set(ref m_CoEdge, value))
                    return;
                Calc();
            }
        }
        [XmlAttribute]
        public string TubeCode { get; set; }

        [XmlIgnore]
        public int TotalHoles { get => GetTotalHoles(); }
        [XmlIgnore, LengthUnit]
        public double TubeLeft => m_TubeLeft;

        /// <summary>
        /// Hidden rather than Collapsed, so the rectangle-only controls keep their layout space on
        /// a round tube.
        /// </summary>
        [XmlIgnore]
        public Visibility VisibleOnRect => m_Type != 0 ? Visibility.Hidden : Visibility.Visible;
        [XmlIgnore]
        public string WidthDisplayText => m_Type == 1 ? "WiseCamTubeUI.MakeTube.DiameterColon".LS("直径：") : "WiseCamTubeUI.MakeTube.WidthColon".LS("宽度：");

        [XmlIgnore]
        public bool CanChangeType { get => m_CanChangeType; set => Set(ref m_CanChangeType, value); }

        [XmlIgnore]
        public ModelCommand<FrameworkElement> NewPartCommand => m_NewPartCommand ?? (m_NewPartCommand = new ModelCommand<FrameworkElement>(OnNewPart));
        /// <summary>
        /// A new part starts with one default hole because OnAddPart reads Holes[0] when given a
        /// TabControl.
        /// </summary>
        private void OnNewPart(FrameworkElement fe)
        {
            TubePartParam part = new TubePartParam();
            part.Holes.Add(new TubePartHoleParam());
            OnAddPart(part, fe);
        }

        [XmlIgnore]
        public ModelCommand PreviewCommand => m_PreviewCommand ?? (m_PreviewCommand = new ModelCommand(OnPreview));
        /// <summary>
        /// Serializes the whole owning parameter set, not just the shape.
        /// </summary>
        private void OnPreview()
        {
            MakeTubeParams p = Owner;
            XmlHelper.Serialize(p);
        }

        private int GetTotalHoles()
        {
            // Recounts from scratch on every read and caches the sum in m_TotalHoles for Check.
            // Parts with Count 0 add nothing, and style-1 holes count twice: a part with Count 3
            // and a style-1 hole with Count 4 adds 4 * 3 * 2 = 24.
            m_TotalHoles = 0;
            for (int i = Owner.Parts.Count - 1; i >= 0; --i)
            {
                TubePartParam part = Owner.Parts[i];
                if (part.Count == 0)
                    continue;
                for (int j = part.Holes.Count - 1; j >= 0; j--)
                {
                    var h = part.Holes[j];
                    if(h.Style == 1)
                        m_TotalHoles += h.Count * part.Count * 2;
                    else
                        m_TotalHoles += h.Count * part.Count;
                }
            }

            return m_TotalHoles;
        }

        internal void Calc()
        {
            // Skipped during deserialization and while OnSizeChanged is recomputing; that method
            // clears the flag and calls Calc itself.
            if (UIConfigurations.IsDeserializing || m_SizeChanging)
                return;
            
            // Starts from the head margin and walks the parts from last to first; lastpart is the
            // part visited just before, i.e. the next one in list order.
            double catLength = m_HeadMargin;
            MakeTubeParams p = Owner;
            TubePartParam lastpart = null;
            for (int i = p.Parts.Count - 1; i >= 0; --i)
            {
                TubePartParam part = p.Parts[i];
                if (part.Count < 1)
                    continue;

                // When this part can share an edge with the previously visited one, the spacing
                // added after that part is taken back and this part's head depth overlaps it.
                if (CoEdge && part.CanCoEdge(lastpart))
                {
                    catLength -= m_PartMargin;//扣除前一个的间距
                    catLength -= part.Head.Depth;
                }

                catLength += part.Length;
                catLength += m_PartMargin;

                lastpart = part;                
                // lastpart now equals part, so the copies test sharing against the part itself.
                // Example: Length 100, Count 3, spacing 3, head depth 2, head margin 10: 10 + 103
                // - 5 + 98 * 2 + 2 + 3 = 309, or 319 without sharing.
                if (part.Count > 1)
                {
                    if (CoEdge && part.CanCoEdge(lastpart))
                    {
                        catLength -= m_PartMargin;//扣除与当前的间距
                        catLength -= part.Head.Depth;

                        catLength += (part.Length -part.Head.Depth) * (part.Count - 1);
                        catLength += part.Head.Depth; //最后一个+共边长

                        catLength += m_PartMargin;
                    }
                    else
                    {
                        catLength += (part.Length + m_PartMargin) * (part.Count - 1);
                    }
                }
            }

            // The spacing after the final visited part is removed whenever any part contributed:
            // 309 becomes 306, three parts of 100 sharing 2 mm edges plus the 10 mm head margin.
            if(catLength > m_HeadMargin) //如果total - head
                catLength -= m_PartMargin;
            // With length 6000 and tail margin 100, 306 mm of parts leaves 5594; nothing clamps a
            // negative result when the parts exceed the tube.
            m_TubeLeft = m_Length - catLength - m_TailMargin;
            RaisePropertyChangedEvent(nameof(TubeLeft));
        }
        internal void OnAddPart(TubePartParam part, FrameworkElement fe)
        {
            // At most 20 parts; further requests are ignored without a message.
            if (Owner.Parts.Count == 20) return;

            MakeTubeParams p = Owner;

            // m_PartIndex only grows here, so each new part gets the next number.
            part.Title = $"{"WiseCamTubeUI.MakeTube.Part".LS("零件")}{m_PartIndex}#";
            part.Name = $"P{m_PartIndex}";
            m_PartIndex++;

            p.Parts.Add(part);
            // When the second part arrives, the first part's DeleteVisible is refreshed.
            if (p.Parts.Count == 2)
                p.Parts[0].RaisePropertyChangedEvent(nameof(TubePartParam.DeleteVisible));

            Owner.RaisePropertyChangedEvent(nameof(Owner.AddVisible));

            // Given the TabControl itself, the new part's first hole computes its maximum width
            // while the owner is disabled and shows its calculation indicator; otherwise the
            // TabControl is found as an ancestor of fe and that step is skipped.
            if (fe is TabControl tc)
            {
                Owner.CalcVisible = Visibility.Visible;
                Owner.Enabled = false;
                part.Holes[0].CalcMaxWidth();
                Owner.Enabled = true;
                Owner.CalcVisible = Visibility.Collapsed;
            }
            else
            {
                tc = fe.GetParent<TabControl>(1);
            }
            // Selects the last tab.
            tc.SelectedIndex = tc.Items.Count - 1;
            // TotalHoles is recounted on read, so this notification refreshes the count; Calc
            // refreshes TubeLeft.
            p.TubeShape.RaisePropertyChangedEvent(nameof(TotalHoles));
            p.TubeShape.Calc();
        }

        /// <summary> 当尺寸变更后，重新计算信息 </summary>
        private async void OnSizeChanged(double value, Action action = null)
        {
            value *= 0.5;
            // Example: a governing size of 20 halves to 10, and a thickness of 10 or more drops to
            // 1, written to the field without notification.
            if (Thickness >= value)
            {
                //调的过大，则调整到10%
                m_Thickness = value * 0.1;
            }
            // Assigned through the property, whose guard always accepts 0.
            if (R >= value)
            {
                R = 0;
            }
            // Blocks the setters' Calc calls until the worker has refreshed every part;
            // BeginUpdate is paired with the EndUpdate inside the task.
            m_SizeChanging = true;
            Owner.CalcVisible = Visibility.Visible;
            Owner.BeginUpdate();
            // The loop runs on a thread-pool thread; under a UI synchronization context, the code
            // after await resumes on the calling thread.
            await Task.Run(() =>
            {
                int heightIndex = Owner.Parts.Count - 1;
                //高度处理
                for (int i = heightIndex; i >= 0; i--)
                {
                    var p = Owner.Parts[i];
                    p.Head.Calc();
                    p.Tail.Calc();

                    for (int j = p.Holes.Count - 1; j >= 0; j--)
                        p.Holes[j].CalcMaxWidth();
                }                

                // Cleared before Calc, which would otherwise return early.
                m_SizeChanging = false;
                //长度补偿
                Calc();

                Owner.EndUpdate();
            });
            action?.Invoke();
            Owner.CalcVisible = Visibility.Collapsed;
        }

        #region Notifiable methods
        public override void Disconnect()
        {
            // Owner is cleared before the base class disconnects.
            Owner = null;
            base.Disconnect();
        }
        #endregion

        internal bool Check()
        {
            // Reads the count cached by the last TotalHoles read, so it reflects parts as of that
            // read.
            if (m_TotalHoles > 10000)
                throw new Exception("WiseCamTubeUI.MakeTube.SupportedHoleCount".LS("最多支持 10000 个孔！"));
            switch (m_Type)
            {
                case 0: return CheckRect();
                case 1: return CheckCircle();
            }
            // Any type other than 0 or 1 fails the check.
            return false;
        }
        private bool CheckRect()
        {
            // Negative sizes return false instead of throwing like the later checks.
            if (Width < 0 || Height < 0) return false;

            if (m_Width < m_Height)
                throw new ArgumentException("WiseCamTubeUI.MakeTube.TubeWidthCannotLessThenHeight".LS("管材宽度不能比高度小！"));

            double hW = Width * 0.5;
            double hH = Height * 0.5;
            if (R > hW || R > hH)
                throw new ArgumentException("WiseCamTubeUI.MakeTube.TubeRTooBig".LS("管材R角半径过大！"));

            // A radius between 0 and 0.01 asks the user; No fails the check and Yes continues.
            if (R > 0 && R < 0.01)
            {
                if (MessageBox.Show("WiseCamTubeUI.MakeTube.TubeRTooSmall".LS("管材R角半径过小，可能无法生成结果！是否继续？"), "", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                    return false;
            }

            if (Thickness >= hW || Thickness >= hH)
                throw new ArgumentException("WiseCamTubeUI.MakeTube.TubeThicknessTooBig".LS("管材厚度过大！"));

            if (m_HeadMargin > m_Length)
                throw new ArgumentException("WiseCamTubeUI.MakeTube.HeadMarginTooBig".LS("管头留边过大！"));

            if (m_PartMargin > m_Length)
                throw new ArgumentException("WiseCamTubeUI.MakeTube.PartMarginTooBig".LS("零件间距过大！"));

            return true;
        }

        private bool CheckCircle()
        {
            // A round tube only uses Width as its diameter; Height and R are not checked.
            if (Width < 0) return false;

            double hD = Width * 0.5;
            if (Thickness >= hD)
                throw new ArgumentException("WiseCamTubeUI.MakeTube.TubeThicknessTooBig".LS("管材厚度过大！"));

            if (m_HeadMargin > m_Length)
                throw new ArgumentException("WiseCamTubeUI.MakeTube.HeadMarginTooBig".LS("管头留边过大！"));

            if (m_PartMargin > m_Length)
                throw new ArgumentException("WiseCamTubeUI.MakeTube.PartMarginTooBig".LS("零件间距过大！"));

            return true;
        }

        #region Fields
        /// <summary>
        /// Defaults: a 6000 mm tube with 10 mm head, 100 mm tail and 3 mm part spacing.
        /// </summary>
        private double m_Length = 6000;
        private bool m_CoEdge = true;
        private double m_HeadMargin = 10, m_TailMargin = 100, m_PartMargin = 3;

        private int m_Type = 0;
        /// <summary>
        /// Default shape: 50 by 50 rectangle, corner radius 2, wall thickness 1.5.
        /// </summary>
        private double m_Width = 50, m_Height = 50, m_R = 2, m_Thickness = 1.5;
        /// <summary>
        /// Next part number for OnAddPart, starting at 1.
        /// </summary>
        internal uint m_PartIndex = 1;
        private double m_TubeLeft;
        private bool m_SizeChanging;
        private bool m_TypeChanging;
        private bool m_CanChangeType = true;        
        /// <summary>
        /// Written by GetTotalHoles and read by Check.
        /// </summary>
        private int m_TotalHoles;
        private ModelCommand<FrameworkElement> m_NewPartCommand;
        private ModelCommand m_PreviewCommand;
        #endregion
    }
}
