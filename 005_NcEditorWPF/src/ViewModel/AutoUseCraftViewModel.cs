/*
 * Backs the automatic-craft settings dialog: it holds one child parameter object per automatic
 * process, keeps them in a configuration file, and packs them into the fixed-layout parameter
 * structs that the Auto* methods return. Children report validation text through their own Error
 * properties. The constructor subscribes to their PropertyChanged events, so any child Error
 * change rebuilds the combined Error, which the IDataErrorInfo indexer also exposes child by
 * child. InitializedCommand loads the saved values through ReadData, and SubmitCommand refuses to
 * continue while Error holds text; otherwise it applies the global switch and the normal-edit
 * steps, saves, and closes the window. Load and save both run inside
 * UnitHelpers.TempSwitchToMetric.
 */
using DevExpress.Mvvm;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using Microsoft.Win32;
using NcEditorWPF.Helper;
using NcEditorWPF.Logic;
using NcEditorWPF.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using NcEditorWPF.ViewModel;

namespace NcEditorWPF.ViewModel
{
    public class AutoUseCraftViewModel : GalaSoft.MvvmLight.ViewModelBase, IDataErrorInfo
    {
        #region 属性

        private AutoUseCraftCommonParamModel _commonParamModel;

        /// <summary>
        /// Each child-model property below follows one pattern: the setter stores the instance and
        /// raises both its own name and Error, so controls bound to Error or validating through the
        /// indexer query again.
        /// </summary>
        [Persist]
        public AutoUseCraftCommonParamModel CommonParamModel
        {
            get { return _commonParamModel; }
            set
            {
                _commonParamModel = value;
                RaisePropertyChanged("CommonParamModel");
                RaisePropertyChanged("Error");
            }
        }

        private LeadLineParamModel _leadLineParamModel;

        [Persist]
        public LeadLineParamModel LeadLineParamModel
        {
            get { return _leadLineParamModel; }
            set
            {
                _leadLineParamModel = value;
                RaisePropertyChanged("LeadLineParamModel");
                RaisePropertyChanged("Error");
            }
        }

        private CrcParamModel _crcParamModel;

        [Persist]
        public CrcParamModel CrcParamModel
        {
            get { return _crcParamModel; }
            set
            {
                _crcParamModel = value;
                RaisePropertyChanged("CrcParamModel");
                RaisePropertyChanged("Error");
            }
        }

        private MicroConnectParamModel _microConnectParamModel;

        [Persist]
        public MicroConnectParamModel MicroConnectParamModel
        {
            get { return _microConnectParamModel; }
            set
            {
                _microConnectParamModel = value;
                RaisePropertyChanged("MicroConnectParamModel");
                RaisePropertyChanged("Error");
            }
        }

        private TubeNormalEditViewModel _tubeNormalEditViewModel;

        [Persist]
        public TubeNormalEditViewModel TubeNormalEditViewModel
        {
            get { return _tubeNormalEditViewModel; }
            // Unlike its siblings, this setter raises only its own name and not Error.
            set
            {
                _tubeNormalEditViewModel = value;
                RaisePropertyChanged("TubeNormalEditViewModel");
            }
        }

        private OverArrisJiggleParamModel _overArrisJiggleParamModel;

        [Persist]
        public OverArrisJiggleParamModel OverArrisJiggleParamModel
        {
            get { return _overArrisJiggleParamModel; }
            set
            {
                _overArrisJiggleParamModel = value;
                RaisePropertyChanged("OverArrisJiggleParamModel");
                RaisePropertyChanged("Error");
            }
        }

        private CadMarkViewData _cadMarkViewModel;

        [Persist]
        public CadMarkViewData CadMarkViewModel
        {
            get { return _cadMarkViewModel; }
            set
            {
                _cadMarkViewModel = value;
                RaisePropertyChanged("CadMarkViewModel");
                RaisePropertyChanged("Error");
            }
        }

        private BellyPathOptimizeViewModel _bellyPathOptimizeViewModel;
        [Persist]
        public BellyPathOptimizeViewModel BellyPathOptimizeViewModel
        {
            get { return _bellyPathOptimizeViewModel; }
            set
            {
                _bellyPathOptimizeViewModel = value;
                RaisePropertyChanged("BellyPathOptimizeViewModel");
                RaisePropertyChanged("Error");
            }
        }

