/*
 * Holds the state of a tube bevel settings form for WPF data binding: the bevel shape picked from
 * a list, its angle and size parameters, and the label text and visibility of each input. Choosing
 * a shape through SelectTypeItm drives the form: its setter rewrites the field titles, shows or
 * hides inputs and sets the picture flags on the chosen item. IsSetByThickness, VBevelSurface and
 * InnerOrOuterOutline adjust those same titles and flags when they change later. The numeric
 * setters read the current shape through BevelDir and the unit mode from UnitHelpers to pick a
 * valid range, and show a message box on out-of-range input. Because BevelDir reads SelectTypeItm,
 * a shape must be selected before any shape-dependent numeric parameter is assigned.
 */
using NcEditorWPF.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using Bravevia.Laser.CommonControls;

namespace NcEditorWPF.ViewModel
{
    /// <summary>
    /// Derives from MVVM Light's ObservableObject, so Set assigns a field and raises
    /// PropertyChanged only when the value differs, and RaisePropertyChanged notifies
    /// unconditionally. A fresh instance has no selected shape. Reading BevelDir, and setting
    /// BevelAngle, BevelAngle2, RotateAngle, BevelWidth2 or IsSetByThickness, dereferences
    /// SelectTypeItm and needs it assigned first. VBevelSurface and InnerOrOuterOutline check it
    /// for null.
    /// </summary>
    public class TubeBevelViewData : GalaSoft.MvvmLight.ObservableObject
    {
        /// <summary>
        /// Assigns through the setters rather than the fields, so their side effects run.
        /// VBevelSurface's setter executes here while SelectTypeItm is still null, and its null
        /// check is what lets construction finish.
        /// </summary>
        public TubeBevelViewData()
        {
            BevelType = TubeBevelType.V;
            UseRange = ApplyRange.SelectedGraphics;
            VBevelSurface = Surface.UpSurface;
            InnerOrOuterOutline = TubeBevelYWidth.InnerFace;
            // Initial label texts; LS is given a key and a default Chinese text. BevelAngle2Title
            // and BevelWidth2Title are filled here even though their inputs start hidden.
            BevelAngleTitle = Localizer.LS("NcEditorWPF.BevelSetting.BevelAngel", "坡口角度(a):");
            RotateAngleTitle = Localizer.LS("NcEditorWPF.BevelSetting.AngleWithRotate", "夹角(b):");
            BevelAngle2Title = Localizer.LS("NcEditorWPF.BevelSetting.BevelAnge2", "内坡口角度(b):");
            BevelWidth2Title = Localizer.LS("NcEditorWPF.BevelSetting.K2Width", "内坡口宽度(w2):");
        }
        /// <summary>
        /// 界面选择的管材切割形状类型
        /// </summary>
        public TubeBevelType BevelType { get; set; }
        /// <summary>
        /// 实际设置的管材切割形状类型
        /// </summary>
        public TubeBevelDir BevelDir { get { return SelectTypeItm.Type; } }
        /// <summary>
        /// Backing field for the chosen shape; null until the first selection. The setter also
        /// mutates this same object (ShowWidth, ShowInRadius) after storing it.
        /// </summary>
        private BevelTypeItem selectBevelType;
        /// <summary>
        /// 当前选择的坡口形状
        /// </summary>
        public BevelTypeItem SelectTypeItm
        {
            get
            {
                return selectBevelType;
            }
            set
            {
                // Stores the new item first, because the branches below write ShowWidth and
                // ShowInRadius through selectBevelType and other setters read the shape back
                // through BevelDir. value must be non-null, since value.Type is read right after.
                this.Set(ref selectBevelType, value, "SelectTypeItm");
                // Both second-parameter inputs are hidden up front. Only the X branch shows
                // BevelAngle2 again, and only the K branch shows both, so switching from K to Y
                // leaves them hidden.
                BevelAngle2Visible = Visibility.Hidden;
                BevelWidth2Visible = Visibility.Hidden;
                //界面编程区选择了不同厚度，设置不同厚度坡口是存在逻辑差异。
                selectBevelType.ShowWidth = !bIsSetByThickness;
                // For V and inverted V, the inner-radius flag follows the surface choice:
                // DownSurface gives true, UpSurface false. These two types then reach the final
                // else branch for the rest of the layout.
                if (value.Type == TubeBevelDir.V || value.Type == TubeBevelDir.VNeg)
                {
                    selectBevelType.ShowInRadius = vBevelSurface == Surface.DownSurface;
                }
                // Ist shows both angle inputs (a and b) and the current-graphic option. It hides
                // the parameter, B-axis, V-bevel and thickness inputs, and turns off apply-to-all.
                if (value.Type == TubeBevelDir.Ist)
                {
                    BevelAngleTitle = Localizer.LS("NcEditorWPF.BevelSetting.AngleWithIncline", "夹角(a):");
                    RotateAngleTitle = Localizer.LS("NcEditorWPF.BevelSetting.AngleWithRotate", "夹角(b):");
                    RotateAngleVisible = Visibility.Visible;
                    ParamAsVisible = Visibility.Hidden;
                    BAxisAdjustAsVisible = Visibility.Hidden;
                    CurrentAsVisible = Visibility.Visible;
                    VBevelAsVisible = Visibility.Hidden;
                    TubeThicknessVisible = Visibility.Hidden;
                    AllTruncatVisible = false;
                    // Resets the scope to selected graphics; no other branch touches UseRange.
                    UseRange = ApplyRange.SelectedGraphics;
                }
                else if (value.Type == TubeBevelDir.YNeg || value.Type == TubeBevelDir.Y)
                {
                    // Y and inverted Y reuse RotateAngle as the second parameter. It is titled
                    // root height when entry is by thickness, and bevel width otherwise.
                    BevelAngleTitle = Localizer.LS("NcEditorWPF.BevelSetting.AngleY", "角度(a):");
                    if (bIsSetByThickness)
                        RotateAngleTitle = Localizer.LS("NcEditorWPF.BevelSetting.RootHeight", "留根高度(l):");
                    else
                        RotateAngleTitle = Localizer.LS("NcEditorWPF.BevelSetting.LengthY", "坡口宽度(w):");
                    RotateAngleVisible = Visibility.Visible;
                    ParamAsVisible = Visibility.Visible;
                    BAxisAdjustAsVisible = Visibility.Visible;
                    CurrentAsVisible = Visibility.Hidden;
                    VBevelAsVisible = Visibility.Hidden;
                    TubeThicknessVisible = Visibility.Hidden;
                    AllTruncatVisible = true;
                    //根据内外侧属性来确定轮廓类型
                    selectBevelType.ShowInRadius = innerOrOuterOutline == TubeBevelYWidth.InnerFace;
                    //需要刷新图片路径，所以要重新Raise当前选择的形状
                    RaisePropertyChanged("SelectTypeItm");
                }
                else if (value.Type == TubeBevelDir.X)
                {
                    // X uses BevelAngle and BevelAngle2 as its two angles and RotateAngle as the
                    // inner height or outer width, and makes BevelAngle2's input visible. Its
                    // ShowInRadius follows the inner/outer outline, as for Y.
                    BevelAngleTitle = Localizer.LS("NcEditorWPF.BevelSetting.AngleX1", "角度(a1):");
                    BevelAngle2Title = Localizer.LS("NcEditorWPF.BevelSetting.AngleX2", "角度(a2):");
                    if (bIsSetByThickness)
                        RotateAngleTitle = Localizer.LS("NcEditorWPF.BevelSetting.X1Height", "内坡口高度(l):");
                    else
                        RotateAngleTitle = Localizer.LS("NcEditorWPF.BevelSetting.X1Width", "外坡口宽度(w):");
                    RotateAngleVisible = Visibility.Visible;
                    BevelAngle2Visible = Visibility.Visible;
                    ParamAsVisible = Visibility.Visible;
                    BAxisAdjustAsVisible = Visibility.Visible;
                    CurrentAsVisible = Visibility.Hidden;
                    VBevelAsVisible = Visibility.Hidden;
                    TubeThicknessVisible = Visibility.Hidden;
                    AllTruncatVisible = true;
                    selectBevelType.ShowInRadius = innerOrOuterOutline == TubeBevelYWidth.InnerFace;
                    //需要刷新图片路径，所以要重新Raise当前选择的形状
                    RaisePropertyChanged("SelectTypeItm");
                }
                else if (value.Type == TubeBevelDir.K)
                {
                    // K is the only branch that shows BevelWidth2. RotateAngle and BevelWidth2
                    // take height titles (l1, l2) in thickness mode and width titles (w1, w2)
                    // otherwise.
                    BevelAngleTitle = Localizer.LS("NcEditorWPF.BevelSetting.AngleK1", "角度(a1):");
                    BevelAngle2Title = Localizer.LS("NcEditorWPF.BevelSetting.AngleK2", "角度(a2):");
                    if (bIsSetByThickness)
                    {
                        RotateAngleTitle = Localizer.LS("NcEditorWPF.BevelSetting.K1Height", "外坡口高度(l1):");
                        BevelWidth2Title = Localizer.LS("NcEditorWPF.BevelSetting.K2Height", "内坡口高度(l2):");
                    }
                    else
                    {
                        RotateAngleTitle = Localizer.LS("NcEditorWPF.BevelSetting.K1Width", "外坡口宽度(w1):");
                        BevelWidth2Title = Localizer.LS("NcEditorWPF.BevelSetting.K2Width", "内坡口宽度(w2):");
                    }

                    RotateAngleVisible = Visibility.Visible;
                    BevelAngle2Visible = Visibility.Visible;
                    BevelWidth2Visible = Visibility.Visible;
                    ParamAsVisible = Visibility.Visible;
                    BAxisAdjustAsVisible = Visibility.Visible;
                    CurrentAsVisible = Visibility.Hidden;
                    VBevelAsVisible = Visibility.Hidden;
                    TubeThicknessVisible = Visibility.Hidden;
                    AllTruncatVisible = true;
                    selectBevelType.ShowInRadius = innerOrOuterOutline == TubeBevelYWidth.InnerFace;
                    //需要刷新图片路径，所以要重新Raise当前选择的形状
                    RaisePropertyChanged("SelectTypeItm");
                }
                else
                {
                    // Remaining shapes (V and inverted V among the listed ones) use only
                    // BevelAngle with the V-bevel surface options, and RotateAngle's input is
                    // hidden. RotateAngleTitle, BevelAngle2Title and BevelWidth2Title keep
                    // whatever text the previous shape left.
                    BevelAngleTitle = Localizer.LS("NcEditorWPF.BevelSetting.BevelAngel", "坡口角度(a):");
                    RotateAngleVisible = Visibility.Hidden;
                    ParamAsVisible = Visibility.Hidden;
                    BAxisAdjustAsVisible = Visibility.Visible;
                    CurrentAsVisible = Visibility.Hidden;
                    VBevelAsVisible = Visibility.Visible;
                    // The wall-thickness input appears only for a down-surface V bevel, matching
                    // the rule in VBevelSurface's setter.
                    if (VBevelSurface == Surface.DownSurface)
                    {
                        TubeThicknessVisible = Visibility.Visible;
                    }
                    else
                    {
                        TubeThicknessVisible = Visibility.Hidden;
                    }
                    AllTruncatVisible = true;
          
                }
            }
        }
        /// <summary>
        /// Backing field for SelectItemList, public and starting empty; nothing in this class fills
        /// it. The CN and US lists that follow hold the same seven shapes with identical keys and
        /// labels, and differ only in the image file suffix. Each entry takes four image paths; the
        /// Ist entry provides only the first and leaves the other three empty.
        /// </summary>
        public ObservableCollection<BevelTypeItem> selectItemList = new ObservableCollection<BevelTypeItem>();
        /// <summary>
        /// 中文显示列表
        /// </summary>
        public List<BevelTypeItem> SelectItemListCN { get; set; } = new List<BevelTypeItem>
        {
            new BevelTypeItem(TubeBevelDir.V,  Localizer.LS("NcEditorWPF.BevelSetting.VPositive","正V型"), "/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_V_CN.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_V_CN.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_V_O_CN.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_V_O_CN.jpg"),
            new BevelTypeItem(TubeBevelDir.VNeg, Localizer.LS("NcEditorWPF.BevelSetting.VNegative","倒V型"), "/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_RV_CN.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_RV_CN.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_RV_O_CN.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_RV_O_CN.jpg"),
            new BevelTypeItem(TubeBevelDir.Y,Localizer.LS("NcEditorWPF.BevelSetting.YPositive","正Y型"), "/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_Y_CN.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_Y_W_CN.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_Y_O_CN.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_Y_W_O_CN.jpg"),
            new BevelTypeItem(TubeBevelDir.YNeg,Localizer.LS("NcEditorWPF.BevelSetting.YNegative","倒Y型"),"/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_RY_CN.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_RY_W_CN.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_RY_O_CN.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_RY_W_O_CN.jpg"),
            new BevelTypeItem(TubeBevelDir.Ist,Localizer.LS("NcEditorWPF.BevelSetting.TiltInsert","斜贯型"), "/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_Ist_CN.jpg","","",""),
            new BevelTypeItem(TubeBevelDir.X, Localizer.LS("NcEditorWPF.BevelSetting.X","X型"),"/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_X_CN.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_X_W_CN.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_X_O_CN.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_X_W_O_CN.jpg"),
            new BevelTypeItem(TubeBevelDir.K, Localizer.LS("NcEditorWPF.BevelSetting.K","K型"),"/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_K_CN.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_K_W_CN.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_K_O_CN.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_K_W_O_CN.jpg")
        };
        /// <summary>
        /// 英文显示列表
        /// </summary>
        public List<BevelTypeItem> SelectItemListUS { get; set; } = new List<BevelTypeItem>
        {
            new BevelTypeItem(TubeBevelDir.V,  Localizer.LS("NcEditorWPF.BevelSetting.VPositive","正V型"), "/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_V_US.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_V_US.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_V_O_US.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_V_O_US.jpg"),
            new BevelTypeItem(TubeBevelDir.VNeg, Localizer.LS("NcEditorWPF.BevelSetting.VNegative","倒V型"), "/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_RV_US.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_RV_US.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_RV_O_US.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_RV_O_US.jpg"),
            new BevelTypeItem(TubeBevelDir.Y,Localizer.LS("NcEditorWPF.BevelSetting.YPositive","正Y型"), "/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_Y_US.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_Y_W_US.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_Y_O_US.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_Y_W_O_US.jpg"),
            new BevelTypeItem(TubeBevelDir.YNeg,Localizer.LS("NcEditorWPF.BevelSetting.YNegative","倒Y型"),"/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_RY_US.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_RY_W_US.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_RY_O_US.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_RY_W_O_US.jpg"),
            new BevelTypeItem(TubeBevelDir.Ist,Localizer.LS("NcEditorWPF.BevelSetting.TiltInsert","斜贯型"), "/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_Ist_US.jpg","","",""),
            new BevelTypeItem(TubeBevelDir.X, Localizer.LS("NcEditorWPF.BevelSetting.X","X型"),"/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_X_US.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_X_W_US.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_X_O_US.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_X_W_O_US.jpg"),
            new BevelTypeItem(TubeBevelDir.K, Localizer.LS("NcEditorWPF.BevelSetting.K","K型"),"/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_K_US.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_K_W_US.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_K_O_US.jpg","/NcEditorWPF;component/Resources/Images/LaserTube/Edit/TubeBevel_K_W_O_US.jpg")
        };
        /// <summary>
        /// Title backing fields start null and are filled by the constructor and by the shape and
        /// thickness setters.
        /// </summary>
        private string strBevelAngleTitle;
        public string BevelAngleTitle
        {
            get
            {
                return strBevelAngleTitle;
            }
            set
            {
                this.Set(ref strBevelAngleTitle, value, "BevelAngleTitle");
            }
        }
        private string strBevelAngle2Title;
        public string BevelAngle2Title
        {
            get
            {
                return strBevelAngle2Title;
            }
            set
            {
                this.Set(ref strBevelAngle2Title, value, "BevelAngle2Title");
            }
        }
        private string strRotateAngleTitle;
        public string RotateAngleTitle
        {
            get
            {
                return strRotateAngleTitle;
            }
            set
            {
                this.Set(ref strRotateAngleTitle, value, "RotateAngleTitle");
            }
        }
        private string strBevelWidth2Title;
        public string BevelWidth2Title
        {
            get
            {
                return strBevelWidth2Title;
            }
            set
            {
                this.Set(ref strBevelWidth2Title, value, "BevelWidth2Title");
            }
        }
        /// <summary>
        /// Default 30 degrees. BevelAngle and BevelAngle2 both fall back to 30 after a rejected
        /// input.
        /// </summary>
        private double bevelAngle = 30.0;
        public double BevelAngle
        {
            get
            {
                return bevelAngle;
            }
            set
            {
                // Fallback is the fixed 30, not the previous value. RotateAngle, BevelWidth2 and
                // TubeThickness instead revert to their current value.
                var defaultValue = 30;
                //夹角角度有正负之分
                if (BevelDir == TubeBevelDir.Ist)
                {
                    // The Ist angle is signed: any value from -180 to 180 inclusive is stored, so
                    // -45 is accepted and 200 is replaced by 30.
                    if (value >= -180 && value <= 180)
                        this.Set(ref bevelAngle, value, "BevelAngle");
                    else
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[-180.0 ", " 180.0]"));
                        this.Set(ref bevelAngle, defaultValue, "BevelAngle");
                    }
                }
                else
                {
                    // Other shapes accept 0.01 to 85 inclusive. Entering 90 shows the range
                    // message and stores 30; entering 0 also fails, because the lower bound is
                    // 0.01.
                    if (value >= 0.01 && value <= 85)
                        this.Set(ref bevelAngle, value, "BevelAngle");
                    else
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), 0.01, 85));
                        this.Set(ref bevelAngle, defaultValue, "BevelAngle");
                    }
                }
            }
        }

        private double bevelAngle2 = 30.0;
        public double BevelAngle2
        {
            get
            {
                return bevelAngle2;
            }
            set
            {
                // BevelAngle2 is validated only for X and K, the shapes whose branches show its
                // input. For every other shape the assignment is dropped and the field keeps its
                // old value, with no message.
                var defaultValue = 30;
                if (BevelDir == TubeBevelDir.X || BevelDir == TubeBevelDir.K)
                {
                    if (value >= 0.01 && value <= 85)
                        this.Set(ref bevelAngle2, value, "BevelAngle2");
                    else
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), 0.01, 85));
                        this.Set(ref bevelAngle2, defaultValue, "BevelAngle2");
                    }
                }
            }
        }

        /// <summary>
        /// Second parameter whose meaning depends on the selected shape: a width or height for Y, X
        /// and K, and a signed angle for the rest. Starts at 1.0.
        /// </summary>
        private double rotateAngle = 1.0;
        /// <summary>
        /// 指定坡口类型的参数
        /// </summary>
        public double RotateAngle
        {
            get
            {
                return rotateAngle;
            }
            set
            {
                // Fallback is the current value, so a rejected entry leaves RotateAngle unchanged
                // after the message.
                var defaultValue = rotateAngle;
                // Inch mode: Y bounds are the metric limits passed through
                // UnitHelpers.MeterToInch, with an exclusive lower limit and an inclusive upper
                // limit.
                if (UnitHelpers.UnitType == Unit.UNIT_INCH)
                {
                    if (BevelDir == TubeBevelDir.Y ||  BevelDir == TubeBevelDir.YNeg)
                    {
                        if (value > UnitHelpers.MeterToInch(0, true) && value <= UnitHelpers.MeterToInch(1000, true))
                            this.Set(ref rotateAngle, value, "RotateAngle");
                        else
                        {
                            MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0" , UnitHelpers.MeterToInch(1000, true) + "]"));
                            this.Set(ref rotateAngle, defaultValue, "RotateAngle");
                        }
                    }
                    else if (BevelDir == TubeBevelDir.X || BevelDir == TubeBevelDir.K)
                    {
                        if (value > 0 && value <= 1000)
                            this.Set(ref rotateAngle, value, "RotateAngle");
                        else
                        {
                            MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0" , UnitHelpers.MeterToInch(1000, true) + "]"));
                            this.Set(ref rotateAngle, defaultValue, "RotateAngle");
                        }
                    }
                    else
                    {
                        // Shapes other than Y, X and K take a signed angle from -180 to 180
                        // inclusive in either unit mode; 180 is stored, 180.5 is rejected.
                        if (value >= -180 && value <= 180)
                            this.Set(ref rotateAngle, value, "RotateAngle");
                        else
                        {
                            MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[-180.0 ", " 180.0]"));
                            this.Set(ref rotateAngle, defaultValue, "RotateAngle");
                        }
                    }
                }

                // The inch and metric blocks are independent ifs, so a UnitType that is neither
                // leaves the field untouched and shows no message.
                if (UnitHelpers.UnitType == Unit.UNIT_METRIC)
                {
                    if (BevelDir == TubeBevelDir.Y || BevelDir == TubeBevelDir.YNeg)
                    {
                        // Y widths must be above 0 and at most 1000. A value of 0 is rejected and
                        // the old value is kept; 0.001 and 1000 are both stored.
                        if (value > 0 && value <= 1000)
                            this.Set(ref rotateAngle, value, "RotateAngle");
                        else
                        {
                            MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "(0 ", " 1000.0]"));
                            this.Set(ref rotateAngle, defaultValue, "RotateAngle");
                        }
                    }
                    else if (BevelDir == TubeBevelDir.X || BevelDir == TubeBevelDir.K)
                    {
                        if (value > 0 && value <= 1000)
                            this.Set(ref rotateAngle, value, "RotateAngle");
                        else
                        {
                            MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "(0 ", " 1000.0]"));
                            this.Set(ref rotateAngle, defaultValue, "RotateAngle");
                        }
                    }
                    else
                    {
                        if (value >= -180 && value <= 180)
                            this.Set(ref rotateAngle, value, "RotateAngle");
                        else
                        {
                            MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[-180.0 ", " 180.0]"));
                            this.Set(ref rotateAngle, defaultValue, "RotateAngle");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Inner bevel width or height for K; starts at 0.5.
        /// </summary>
        private double bevelWidth2 = 0.5;
        /// <summary>
        /// 指定坡口类型的参数W2
        /// </summary>
        public double BevelWidth2
        {
            get
            {
                return bevelWidth2;
            }
            set
            {
                // Only K shapes validate and store this value; for any other shape the assignment
                // is dropped. A rejected value keeps the current one.
                var defaultValue = bevelWidth2;
                if (UnitHelpers.UnitType == Unit.UNIT_INCH)
                {
                    if (BevelDir == TubeBevelDir.K)
                    {
                        if (value > UnitHelpers.MeterToInch(0, true) && value <= UnitHelpers.MeterToInch(1000, true))
                            this.Set(ref bevelWidth2, value, "BevelWidth2");
                        else
                        {
                            MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0", UnitHelpers.MeterToInch(1000, true) + "]"));
                            this.Set(ref bevelWidth2, defaultValue, "BevelWidth2");
                        }
                    }
                }

                if (UnitHelpers.UnitType == Unit.UNIT_METRIC)
                {
                    if (BevelDir == TubeBevelDir.K)
                    {
                        if (value > 0 && value <= 1000)
                            this.Set(ref bevelWidth2, value, "BevelWidth2");
                        else
                        {
                            MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "(0 ", " 1000.0]"));
                            this.Set(ref bevelWidth2, defaultValue, "BevelWidth2");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Wall thickness shown when a V bevel is on the down surface; starts at 1.5.
        /// </summary>
        private double tubeThickness = 1.5;
        /// <summary>
        ///内侧V型坡口 管材壁厚
        /// </summary>
        public double TubeThickness
        {
            get
            {
                return tubeThickness;
            }
            set
            {
                // Unlike the other numeric setters, this one depends only on the unit mode, not on
                // the selected shape.
                var defaultValue = tubeThickness;
                if (UnitHelpers.UnitType == Unit.UNIT_INCH)
                {
                    if (value >= UnitHelpers.MeterToInch(0.05, true) && value <= UnitHelpers.MeterToInch(1000, true))
                        this.Set(ref tubeThickness, value, "TubeThickness");
                    else
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[" + UnitHelpers.MeterToInch(0.05, true), UnitHelpers.MeterToInch(1000, true) + "]"));
                        this.Set(ref tubeThickness, defaultValue, "TubeThickness");
                    }
                }

                if (UnitHelpers.UnitType == Unit.UNIT_METRIC)
                {
                    // Metric range is 0.05 to 1000 inclusive: 0.05 is stored, while 0.04 shows the
                    // message and keeps the previous thickness.
                    if (value >= 0.05 && value <= 1000)
                        this.Set(ref tubeThickness, value, "TubeThickness");
                    else
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0.05 ", " 1000.0]"));
                        this.Set(ref tubeThickness, defaultValue, "TubeThickness");
                    }
                }
            }
        }

        /// <summary>
        /// Visibility flags start Hidden. Unlike Collapsed, Hidden keeps the control's layout
        /// space, so the form does not reflow when SelectTypeItm toggles them.
        /// </summary>
        private Visibility bRotateAngleVisible = Visibility.Hidden;
        public Visibility RotateAngleVisible
        {
            get
            {
                return bRotateAngleVisible;
            }
            set
            {
                this.Set(ref bRotateAngleVisible, value, "RotateAngleVisible");
            }
        }

        private Visibility bBevelAngle2Visible = Visibility.Hidden;
        public Visibility BevelAngle2Visible
        {
            get
            {
                return bBevelAngle2Visible;
            }
            set
            {
                this.Set(ref bBevelAngle2Visible, value, "BevelAngle2Visible");
            }
        }

        private Visibility bBevelWidth2Visible = Visibility.Hidden;
        public Visibility BevelWidth2Visible
        {
            get
            {
                return bBevelWidth2Visible;
            }
            set
            {
                this.Set(ref bBevelWidth2Visible, value, "BevelWidth2Visible");
            }
        }
        private Visibility bParamAsVisible = Visibility.Hidden;
        public Visibility ParamAsVisible
        {
            get
            {
                return bParamAsVisible;
            }
            set
            {
                this.Set(ref bParamAsVisible, value, "ParamAsVisible");
            }
        }

        private Visibility bBAxisAdjustAsVisible = Visibility.Hidden;
        public Visibility BAxisAdjustAsVisible
        {
            get
            {
                return bBAxisAdjustAsVisible;
            }
            set
            {
                this.Set(ref bBAxisAdjustAsVisible, value, "BAxisAdjustAsVisible");
            }
        }

        private Visibility bCurrentAsVisible = Visibility.Hidden;
        public Visibility CurrentAsVisible
        {
            get
            {
                return bCurrentAsVisible;
            }
            set
            {
                this.Set(ref bCurrentAsVisible, value, "CurrentAsVisible");
            }
        }
        private Visibility bVBevelAsVisible = Visibility.Hidden;
        public Visibility VBevelAsVisible
        {
            get
            {
                return bVBevelAsVisible;
            }
            set
            {
                this.Set(ref bVBevelAsVisible, value, "VBevelAsVisible");
            }
        }
        private Visibility bTubeThicknessVisible = Visibility.Hidden;
        public Visibility TubeThicknessVisible
        {
            get
            {
                return bTubeThicknessVisible;
            }
            set
            {
                this.Set(ref bTubeThicknessVisible, value, "TubeThicknessVisible");
            }
        }
        /// <summary>
        /// Starts true; only the Ist branch of SelectTypeItm sets it false.
        /// </summary>
        private bool bAllTruncatVisible = true;
        /// <summary>
        /// 是否允许执行应用全部类型的坡口。在相应的切割类型只允许执行当前坡口
        /// </summary>
        public bool AllTruncatVisible
        {
            get
            {
                return bAllTruncatVisible;
            }
            set
            {
                this.Set(ref bAllTruncatVisible, value, "AllTruncatVisible");
            }
        }

        /// <summary>
        /// When true, the Y, X and K parameters are labelled as heights rather than widths, and the
        /// selected item's ShowWidth is cleared.
        /// </summary>
        private bool bIsSetByThickness = false;
        /// <summary>
        /// 在界面编程处判断当前切割数据与当前材料厚度的关系，有同材料厚度不同切割坡口数据的可能
        /// </summary>
        public bool IsSetByThickness
        {
            get
            {
                return bIsSetByThickness;
            }
            set
            {
                // Stored first so that ShowWidth on the next line is computed from the new value.
                // SelectTypeItm is dereferenced without a null check, so a shape must already be
                // selected.
                this.Set(ref bIsSetByThickness, value, "IsSetByThickness");
                SelectTypeItm.ShowWidth = !bIsSetByThickness;
                // Mirrors the title choices made in SelectTypeItm's X and K branches. Any other
                // shape gets the Y-style root height or width title, even when its input is
                // hidden.
                if (SelectTypeItm.Type == TubeBevelDir.X)
                {
                    if (value)
                        RotateAngleTitle = Localizer.LS("NcEditorWPF.BevelSetting.X1Height", "内坡口高度(l):");
                    else
                        RotateAngleTitle = Localizer.LS("NcEditorWPF.BevelSetting.X1Width", "外坡口宽度(w):");
                }
                else if(SelectTypeItm.Type == TubeBevelDir.K)
                {
                    if (value)
                    {
                        RotateAngleTitle = Localizer.LS("NcEditorWPF.BevelSetting.K1Height", "外坡口高度(l1):");
                        BevelWidth2Title = Localizer.LS("NcEditorWPF.BevelSetting.K2Height", "内坡口高度(l2):");
                    }
                    else
                    {
                        RotateAngleTitle = Localizer.LS("NcEditorWPF.BevelSetting.K1Width", "外坡口宽度(w1):");
                        BevelWidth2Title = Localizer.LS("NcEditorWPF.BevelSetting.K2Width", "内坡口宽度(w2):");
                    }

                }
                else
                {
                    if (value)
                    {
                        RotateAngleTitle = Localizer.LS("NcEditorWPF.BevelSetting.RootHeight", "留根高度(l):");
                    }
                    else
                    {
                        RotateAngleTitle = Localizer.LS("NcEditorWPF.BevelSetting.LengthY", "坡口宽度(w):");
                    }
                }
                // Raised even when Set found no change, so bindings reread the item after
                // ShowWidth was modified on it.
                RaisePropertyChanged("SelectTypeItm");
            }
        }

        private bool bIsBAxisAdjust;
        /// <summary>
        /// B轴调整倾角
        /// </summary>
        public bool IsBAxisAdjust
        {
            get
            {
                return bIsBAxisAdjust;
            }
            set
            {
                this.Set(ref bIsBAxisAdjust, value, "IsBAxisAdjust");
                // Any assignment to the B-axis flag, true or false, clears the A-axis flag.
                // Setting IsAAxisAdjust does not clear B, so the exclusion runs one way only.
                IsAAxisAdjust = false;
            }
        }
        private bool bIsAAxisAdjust;
        /// <summary>
        /// A轴调整倾角
        /// </summary>
        public bool IsAAxisAdjust
        {
            get
            {
                return bIsAAxisAdjust;
            }
            set
            {
                this.Set(ref bIsAAxisAdjust, value, "IsAAxisAdjust");
            }
        }
        /// <summary>
        /// Starts UpSurface; the constructor assigns the same value through the setter.
        /// </summary>
        private Surface vBevelSurface = Surface.UpSurface;
        /// <summary>
        /// V型坡口图形面
        /// </summary>
        public Surface VBevelSurface
        {
            get
            {
                return vBevelSurface;
            }
            set
            {
                this.Set(ref vBevelSurface, value, "VBevelSurface");

                // The thickness input follows the surface whatever shape is selected, so choosing
                // DownSurface while Y is selected also shows it.
                if (vBevelSurface == Surface.DownSurface)
                {
                    TubeThicknessVisible = Visibility.Visible;
                }
                else
                {
                    TubeThicknessVisible = Visibility.Hidden;
                }
                // The null check lets the constructor reach this setter before any shape is
                // chosen. ShowInRadius is written from the surface for whatever shape is selected,
                // overwriting a value InnerOrOuterOutline may have set.
                if (SelectTypeItm != null)
                {
                    SelectTypeItm.ShowWidth = !bIsSetByThickness;
                    SelectTypeItm.ShowInRadius = vBevelSurface == Surface.DownSurface;
                    RaisePropertyChanged("SelectTypeItm");
                }
            }
        }

        /// <summary>
        /// Starts SelectedGraphics; the Ist branch of SelectTypeItm resets it to this value.
        /// </summary>
        private ApplyRange useRange = ApplyRange.SelectedGraphics;
        /// <summary>
        /// 应用作用域
        /// </summary>
        public ApplyRange UseRange
        {
            get
            {
                return useRange;
            }
            set
            {
                this.Set(ref useRange, value, "UseRange");
            }
        }
        /// <summary>
        /// Starts InnerFace; read by the Y, X and K branches of SelectTypeItm to set ShowInRadius.
        /// </summary>
        private TubeBevelYWidth innerOrOuterOutline = TubeBevelYWidth.InnerFace;
        /// <summary>
        /// 判断Y型切割类型中的宽度为内侧还是外侧
        /// </summary>
        public TubeBevelYWidth InnerOrOuterOutline
        {
            get
            {
                return innerOrOuterOutline;
            }
            set
            {
                this.Set(ref innerOrOuterOutline, value, "InnerOrOuterOutline");

                // Same refresh as VBevelSurface but driven by the outline side: InnerFace makes
                // ShowInRadius true. The notification is raised unconditionally so that the
                // picture rebinds.
                if (SelectTypeItm != null)
                {
                    SelectTypeItm.ShowWidth = !bIsSetByThickness;
                    SelectTypeItm.ShowInRadius = innerOrOuterOutline == TubeBevelYWidth.InnerFace;
                    RaisePropertyChanged("SelectTypeItm");
                }
            }
        }

        /// <summary>
        /// Replacing the collection notifies bindings; changes to its contents are reported by the
        /// ObservableCollection itself.
        /// </summary>
        public ObservableCollection<BevelTypeItem> SelectItemList
        {
            get
            {
                return selectItemList;
            }
            set
            {
                this.Set(ref selectItemList, value, "SelectItemList");
            }
        }

        /// <summary>
        /// Integer flag starting at 0, stored without validation.
        /// </summary>
        private int nApplyCurrentGraph = 0;
        /// <summary>
        /// 仅应用当前图形
        /// </summary>
        public int ApplyCurrentGraph
        {
            get
            {
                return nApplyCurrentGraph;
            }
            set
            {
                this.Set(ref nApplyCurrentGraph, value, "ApplyCurrentGraph");
            }
        }

    }
}
