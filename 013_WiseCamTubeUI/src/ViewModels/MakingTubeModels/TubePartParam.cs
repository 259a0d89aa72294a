/*
 * Models one part of a tube and its two end faces (head and tail) as bindable objects, and keeps
 * the part's lengths consistent as the ends change. The part holds three linked lengths: a base
 * length between the ends, a total that adds both end depths, and a surface length that moves with
 * the base length. Any change to an end's type, width or angle calls Calc. Calc works out that
 * end's depth, minimum width and the part's surface length, either with the local rectangle or
 * circle formulas or by sending the tube as XML in a "GetHeightFromTubeParam" message. From the UI
 * thread the work runs on a worker task, and a tick timestamp lets only the latest request apply
 * its result. Two shared flags, UIConfigurations.IsDeserializing and IsCalculating, switch the
 * length setters between raw storage and full propagation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Windows;
using System.Windows.Media;
using System.Collections.Generic;
using System.Linq;

using WiseCamTubeUI.Checking;
using Bravevia.NcEditor.Localization;
using WiseCamTubeUI.Helpers;

namespace WiseCamTubeUI.ViewModels.MakingTubeModels
{
    /// <summary>
    /// A part of the tube owned by MakeTubeParams, with head and tail ends, holes and labels.
    /// m_ActiveLength records which length field the user edited last, so that after an end
    /// recalculation that length can be reapplied against the new depths.
    /// </summary>
    public class TubePartParam : BaseViewModelWithOwner<MakeTubeParams>
    {
        TubePartSideParam m_Head;
        TubePartSideParam m_Tail;
        /// <summary>
        /// Base length between the two ends, excluding their depths.
        /// </summary>
        double m_Length = 100;
        /// <summary>
        /// Internal so that TubePartSideParam.CalcMethod can write the computed surface length
        /// without running the setter's delta logic.
        /// </summary>
        internal double m_SurfaceLength = 100;
        int m_Count = 1;
        /// <summary>
        /// Read by TubePartSideParam.CalcMethod to decide which length to reassign after depths
        /// change; BaseLength needs no reassignment there.
        /// </summary>
        internal ActiveLength m_ActiveLength;        
        string m_Name;
        bool m_Selected;
        /// <summary>
        /// Light green marks the length field that is currently driving the part; the other two
        /// stay white.
        /// </summary>
        Brush m_PartLengthBackground = Brushes.LightGreen, m_SurfaceLengthBackground = Brushes.White, m_LengthBackground = Brushes.White;
        ModelCommand m_RemoveCommand, m_PreviewCommand;
        ModelCommand<FrameworkElement> m_CopyPartCommand;
        ModelCommand m_NewHoleCommand, m_NewLabelCommand;
               
        /// <summary>
        /// Assigning through the Head and Tail setters runs SetChild, which gives each end this
        /// part as owner and marks the head as the left end.
        /// </summary>
        public TubePartParam()
        {
            Head = new TubePartSideParam();
            Tail = new TubePartSideParam();
            Holes = new BindingListChildWithOwner<TubePartParam, TubePartHoleParam>(this);
            Labels = new BindingListChildWithOwner<TubePartParam, TubePartLabelParam>(this);
        }

        /// <summary>
        /// name not use now
        /// </summary>
        [XmlAttribute]
        public string Name
        {
            get;
            set;
        }

        [XmlAttribute]
        [LengthUnit]
        public double Length
        {
            // Total length including both end depths, e.g. base 100 with head depth 5 and tail
            // depth 3 gives 108.
            get { return m_Length + m_Head.Depth + m_Tail.Depth; }
            set
            {
                // Length is derived from PartLength and the depths, so a serialized value is
                // ignored here; the base length is restored through the PartLength attribute
                // instead.
                if (UIConfigurations.IsDeserializing)
                    return;

                // Converts the total back to a base length using the current depths, e.g. 120 with
                // depths 5 and 3 becomes 112.
                value -= m_Head.Depth + m_Tail.Depth;
                SetPartLength(value);
                // These brushes are set after SetPartLength, so they replace the PartLength
                // highlight it sets.
                PartLengthBackground = Brushes.White;
                SurfaceLengthBackground = Brushes.White;
                LengthBackground = Brushes.LightGreen;
                // CalcMethod uses this to reassign the snapshotted total after new depths arrive,
                // so the total stays what the user typed.
                m_ActiveLength = ActiveLength.PartLength;
            }
        }
        [LengthUnit]
        [XmlAttribute]
        public double SurfaceLength
        {
            get { return m_SurfaceLength; }
            set
            {
                if (UIConfigurations.IsDeserializing)
                {
                    // Raw store while loading, with no notification and no change to the part
                    // length.
                    m_SurfaceLength = value;
                    return;
                }                

                if (UIConfigurations.IsCalculating)
                {
                    // While a calculation is flagged, the value is only stored and announced,
                    // without moving the part length.
                    this.Set(ref m_SurfaceLength, value);
                    return;
                }                

                // A user edit moves the part length by the same amount, e.g. surface 110 set to
                // 115 turns base 100 into 105; SetPartLength then adds the same 5 to
                // m_SurfaceLength, giving 115.
                var delta = value - m_SurfaceLength;
                SetPartLength(PartLength + delta);
                PartLengthBackground = Brushes.White;
                SurfaceLengthBackground = Brushes.LightGreen;
                LengthBackground = Brushes.White;
                m_ActiveLength = ActiveLength.SurfaceLength;
            }
        }
        //the pipe length of the child part from one large surface to other.
        [LengthUnit]
        [NumberRange("[0.2, 10000]")]
        [XmlAttribute]
        public double PartLength
        {
            get { return m_Length; }
            set
            {
                SetPartLength(value);
                // BaseLength is not in CalcMethod's restore switch, so after an end recalculation
                // the base length stays and the total and surface lengths follow the new depths.
                m_ActiveLength = ActiveLength.BaseLength;
            }
        }
        /// <summary>
        /// Out-of-range values are dropped silently: the base must be in [0.2, 10000], and with an
        /// owner the base plus both depths must not exceed the tube length. For example, a tube
        /// length of 500 with depths 5 and 5 rejects a base of 495. An accepted change shifts the
        /// surface length by the same delta, passes the delta to each hole and recalculates the
        /// owner's shape.
        /// </summary>
        void SetPartLength(double length)
        {
            if (length < 0.2 || length > 10000)
            {
                return;
            }

            if (Owner != null)
            {
                if (length + m_Head.Depth + m_Tail.Depth > Owner.TubeShape.Length)
                {
                    return;
                }
            }

            var delta = length - m_Length;
            // Set returns false for an unchanged value, so repeating the same length causes no
            // notifications or recalculation.
            if (!this.Set(ref m_Length, length, "PartLength"))
            {
                return;
            }

            m_SurfaceLength += delta;
            RaisePropertyChangedEvent("SurfaceLength");
            foreach (var hole in this.Holes)
            {
                // Each hole receives the signed change of length rather than the new length.
                hole.CalcValidLength(delta, false);
            }
            
            // The shape is recalculated only when an owner is present, as while loading a part
            // it may not have one yet.
            Owner?.TubeShape.Calc();
            RaisePropertyChangedEvent("Length");
            PartLengthBackground = Brushes.LightGreen;
            SurfaceLengthBackground = Brushes.White;
            LengthBackground = Brushes.White;
        }
                
        /// <summary>
        /// the count of the part
        /// </summary>
        [XmlAttribute]
        [NumberRange("[0, 10000]")]
        public int Count
        {
            get { return m_Count; }
            set
            {
                // Negative and unchanged counts return before the owner's shape raises TotalHoles
                // and recalculates.
                if (value < 0 || !this.Set(ref m_Count, value))
                    return;
                if (Owner != null)
                {
                    TubeShapeParam shape = Owner.TubeShape;
                    shape.RaisePropertyChangedEvent("TotalHoles");
                    shape.Calc();
                }
            }
        }

        [XmlElement]
        public TubePartSideParam Head
        {
            get { return m_Head; }
            set
            {
                // The old head is detached and the new one is marked as the left end.
                SetChild(ref m_Head, value,true);
            }
        }

        [XmlElement]
        public TubePartSideParam Tail
        {
            get { return m_Tail; }
            set
            {
                // The tail is the right end; IsLeft picks which end's result CalcMethod keeps and
                // gives the side code 2 in its buffer.
                SetChild(ref m_Tail, value, false);
            }
        }
        [XmlArray("Holes")]
        [XmlArrayItem("Hole")]
        public BindingListChildWithOwner<TubePartParam, TubePartHoleParam> Holes
        {
            get;
            private set;
        }


        [XmlArray("Labels")]
        [XmlArrayItem("Label")]
        public BindingListChildWithOwner<TubePartParam, TubePartLabelParam> Labels
        {
            get;
            private set;
        }
        
        [XmlIgnore]
        public string Title
        {
            get { return m_Name; }
            // Display name, not serialized; Check puts it at the start of its error message.
            set { this.Set(ref m_Name, value); }
        }
        [XmlIgnore]
        public Visibility DeleteVisible
        {
            // Reads Owner without a null check, so the part must be in an owner when this is
            // evaluated; the delete button shows only on the selected part and only while more
            // than one part exists.
            get { return Owner.Parts.Count > 1 && m_Selected ? Visibility.Visible : Visibility.Collapsed; }
        }
        [XmlIgnore]
        public bool Selected
        {
            get { return m_Selected; }
            set
            {
                // Stored without change detection, and DeleteVisible is raised on every
                // assignment.
                m_Selected = value;
                RaisePropertyChangedEvent("DeleteVisible");
            }
        }
        [XmlIgnore]
        public List<string> SideTypes
        {
            get
            {
                return MakeTubeParams.SideTypes;
            }
        }
        [XmlIgnore]
        [ProxyDefault]
        public Brush PartLengthBackground
        {
            get { return m_PartLengthBackground; }
            set
            {
                this.Set(ref m_PartLengthBackground, value);
            }
        }
        [XmlIgnore]
        [ProxyDefault]
        public Brush SurfaceLengthBackground
        {
            get { return m_SurfaceLengthBackground; }
            set
            {
                this.Set(ref m_SurfaceLengthBackground, value);
            }
        }
        [XmlIgnore]
        [ProxyDefault]
        public Brush LengthBackground
        {
            get { return m_LengthBackground; }
            set
            {
                this.Set(ref m_LengthBackground, value);
            }
        }
        [XmlIgnore]
        public ModelCommand RemoveCommand
        {
            get
            {
                // Each command is created on first access and cached.
                return m_RemoveCommand ?? (m_RemoveCommand = new ModelCommand(OnRemove));
            }
        }
        void OnRemove() 
        {
            // The owner is held in a local, so the follow-up calls do not read this part's Owner
            // after it has been removed from the list.
            var tubeShape = Owner;
            tubeShape.Parts.Remove(this);
            tubeShape.TubeShape.RaisePropertyChangedEvent("TotalHoles");
            tubeShape.RaisePropertyChangedEvent("AddVisible");
            tubeShape.TubeShape.Calc();
            tubeShape.UpdatePartName();
        }
        [XmlIgnore]
        public ModelCommand PreviewCommand
        {
            get
            {
                return m_PreviewCommand ?? (m_PreviewCommand = new ModelCommand(OnPreview));
            }
        }
        void OnPreview() { }

        [XmlIgnore]
        public ModelCommand<FrameworkElement> CopyPartCommand
        {
            get { return m_CopyPartCommand ?? (m_CopyPartCommand = new ModelCommand<FrameworkElement>(OnCopyPart)); }
        }
        void OnCopyPart(FrameworkElement fe)
        {
            // The copy is added as a separate part, placed through the given element. It has no
            // owner while it is cloned, so its setters skip their side effects.
            UIConfigurations.IsDeserializing = true;
            // With IsDeserializing set, the clone's Length setter ignores its value and
            // SurfaceLength stores its value raw, so the copied lengths arrive without
            // recomputation.
            var part = XmlHelper.Clone(this);
            UIConfigurations.IsDeserializing = false;
            var shape = Owner.TubeShape;
            // The copy goes to the tube shape's OnAddPart together with the element, not directly
            // into the part list.
            shape.OnAddPart(part, fe);
        }

        /// <summary>
        /// Create new PartHole param and add to list.
        /// </summary>
        [XmlIgnore]
        public ModelCommand NewHoleCommand
        {
            get { return m_NewHoleCommand ?? (m_NewHoleCommand = new ModelCommand(OnNewHole)); }
        }
        void OnNewHole()
        {
            TubePartHoleParam hole = new TubePartHoleParam();
            // The hole is added before the two calculations, so they run on a hole that is already
            // in this part's list.
            Holes.Add(hole);
            hole.CalcMaxWidth();
            hole.CalcValidLength(null, true);
        }

        /// <summary>
        /// Create new part lable param and add to list.
        /// </summary>
        [XmlIgnore]
        public ModelCommand NewLabelCommand
        {
            get { return m_NewLabelCommand ?? (m_NewLabelCommand = new ModelCommand(OnNewLabel)); }
        }
        void OnNewLabel()
        {
            Labels.Add(new TubePartLabelParam());
        }

        /// <summary>
        /// value must not be null, since its Owner is set with no check; left is true for the head
        /// and false for the tail.
        /// </summary>
        void SetChild(ref TubePartSideParam field, TubePartSideParam value, bool left)
        {
            if(field!=null)
            {
                field.Owner = null;
            }
            field = value;
            field.Owner = this;
            field.IsLeft = left;
        }

        /// <summary>
        /// Tests whether the given part's tail can share an edge with this part's head. Types must
        /// pair as 0–0, 1–2, 2–1, 3–4 or 4–3, and any other tail type fails. Both angles must be
        /// exactly equal, and the widths must be equal unless the head type is 0. For example, a
        /// tail of type 1 and a head of type 2, with equal angles and both widths 60, gives true. A
        /// null part gives false.
        /// </summary>
        public bool CanCoEdge(TubePartParam part)
        {
            if (part == null)
                return false;
            switch (part.Tail.Type)
            {
                case 0:
                    if (Head.Type != 0)
                        return false;
                    break;
                case 1:
                    if (Head.Type != 2)
                        return false;
                    break;
                case 2:
                    if (Head.Type != 1)
                        return false;
                    break;
                case 3:
                    if (Head.Type != 4)
                        return false;
                    break;
                case 4:
                    if (Head.Type != 3)
                        return false;
                    break;
                default:
                    return false;
            }

            if (part.Tail.AngleX != Head.AngleX)
            {
                return false;
            }
            if (part.Tail.AngleZ != Head.AngleZ)
            {
                return false;
            }
            if (Head.Type == 0)
                return true;
            if (part.Tail.Width != Head.Width)
                return false;
            return true;
        }

        /// <summary>
        /// Notify all child view model object release reference.
        /// </summary>
        public override void Disconnect()
        {
            // The holes list is detached from this part before each hole and both ends release
            // their references, and then the base class disconnects.
            Holes.Owner = null;
            foreach(var hole in Holes)
            {
                hole.Disconnect();
            }
            m_Head.Disconnect();
            m_Tail.Disconnect();

            base.Disconnect();
        }
    }

    /// <summary>
    /// One end face of a part. Type selects the end shape, with Width and the two angles shaping
    /// it. Every accepted change calls Calc, which writes Depth and MinWidth and the owner part's
    /// surface length.
    /// </summary>
    public class TubePartSideParam : BaseViewModelWithOwner<TubePartParam>
    {
        /// <summary>
        /// These two caches are filled lazily or by SetOwner and cleared in Disconnect.
        /// </summary>
        TubePartParam ownerPart;
        MakeTubeParams tubeParams;
        /// <summary>
        /// Ticks of the latest Calc call; CalcMethod discards its result when this has moved on.
        /// </summary>
        long timestamp;
        /// <summary>
        /// Local calculators indexed by the tube shape type: 0 uses the rectangle formulas and 1
        /// the circle formulas. Other types go to the external message.
        /// </summary>
        Func<double[], bool>[] m_Calculator;
        int m_Type;
        double m_Width = 50, m_AngleX, m_AngleZ;

        public TubePartSideParam() 
        {
            m_Calculator = new Func<double[], bool>[]
            {
                GetRectCalcResult,
                GetCircleCalcResult,
            };
        }

        [XmlAttribute]
        public double MinWidth { get; set; } = 50;
        [XmlAttribute]
        [LengthUnit]
        /// <summary>
        /// 端面深度
        /// </summary>
        public double Depth
        {
            // No change notification here; CalcMethod raises "Depth" after it assigns the value.
            get;
            set;
        }
        
        [XmlAttribute]
        public int Type
        {
            get { return m_Type; }
            set
            {
                // Negative and unchanged types are rejected; a change refreshes the width label
                // and its visibility before recalculating.
                if(value<0 || !this.Set(ref m_Type, value))
                {
                    return;
                }
                RaisePropertyChangedEvent("WidthVisible");
                RaisePropertyChangedEvent("WidthDisplayText");
                Calc();
            }
        }

        [XmlAttribute]
        [LengthUnit]
        [NumberRange("(0, ]")]
        public double Width
        {
            get { return m_Width; }
            set
            {
                // A width below MinWidth is dropped silently, e.g. with MinWidth 50 a value of 40
                // leaves the old width.
                if (value < MinWidth || !this.Set(ref m_Width, value))
                {
                    return;
                }
                Calc();
            }
        }

        [XmlAttribute]
        [FormatValue]
        [NumberRange("[-85, 85]")]
        public double AngleX
        {
            get { return m_AngleX; }
            set
            {
                // The setter itself stores any changed value; only unchanged values skip
                // recalculation.
                if (!this.Set(ref m_AngleX, value))
                {
                    return;
                }
                Calc();
            }
        }
        
        [XmlAttribute]
        /// <summary>
        /// 端面旋转角度：端面某一角度（度）
        /// </summary>
        [FormatValue]
        [NumberRange("[-85, 85]")]
        public double AngleZ
        {
            get { return m_AngleZ; }
            set
            {
                if (!this.Set(ref m_AngleZ,value))
                {
                    return;
                }
                Calc();
            }
        }

        [XmlIgnore]
        public Visibility WidthVisible
        {
            // Type 0 has no width field; Hidden keeps its layout space.
            get { return m_Type != 0 ? Visibility.Visible : Visibility.Hidden; }
        }
        [XmlIgnore]
        public string WidthDisplayText
        {
            get
            {
                // Types 3 and above are labelled as a side length, and lower types as a diameter.
                if (m_Type >= 3)
                    return "WiseCamTubeUI.MakeTube.SideLengthColon".LS("边长：");
                return "WiseCamTubeUI.MakeTube.DiameterColon".LS("直径：");
            }
        }
        [XmlIgnore]
        public bool IsLeft
        {
            get;
            internal set;
        }
        TubePartParam OwnerPart
        {
            // The owner is cached on first access.
            get { return ownerPart ?? (ownerPart = Owner); }
        }
        MakeTubeParams TubeParams
        {
            // The owner part's owner; it is null while this end has no owner part.
            get { return tubeParams ?? (tubeParams = OwnerPart?.Owner); }
        }
        protected override void SetOwner(TubePartParam owner)
        {
            // Both caches are refreshed together, and a null owner clears both.
            tubeParams = (ownerPart = owner)?.Owner;
        }

        /// <summary>
        /// Stamps the request and then picks a path. On the dispatcher thread it starts CalcTask,
        /// which returns at its first await, so results arrive later. On any other thread
        /// CalcMethod runs inline, with IsCalculating set around it.
        /// </summary>
        internal void Calc()
        {
            timestamp = DateTime.Now.Ticks;
            // Requires Application.Current, since the dispatcher's thread id is read from it.
            if (System.Threading.Thread.CurrentThread.ManagedThreadId == System.Windows.Application.Current.Dispatcher.Thread.ManagedThreadId)
            {
                CalcTask();
                return;
            }            
            UIConfigurations.IsCalculating = true;
            CalcMethod(timestamp);
            UIConfigurations.IsCalculating = false;
        }

        /// <summary>
        /// Computes this end's depth and minimum width and the part's surface length, trying the
        /// local calculators first and the external message second. The result is applied only if
        /// no newer Calc has started. After applying, it reassigns the length the user edited last
        /// so that value survives the depth change.
        /// </summary>
        void CalcMethod(long timestamp)
        {         
            // Goes in as [side code, 0, 0], with 1 for the left end and 2 for the right, and comes
            // back as [depth, minimum width, surface length].
            var results = new double[]
            {
                    IsLeft ? 1 : 2,
                    0, 0
            };

            // GetCalcResult writes the buffer only on success, so after a failure the side code is
            // still in place for the message.
            if (!GetCalcResult(results))
            {
                var tubeShape = XmlHelper.CloneShape(this.TubeParams);
                if (tubeShape == null)
                {
                    // With no cloned shape nothing is applied, and Depth and the lengths keep
                    // their old values.
                    return;
                }
                // The message carries the cloned shape with a copy of this end's part added.
                tubeShape.Parts.Add(XmlHelper.ClonePart(this.OwnerPart));
                string shapeXml = XmlHelper.Serialize(tubeShape);
                // Eight bytes per double; the results are copied back from the same memory before
                // it is freed.
                IntPtr pr = System.Runtime.InteropServices.Marshal.AllocHGlobal(8 * results.Length);
                System.Runtime.InteropServices.Marshal.Copy(results, 0, pr, results.Length);
                SendNcEditorMsg("GetHeightFromTubeParam", shapeXml, pr);
                System.Runtime.InteropServices.Marshal.Copy(pr, results, 0, results.Length);
                System.Runtime.InteropServices.Marshal.FreeHGlobal(pr);
            }

            // Discards the result when Calc has been called again meanwhile, e.g. requests at T1
            // and then T2 leave the timestamp at T2, so the T1 run returns here and only T2
            // applies.
            if (this.timestamp != timestamp)
                return;

            // The lengths are snapshotted before the new depth changes them, so the active one can
            // be reassigned afterwards.
            var partLength = OwnerPart.Length;
            var partSurfaceLength = OwnerPart.SurfaceLength;
            Depth = results[0];
            MinWidth = results[1];
            // Written to the field to bypass the setter, which would move the part length instead.
            OwnerPart.m_SurfaceLength = results[2];
            OwnerPart.RaisePropertyChangedEvent("SurfaceLength");
            // For types 1 to 4 the width is raised directly to the new minimum, bypassing the
            // Width setter.
            switch (m_Type)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                    if (m_Width < MinWidth)
                    {
                        m_Width = MinWidth;
                        RaisePropertyChangedEvent("Width");
                    }
                    break;
            }

            RaisePropertyChangedEvent("Depth");

            // Iterating from the end keeps the indices valid if a hole leaves the list during the
            // call.
            for (int j = OwnerPart.Holes.Count - 1; j >= 0; j--)
            {
                OwnerPart.Holes[j].CalcValidLength(null, false);
            }
            TubeParams.TubeShape.Calc();
            // IsCalculating is cleared so the setters below take their user-edit paths, then set
            // again for the caller to clear. For example, a snapshotted surface of 120 that became
            // 118 is reassigned as 120, which lengthens the base by 2.
            UIConfigurations.IsCalculating = false;

            switch (OwnerPart.m_ActiveLength)
            {
                case ActiveLength.SurfaceLength:
                    OwnerPart.SurfaceLength = partSurfaceLength;
                    break;
                case ActiveLength.PartLength:
                    OwnerPart.Length = partLength;
                    break;
            }
            UIConfigurations.IsCalculating = true;
        }

        /// <summary>
        /// Runs on the UI thread. It shows the busy indicator, disables the tube parameters and
        /// brackets the owner part with BeginUpdate and EndUpdate while CalcMethod runs on a
        /// worker. The same steps are undone after the await.
        /// </summary>
        async void CalcTask()
        {
            TubeParams.CalcVisible = Visibility.Visible;
            TubeParams.Enabled = false;
            OwnerPart.BeginUpdate();
            UIConfigurations.IsCalculating = true;
            await System.Threading.Tasks.Task.Run(() =>
            {
                // The timestamp is read inside the lambda on the worker thread.
                CalcMethod(this.timestamp);
            });
            UIConfigurations.IsCalculating = false;
            OwnerPart.EndUpdate();
            TubeParams.Enabled = true;
            TubeParams.CalcVisible = Visibility.Collapsed;
        }

        bool GetCalcResult(double[] buffer)
        {
            // Type 0 uses the rectangle calculator and type 1 the circle; other or negative types
            // return false so the message is used.
            var type = TubeParams.TubeShape.Type;
            if (type < m_Calculator.Length && type >=0)
            {
                // A scratch buffer keeps the caller's buffer unchanged when a calculator fails.
                var temp = new double[buffer.Length];
                var success = m_Calculator[type].Invoke(temp);
                if (success)
                {
                    for (int i = 0; i < buffer.Length; i++)
                        buffer[i] = temp[i];
                }

                return success;
            }

            return false;
        }
        /// <summary>
        /// Both ends are computed because the surface length needs both top depths, while the depth
        /// and minimum width come from this end only. For example, base 100 with a head top depth
        /// of 2.5 and a tail top depth of 0 gives 102.5.
        /// </summary>
        bool GetRectCalcResult(double[] buffer)
        {
            var shape = TubeParams.TubeShape;
            double headMinWidth, headHoleDepth, headTopDepth;
            if (!GetRectSideResult(shape.Width, shape.Height, shape.R, OwnerPart.Head, out headMinWidth, out headHoleDepth, out headTopDepth))
            {
                return false;
            }
            double tailMinWidth, tailHoleDepth, tailTopDepth;
            if (!GetRectSideResult(shape.Width, shape.Height, shape.R, OwnerPart.Tail, out tailMinWidth, out tailHoleDepth, out tailTopDepth))
            {
                return false;
            }

            if (IsLeft)
            {
                buffer[0] = headHoleDepth;
                buffer[1] = headMinWidth;
            }
            else
            {
                buffer[0] = tailHoleDepth;
                buffer[1] = tailMinWidth;
            }
            buffer[2] = OwnerPart.PartLength + headTopDepth + tailTopDepth;
            return true;
        }
        /// <summary>
        /// The minimum width is the tube width, and the end's width field is raised to it directly,
        /// without notification. With AngleX zero only types 0 to 2 are handled. With AngleX
        /// nonzero, AngleZ must be zero: types 1 and 2 need r not above zero, types 3 and 4 fail,
        /// and types 5 and up succeed with zero depths. Both angles nonzero fails.
        /// </summary>
        bool GetRectSideResult(double width, double height, double r, TubePartSideParam side, out double minWidth, out double holeDepth, out double topDepth)
        {
            holeDepth = 0;
            topDepth = 0;
            minWidth = width;
            if (side.m_Width < minWidth)
            {
                side.m_Width = minWidth;
            }
            if (side.m_AngleX == 0)
            {
                switch (side.m_Type)
                {
                    case 0:
                        // Flat cut tilted by AngleZ, e.g. width 40 at 45° gives a hole depth of 40
                        // and a top depth of 20.
                        holeDepth = width * Math.Tan(side.m_AngleZ.ToRadian());
                        holeDepth = Math.Abs(holeDepth);
                        topDepth = holeDepth * 0.5;
                        break;
                    case 1:
                        // e.g. end width 50 over tube width 40 gives (50 − 30) × 0.5 = 5.
                        holeDepth = (side.m_Width - Math.Sqrt(side.m_Width * side.m_Width - width * width)) * 0.5;
                        break;
                    case 2:
                        holeDepth = (side.m_Width - Math.Sqrt(side.m_Width * side.m_Width - width * width)) * 0.5;
                        topDepth = holeDepth;
                        break;
                    default:
                        return false;
                }
            }
            else
            {
                if(side.m_AngleZ==0)
                {
                    switch (side.m_Type)
                    {
                        case 0:
                            // The top depth counts only when the tilt leans outward: a positive
                            // angle on the left end or a negative angle on the right.
                            holeDepth = height * Math.Tan(side.m_AngleX.ToRadian());
                            holeDepth = Math.Abs(holeDepth);
                            if(side.IsLeft)
                            {
                                if (side.m_AngleX > 0)
                                    topDepth = holeDepth;
                            }
                            else
                            {
                                if (side.m_AngleX < 0)
                                    topDepth = holeDepth;
                            }
                           
                            break;
                        case 1:
                            if(r>0)
                            {
                                return false;
                            }

                            var outR = side.m_Width * 0.5;
                            var innerR = width * 0.5;                            
                            
                            // e.g. end width 50 and tube width 40 give 5, which becomes 10 at 60°.
                            // Height 30 adds about 51.96, for a hole depth of about 61.96.
                            var minOutR = (outR - Math.Sqrt(outR * outR - innerR * innerR))/Math.Cos(side.m_AngleX.ToRadian());
                            var tempHeight = Math.Abs(height * Math.Tan(side.m_AngleX.ToRadian()));
                            holeDepth = minOutR + tempHeight;
                            if (side.IsLeft)
                            {
                                if (side.m_AngleX > 0)
                                    topDepth = tempHeight;
                            }
                            else
                            {
                                if (side.m_AngleX < 0)
                                    topDepth = tempHeight;
                            }
                            break;
                        case 2:
                            if (r > 0)
                            {
                                return false;
                            }

                            var outR2= side.m_Width * 0.5;
                            var innerR2 = width * 0.5;
                            var minOutR2 = (outR2 - Math.Sqrt(outR2 * outR2 - innerR2 * innerR2)) / Math.Cos(side.m_AngleX.ToRadian());
                            var tempHeight2 = Math.Abs(height * Math.Tan(side.m_AngleX.ToRadian()));
                            holeDepth = minOutR2 + tempHeight2;
                            if (side.IsLeft)
                            {
                                // When the tilt does not lean outward, the top depth is the
                                // slanted curve depth alone.
                                if (side.m_AngleX > 0)
                                    topDepth = holeDepth;
                                else
                                    topDepth = minOutR2;
                            }
                            else
                            {
                                if (side.m_AngleX < 0)
                                    topDepth = holeDepth;
                                else
                                    topDepth = minOutR2;
                            }                        
                            break;
                        case 3:
                        case 4:
                            return false;
                        default:
                            break;
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// The circle counterpart of GetRectCalcResult, with the shape width as the diameter and no
        /// corner-radius check.
        /// </summary>
        bool GetCircleCalcResult(double[] buffer)
        {
            var shape = TubeParams.TubeShape;
            double headMinWidth, headHoleDepth, headTopDepth;
            if (!GetCircleSideResult(shape.Width, OwnerPart.Head, out headMinWidth, out headHoleDepth, out headTopDepth))
            {
                return false;
            }
            double tailMinWidth, tailHoleDepth, tailTopDepth;
            if (!GetCircleSideResult(shape.Width, OwnerPart.Tail, out tailMinWidth, out tailHoleDepth, out tailTopDepth))
            {
                return false;
            }            
            if (IsLeft)
            {
                buffer[0] = headHoleDepth;
                buffer[1] = headMinWidth;
            }
            else
            {
                buffer[0] = tailHoleDepth;
                buffer[1] = tailMinWidth;
            }
            buffer[2] = OwnerPart.PartLength + headTopDepth + tailTopDepth;
            return true;
        }
        /// <summary>
        /// The circular section has no separate height, so the diameter serves as both. Types 3 and
        /// above fail in both angle branches, so such ends fall back to the message.
        /// </summary>
        bool GetCircleSideResult(double diameter, TubePartSideParam side, out double minWidth, out double holeDepth, out double topDepth)
        {
            holeDepth = 0;
            topDepth = 0;
            minWidth = diameter;
            if (side.m_Width < minWidth)
            {
                side.m_Width = minWidth;
            }
            if (side.m_AngleX == 0)
            {
                switch (side.m_Type)
                {
                    case 0:
                        // e.g. diameter 40 at 30° gives a hole depth of about 23.09 and a top
                        // depth of about 11.55.
                        holeDepth = Math.Abs(diameter * Math.Tan(side.m_AngleZ.ToRadian()));
                        topDepth = holeDepth * 0.5;
                        break;
                    case 1:
                        {
                            var averageDepth = (side.m_Width - Math.Sqrt(side.m_Width * side.m_Width - diameter * diameter))*0.5;
                            holeDepth = averageDepth;
                        }
                        break;
                    case 2:
                        {
                            var averageDepth = (side.m_Width - Math.Sqrt(side.m_Width * side.m_Width - diameter * diameter)) * 0.5;
                            holeDepth = averageDepth;
                            topDepth = holeDepth;
                        }
                        break;
                    default:
                        return false;
                }
            }
            else
            {
                if (side.m_AngleZ == 0)
                {
                    switch (side.m_Type)
                    {
                        case 0:
                            {
                                holeDepth = Math.Abs( diameter * Math.Tan(side.m_AngleX.ToRadian()));
                                if (side.IsLeft)
                                {
                                    if (side.m_AngleX > 0)
                                        topDepth = holeDepth;
                                }
                                else
                                {
                                    if (side.m_AngleX < 0)
                                        topDepth = holeDepth;
                                }
                            }
                            break;
                        case 1:
                            {
                                var outR = side.m_Width * 0.5;
                                var innerR = diameter * 0.5;
                                // e.g. end width 50, diameter 40 and AngleX 60°: outR1 ≈ 84.64 and
                                // outR2 ≈ 15.36. yb ≈ 25.98 is capped to 20 and tempR = 25 / 0.5 −
                                // 34.64 ≈ 15.36, so the hole depth is about 69.28.
                                var xb = Math.Abs(Math.Tan(side.m_AngleX.ToRadian()));//tan
                                var xz = Math.Abs(Math.Cos(side.m_AngleX.ToRadian()));//cos
                                var outR1 = (outR / xz) + (innerR * xb);
                                var outR2 = (outR / xz) - (innerR * xb);
                                var yb = Math.Abs(Math.Sqrt(outR*outR-innerR*innerR) * xb);
                                // yb is capped at the inner radius before it enters tempR.
                                yb = yb > innerR ? innerR : yb;
                                var tempR = Math.Sqrt(outR * outR - innerR * innerR + yb * yb) / xz - yb * xb;
                                holeDepth = Math.Max(outR1, outR2) - tempR ;
                                if (side.IsLeft)
                                {
                                    if (side.m_AngleX > 0)
                                        topDepth = diameter * xb;
                                }
                                else
                                {
                                    if (side.m_AngleX < 0)
                                        topDepth = diameter * xb;
                                }
                            }
                            break;
                        case 2:
                            {
                                var outR = side.m_Width * 0.5;
                                var innerR = diameter * 0.5;
                                var xb = Math.Abs(Math.Tan(side.m_AngleX.ToRadian()));//tan
                                var xz = Math.Abs(Math.Cos(side.m_AngleX.ToRadian()));//cos
                                var outR1 = (outR / xz) + (innerR * xb);
                                var outR2 = (outR / xz) - (innerR * xb);
                                var yb = Math.Abs(Math.Sqrt(outR * outR - innerR * innerR) * xb);
                                yb = yb > innerR ? innerR : yb;
                                var tempR = Math.Sqrt(outR * outR - innerR * innerR + yb * yb) / xz - yb * xb;
                                holeDepth = Math.Max(outR1, outR2) - tempR;
                                if (side.IsLeft)
                                {
                                    if (side.m_AngleX > 0)
                                        topDepth = holeDepth;
                                    else
                                        topDepth = Math.Min(outR1, outR2) - tempR;
                                }
                                else
                                {
                                    if (side.m_AngleX < 0)
                                        topDepth = holeDepth;
                                    else
                                        topDepth = Math.Min(outR1, outR2) - tempR;
                                }
                            }
                            break;
                        default:
                            return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A negative depth throws, with a localized message naming the part title and the end.
        /// Types above 0 with a width under the minimum return false, and type 0 widths are not
        /// checked.
        /// </summary>
        internal bool Check()
        {
            if (Depth < 0)
            {
                throw new System.Exception(Owner.Title + " " + (IsLeft ? "WiseCamTubeUI.MakeTube.LeftTransverse".LS("左端面") : "WiseCamTubeUI.MakeTube.RightTransverse".LS("右端面")) + " " + "WiseCamTubeUI.MakeTube.SideDepth".LS("端面深度") + " " + "WiseCamTubeUI.MakeTube.ValueIsUnexpected".LS("值异常！"));
            }
            else if (m_Type > 0 && m_Width < MinWidth)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Notify all child view model object release reference.
        /// </summary>
        public override void Disconnect()
        {
            // The cached references are cleared before the base class disconnects.
            ownerPart = null;
            tubeParams = null;
            
            base.Disconnect();
        }
    }
}