        private SetSegmentationModel _setSegmentationModel;
        [Persist]
        public SetSegmentationModel SetSegmentationModel
        {
            get { return _setSegmentationModel; }
            set
            {
                _setSegmentationModel = value;
                RaisePropertyChanged("SetSegmentationModel");
                RaisePropertyChanged("Error");
            }
        }

        /// <summary>
        /// These three models are persisted like the others, but the constructor does not subscribe
        /// to them and neither UpdateMainError nor the indexer lists them, so their state never
        /// reaches Error.
        /// </summary>
        [Persist]
        public InnerCrcModel InnerCrc { get; set; } = new InnerCrcModel();

        [Persist]
        public VerticalIntersectModel VerticalIntersect { get; set; } = new VerticalIntersectModel();

        [Persist]
        public WeldCrcModel WeldCrc { get; set; } = new WeldCrcModel();


        #endregion

        #region 方法

        public AutoUseCraftViewModel()
        {
            // Every child is created here, before the subscriptions below, so the handlers attach
            // to non-null instances.
            _commonParamModel = new AutoUseCraftCommonParamModel();
            _leadLineParamModel = new LeadLineParamModel();
            _crcParamModel = new CrcParamModel();
            _microConnectParamModel = new MicroConnectParamModel();
            _overArrisJiggleParamModel = new OverArrisJiggleParamModel();
            _cadMarkViewModel = new CadMarkViewData();
            // Both view models that take IDataService resolve it from SimpleIoc.Default at
            // construction, so that service must already be registered when this class is created.
            _bellyPathOptimizeViewModel = new BellyPathOptimizeViewModel(SimpleIoc.Default.GetInstance<IDataService>());
            _setSegmentationModel = new SetSegmentationModel();
            _tubeNormalEditViewModel = new TubeNormalEditViewModel(SimpleIoc.Default.GetInstance<IDataService>());

            // Subscribes the nine children that UpdateMainError reads; a child's Error
            // notification lands in OnChildPropertyChanged and rebuilds the combined text.
            CommonParamModel.PropertyChanged += OnChildPropertyChanged;
            LeadLineParamModel.PropertyChanged += OnChildPropertyChanged;
            CrcParamModel.PropertyChanged += OnChildPropertyChanged;
            MicroConnectParamModel.PropertyChanged += OnChildPropertyChanged;
            OverArrisJiggleParamModel.PropertyChanged += OnChildPropertyChanged;
            CadMarkViewModel.PropertyChanged += OnChildPropertyChanged;
            BellyPathOptimizeViewModel.PropertyChanged += OnChildPropertyChanged;
            SetSegmentationModel.PropertyChanged += OnChildPropertyChanged;
            TubeNormalEditViewModel.PropertyChanged += OnChildPropertyChanged;
        }

        /// <summary>
        /// 析构
        /// </summary>
        ~AutoUseCraftViewModel()
        {
            // Runs only when the garbage collector finalizes the object and detaches the same nine
            // handlers that the constructor attached, reading each child through its property.
            CommonParamModel.PropertyChanged -= OnChildPropertyChanged;
            LeadLineParamModel.PropertyChanged -= OnChildPropertyChanged;
            CrcParamModel.PropertyChanged -= OnChildPropertyChanged;
            MicroConnectParamModel.PropertyChanged -= OnChildPropertyChanged;
            OverArrisJiggleParamModel.PropertyChanged -= OnChildPropertyChanged;
            CadMarkViewModel.PropertyChanged -= OnChildPropertyChanged;
            BellyPathOptimizeViewModel.PropertyChanged -= OnChildPropertyChanged;
            SetSegmentationModel.PropertyChanged -= OnChildPropertyChanged;
            TubeNormalEditViewModel.PropertyChanged -= OnChildPropertyChanged;
        }

