/*
 * Holds the railing settings as up to five tabs of ParamGroup rows, each tab with at most three
 * rows, plus the tube diameters and heights. Commands add or remove tabs and rows in the selected
 * tab. After each change the Index values are renumbered. Row edits and changes to LZDiameter
 * recompute each row's Pillar1Distance from the previous row's Pillar2Distance, and its
 * Step1Distance from the previous Step2Distance.
 */
namespace WiseCamTubeUI.ViewModels.RailingStaircaseDissection
{
    using System.Collections.ObjectModel;
    using System.Xml.Serialization;
    using WiseCamTubeUI.Checking;

    public class RaillingSettingViewModel : BaseViewModel
    {
        /// <summary>
        /// Upper limits used by CanAddRow and CanAddTabItem, and the length of the per-tab arrays.
        /// </summary>
        const int MAX_ROW = 3;
        const int MAX_TABITEM = 5;
        public int TabNum { get; set; } = 1;
        /// <summary>
        /// The per-tab arrays are not serialized; the constructor fills them with 1 and 45.0 for
        /// all five slots.
        /// </summary>
        [ProxyIgnore]
        [XmlIgnore]
        public int[] TabRowRecord { get; set; } = new int[MAX_TABITEM];

        // 各个方格的梯步深度
        [ProxyIgnore]
        [XmlIgnore]
        public double[] GroupStairStep { get; set; } = new double[MAX_TABITEM];

        [XmlArray("Groups")]
        [XmlArrayItem("Group")]
        public ObservableCollection<ParamGroup> AllParams { get; set; }
            = new ObservableCollection<ParamGroup>();

        public RaillingSettingViewModel()
        {
            CloseTabItemCmd = new ModelCommand<ParamGroup>(RemoveTabItem, CanRemove);
            RemoveRowCmd = new ModelCommand<int>(RemoveRow, CanRemoveRow);
            AddRowCmd = new ModelCommand(AddRow, CanAddRow);
            AddTabItemCmd = new ModelCommand(AddTabItem, CanAddTabItem);
            for (int i = 0; i < MAX_TABITEM; ++i)
            {
                TabRowRecord[i] = 1;
                GroupStairStep[i] = 45.0;
            }
        }

        bool autoMark = true;
        [XmlAttribute]
        public bool AutoMark
        {
            get => autoMark;
            set => Set(ref autoMark, value);
        }

        double mgDiameter = 60.0;
        [XmlAttribute]
        [LengthUnit]
        [NumberRange("[0, 200]")]
        public double MGDiameter
        {
            get => mgDiameter;
            set => Set(ref mgDiameter, value);
        }

        double lzDiameter = 50.0;
        [XmlAttribute]
        [LengthUnit]
        [NumberRange("[0, 200]")]
        public double LZDiameter
        {
            get => lzDiameter;
            // Recomputing only runs when the value actually changes, because every row's
            // Pillar1Distance depends on LZDiameter.
            set
            {
                if (lzDiameter != value)
                {
                    Set(ref lzDiameter, value);
                    UpdateAllColumn1Distance();
                }
            }
        }

        double ssDiameter = 40.0;
        [XmlAttribute]
        [LengthUnit]
        [NumberRange("[0, 200]")]
        public double SSDiameter
        {
            get => ssDiameter;
            set => Set(ref ssDiameter, value);
        }

        double hgDiameter = 30.0;
        [XmlAttribute]
        [LengthUnit]
        [NumberRange("[0, 200]")]
        public double HGDiameter
        {
            get => hgDiameter;
            set => Set(ref hgDiameter, value);
        }

        double allHeight = 900.0;
        [XmlAttribute]
        [LengthUnit]
        [NumberRange("(0, 2000]")]
        public double AllHeight
        {
            get => allHeight;
            set => Set(ref allHeight, value);
        }
        double hgInnerDiameter = 100.0;

        [XmlAttribute]
        [LengthUnit]
        [NumberRange("[0, 200]")]
        public double HGInnerDiameter
        {
            get => hgInnerDiameter;
            set => Set(ref hgInnerDiameter, value);
        }
        int selectTab;
        public int SelectTab
        {
            get => selectTab;
            set => Set(ref selectTab, value);
        }

        public System.Windows.Input.ICommand CloseTabItemCmd { get; }
        public System.Windows.Input.ICommand RemoveRowCmd { get; }
        public System.Windows.Input.ICommand AddRowCmd { get; }
        public System.Windows.Input.ICommand AddTabItemCmd { get; }