        /// <summary>
        /// Filters the child notifications: only a change named "Error" triggers a rebuild, so
        /// ordinary value edits cost nothing here.
        /// </summary>
        private void OnChildPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("Error"))
            {
                UpdateMainError();
            }
        }

        /// <summary>
        /// Reads every child's Error through the indexer, the same path WPF validation uses, so
        /// both views of the errors agree.
        /// </summary>
        private void UpdateMainError()
        {
            List<string> errors = new List<string>()
            {
                this["CommonParamModel"],
                this["LeadLineParamModel"],
                this["CrcParamModel"],
                this["MicroConnectParamModel"],
                this["TubeNormalEditViewModel"],
                this["OverArrisJiggleParamModel"],
                this["CadMarkViewModel"],
                this["BellyPathOptimizeViewModel"],
                this["SetSegmentationModel"],
            };

            // Empty and null entries are dropped before joining. For example, if only
            // LeadLineParamModel reports "A" and CrcParamModel reports "B", Error becomes "A", a
            // new line, then "B"; with no errors it becomes an empty string.
            Error = string.Join(Environment.NewLine, errors.Where(t => !string.IsNullOrEmpty(t)));
        }

        /// <summary>
        /// 窗口加载统一命令
        /// </summary>
        public RelayCommand<Window> LoadedCommand
        {
            get
            {
                // Each read of the property builds a new command object. The window argument
                // passes through without being read.
                return new RelayCommand<Window>((win) =>
                {
                    // BeginInvoke queues the two child commands on the dispatcher, so they run
                    // after the current Loaded handling returns rather than inside it, and in this
                    // order: LoadedCommand first, then SetCutModelCommand.
                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        TubeNormalEditViewModel.LoadedCommand.Execute(null);
                        TubeNormalEditViewModel.SetCutModelCommand.Execute(null);
                    }));
                });
            }
        }

        //窗体关闭时，从配置文件重新加载参数值
        public RelayCommand ClosingCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    // Reloads this instance from the configuration file inside the same metric
                    // wrapper that SaveData uses, so the values are read under the conditions they
                    // were written in.
                    UnitHelpers.TempSwitchToMetric(() =>
                    {
                        ExpandMethod.LoadConfig(this);
                    });

                    // The instance registered in SimpleIoc re-reads the file too. When that is
                    // this same object, it is loaded a second time, now through ReadData with its
                    // property-change notifications.
                    var model = SimpleIoc.Default.GetInstance<AutoUseCraftViewModel>();
                    model.ReadData();
                });
            }
        }

        //窗体初始化函数(从配置文件读取上次工艺生成界面的所有参数，赋值到与界面对应的ViewModel)
        public RelayCommand InitializedCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    ReadData();
                });
            }
        }

        //点击窗体确定（给定自动工艺总开关，得到各参数对应的总参数并下发给nc核心，退出）
        public RelayCommand<Window> SubmitCommand
        {
            get
            {
                return new RelayCommand<Window>((view) =>
                {
                    // Error stays null until some child first raises an Error change, and
                    // IsNullOrEmpty lets both null and empty pass. Any text shows a message box,
                    // and the dialog stays open with nothing saved.
                    if (!string.IsNullOrEmpty(Error))
                    {
                        MessageBox.Show(Error);
                        return;
                    }

                    // The dongle check runs only when belly-path optimization is switched on, and
                    // a failed check returns before any global parameter is set or any data is
                    // saved.
                    if (BellyPathOptimizeViewModel.EnableBellyPathOptimize)
                        if (!CheckPermission5Axis())
                            return;

                    // UseForImport becomes the string "1" or "0" for the global TubeAutoTechnics
                    // parameter, which is sent before saving.
                    int temp = CommonParamModel.UseForImport ? 1 : 0;
                    NcEditor.NcEditorAdapter.SetGlobalParam("TubeAutoTechnics", temp.ToString());

                    // These three commands run only when automatic normal edit is enabled. The
                    // follow-height focus command comes first, so the value that was being edited
                    // is applied before the cut model is set and the normal change is reset.
                    if (TubeNormalEditViewModel.EnableAutoNormalEdit)
                    {
                        TubeNormalEditViewModel.FollowHeightLostFocusCommand.Execute(null);

                        TubeNormalEditViewModel.SetCutModelCommand.Execute(null);
                        TubeNormalEditViewModel.ResetNormalChangedCommand.Execute(null);
                    }

                    // Saving happens after the child commands, so anything they change is written
                    // to the file as well.
                    SaveData();

                    // Setting DialogResult only works on a window opened with ShowDialog; WPF
                    // throws InvalidOperationException otherwise. The null check lets the command
                    // run without a window, and in that case it only saves.
                    if (view != null)
                    {
                        view.DialogResult = true;
                        view.Close();
                    }
                });
            }
        }

        public RelayCommand<Window> CancelCommand
        {
            get
            {
                // Closes without saving and sets DialogResult to false; in-memory edits remain
                // until ClosingCommand reloads from the file.
                return new RelayCommand<Window>((view) =>
                {
                    if (view != null)
                    {
                        view.DialogResult = false;
                        view.Close();
                    }
                });
            }
        }

        /// <summary>
        /// Returns true only when the native side writes Permission5Axis.Yse into result. A warning
        /// is shown for every other value.
        /// </summary>
        private unsafe bool CheckPermission5Axis()
        {
            // Preset to DongleError, so if Adapter is null and no message is sent, result keeps
            // that value and the check reports it unchanged.
            int result = (int)Permission5Axis.DongleError;
            var localData = SimpleIoc.Default.GetInstance<IDataService>();
            // The address of the local int is passed as the message's output pointer. This is why
            // the method is unsafe, and the value is only valid during this call.
            localData.Adapter?.SendNcEditorMsg(SMsg.CheckPermission, IntPtr.Zero, new IntPtr(&result));
            if (result != (int)Permission5Axis.Yse)
            {
                LogHelper.ShowMsg(MsgLevel.Warning, Bravevia.Laser.CommonControls.Localizer.LS("NcEditorWPF.ViewModel.No5AxisPemission", "未授权，请使用管材套料钢构版加密狗"));
            }
            return result == (int)Permission5Axis.Yse;
        }

        /// <summary>
        /// 从配置文件读取全部数据
        /// </summary> 
        public void ReadData()
        {
            // If no user configuration file exists yet, the current values (the defaults on a
            // fresh instance) are written first, so LoadConfig always finds a file to read.
            var configFile = ExpandMethod.GetUserConfigFileFullName(this);
            if (!File.Exists(configFile))
            {
                SaveData();
            }

            UnitHelpers.TempSwitchToMetric(() =>
            {
                ExpandMethod.LoadConfig(this);
                // Raised inside the wrapper after loading, for the same nine children that the
                // indexer covers. Bindings then read the loaded values even when LoadConfig
                // changed them without notifying.
                RaisePropertyChanged("CommonParamModel");
                RaisePropertyChanged("LeadLineParamModel");
                RaisePropertyChanged("CrcParamModel");
                RaisePropertyChanged("MicroConnectParamModel");
                RaisePropertyChanged("TubeNormalEditViewModel");
                RaisePropertyChanged("OverArrisJiggleParamModel");
                RaisePropertyChanged("CadMarkViewModel");
                RaisePropertyChanged("BellyPathOptimizeViewModel");
                RaisePropertyChanged("SetSegmentationModel");
            });
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public void SaveData()
        {
            // Uses the same TempSwitchToMetric wrapper as ReadData and ClosingCommand, so values
            // are written and read on a single basis.
            UnitHelpers.TempSwitchToMetric(() =>
            {
                ExpandMethod.SaveConfig(this);
            });
        }

        /// <summary>
        /// The IDataErrorInfo indexer: WPF passes a bound property name, and each child property
        /// name maps to that child's Error.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "CommonParamModel":
                        return CommonParamModel.Error;

                    case "LeadLineParamModel":
                        return LeadLineParamModel.Error;

                    case "CrcParamModel":
                        return CrcParamModel.Error;

                    case "MicroConnectParamModel":
                        return MicroConnectParamModel.Error;

                    case "TubeNormalEditViewModel":
                        return TubeNormalEditViewModel.Error;

                    case "OverArrisJiggleParamModel":
                        return OverArrisJiggleParamModel.Error;

                    case "CadMarkViewModel":
                        return CadMarkViewModel.Error;

                    case "BellyPathOptimizeViewModel":
                        return BellyPathOptimizeViewModel.Error;

                    case "SetSegmentationModel":
                        return SetSegmentationModel.Error;

                    // Any other name, including the InnerCrc, VerticalIntersect and WeldCrc
                    // properties, reports no error.
                    default:
                        return string.Empty;
                }
            }
        }

        private string _error;
        /// <summary>
        /// Holds the combined text that UpdateMainError builds; the setter always raises Error,
        /// even when the value is unchanged.
        /// </summary>
        public string Error
        {
            get { return _error; }
            set
            {
                _error = value;
                RaisePropertyChanged("Error");
            }
        }

        #endregion

        #region 编码

        //任务自动功能类
        //封装自动标识切割的全部相应参数『字段顺序固定』
        public AutoPartMarkParams AutoPartMarkParams()
        {
            // The struct is declared without new, so C# requires every field to be assigned before
            // the return. A field added to AutoPartMarkParams must get an assignment here or the
            // code will not compile.
            AutoPartMarkParams AutoPartMarkParam;
            AutoPartMarkParam.AutoAdd = CadMarkViewModel.EnableAutoPartMark ? 1 : 0;
            AutoPartMarkParam.FilterMode = (int)CadMarkViewModel.CurrentApplyRange;
            // The mark settings are serialized to XML and handed to CodeByBytes with 2000, where
            // the belly-path content below passes 100.
            AutoPartMarkParam.Content = TubeNormalEditViewModel.CodeByBytes(_cadMarkViewModel.SerializerToXml(), 2000);
            return AutoPartMarkParam;
        }

        public AutoBellyPathOptimization AutoBellyPathOptimization()
        {
       
            AutoBellyPathOptimization bellyPath;
            bellyPath.AutoAdd = BellyPathOptimizeViewModel.EnableBellyPathOptimize ? 1 : 0;
            // The filter mode is fixed at 0 here, whatever the view model holds.
            bellyPath.FilterMode = 0;
            bellyPath.RootClearType = (int)BellyPathOptimizeViewModel.RootClearType;
            // The optimization parameters come from the view model and are packed through the same
            // CodeByBytes helper as the mark content.
            bellyPath.Content = TubeNormalEditViewModel.CodeByBytes(BellyPathOptimizeViewModel.GetOptimizationParams(), 100);
            return bellyPath;
        }

        public AutoSetSegmentation AutoSetSegmentation()
        {
            // Also declared without new, so all nine fields are assigned below. The
            // abdominal-plate values are read through the backing field and the rest through the
            // property, which refer to the same object.
            AutoSetSegmentation setSementation;
            setSementation.AutoAdd = SetSegmentationModel.EnableAutoSetSegmentation ? 1 : 0;
            setSementation.FilterMode = 0;
            setSementation.AbdominalPlateLayerValue = _setSegmentationModel.SelectAbdominalPlateLayerType;
            setSementation.AbdominalPlateLayerOfR = _setSegmentationModel.SelectAbdominalRLayerType;
            setSementation.WingPlateLayerValue = SetSegmentationModel.SelectWingPlateLayerType;
            setSementation.WingCenterLayerValue = SetSegmentationModel.SelectWingCenterLayerType;

            // The two check boxes become 1 or 0, and CenterValue is copied from the compensation
            // value whatever IsCenterLayer holds.
            setSementation.IsCheck = SetSegmentationModel.IsCenterLayer ? 1 : 0;
            setSementation.DistinguishR = SetSegmentationModel.IsRLayerCheck ? 1 : 0;
            setSementation.CenterValue = SetSegmentationModel.CenterCompensationValue;

            return setSementation;
        }

        //任务自动功能类[自动修毛刺]
        public AutoOverArrisParams AutoOverArrisParams()
        {
            // FilterMode is fixed at 1 here, where most other builders use 0 or the selected
            // range.
            AutoOverArrisParams autoOverArrisParam;
            autoOverArrisParam.AutoAdd = OverArrisJiggleParamModel.EnableAutoOverArrisJiggle ? 1 : 0;
            // Every boolean option below becomes 1 or 0, and Length, Ratio and DisToWing pass
            // through unchanged.
            autoOverArrisParam.FilterMode = 1;
            autoOverArrisParam.Length = OverArrisJiggleParamModel.Length;
            autoOverArrisParam.Ratio = OverArrisJiggleParamModel.Ratio;
            autoOverArrisParam.EnableRootClear = OverArrisJiggleParamModel.EnableRootClear ? 1 : 0;
            autoOverArrisParam.DisToWing = OverArrisJiggleParamModel.DisToWing;
            autoOverArrisParam.EnableRootClearOptimization = OverArrisJiggleParamModel.EnableRootClearOptimization ? 1 : 0;
            autoOverArrisParam.IgnoreStraightCut = OverArrisJiggleParamModel.IgnoreStraightCut ? 1 : 0;
            return autoOverArrisParam;
        }

        //工艺生成->自动矫正ByNormal
        public AutoNormalAdjustParams AutoNormalAdjustParams()
        {
			// Built with new because the nested CollisionDetection is filled field by field;
			// fields not set below keep their default values.
			AutoNormalAdjustParams autoNormalAdjustParams = new AutoNormalAdjustParams();
			autoNormalAdjustParams.AutoAdd                                 = TubeNormalEditViewModel.EnableAutoNormalEdit ? 1 : 0;
            autoNormalAdjustParams.FilterMode                              = 0;                                                                                                                                                 

            // Collision detection always uses type 1 with adjustment on, normal reset off, and
            // jiggle off with a zero radius and ratio. Only AutoAdd and Height come from the UI.
            autoNormalAdjustParams.CollisionDetection.Type                 = 1;
            // The height is read from this dialog's TubeNormalEditViewModel property.
            autoNormalAdjustParams.CollisionDetection.Height               = TubeNormalEditViewModel.Height;
            autoNormalAdjustParams.CollisionDetection.IsAdjust             = true;
            autoNormalAdjustParams.CollisionDetection.CanResetNormal       = false;
            autoNormalAdjustParams.CollisionDetection.IsJiggleTakeEffect   = false;
            autoNormalAdjustParams.CollisionDetection.JiggleRadius         = 0.0;
            autoNormalAdjustParams.CollisionDetection.JiggleRatio          = 0.0;

            return autoNormalAdjustParams;
        }

        //任务自动功能类[自动引线]
        public AutoCraftLeadLineParams AutoCraftLeadLineParams()
        {
            AutoCraftLeadLineParams autoLeadLineParam = new AutoCraftLeadLineParams();
			// AutoAdd and FilterMode come from the model, while every Radius, Seal and Src field
			// below is a fixed value that the dialog cannot change.
			autoLeadLineParam.AutoAdd                   = LeadLineParamModel.EnableAutoLeadLine                       ? 1 : 0;
            autoLeadLineParam.FilterMode                = (int)LeadLineParamModel.SelectEnableRange;                                                                                          
            autoLeadLineParam.LeadIn.Type               = (int)LeadLineParamModel.SelectInLeadLineType;
            autoLeadLineParam.LeadIn.Length             = LeadLineParamModel.InLength;
            autoLeadLineParam.LeadIn.Angle              = LeadLineParamModel.InFlareAngle;
            // The lead-in radius is fixed at 3.00 and the lead-out radius at 0.0.
            autoLeadLineParam.LeadIn.Radius             = 3.00;
            autoLeadLineParam.LeadOut.Type              = (int)LeadLineParamModel.SelectOutLeadLineType;
            autoLeadLineParam.LeadOut.Length            = LeadLineParamModel.OutLength;
            autoLeadLineParam.LeadOut.Angle             = LeadLineParamModel.OutFlareAngle;
            autoLeadLineParam.LeadOut.Radius            = 0.0;
            // The start-point circle is off; its radius of 0.5 is still written into the struct.
            autoLeadLineParam.AddCircleAtStartPoint     = 0;
            autoLeadLineParam.CircleRadius              = 0.5;
            autoLeadLineParam.SealOver                  = 0.0; 
            autoLeadLineParam.SealGap                   = 0.0; 
            autoLeadLineParam.SealLengthOver            = 0.0;
            autoLeadLineParam.SealLengthGap             = 0.0; 
            // Three flags test the same position selection against different values:
            // AutoSetStrategy against Type1, SetByTotalLength against Type2, and SetByAxis against
            // the enum default. For example, choosing Type2 sets SetByTotalLength to 1 and
            // AutoSetStrategy to 0.
            autoLeadLineParam.AutoSetStrategy           = (LeadLineParamModel.SelectLeadLinePositionType == LeadLinePositionType.Type1) ? 1 : 0;       //自动调整引线位置
            // CornerFirst is 1 only for the default ByCorEdgeType value, and EdgeFirst is 1 only
            // for LineMiddle.
            autoLeadLineParam.CornerFirst               = (LeadLineParamModel.SelectByCorEdgeType == default(ByCorEdgeType)) ? 1 : 0;                      //角缝优先
            autoLeadLineParam.EdgeFirst                 = (LeadLineParamModel.SelectByCorEdgeType == ByCorEdgeType.LineMiddle) ? 1 : 0;                     //边缘优先
            autoLeadLineParam.SetByTotalLength          = (LeadLineParamModel.SelectLeadLinePositionType == LeadLinePositionType.Type2) ? 1 : 0;    
            // The position ratio is always copied, even when SetByTotalLength is 0.
            autoLeadLineParam.Ratio                     = LeadLineParamModel.PositionTotalLength;         
            autoLeadLineParam.SetBySealLength           = 0;                                                                                                                  
            autoLeadLineParam.SetByAxis                 = (LeadLineParamModel.SelectLeadLinePositionType == default(LeadLinePositionType)) ? 1 : 0;        
            // ByNearEnd is 1 only when the axis-offset selection is the enum default.
            autoLeadLineParam.ByNearEnd                 = (LeadLineParamModel.SelectByAxisyOffset == default(ByAxisyOffsetType)) ? 1 : 0; 
            autoLeadLineParam.SkipCorner                = LeadLineParamModel.SkipCorner                               ? 1 : 0;
            autoLeadLineParam.LeadLinePosSrc            = 0;                                                                                                                                
            autoLeadLineParam.LeadLineTypeSrc           = 0;                                                                                                                                
            autoLeadLineParam.Mode                      = 0;                                                                                                                                
            autoLeadLineParam.NoDlgOfAdjustment         = 0;                                                                                                                                
            autoLeadLineParam.AdjustStratagy            = 0;                                                                                                                                
            return autoLeadLineParam;                                                                                                                                                     
        }

        //任务自动功能类[自动封闭切割]
        public AutoCraftCrcParams AutoCraftCrcParams()
        {
            // Declared without new, so every field is assigned below; TransType and TechnicMethod
            // are fixed at 1.
            AutoCraftCrcParams autoCrcParam;
            autoCrcParam.AutoAdd = CrcParamModel.EnableAutoCrc ? 1 : 0;
            autoCrcParam.FilterMode = (int)CrcParamModel.SelectEnableRange;      
            // Shifts the enum value down by one: a selected value of 1 is sent as Type 0 and 2 as
            // 1.
            autoCrcParam.Type = (int)CrcParamModel.SelectCrcType - 1;
            autoCrcParam.TransType = 1;
            autoCrcParam.InRadius = CrcParamModel.InLength;
            autoCrcParam.OutRadius = CrcParamModel.OutLength;
            autoCrcParam.CrcTranslateType = CrcParamModel.IsCrcTranslate;
            autoCrcParam.TechnicMethod = 1;
            return autoCrcParam;
        }

        //任务自动功能类[自动小线段合并]
        public AutoMicroConnctParams AutoMicroConnctParams()
        {
            // Declared without new, so all sixteen fields must be assigned before the return.
            AutoMicroConnctParams autoMicroConnctParam;
            autoMicroConnctParam.AutoAdd        = MicroConnectParamModel.EnableAutoMicroConnect                                               ? 1 : 0;  
            autoMicroConnctParam.FilterMode     = (int)MicroConnectParamModel.SelectEnableRange;                                              
            autoMicroConnctParam.AvoidCorner    = MicroConnectParamModel.IsCornerAvoidance                                                    ? 1 : 0;  
            autoMicroConnctParam.EnableSmall    = MicroConnectParamModel.EnableSmall                                                          ? 1 : 0;  
            // Mode is 0 for the default micro-connect type and 1 for any other type. The Length
            // line below uses the same test: mode 0 sends ByNumLength and mode 1 sends
            // ByIntervalLength.
            autoMicroConnctParam.Mode           = (MicroConnectParamModel.SelectAutoMicroConnectType == default(AutoMicroConnectType))        ? 0 : 1;
            // Count and IntervalLength are both sent in every mode; the length choice is the only
            // field that depends on Mode.
            autoMicroConnctParam.Count          = MicroConnectParamModel.Number;                                                                  
            autoMicroConnctParam.Length         = (MicroConnectParamModel.SelectAutoMicroConnectType == default(AutoMicroConnectType))        ?
                                                MicroConnectParamModel.ByNumLength : MicroConnectParamModel.ByIntervalLength;                 
            autoMicroConnctParam.MinAngleA      = MicroConnectParamModel.IsMinAngleA;                                                             
            autoMicroConnctParam.IntervalLength = MicroConnectParamModel.Interval;                                                                
            autoMicroConnctParam.SmallCadLength = MicroConnectParamModel.SmallThreshold;                                                          
            autoMicroConnctParam.LargeCadLength = MicroConnectParamModel.LargeThreshold;                                                          
            autoMicroConnctParam.AvoidLength    = MicroConnectParamModel.AvoidLength;                                                             
            autoMicroConnctParam.CornerAngle    = MicroConnectParamModel.CornerAngle;                                                             
            autoMicroConnctParam.EnableMiddle   = MicroConnectParamModel.EnableMiddle                                                         ? 1 : 0;   
            autoMicroConnctParam.EnableLarge    = MicroConnectParamModel.EnableLarge                                                          ? 1 : 0;                                                                                                                                   
            return autoMicroConnctParam;
        }
        #endregion
    }

    /// <summary>
    /// A persisted switch for inner closed cutting. Enabled raises change notification through Set,
    /// while CrcType is a plain auto-property that does not.
    /// </summary>
    public class InnerCrcModel : GalaSoft.MvvmLight.ObservableObject
    {
        private bool m_Enabled;

        [Persist]
        public bool Enabled
        {
            get => m_Enabled;
            set => Set(ref m_Enabled, value);
        }

        [Persist]
        public int CrcType { get; set; }
    }

    /// <summary>
    /// Persisted settings for vertical intersection; ToNative copies them into the native
    /// VerticalIntersect struct.
    /// </summary>
    public class VerticalIntersectModel : GalaSoft.MvvmLight.ObservableObject
    {
        private bool m_Enabled;
        private double m_IntersectAngle;

        [Persist]
        public bool Enabled
        {
            get => m_Enabled;
            set => Set(ref m_Enabled, value);
        }

        [Persist]
        public int IntersectType { get; set; }

        /// <summary>
        /// The setter wraps any angle into the range 0 to 360, but it does not raise change
        /// notification.
        /// </summary>
        [Persist]
        public double IntersectAngle
        {
            get => m_IntersectAngle;
            set
            {
                // C# remainder keeps the sign of the dividend, so -30 stays -30 here and 725
                // becomes 5. The next line then maps -30 to 330; 360 becomes 0, and NaN or
                // infinity end up as NaN.
                value %= 360;
                if (value < 0) value += 360;
                m_IntersectAngle = value;
            }
        }

        /// <summary>
        /// Builds a new native struct on every call from the current angle and type; the Enabled
        /// flag is not part of it.
        /// </summary>
        public VerticalIntersect ToNative() => new VerticalIntersect()
        {
            Angle = IntersectAngle,
            Type = IntersectType
        };
    }

    /// <summary>
    /// A persisted switch for weld closed cutting. Enabled is its only setting and raises change
    /// notification through Set.
    /// </summary>
    public class WeldCrcModel : GalaSoft.MvvmLight.ObservableObject
    {
        private bool m_Enabled;

        [Persist]
        public bool Enabled
        {
            get => m_Enabled;
            set => Set(ref m_Enabled, value);
        }
    }
}