        private void RemoveTabItem(ParamGroup param)
        {
            // Uses the group's own Index as its position, then renumbers the groups after it so
            // that Index matches position again.
            AllParams.RemoveAt(param.Index);
            for (int i = param.Index; i < AllParams.Count; ++i)
            {
                AllParams[i].Index = i;
            }
        }
        private bool CanRemove(ParamGroup param)
        {
            // The first tab can never be removed.
            return param.Index > 0;
        }
        private void RemoveRow(int index)
        {
            // Acts on the selected tab; afterwards the rows are renumbered and the distances
            // chained from the previous row are recomputed.
            AllParams[SelectTab].DataGroup.RemoveAt(index);
            for (int i = index; i < AllParams[SelectTab].DataGroup.Count; ++i)
            {
                AllParams[SelectTab].DataGroup[i].Index = i;
            }
            UpdateAllColumn1Distance();
            UpdateAllStep1();
        }
        private bool CanRemoveRow(int index)
        {
            // The first row of a tab cannot be removed.
            return index > 0;
        }
        private void AddRow()
        {
            int index = AllParams[SelectTab].DataGroup.Count;
            RailingDetailModel model = new RailingDetailModel
            {
                Index = index, 
                _pg = AllParams[SelectTab], 
                _vm = this
            };
            // Each new row starts 1500 beyond the last row's DiagonalLength, capped at 10000. For
            // example, 9000 gives 10500, which is clamped to 10000.
            model.DiagonalLength = AllParams[SelectTab].DataGroup[index - 1].DiagonalLength + 1500.0;
            if (model.DiagonalLength > 10000.0)
            {
                model.DiagonalLength = 10000.0;
            }
            AllParams[SelectTab].DataGroup.Add(model);
            UpdateAllColumn1Distance();
            UpdateAllStep1();
        }
        private bool CanAddRow()
        {
            // Adding a row is allowed only below three rows and while the last row's
            // DiagonalLength is under the 10000 cap.
            if (AllParams[SelectTab].DataGroup.Count < MAX_ROW)
            {
                int index = AllParams[SelectTab].DataGroup.Count;
                if (AllParams[SelectTab].DataGroup[index - 1].DiagonalLength < 10000.0)
                {
                    return true;
                }
            }
            return false;
        }
        private void AddTabItem()
        {
            // 先增加栏杆项
            ParamGroup newGrou = new ParamGroup()
            {
                Index = AllParams.Count,
            };
            // 再新增一条
            newGrou.DataGroup.Add(new RailingDetailModel 
            { 
                Index = 0, 
                _pg = newGrou, 
                _vm = this 
            });
            AllParams.Add(newGrou);
            // Selects the new tab, so the row commands then act on it.
            SelectTab = AllParams.Count - 1;
        }
        private bool CanAddTabItem()
        {
            return AllParams.Count < MAX_TABITEM;
        }
        private void UpdateAllColumn1Distance()
        {
            // 更新立柱1距离
            for (int i = 0; i < AllParams.Count; ++i)
            {
                // Starts at the second row, because row 0 has no previous row to derive from.
                for (int j = 1; j < AllParams[i].DataGroup.Count; ++j)
                {
                    AllParams[i].DataGroup[j].Pillar1Distance = UpdateColumn1Distance(
                            AllParams[i].DataGroup[j - 1].Pillar2Distance,
                            AllParams[i].DataGroup[j].PillarInnerDiameter);
                }
            }
        }

        private void UpdateAllStep1()
        {
            for (int i = 0; i < AllParams.Count; ++i)
            {
                for (int j = 1; j < AllParams[i].DataGroup.Count; ++j)
                {
                    AllParams[i].DataGroup[j].Step1Distance = AllParams[i].DataGroup[j - 1].Step2Distance;
                }
            }
        }

        /// <summary>
        /// With a positive previous distance and a positive inner diameter, the result adds
        /// LZDiameter. For example, 500 + 50 + 100 = 650. With a negative inner diameter it
        /// subtracts LZDiameter: 500 - 100 - 50 = 350. In every other case, including an inner
        /// diameter of 0, the result is the plain sum.
        /// </summary>
        public double UpdateColumn1Distance(double prerowColumn2Distance, double columnInnnerDiameter)
        {
            if (prerowColumn2Distance > 0 && columnInnnerDiameter > 0)
            {
                return prerowColumn2Distance + LZDiameter + columnInnnerDiameter;
            }
            else if (prerowColumn2Distance > 0 && columnInnnerDiameter < 0)
            {
                return prerowColumn2Distance + columnInnnerDiameter - LZDiameter;
            }
            else if (prerowColumn2Distance < 0)
            {
                return prerowColumn2Distance + columnInnnerDiameter;
            }
            return prerowColumn2Distance + columnInnnerDiameter;
        }
    }
}
