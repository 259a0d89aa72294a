/*
 * Acts as the binding source and command handler for the tube part editor window, passing every
 * modelling call to partWnd.viewHost.View. That view holds two property trees: m_ModelPropTree has
 * the committed actions, and m_PreViewModelPropTree holds the action being edited at index 0.
 * Selecting an action copies its node into the preview tree, property edits rewrite that preview
 * node, and Apply pushes it back into the model tree as an add or a modify. GetActionDatas then
 * rebuilds GroupList and SelectActionNode picks the row again. Engine work runs through
 * ShowProgressBarAsync, so any follow-up must go in its callbacks.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using PropertyViewData;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.IO;
using System.Windows.Threading;
using System.Threading;
using Bravevia.NcEditor.Localization;

namespace Tube3DPartEditor
{
    /// <summary>
    /// Subscribes to the static Property.ValueChecked event in its constructor, so an instance
    /// stays reachable from that event until Dispose is called; Dispose also stops the title timer.
    /// </summary>
    class ViewModal : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Backs the four IsXxxMode flags below, so exactly one mode is current at a time; the
        /// flags only record the choice, and the view's interaction mode is changed separately by
        /// the Default, Tranlate, Rotate and Enlarge commands.
        /// </summary>
        private enum OperationMode
        {
            Default,
            Translate,
            Rotate,
            Enlarge
        }

        /// <summary>
        /// Extension used in the save dialog and as the marker TitleFilePath searches for when it
        /// inserts the modified star.
        /// </summary>
        const string filePostfile = ".n3dPrt";
        /// <summary>
        /// Owning window; every engine call goes through its viewHost.View, and its Dispatcher,
        /// DialogResult and IsSaveConfig are also read here.
        /// </summary>
        PartEditWindow partWnd;
        /// <summary>
        /// Created and started in the constructor with a 100 ms interval; each tick copies FilePath
        /// into TitleFilePath.
        /// </summary>
        DispatcherTimer stateWatchTimer;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills in the name of the property whose setter calls this, so setters
        /// pass no argument.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// An empty string marks a document that has no file yet; Save branches on FilePath != ""
        /// and NewTubePart resets it to empty.
        /// </summary>
        private string filePath = "";
        public string FilePath
        {
            get { return filePath; }
            set 
            { 
                filePath = value;
                OnPropertyChanged();
            }
        }

        private string titleFilePath;
        /// <summary>
        /// Written only by StateWatcher on each timer tick, so the title follows FilePath and the
        /// modified state with up to 100 ms of delay.
        /// </summary>
        public string TitleFilePath
        {
            get { return titleFilePath; }
            private set 
            {
                // -1 stays when the value is null or the document is unmodified, and then the
                // value is stored as it is.
                int index = -1;

                if (value != null && IsModified())
                {
                    // IndexOf finds the first occurrence of the extension; the star goes just
                    // before it, e.g. "D:\p\a.n3dPrt" becomes "D:\p\a*.n3dPrt" while IsModified is
                    // true.
                    index = value.IndexOf(filePostfile);
                    if (index >= 0)
                    {
                        string tempStr = value.Insert(index, "*");
                        // While still modified, later ticks produce the same starred string and
                        // return here without raising PropertyChanged again.
                        if (tempStr == titleFilePath)
                            return;

                        titleFilePath = tempStr;
                    }
                    else
                        titleFilePath = value;
                }
                else
                    titleFilePath = value;

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Holds a PropertyGroup converted from the preview tree by GetCurPreviewPropGroup; null
        /// means no action is loaded for editing, and PreviewModalItemChanged does nothing while it
        /// is null.
        /// </summary>
        private PropertyGroup currentGroup;
        public PropertyGroup CurrentGroup
        {
            get { return currentGroup; }
            set 
            { 
                currentGroup = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The constructor puts a single root NodeAction in this collection and nothing here
        /// removes it, which is why the code indexes GroupList[0] directly; the root's Children are
        /// the top-level actions that GetActionDatas rebuilds.
        /// </summary>
        private ObservableCollection<NodeAction> groupList;
        public ObservableCollection<NodeAction> GroupList
        {
            get { return groupList; }
            private set 
            { 
                groupList = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Filled by OnValueChecked with the message text from the static Property.ValueChecked
        /// event.
        /// </summary>
        private string msgContext;
        public string MsgContext
        {
            get { return msgContext; }
            set
            {
                msgContext = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Set by NewVGroove before the engine call, and returned by GetProperNodeSaveKey as the
        /// config suffix for groove actions; it stays -1 until a groove has been created.
        /// </summary>
        private int vGrooveType = -1;//当前相贯槽类型
        /// <summary>
        /// Keys 0 to 5 pick an image name under Templates/previewPic; key 0 maps to an empty name,
        /// and RefreshPreviewPicture falls back to it when the groove top type text is not
        /// recognised.
        /// </summary>
        public Dictionary<int, string> PreviewPicList = new Dictionary<int, string> { { 0, "" }, { 1, "View_GrooveSharpAngle.png" }, { 2, "View_GrooveSharpAngleHole.png" }, { 3, "View_GrooveCircularAngle.png" }, { 4, "View_GrooveLeft90V.png" }, { 5, "View_GrooveRight90V.png" } };//相贯槽类型和图片键值对

        private OperationMode opertaionMode = OperationMode.Default;
        public bool IsDefaultMode
        {
            get { return opertaionMode == OperationMode.Default; }
            set
            {
                // Only an assignment of true acts, so a radio button that unchecks itself and
                // writes false does not change the mode, and reselecting the current mode raises
                // no event.
                if (value == true && opertaionMode != OperationMode.Default)
                {
                    opertaionMode = OperationMode.Default;
                    OnPropertyChanged();
                }
            }
        }
        public bool IsTranslateMode
        {
            get { return opertaionMode == OperationMode.Translate; }
            set
            {
                if (value == true && opertaionMode != OperationMode.Translate)
                {
                    opertaionMode = OperationMode.Translate;
                    OnPropertyChanged();
                }
            }
        }
        public bool IsRotateMode
        {
            get { return opertaionMode == OperationMode.Rotate; }
            set
            {
                if (value == true && opertaionMode != OperationMode.Rotate)
                {
                    opertaionMode = OperationMode.Rotate;
                    OnPropertyChanged();
                }
            }
        }
        public bool IsEnlargeMode
        {
            get { return opertaionMode == OperationMode.Enlarge; }
            set
            {
                if (value == true && opertaionMode != OperationMode.Enlarge)
                {
                    opertaionMode = OperationMode.Enlarge;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// When true, Save and SaveBeforeClear skip the save prompts and dialogs and write to
        /// FilePath or to DefalutFolderPath.
        /// </summary>
        private bool isSilentMode = false;
        public bool IsSilentMode
        {
            get { return isSilentMode; }
            set
            {
                isSilentMode = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Folder used only by a silent save of a document that has no file yet; Save checks that
        /// it exists before using it.
        /// </summary>
        private string defalutFolderPath;
        public string DefalutFolderPath
        {
            get
            {
                return defalutFolderPath;
            }
            set
            {
                defalutFolderPath = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Read by DoCopy, DoBranchTube, AdjustVGrooveSize and NewTubePart to decide what to copy,
        /// branch or resize.
        /// </summary>
        private NodeAction _selectedItem;
        //当前选择在treeView中所选择的零件
        public NodeAction SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                _selectedItem = value;
                OnPropertyChanged();
            }
        }

        private bool isCopyEnable = false;
        public bool IsCopyEnable
        {
            get { return isCopyEnable; }
            set
            {
                isCopyEnable = value;
                OnPropertyChanged();
            }
        }
        private bool isDeletable = false;
        public bool IsDeletable
        {
            get { return isDeletable; }
            set
            {
                isDeletable = value;
                OnPropertyChanged();
            }
        }
        private bool isDrawable = false;
        public bool IsDrawable
        {
            get { return isDrawable; }
            set
            {
                isDrawable = value;
                OnPropertyChanged();
            }
        }
        private Visibility isVGrooveVisable;
        public Visibility IsVGrooveVisable
        {
            get { return isVGrooveVisable; }
            set
            {
                isVGrooveVisable = value;
                OnPropertyChanged();
            }
        }
        public Visibility IsRectVisable
        {
            get;
            set;
        }
        public Visibility IsCicleVisable
        {
            get;
            set;
        }
        public Visibility IsOvalVisable
        {
            get;
            set;
        }
        public Visibility IsWaistVisable
        {
            get;
            set;
        }
        public Visibility IsAngleVisable
        {
            get;
            set;
        }
        public Visibility IsChannelVisable
        {
            get;
            set;
        }
        public Visibility IsTSteelVisable
        {
            get;
            set;
        }
        public Visibility IsISteelVisable
        {
            get;
            set;
        }
        public Visibility IsUnknownTubeVisable
        {
            get;
            set;
        }
        public Visibility IsDrawTubeVisable
        {
            get;
            set;
        }
        public Visibility Is90VGrooveVisable
        {
            get;
            set;
        }

        /// <summary>
        /// Cleared by NewTubePart and after Open, and recomputed from IsTubeActionExisted by
        /// AdjustVGrooveSize after every progress-bar operation.
        /// </summary>
        private bool isInsertingEnable = false;
        public bool IsInsertingEnable
        {
            get { return isInsertingEnable; }
            set
            {
                isInsertingEnable = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Recomputed from IsRectOrCircularTubeExisted after new, open, delete and every
        /// progress-bar operation.
        /// </summary>
        private bool isVGrooveEnable;
        public bool IsVGrooveEnable
        {
            get { return isVGrooveEnable; }
            set
            {
                isVGrooveEnable = value;
                OnPropertyChanged();
            }
        }
        private bool isSharpVGrooveEnable;
        public bool SharpVGrooveEnable
        {
            get { return isSharpVGrooveEnable; }
            set
            {
                isSharpVGrooveEnable = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Recomputed from IsRectTube at the same points as IsVGrooveEnable.
        /// </summary>
        private bool isCircularVGrooveEnable;
        public bool CircularVGrooveEnable
        {
            get { return isCircularVGrooveEnable; }
            set
            {
                isCircularVGrooveEnable = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A component resource path such as
        /// "/Tube3DPartEditor;component/Templates/previewPic/View_GrooveLeft90V.png", or null to
        /// show no picture.
        /// </summary>
        private string previewPicPath;
        public string PreviewPicPath
        {
            get { return previewPicPath; }
            set 
            { 
                previewPicPath = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// All commands are created once in the constructor; the setters are private except for
        /// ViewChangeCmd.
        /// </summary>
        public ICommand NewCmd { get; private set; }//新建
        public ICommand OpenCmd { get; private set; }//打开
        public ICommand SaveCmd { get; private set; }//保存
        public ICommand SaveAsCmd { get; private set; }//另存为
        public ICommand ApplyCmd { get; private set; } //应用
        public ICommand Undo { get; private set; }//撤销
        public ICommand Redo { get; private set; }//重做

        /// <summary>
        /// Takes the type as a string parameter, which InsertingCustom converts with int.Parse, so
        /// a non-numeric parameter throws.
        /// </summary>
        public ICommand Inserting { get; private set; }//相贯
        public ICommand SharpVGroove { get; private set; }//相贯尖角槽
        public ICommand CircularVGroove { get; private set; }//相贯圆角槽
        public ICommand LeftDegree90VGroove { get; private set; }//左侧90°相贯槽
        public ICommand RightDegree90VGroove { get; private set; }//右侧90°相贯槽

        public ICommand Truncattion { get; private set; }//截断

        public ICommand Default { get; private set; }//默认交互模式
        public ICommand Tranlate { get; private set; }//平移
        public ICommand Rotate { get; private set; }//旋转
        public ICommand Enlarge { get; private set; }//缩放
        public ICommand Confirm { get; private set; }//确定
        public ICommand Cancel { get; private set; }//取消

        public ICommand DeleteCmd { get; private set; }//删除
        public ICommand CopyCmd { get; private set; }//复制
        public ICommand DrawBranchCmd { get; private set; }//分管绘制
        public ICommand ViewChangeCmd { get; set; }//视图角度调整

        /// <summary>
        /// Passed as an int to AddInserting in NewInserting and to DrawAdobe in
        /// PreviewModalItemChanged.
        /// </summary>
        public ZonePartFaceType ZonePartFaceType { get; set; } = ZonePartFaceType.ZONE_PART_UP_FACE;

        /// <summary>
        /// Grows with every DoCopy and is never reset here, so SetCopyedActionIDs always gets every
        /// ID copied so far, not just the latest ones.
        /// </summary>
        private List<int> CopyActionIDs { get; set; } = new List<int>();

        //新建
        private void NewTubePart(int CmdType)
        {
            // On success FilePath is reset so the next Save treats the document as new; on failure
            // only a message is shown, and the steps below still refresh the list and preview from
            // whatever the view now holds.
            if (!partWnd.viewHost.View.AddTube(CmdType))
            {
                MessageBox.Show(Localizer.LS("UI.Part3DEditor.AddTubeFailed", "新建管材失败！"), Localizer.LS("UI.Part3DEditor.Error", "错误"), MessageBoxButton.OK, MessageBoxImage.Error);
            }
            else
            {
                FilePath = "";
            }

            // Rebuilds GroupList from the model tree, then loads the preview group the view
            // prepared for the new tube.
            GetActionDatas();
            CurrentGroup = GetCurPreviewPropGroup();
            foreach (Property prop in CurrentGroup)
            {
                // Replays the first TubeType property with beUseImport false, so the config lookup
                // and value write in PreviewModalItemChanged run without opening the import or
                // drawing dialogs; the break stops after that one property because the call
                // replaces CurrentGroup.
                if (prop.Key == "TubeType")
                {
                    PreviewModalItemChanged(prop, false);
                    break;
                }
            }
            // Insert stays off right after a new tube; the groove flags are computed from the
            // freshly rebuilt GroupList.
            IsInsertingEnable = false;
            IsVGrooveEnable = IsRectOrCircularTubeExisted();
            CircularVGrooveEnable = IsRectTube();
            RefreshPreviewPicture(SelectedItem);
        }

        //新建截断
        private void NewTrucation()
        {
            // A failed AddTruncate only shows a message; the preview is still reloaded and its
            // BranchType replayed.
            if (!partWnd.viewHost.View.AddTruncate(partWnd.IsSaveConfig))
            {
                MessageBox.Show(Localizer.LS("UI.Part3DEditor.AddTruncateFailed", "新建截断失败！"), Localizer.LS("UI.Part3DEditor.Error", "错误"), MessageBoxButton.OK, MessageBoxImage.Error);
            }
            CurrentGroup = GetCurPreviewPropGroup();
            foreach (Property prop in CurrentGroup)
            {
                // Same replay as in NewTubePart but on BranchType, with beUseImport false so no
                // dialog opens.
                if (prop.Key == "BranchType")
                {
                    PreviewModalItemChanged(prop, false);
                    break;
                }
            }
        }

        //新建相贯
        private void NewInserting(int Type)
        {
            // Type values 8193 and 8202, which PreviewModalItemChanged sends to ImportFile and
            // DrawAdobe, add nothing here and leave the preview as it is.
            if (Type == 8193 || Type == 8202)
            {
                return;
            }
            else
            {
                // The face type setting is passed as its int value together with the type.
                if (!partWnd.viewHost.View.AddInserting(Type, (int)ZonePartFaceType))
                {
                    MessageBox.Show(Localizer.LS("UI.Part3DEditor.AddInsertingFailed", "新建相贯失败！"), Localizer.LS("UI.Part3DEditor.Error", "错误"), MessageBoxButton.OK, MessageBoxImage.Error);
                }
                CurrentGroup = GetCurPreviewPropGroup();
                foreach (Property prop in CurrentGroup)
                {
                    if (prop.Key == "BranchType")
                    {
                        PreviewModalItemChanged(prop, false);
                        break;
                    }
                }
            }
        }

        private void DoApply(Action completeCallback_ = null)
        {
            // Works on the preview tree's first group; with nothing in the preview the method
            // returns before completeCallback_ runs.
            var previewModalCurGroup = GetPreviewModalCurActionGroup();
            if (previewModalCurGroup == null)
                return;

            // The manager copy is what gets added or modified into the model tree; it is disposed
            // in the update callback once the background work has finished.
            PropertyGourpNodeManager propGroup = PropertyNodeMangerFactory.Create(previewModalCurGroup) as PropertyGourpNodeManager;
            PropertyGroupNodeAdapter root = partWnd.viewHost.View.m_ModelPropTree.GetRoot() as PropertyGroupNodeAdapter;

            PropertyNodeAdapter dstNode;
            if (previewModalCurGroup.DisplayName.Equals(Localizer.LS("Part3DEditor.PartView.Inserting", "相贯")))
            {
                // Finds the committed node whose Custom matches the preview group's Custom; null
                // means the action is new and is added, otherwise it is modified in place.
                dstNode = FindPropertyNodeByCustom(((PropertyNodeAdapter)propGroup).Custom, root);
            }
            else
            {
                dstNode = FindPropertyNodeByCustom(((PropertyNodeAdapter)propGroup).Custom, root);
            }

            // Remembers the name so the config suffix added below can be removed after saving.
            string oldName = ((PropertyNodeAdapter)propGroup).DisplayName;
            string saveKey = GetProperNodeSaveKey(previewModalCurGroup);
            // With config saving on, the group is saved under "name-key", e.g. a main tube whose
            // TubeType item key is 8194 is saved as its main tube name followed by "-8194";
            // PreviewModalItemChanged later loads by the same pattern, and an empty key saves
            // under the plain name.
            if(partWnd.IsSaveConfig)
            {
                if(saveKey != "")
                {
                    PropertyGourpNodeManager gourpManager = propGroup;
                    gourpManager.DisplayName = gourpManager.DisplayName + "-" + saveKey;
                }
                if (!partWnd.viewHost.View.SaveToConfigFile(propGroup))
                {
                    MessageBox.Show(Localizer.LS("UI.Part3DEditor.Save3DConfigFailed", "保存3D参数失败！"), Localizer.LS("UI.Part3DEditor.Error", "错误"), MessageBoxButton.OK, MessageBoxImage.Error);
                }
                ((PropertyNodeAdapter)propGroup).DisplayName = oldName;
            }

            // Captured by the callbacks; it stays -1 when the add or modify fails, and
            // SelectActionNode(-1) then clears CurrentGroup.
            int index = -1;
            if (dstNode == null)
            {
                ShowProgressBarAsync(() =>
                {
                    // Runs on a pool thread; a return value of 0 from AddNode counts as success.
                    bool success = (partWnd.viewHost.View.m_ModelPropTree.AddNode(propGroup) == 0);
                    partWnd.viewHost.View.OnFocusedNodeChanged();
                    return success;
                }, () =>
                {
                    // Takes the last top-level position, e.g. with four actions after the add the
                    // new one is selected at index 3.
                    index = root.PropertyNodeListCount() - 1;
                },
                () =>
                {
                    MessageBox.Show(Localizer.LS("UI.Part3DEditor.AddFailed", "添加失败！"), Localizer.LS("UI.Part3DEditor.Error", "错误"), MessageBoxButton.OK, MessageBoxImage.Error);
                },
                () =>
                {
                    // Runs on both success and failure: the list is rebuilt because the tree may
                    // have changed, then the row is selected again.
                    GetActionDatas();
                    SelectActionNode(index);
                    propGroup.Dispose();
                }, completeCallback_);
            }
            else
            {
                ShowProgressBarAsync(() =>
                {
                    // Modifies the committed node by its ID with the preview group's contents.
                    bool success = (partWnd.viewHost.View.m_ModelPropTree.ModifyNode(dstNode.ID, propGroup) == 0);
                    partWnd.viewHost.View.OnFocusedNodeChanged();
                    return success;
                }, () =>
                {
                    // Finds the modified action's position by matching Custom among the top-level
                    // nodes.
                    index = GetActionIndexInActionList(propGroup);
                },
                () =>
                {
                    MessageBox.Show(Localizer.LS("UI.Part3DEditor.ModifyFailed", "修改失败！"), Localizer.LS("UI.Part3DEditor.Error", "错误"), MessageBoxButton.OK, MessageBoxImage.Error);
                },
                () =>
                {
                    GetActionDatas();
                    SelectActionNode(index);
                    propGroup.Dispose();
                }, completeCallback_);
            }
        }
        //应用
        private void Apply()
        {
            // Passes an empty callback, so the apply itself plus the standard refresh inside
            // ShowProgressBarAsync is all that runs.
            DoApply(() =>
            {
            });
        }

        //删除
        private void DoDelete(Action completeCallback_ = null)
        {
            // Deletes the committed node matching the preview group's Custom; if there is no
            // preview or no match, nothing is deleted and completeCallback_ does not run.
            var previewModalCurGroup = GetPreviewModalCurActionGroup();
            if (previewModalCurGroup == null)
                return;

            PropertyGroupNodeAdapter root = partWnd.viewHost.View.m_ModelPropTree.GetRoot() as PropertyGroupNodeAdapter;

            PropertyNodeAdapter dstNode = FindPropertyNodeByCustom(((PropertyNodeAdapter)previewModalCurGroup).Custom, root);

            if (dstNode == null)
                return;

            // The position is taken before deletion so that a nearby row can be selected
            // afterwards.
            int index = GetActionIndexInActionList(dstNode);

            ShowProgressBarAsync(() =>
            {
                // A return value of 0 from DeleteNode counts as success.
                return (partWnd.viewHost.View.m_ModelPropTree.DeleteNode(dstNode.ID) == 0);
            }, null,
            () =>
            {
                MessageBox.Show(Localizer.LS("UI.Part3DEditor.DeleteFailed", "删除失败！"), Localizer.LS("UI.Part3DEditor.Error", "错误"), MessageBoxButton.OK, MessageBoxImage.Error);
            }, () =>
            {
                // The error and update callbacks both run on failure too, so the list is rebuilt
                // either way; completeCallback_ is called from inside this update step, not
                // through the last parameter.
                GetActionDatas();
                // Clamps to the new last row, e.g. deleting row 2 of three leaves a count of 2, so
                // index 1 is selected.
                if (index >= root.PropertyNodeListCount())
                {
                    index = root.PropertyNodeListCount() - 1;
                }

                // Index 0 is not selected: deleting the first row, or any position that clamps to
                // 0, leaves nothing selected and CurrentGroup null.
                if (index > 0)
                {
                    SelectActionNode(index);
                }
                else
                {
                    SelectActionNode(-1);
                }

                if (completeCallback_!=null)
                {
                    completeCallback_();
                }
            });
        }

        //复制
        private void DoCopy()
        {
            // Copies the selected action by creating a fresh action of the same kind in the
            // preview, applying it, copying the source values over it, and applying again; the new
            // tube action IDs are found by comparing ID lists taken before and after.
            if (SelectedItem == null)
            {
                return;
            }

            // Snapshot of the existing tube action IDs, compared against the list after the second
            // apply.
            List<int> actionIds = GetTubeActionIDs();
            List<int> newIds = null;
            bool copy = false;
            // Keeps the source PropertyGroup; GetActionDatas builds new groups on each rebuild, so
            // this reference keeps the source values while the list is refreshed.
            var preProperty = SelectedItem.NodeData;

            if ( SelectedItem.Name == Localizer.LS("Part3DEditor.PartView.Inserting", "相贯") )
            {
                // Only the inserting case sets copy, which later also calls the view's Copy with
                // the source's action ID.
                NewInserting(8194);
                copy = true;
            }

            if (SelectedItem.Name == Localizer.LS("Part3DEditor.PartView.Truncation", "截断"))
            {
                NewTrucation();
            }

            if (SelectedItem.Name == Localizer.LS("Part3DEditor.PartView.InsertGroove", "相贯槽"))
            {
                int type = -1;
                // Maps the localized TopType text to a local code: closed angle 0, square hole 1,
                // arc angle 2, left 90° 3, right 90° 4, anything else -1.
                foreach (Property prop in preProperty)
                {
                    if (prop.Key == "TopType")
                    {
                        string str = prop.Value.ToString();
                        type = string.Equals(str, Localizer.LS("Part3DEditor.PartView.ClosedAngle", "尖角"))? 0 :
                              (string.Equals(str, Localizer.LS("Part3DEditor.PartView.SquareHole", "释放孔"))? 1 : 
                              (string.Equals(str, Localizer.LS("Part3DEditor.PartView.ArcAngle", "弧角"))? 2:
                              (string.Equals(str, Localizer.LS("Part3DEditor.PartView.Left90", "左侧90°")) ? 3:
                              (string.Equals(str, Localizer.LS("Part3DEditor.PartView.Right90", "右侧90°")) ? 4 : -1))));
                        break;
                    }
                }

                // Codes 0 and 1 both create the sharp groove, whose own TopType value is then set
                // from the source in the callback; an unknown code returns before anything is
                // applied.
                if (type == 0 || type == 1)
                {
                    AddSharpVGroove();
                }
                else if(type == 2)
                {
                    AddCircularVGroove();
                }
                else if (type == 3)
                {
                    AddLeftDegree90VGroove();
                }
                else if (type == 4)
                {
                    AddRightDegree90VGroove();
                }
                else
                {
                    return;
                }
            }

            // The first apply commits the fresh action; the copying happens in its callback, after
            // the list has been rebuilt and the new row selected.
            DoApply(() =>
            {
                // For each source property whose value differs from the new action's, the value is
                // set and replayed through PreviewModalItemChanged without import dialogs.
                foreach (Property preNode in preProperty)
                {
                    foreach (Property prop in CurrentGroup)
                    {
                        if (prop.Key == preNode.Key)
                        {
                            if (!prop.Value.Equals(preNode.Value))
                            {
                                prop.Value = preNode.Value;
                                PreviewModalItemChanged(preNode, false);
                                // The break is needed because PreviewModalItemChanged replaces
                                // CurrentGroup; the next outer pass starts a new inner loop over
                                // the new group.
                                break;
                            }
                        }
                    }
                }

                if (copy)
                {
                    // Finds the source action in the model tree by its PropertyGroup ID and takes
                    // its Custom as the integer tube action ID; int.Parse throws if Custom is not
                    // numeric.
                    var previewNode = partWnd.viewHost.View.m_ModelPropTree.FindNode(preProperty.ID);
                    int tubeActionID = int.Parse(previewNode.Custom);
                    partWnd.viewHost.View.OnFocusedNodeChanged();
                    partWnd.viewHost.View.Copy(tubeActionID, -1);
                }

                // The second apply commits the copied values, since by now the preview node
                // matches the committed copy by Custom and the modify path is taken.
                DoApply(() =>
                {
                    newIds = GetTubeActionIDs();
                    // Except returns the distinct IDs not in the earlier snapshot, e.g. before [1,
                    // 2] and after [1, 2, 5, 6] gives [5, 6], which is then sent as "5,6," with a
                    // trailing comma, joined after any IDs from earlier copies.
                    var copiedIds = newIds.Except(actionIds).ToList();
                    CopyActionIDs.AddRange(copiedIds);
                    string actionIdsStr = "";
                    CopyActionIDs.ForEach(x=> { actionIdsStr += (x.ToString() + ","); });
                    partWnd.viewHost.View.SetCopyedActionIDs(actionIdsStr);
                });
            });
        }

        //分管绘制
        private void DoBranchTube()
        {
            if (SelectedItem == null)
            {
                return;
            }

            // Goes through PartEditWindow.Instance and its DataContext, not through this instance,
            // to run the Inserting command with type "8194" and then call StrikeControl on the
            // BranchType control with the localized draw-tube text.
            if (PartEditWindow.Instance != null)
            {
                (PartEditWindow.Instance.DataContext as ViewModal).Inserting.Execute("8194");
                PartEditWindow.Instance.StrikeControl("BranchType", Localizer.LS("Part3DEditor.PartView.DrawTube", "绘制管型图"));
            }
        }

        /// <summary>
        /// 获取用户创建的管材actionids
        /// </summary>
        /// <returns>action IDs集合</returns>
        public List<int> GetTubeActionIDs()
        {
            // Splits the view's comma-separated list and drops empty pieces, e.g. "3,7," gives [3,
            // 7] and an empty string gives an empty list; Convert.ToInt32 throws on any
            // non-numeric piece.
            return partWnd.viewHost.View.GetTubeActionIDs().Split(',').Where(x => !string.IsNullOrEmpty(x)).Select(x => Convert.ToInt32(x)).ToList();
        }

        //新建相贯槽
        private void NewVGroove(int grooveType)
        {
            // Stored before the engine call so GetProperNodeSaveKey can use it as the config
            // suffix when the groove is applied.
            vGrooveType = grooveType;
            if (!partWnd.viewHost.View.AddVGroove(grooveType, partWnd.IsSaveConfig))
            {
                MessageBox.Show(Localizer.LS("UI.Part3DEditor.AddGrooveFailed", "新建相贯槽失败！"), Localizer.LS("UI.Part3DEditor.Error", "错误"), MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            //PreviewModalItemChanged() 响应的是当前“相贯槽”节点的变化，不能用来刷新预览图片
            int index = grooveType == 3 ? 5 : (grooveType == 2 ? 4 : (grooveType == 1 ? 3 : (grooveType == 0 ? 1 : 0)));
            PreviewPicPath = "/Tube3DPartEditor;component/Templates/previewPic/" + PreviewPicList[index];
            CurrentGroup = GetCurPreviewPropGroup();
        }
        public bool HasActions()
        {
            // Used as the CanExecute check for the Delete and Copy commands, so both are disabled
            // while the action list is empty.
            if (GroupList[0].Children.Count == 0)
            { 
                return false;
            }
            else
            { 
                return true;
            }
        }

        //当前选择动作发生变化
        public void CurrentActionChanged(PropertyGroup action)
        {
            // The view is told about the focus change before anything else, including when the
            // selection becomes null.
            partWnd.viewHost.View.OnFocusedNodeChanged();

            if (action == null)
            {
                // With no selection but existing actions, the edit panel is cleared and the part
                // reset; with an empty list nothing more happens.
                if (GroupList[0].Children.Count > 0)
                {
                    CurrentGroup = null;
                    ResetPart();
                }
                return;
            }

            // The selected action is copied from the model tree into the preview tree, which is
            // cleared first so this copy is the node at index 0 that the other methods read.
            var actionNode = partWnd.viewHost.View.m_ModelPropTree.FindNode(action.ID);
            PropertyGourpNodeManager gourpManager = PropertyNodeMangerFactory.Create(actionNode) as PropertyGourpNodeManager;

            ClearPreviewModalTree();
            partWnd.viewHost.View.m_PreViewModelPropTree.AddNode(gourpManager);
            CurrentGroup = GetCurPreviewPropGroup();

            // The manager is only needed for AddNode, so it is disposed once CurrentGroup has been
            // rebuilt from the preview tree.
            gourpManager.Dispose();
        }

        //预览模型动作属性发生变化
        public void PreviewModalItemChanged(Property prop, bool beUseImport = true)
        {
            // Writes one edited property into the preview action: it resolves the shown value to
            // its item key, may open an import or drawing dialog, may load a saved config, and
            // otherwise writes the value directly; CurrentGroup is then rebuilt.
            if (prop == null || CurrentGroup == null)
                return;

            PropertyNodeAdapter previewModalCurActionNode = partWnd.viewHost.View.m_PreViewModelPropTree.FindNode(CurrentGroup.ID);
            if (previewModalCurActionNode == null)
                return;

            PropertyGourpNodeManager gourpManager = PropertyNodeMangerFactory.Create(previewModalCurActionNode) as PropertyGourpNodeManager;
            if (gourpManager == null)
                return;

            object newValue = prop.Value;
            // For list properties the value shown is the item text, so it is turned back into the
            // item key; with no break, the last item whose text matches wins, and an unmatched
            // value is written as it is.
            if (prop.ItemValue.Count > 0)
            {
                foreach (var item in prop.ItemValue)
                {
                    if (item.Value.Equals(prop.Value))
                    {
                        newValue = item.Key;
                    }
                }
            }
            //管材、截断导入
            if (((prop.Key == "TubeType" || prop.Key == "BranchType") && newValue.ToString() == "8193") && beUseImport)
            {
                var hwnd = new WindowInteropHelper(partWnd).Handle;
                if (!ImportFile(hwnd, prop.Key))
                {
                    gourpManager.Dispose();
                    if (prop.Key == "TubeType")
                    {
                        NewTubePart(8194);
                    }
                    else if (prop.Key == "BranchType")
                    {
                        NewInserting(8194);
                    }
                    return;
                }
            }
            // An item key of "8202" goes to DrawAdobe with the preview action's Custom as its
            // integer ID and the current face type; failure falls back in the same way as the
            // import.
            if (((prop.Key == "TubeType" || prop.Key == "BranchType") && newValue.ToString() == "8202") && beUseImport)
            {
                var hwnd = new WindowInteropHelper(partWnd).Handle;
                if (!DrawAdobe(hwnd, prop.Key, int.Parse(previewModalCurActionNode.Custom), (int)ZonePartFaceType))
                {
                    gourpManager.Dispose();
                    if (prop.Key == "TubeType")
                    {
                        NewTubePart(8194);
                    }
                    else if (prop.Key == "BranchType")
                    {
                        NewInserting(8194);
                    }
                    return;
                }

            }

            bool ret = false;

            // Only the main tube's TubeType and the inserting's BranchType look for a saved
            // config, by the same "name-key" pattern DoApply uses when saving.
            if(partWnd.IsSaveConfig)//如果是保存配置，尝试寻找配置文件
            {
                if ((prop.Key == "TubeType" && gourpManager.DisplayName.Equals(Localizer.LS("Part3DEditor.PartView.MainTube", "主管"))) ||
                    (prop.Key == "BranchType" && gourpManager.DisplayName.Equals(Localizer.LS("Part3DEditor.PartView.Inserting", "相贯"))))
                {
                    string name = gourpManager.DisplayName + "-" + newValue.ToString();
                    ret = partWnd.viewHost.View.LoadConfFormFile(name, previewModalCurActionNode.Custom);
                }
            }

            // When a config was loaded, the direct write is skipped and CurrentGroup is just
            // rebuilt from what the view loaded.
            if(!ret)
            {
                // Element nodes are found by property key because their Custom holds that key; the
                // preview tree is then updated in place through ModifyNode.
                PropertyNodeAdapter dst = FindPropertyNodeByCustom(prop.Key, gourpManager);
                dst.Value = newValue;

                partWnd.viewHost.View.m_PreViewModelPropTree.ModifyNode(CurrentGroup.ID, gourpManager);
            }

            CurrentGroup = GetCurPreviewPropGroup();

            gourpManager.Dispose();
        }

        public void RefreshPreviewPicture(NodeAction selectedNode)
        {
            // Picks the picture from the first property that decides it: TubeType clears the
            // picture, and TopType maps its text to a PreviewPicList key; a node with no
            // properties leaves the picture unchanged.
            if (selectedNode == null || selectedNode.NodeData == null)
            {
                PreviewPicPath = null;
                return;
            }

            foreach(Property prop in selectedNode.NodeData)
            {
                if (prop.Key == "TubeType")
                {
                    string str = prop.Value.ToString();
                    PreviewPicPath = null;
                    return;
                }
                else if(prop.Key == "TopType")
                {
                    string str = prop.Value.ToString();
                    // Closed angle 1, square hole 2, arc angle 3, left 90° 4, right 90° 5,
                    // anything else key 0 with its empty image name.
                    int index = (str == Localizer.LS("Part3DEditor.PartView.ClosedAngle", "尖角") ? 1 :
                              (str == Localizer.LS("Part3DEditor.PartView.SquareHole", "释放孔") ? 2 :
                              (str == Localizer.LS("Part3DEditor.PartView.ArcAngle", "弧角") ? 3 :
                              (str == Localizer.LS("Part3DEditor.PartView.Left90", "左侧90°") ? 4 :
                              (str == Localizer.LS("Part3DEditor.PartView.Right90", "右侧90°") ? 5 : 0)))));
                    PreviewPicPath = "/Tube3DPartEditor;component/Templates/previewPic/" + PreviewPicList[index];
                    return;
                }
                else if (selectedNode.Name == Localizer.LS("Part3DEditor.PartView.Inserting", "相贯"))
                {
                    PreviewPicPath = null;
                    return;
                }
                else if (selectedNode.Name == Localizer.LS("Part3DEditor.PartView.Truncation", "截断"))
                {
                    PreviewPicPath = null;
                    return;
                }
            }
        }

        #region 控制命令

        private void New(string CmdType)
        {
            // Passing true makes a silent save of an empty document skip the error box; choosing
            // Cancel in the prompt aborts the new tube.
            if(!SaveBeforeClear(true))
                return;

            NewTubePart(int.Parse(CmdType));
        }

        private void Open()
        {
            // Yes runs Save and then goes on to the open dialog; No goes straight there; Cancel
            // stops.
            if(IsModified())
            {
                MessageBoxResult result = MessageBox.Show(Localizer.LS("UI.Part3DEditor.SaveOrNot", "是否保存当前文件？"), Localizer.LS("UI.Part3DEditor.Save", "保存"), MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
                if (result == MessageBoxResult.Yes)
                {
                    Save();
                }
                else if (result == MessageBoxResult.Cancel)
                {
                    return;
                }
            }

            Microsoft.Win32.OpenFileDialog openFileDlg = new Microsoft.Win32.OpenFileDialog();

            openFileDlg.Filter = "3DPART documents (.n3dPrt)|*.n3dPrt";
            Nullable<bool> result2 = openFileDlg.ShowDialog();

            if (result2 == true)
            {
                // OpenFile returns before the file is loaded, so the flags are recomputed in the
                // completion callback, after the load callbacks have run.
                OpenFile(openFileDlg.FileName, () =>
                {
                    IsVGrooveEnable = IsRectOrCircularTubeExisted();
                    IsInsertingEnable = false;
                    CircularVGrooveEnable = IsRectTube();
                });
            }
        }

        private void Save()
        {
            // Bound as the SaveCmd action; the method group resolves to this parameterless
            // overload.
            Save(false);
        }
        private void Save(bool isByNew = false)
        {
            // An empty action list cannot be saved; the error box is skipped when the call comes
            // from creating a new tube.
            if (GroupList[0].Children.Count == 0)
            {
                if (!isByNew)
                {
                    MessageBox.Show(Localizer.LS("UI.Part3DEditor.NoAction", "不包含有效信息，无法保存！"), Localizer.LS("UI.Part3DEditor.Error", "错误"), MessageBoxButton.OK, MessageBoxImage.Error);
                }
                return;
            }

            // Nothing is written when the view reports no changes.
            if (!IsModified())
                return;

            // The generated name is built from the current time and is used only for a silent save
            // of a new document.
            string name = DateTime.Now.ToString("MMdd.hhmmss");
            string filename = "Part_" + name + filePostfile;

            if (FilePath != "")
            {
                // For a document that already has a file, a missing default folder only triggers a
                // warning and the save goes on.
                if (!string.IsNullOrEmpty(DefalutFolderPath))
                {
                    if (!System.IO.Directory.Exists(DefalutFolderPath))
                    {
                        MessageBox.Show(Localizer.LS("UI.Part3DEditor.InvalidFolderError", "文件目录不存在！"));
                    }
                }

                // Outside silent mode, saving a document that already has a file still opens the
                // Save As dialog; only silent mode writes straight to FilePath.
                if (!IsSilentMode)
                {
                    SaveAs();
                    return;
                }
                else
                {
                    if (!SaveFile(FilePath))
                    {
                        MessageBox.Show(Localizer.LS("UI.Part3DEditor.SaveFailed", "文件保存失败！"), Localizer.LS("UI.Part3DEditor.Error", "错误"), MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }
                }
            }
            else
            {
                // A new document in silent mode is written to the default folder under the
                // generated name; if no default folder is set, nothing is saved.
                if (IsSilentMode)
                {
                    if (!string.IsNullOrEmpty(DefalutFolderPath))
                    {
                        if (!System.IO.Directory.Exists(DefalutFolderPath))
                        {
                            MessageBox.Show(Localizer.LS("UI.Part3DEditor.InvalidFolderError", "文件目录不存在！"));
                            return;
                        }
                        DoSave(System.IO.Path.Combine(DefalutFolderPath, filename));
                        return;
                    }
                }
                else
                    SaveAs();
            }
        }

        private void SaveAs()
        {
            // Unlike Save, this does not check IsModified, so an unchanged document can still be
            // written to a new file.
            if (GroupList[0].Children.Count == 0)
            {
                MessageBox.Show(Localizer.LS("UI.Part3DEditor.NoAction", "不包含有效信息，无法保存！"), Localizer.LS("UI.Part3DEditor.Error", "错误"), MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            string name = DateTime.Now.ToString("MMdd.hhmmss");
            string filename = "Part_" + name + filePostfile;

            Microsoft.Win32.SaveFileDialog saveFileDlg = new Microsoft.Win32.SaveFileDialog();
            saveFileDlg.Title = Localizer.LS("UI.Part3DEditor.Save", "保存");
            // The dialog suggests the time-based name and the file type; cancelling the dialog
            // leaves FilePath unchanged.
            saveFileDlg.FileName = filename;
            saveFileDlg.DefaultExt = filePostfile;
            saveFileDlg.Filter = "3DPART documents|*.n3dPrt";//设置保存的文件类型

            if (saveFileDlg.ShowDialog() == true)
            {
                DoSave(saveFileDlg.FileName);
            }
        }

        private void DoSave(string fileName)
        {
            // FilePath changes only after a successful write, so the title and later saves keep
            // the old path on failure.
            if (SaveFile(fileName))
            {
                FilePath = fileName;
            }
            else
            {
                MessageBox.Show(Localizer.LS("UI.Part3DEditor.SaveFailed", "文件保存失败！"), Localizer.LS("UI.Part3DEditor.Error", "错误"), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Returns at once while the work runs on a pool thread behind a modal progress window, so
        /// anything that needs the result must go in the callbacks. On the UI thread the order is
        /// p_callback on success or p_errorCallback on failure, then p_updateCallback, a groove
        /// resize, a redraw, then p_completeCallBack. The window closes after all of these have
        /// run, or when one of them throws.
        /// </summary>
        private void ShowProgressBarAsync(Func<bool> p_action, Action p_callback, Action p_errorCallback, Action p_updateCallback, Action p_completeCallBack = null)//----修改为异步方法
        {
            //创建任务线程
            Task.Run(async () =>
            {
                // The form is created and shown on the UI thread; ShowDialog runs a nested
                // dispatcher loop there, so the Dispatcher.Invoke below can still run while the
                // dialog is open.
                ProgressBar form = null;
                bool shown = false;

                partWnd.Dispatcher.BeginInvoke(new Action(() =>
                {
                    form = new ProgressBar();
                    form.Loaded += (object sender, RoutedEventArgs e) =>
                    {
                        shown = true;
                    };
                    form.ShowDialog();                  //---显示
                }));

                // The pool thread waits in 10 ms steps until the form's Loaded event fires, so it
                // never tries to close a form that has not been shown yet.
                while (!shown)
                {
                    Thread.Sleep(10);
                }

                bool succeed = false;
                // Any exception from p_action is caught and ignored, leaving succeed false, so a
                // throwing action takes the error callback path.
                try
                {
                    if (p_action != null)
                    {
                        succeed = p_action();
                    }
                }
                catch
                {
                }
                finally
                {
                    try
                    {
                        // Invoke blocks the pool thread until all callbacks have run on the UI
                        // thread.
                        partWnd.Dispatcher.Invoke(new Action(() =>
                        {
                            if (succeed)
                            {
                                p_callback?.Invoke();
                            }
                            else
                            {
                                p_errorCallback?.Invoke();
                            }
                            p_updateCallback?.Invoke();
                            AdjustVGrooveSize();
                            partWnd.viewHost.View.RedrawView();
                            p_completeCallBack?.Invoke();
                        }));
                    }
                    finally
                    {
                        // Runs even if a callback threw, so the progress window is always asked to
                        // close; CanClose is set before Close is sent to the form's dispatcher.
                        form.CanClose = true;
                        form.Dispatcher.Invoke(new Action(() =>
                        {
                            form.Close();
                        }));
                    }
                }
            });
        }

        private void UndoCustom()
        {
            // Disabled undo does nothing; the same CanUnDo check is the command's CanExecute.
            if (!CanUnDo())
            {
                return;
            }

            ShowProgressBarAsync(() => {
                return UnDo();
            }, () => {

                // After an undo the view's tree nodes and GroupList are refreshed and the last
                // action is selected, or CurrentGroup is cleared when the tree has no root.
                partWnd.viewHost.View.UpdateModelPropTreeNodes();
                GetActionDatas();

                PropertyGroupNodeAdapter root = partWnd.viewHost.View.m_ModelPropTree.GetRoot() as PropertyGroupNodeAdapter;
                if (root != null)
                {
                    SelectActionNode(root.PropertyNodeListCount() - 1);
                }
                else
                {
                    CurrentGroup = null;
                }
            }, () => {
                MessageBox.Show(Localizer.LS("UI.Part3DEditor.UndoFailed", "撤销失败！"), Localizer.LS("UI.Part3DEditor.Error", "错误"), MessageBoxButton.OK, MessageBoxImage.Error);
            }, () => {
                // The update step runs on success and failure alike, so after a successful undo
                // this refresh and selection run a second time.
                partWnd.viewHost.View.UpdateModelPropTreeNodes();
                GetActionDatas();

                PropertyGroupNodeAdapter root = partWnd.viewHost.View.m_ModelPropTree.GetRoot() as PropertyGroupNodeAdapter;
                if (root != null)
                {
                    SelectActionNode(root.PropertyNodeListCount() - 1);
                }
                else
                {
                    CurrentGroup = null;
                }
            });
        }

        private void RedoCustom()
        {
            // Same flow as UndoCustom with CanReDo and ReDo; the update step repeats the refresh
            // on both paths.
            if (!CanReDo())
            {
                return;
            }

            ShowProgressBarAsync(() => {
                return ReDo();
            }, () => {

                partWnd.viewHost.View.UpdateModelPropTreeNodes();
                GetActionDatas();

                PropertyGroupNodeAdapter root = partWnd.viewHost.View.m_ModelPropTree.GetRoot() as PropertyGroupNodeAdapter;
                if (root != null)
                {
                    SelectActionNode(root.PropertyNodeListCount() - 1);
                }
                else
                {
                    CurrentGroup = null;
                };
            }, () => {
                MessageBox.Show(Localizer.LS("UI.Part3DEditor.RedoFailed", "重做失败！"), Localizer.LS("UI.Part3DEditor.Error", "错误"), MessageBoxButton.OK, MessageBoxImage.Error);
            }, () => {

                partWnd.viewHost.View.UpdateModelPropTreeNodes();
                GetActionDatas();

                PropertyGroupNodeAdapter root = partWnd.viewHost.View.m_ModelPropTree.GetRoot() as PropertyGroupNodeAdapter;
                if (root != null)
                {
                    SelectActionNode(root.PropertyNodeListCount() - 1);
                }
                else
                {
                    CurrentGroup = null;
                }
            });
        }

        private void InsertingCustom(string CmdType)
        {
            // Creates the inserting and hides the preview picture.
            NewInserting(int.Parse(CmdType));
            RefreshPreviewPicture(null);
        }
        //打开尖角相贯槽配置界面
        private void AddSharpVGroove()
        {
            // grooveType 0 shows the picture stored under PreviewPicList key 1.
            NewVGroove(0);
        }
        //打开圆角相贯槽配置界面
        private void AddCircularVGroove()
        {
            // grooveType 1 shows the picture stored under PreviewPicList key 3.
            NewVGroove(1);
        }
        //打开左侧90°相贯槽配置界面
        private void AddLeftDegree90VGroove()
        {
            // grooveType 2 shows the picture stored under PreviewPicList key 4.
            NewVGroove(2);
        }
        //打开右侧90°相贯槽配置界面
        private void AddRightDegree90VGroove()
        {
            // grooveType 3 shows the picture stored under PreviewPicList key 5.
            NewVGroove(3);
        }

        private void Truncation()
        {
            // Creates the truncation and hides the preview picture.
            NewTrucation();
            RefreshPreviewPicture(null);
        }

        private void DefaultCustom()
        {
            // Operation codes sent to the view: -1 here, 1 for translate, 0 for rotate and 2 for
            // enlarge.
            SetInteractiveOperate(-1);

        }

        private void TranlateCustom()
        {
            SetInteractiveOperate(1);

        }

        private void RotateCustom()
        {
            SetInteractiveOperate(0);
        }

        private void EnlargeCustom()
        {
            SetInteractiveOperate(2);

        }


        private void ConfirmCustom()
        {
            // An empty action list needs an extra OK before the dialog closes.
            if (GroupList[0].Children.Count == 0)
            {
                if (MessageBoxResult.Cancel == MessageBox.Show(Localizer.LS("UI.Part3DEditor.ConfirmWithoutData", "不包含任何有效数据，是否继续？"), Localizer.LS("UI.Part3DEditor.Confirm", "确定"), MessageBoxButton.OKCancel, MessageBoxImage.Question))
                {
                    return;
                }
            }

            // Setting DialogResult on a window opened with ShowDialog closes it and returns this
            // value to the caller.
            partWnd.DialogResult = true;
        }

        private void CancelCustom()
        {
            partWnd.DialogResult = false;
        }

        private void Delete()
        {
            // After the delete, the groove flags are recomputed from the rebuilt list and the
            // picture is cleared.
            DoDelete(() =>
            {
                IsVGrooveEnable = IsRectOrCircularTubeExisted();
                CircularVGrooveEnable = IsRectTube();
                RefreshPreviewPicture(null);
            });
        }

        private void ViewChangeCustom(int viewType)
        { 
            SetViewType(viewType);
        }

        #endregion

        //调整相贯槽尺寸
        public void AdjustVGrooveSize()
        {
            // Called by ShowProgressBarAsync after every operation; grooves are resized only when
            // the selected row is the main tube and the view reports a groove action.
            if (this.SelectedItem != null && this.SelectedItem.Name == Localizer.LS("Part3DEditor.PartView.MainTube", "主管"))
            {
                if (partWnd.viewHost.View.IsVGrooveActionExisted())
                {
                    partWnd.viewHost.View.ResizeVGrooveSizeToApply();
                }
            }

            // The Insert flag follows whether any tube action exists.
            if (IsTubeActionExisted())
            {
                IsInsertingEnable = true;
            }
            else
            {
                IsInsertingEnable = false;
            }
            IsVGrooveEnable = IsRectOrCircularTubeExisted();
            CircularVGrooveEnable = IsRectTube();

        }

        public bool SaveBeforeClear(bool isByNew = false)
        {
            // Returns false only when the user picks Cancel; silent mode saves without asking, and
            // both silent mode and Yes return true even when the save writes nothing.
            if(IsModified())
            {
                if(IsSilentMode)
                {
                    Save(isByNew);
                    return true;
                }

                MessageBoxResult result = MessageBox.Show(Localizer.LS("UI.Part3DEditor.SaveOrNot", "是否保存当前文件？"), Localizer.LS("UI.Part3DEditor.Save", "保存"), MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
                if (result == MessageBoxResult.Yes)
                {
                    Save();
                    return true;
                }
                else if (result == MessageBoxResult.No)
                {
                    return true;
                }
                else if (result == MessageBoxResult.Cancel)
                {
                    return false;
                }
            }

            return true;
        }

        private void StateWatcher(object sender, EventArgs e)
        {
            // Runs every 100 ms on the UI thread, so TitleFilePath follows FilePath and the
            // modified star.
            TitleFilePath = FilePath;
        }

        public ViewModal(PartEditWindow wnd)
        {
            // GroupList and its single root are created before the commands, because the
            // CanExecute checks such as HasActions index GroupList[0].
            partWnd = wnd;

            GroupList = new ObservableCollection<NodeAction>();
            NodeAction nodeAction = new NodeAction();
            nodeAction.Children = new ObservableCollection<NodeAction>();
            GroupList.Add(nodeAction);

            ApplyCmd = new RelayCommand(Apply, false);
            NewCmd = new RelayCommand<string>(New, false);
            OpenCmd = new RelayCommand(Open, false);
            SaveCmd = new RelayCommand(Save, false);
            SaveAsCmd = new RelayCommand(SaveAs, false);
            Undo = new RelayCommand(UndoCustom, CanUnDo, false);
            Redo = new RelayCommand(RedoCustom, CanReDo, false);


            // Paired with RelayCommand<string>; the IsTubeActionExisted overload that takes a
            // string ignores its argument.
            Inserting = new RelayCommand<string>(InsertingCustom, IsTubeActionExisted, false);
            SharpVGroove = new RelayCommand(AddSharpVGroove, IsRectOrCircularTubeExisted, false);
            CircularVGroove = new RelayCommand(AddCircularVGroove, IsRectTube, false);
            LeftDegree90VGroove = new RelayCommand(AddLeftDegree90VGroove, IsRectTube, false);
            RightDegree90VGroove = new RelayCommand(AddRightDegree90VGroove, IsRectTube, false);
            Truncattion = new RelayCommand(Truncation, IsTubeActionExisted, false);

            Default = new RelayCommand(DefaultCustom, false);
            Tranlate = new RelayCommand(TranlateCustom, false);
            Rotate = new RelayCommand(RotateCustom, false);
            Enlarge = new RelayCommand(EnlargeCustom, false);
            Confirm = new RelayCommand(ConfirmCustom, false);
            Cancel = new RelayCommand(CancelCustom, false);

            DeleteCmd = new RelayCommand(Delete, HasActions, false);
            CopyCmd = new RelayCommand(DoCopy, HasActions, false);
            DrawBranchCmd = new RelayCommand(DoBranchTube, false);
            ViewChangeCmd = new RelayCommand<int>(ViewChangeCustom, false);

            // The title watcher starts here and runs until Dispose stops it.
            stateWatchTimer = new DispatcherTimer();
            stateWatchTimer.Interval = TimeSpan.FromMilliseconds(100);
            stateWatchTimer.Tick += StateWatcher;
            stateWatchTimer.Start();
            // The static event keeps a reference to this instance until Dispose removes the
            // handler.
            Property.ValueChecked += OnValueChecked;
        }
        private bool disposedValue = false;//检测冗余调用
        protected virtual void Dispose(bool disposing)
        {
            // The disposedValue flag stops the timer from being unhooked twice.
            if (!disposedValue)
            {
                if (disposing)
                {
                    stateWatchTimer.Stop();
                    stateWatchTimer.Tick -= StateWatcher;
                }
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Runs on every Dispose call; removing a handler that is not subscribed has no effect
            // in C#.
            Property.ValueChecked -= OnValueChecked;
        }

        private void OnValueChecked(string msg)
        {
            MsgContext = msg;
        }
        protected bool SaveFile(string strNceCsgFile)
        {
            // Passes the path to the view and reports its success flag.
            return partWnd.viewHost.View.SaveFile(strNceCsgFile);
        }

        public bool OpenFile(string strNceCsgFile, Action completeCallBack = null)
        {
            // Loads on the pool thread behind the progress window; on success FilePath is set only
            // after the view has loaded, and the list and flags are rebuilt.
            ShowProgressBarAsync(() =>
            {
                return partWnd.viewHost.View.OpenFile(strNceCsgFile);
            }, () =>
            {
                partWnd.viewHost.View.UpdateModelPropTreeNodes();
                FilePath = strNceCsgFile;
                GetActionDatas();
                CurrentGroup = null;

                IsVGrooveEnable = IsRectOrCircularTubeExisted();
                CircularVGrooveEnable = IsRectTube();
                RefreshPreviewPicture(null);
            }, () =>
            {
                MessageBox.Show(Localizer.LS("UI.Part3DEditor.OpenFailed", "文件打开失败！"), Localizer.LS("UI.Part3DEditor.Error", "错误"), MessageBoxButton.OK, MessageBoxImage.Error);
                // A failed open shows an error and starts a fresh 8194 tube, which also clears
                // FilePath.
                NewTubePart(8194);
            },null, completeCallBack);

            // Returns true at once, before the file is read; the real result only shows in which
            // callback runs.
            return true;
        }

        public bool ImportFile(IntPtr hwnd, string actionKey_)
        {
            return partWnd.viewHost.View.ImportFile(hwnd, actionKey_);

        }

        /// <summary>
        /// The view's current face type is saved, the action ID and requested face type are set,
        /// DrawAdobe runs, and the saved face type is put back, so the setting changes only for
        /// this one drawing.
        /// </summary>
        public bool DrawAdobe(IntPtr hwnd, string actionKey_, int customID, int zonePartFaceType_ = 0)
        {
            int zonePartFaceType = partWnd.viewHost.View.GetZonePartFaceType();
            partWnd.viewHost.View.SetActionID(customID);
            partWnd.viewHost.View.SetZonePartFaceType(zonePartFaceType_);
            bool ret = partWnd.viewHost.View.DrawAdobe(hwnd, actionKey_);
            partWnd.viewHost.View.SetZonePartFaceType(zonePartFaceType);

            return ret;
        }

        protected bool ReDo()
        {
            return partWnd.viewHost.View.ReDo();
        }

        protected bool UnDo()
        {
            return partWnd.viewHost.View.UnDo();
        }

        protected bool CanReDo()
        {
            return partWnd.viewHost.View.CanRedo();
        }

        protected bool CanUnDo()
        {
            return partWnd.viewHost.View.CanUndo();
        }

        protected bool IsTubeActionExisted(string type)
        {
            // The type argument is ignored, so this matches the parameterless overload.
            return partWnd.viewHost.View.IsTubeActionExisted();
        }

        protected bool IsTubeActionExisted()
        {
            return partWnd.viewHost.View.IsTubeActionExisted();
        }

        //是否是方管
        public bool IsRectTube()
        {
            // True when any top-level action named as the main tube has TubeType text equal to the
            // localized rect tube name; it compares the shown text, not the item key, and ToList
            // takes a copy of the list before the loop.
            if (GroupList == null || GroupList.Count == 0)
            {
                return false;
            }

            bool result = false;
            foreach (var item in GroupList.FirstOrDefault().Children.ToList())
            {
                if (item.Name.Equals(Localizer.LS("Part3DEditor.PartView.MainTube", "主管")))
                {
                    foreach (Property prop in item.NodeData)
                    {
                        if (prop.Key == "TubeType" && prop.Value.ToString() == Localizer.LS("Part3DEditor.PartView.RectTube", "方管"))
                        {
                            result = true;
                        }
                    }
                }
            }

            return result;
        }

        protected bool IsModified()
        {
            return partWnd.viewHost.View.IsModified();
        }

        public bool IsRectOrCircularTubeExisted()
        {
            // Same scan as IsRectTube, but a circle tube also counts.
            if (GroupList == null || GroupList.Count == 0)
            {
                return false;
            }

            bool result = false;
            foreach (var item in GroupList.FirstOrDefault().Children.ToList())
            {
                if (item.Name.Equals(Localizer.LS("Part3DEditor.PartView.MainTube", "主管")))
                {
                    foreach (Property prop in item.NodeData)
                    {
                        if (prop.Key == "TubeType")
                        {
                            if (prop.Value.ToString() == Localizer.LS("Part3DEditor.PartView.CircleTube", "圆管") || prop.Value.ToString() == Localizer.LS("Part3DEditor.PartView.RectTube", "方管"))
                            {
                                result = true;
                            }
                        }
                    }
                }
            }

            return result;
        }

        public bool ResetPart()
        {
            // Always returns true, whatever the view does.
            partWnd.viewHost.View.ResetPart();
            return true;
        }

        protected bool SetInteractiveOperate(int operate)
        {
            return partWnd.viewHost.View.SetInteractiveOperate(operate);
        }

        protected int GetInteractiveOperate()
        {
            return partWnd.viewHost.View.GetInteractiveOperate();
        }

        protected void SetViewType(int viewType)
        {
            partWnd.viewHost.View.SetViewType(viewType);
        }

        public bool GetActionDatas()
        {
            // With no model root, the list is left as it is and false is returned.
            PropertyGroupNodeAdapter Local_actGroup = partWnd.viewHost.View.m_ModelPropTree.GetRoot() as PropertyGroupNodeAdapter;
            if (Local_actGroup == null) return false;

            // Clearing and refilling replaces every NodeAction, so the tree loses its selection
            // and callers select a row again with SelectActionNode.
            GroupList[0].Children.Clear();

            int count = Local_actGroup.PropertyNodeListCount();
            PropertyViewDataAdapter Local_dataAdapter = new PropertyViewDataAdapter();
            NodeAction secAction = null; 
            NodeAction thirdAction = null;
            NodeAction forthAction = null;

            for (int i = 0; i < count; i++)
            {
                PropertyNodeAdapter actionNode = Local_actGroup.PropertyNodeListGetAt(i);

                PropertyGroup actndata = new PropertyGroup();
                Local_dataAdapter.LocalGroupToNetGroup(actionNode, actndata);

                if (actndata != null)
                {
                    NodeAction priAction = new NodeAction
                    {
                        Name = actndata.DisplayName,
                        NodeData = actndata
                    };
                    // A main tube row gets three child rows, the front, left and up reference
                    // planes, all sharing the tube's own PropertyGroup.
                    if (priAction.Name.Equals(Localizer.LS("Part3DEditor.PartView.MainTube", "主管")))
                    {
                        secAction = new NodeAction { Name = Localizer.LS("Part3DEditor.PartView.MainTubeFrontView", "前视基准面"), NodeData = actndata};
                        thirdAction = new NodeAction { Name = Localizer.LS("Part3DEditor.PartView.MainTubeLeftView", "左视基准面"), NodeData = actndata };
                        forthAction = new NodeAction { Name = Localizer.LS("Part3DEditor.PartView.MainTubeUpView", "上视基准面"), NodeData = actndata} ;
                        priAction.Children.Add(secAction);
                        priAction.Children.Add(thirdAction);
                        priAction.Children.Add(forthAction);
                    }
                    GroupList[0].Children.Add(priAction);
                }
            }
            return true;
        }

        private PropertyGroupNodeAdapter GetPreviewModalCurActionGroup()
        {
            // Only the first child of the preview root is treated as the action being edited.
            PropertyGroupNodeAdapter root = partWnd.viewHost.View.m_PreViewModelPropTree.GetRoot() as PropertyGroupNodeAdapter;
            if (root == null)
                return null;

            if (root.PropertyNodeListCount() == 0)
                return null;
            
            return root.PropertyNodeListGetAt(0) as PropertyGroupNodeAdapter;
        }

        private void ClearPreviewModalTree()
        {
            // Empties the preview tree so the next AddNode becomes its only node.
            PropertyGroupNodeAdapter root = partWnd.viewHost.View.m_PreViewModelPropTree.GetRoot() as PropertyGroupNodeAdapter;
            if (root == null)
                return;

            root.PropertyNodeListClear();
        }

        private PropertyGroup GetCurPreviewPropGroup()
        {
            if (!(partWnd.viewHost.View.m_PreViewModelPropTree.GetRoot() is PropertyGroupNodeAdapter))
                return null;

            var Local_actNode = GetPreviewModalCurActionGroup();
            if (Local_actNode == null) return null;

            // Cuts the name at the first '-' inside the preview tree itself, e.g. a name ending in
            // "-8194" loses that part, so exact name checks elsewhere still match; a '-' at
            // position 0 is kept.
            var index = Local_actNode.DisplayName.IndexOf('-');
            if (index > 0)
                Local_actNode.DisplayName = Local_actNode.DisplayName.Substring(0, index);

            PropertyGroup Local_group = new PropertyGroup();
            PropertyViewDataAdapter Local_dataAdapter = new PropertyViewDataAdapter();
            Local_dataAdapter.LocalGroupToNetGroup(Local_actNode, Local_group);
            return Local_group;
        }

        private PropertyNodeAdapter FindPropertyNodeByCustom(string strCustom, PropertyNodeAdapter dstNode)
        {
            // Depth-first search that checks each group before its children and returns the first
            // node whose Custom equals strCustom; node types other than element and group are not
            // searched.
            if (dstNode.PropType == PropertyTypeAdapter.TYPE_ELEMENT)
            {
                if (dstNode.Custom == strCustom)
                {
                    return dstNode;
                }
            }
            else if (dstNode.PropType == PropertyTypeAdapter.TYPE_GROUP)
            {
                PropertyGroupNodeAdapter Local_group = dstNode as PropertyGroupNodeAdapter;
                if (Local_group == null)
                    return null;

                if (dstNode.Custom == strCustom)
                {
                    return dstNode;
                }

                int count = Local_group.PropertyNodeListCount();
                for (int i = 0; i < count; i++)
                {
                    PropertyNodeAdapter result = FindPropertyNodeByCustom(strCustom, Local_group.PropertyNodeListGetAt(i));
                    if (result != null)
                    {
                        return result;
                    }
                }
            }
            else
            {
                return null;
            }
            return null;
        }

        private string GetProperNodeSaveKey(PropertyNodeAdapter dstNode_)
        {
            // Converts the node to get its display name and values, then returns the item key of
            // the current type, e.g. the TubeType key for the main tube; an empty string means
            // DoApply adds no suffix.
            PropertyGroup curGroup_ = new PropertyGroup();
            PropertyViewDataAdapter dataAdapter = new PropertyViewDataAdapter();
            dataAdapter.LocalGroupToNetGroup(dstNode_, curGroup_);
            if (curGroup_.DisplayName.Equals(Localizer.LS("Part3DEditor.PartView.MainTube", "主管")))
            {
                foreach (Property propData in curGroup_)
                {
                    if (propData.Key == "TubeType")
                    {
                        // Finds the item whose text matches the shown value and uses its key as
                        // the suffix.
                        var data = propData.ItemValue.FirstOrDefault(t => t.Value.ToString() == propData.Value.ToString());
                        return data.Key.ToString();
                    }
                }
            }
            else if (curGroup_.DisplayName.Equals(Localizer.LS("Part3DEditor.PartView.Inserting", "相贯")))
            {
                foreach (Property propData in curGroup_)
                {
                    if (propData.Key == "BranchType")
                    {
                        var data = propData.ItemValue.FirstOrDefault(t => t.Value.ToString() == propData.Value.ToString());
                        return data.Key.ToString();
                    }
                }
            }
            else if (curGroup_.DisplayName.Equals(Localizer.LS("Part3DEditor.PartView.InsertGroove", "相贯槽")))
            {
                // Grooves use the type from the last NewVGroove call, or "-1" if none has run.
                return vGrooveType.ToString();
            }

            return "";
        }

        private int GetActionIndexInActionList(PropertyNodeAdapter dstNode)
        {
            // Searches only the top-level actions and matches by Custom; -1 when the node is null,
            // the tree has no root, or nothing matches.
            PropertyGroupNodeAdapter root = partWnd.viewHost.View.m_ModelPropTree.GetRoot() as PropertyGroupNodeAdapter;
            if (root == null || dstNode == null)
                return -1;

            int count = root.PropertyNodeListCount();
            for (int i = 0; i < count; i++)
            {
                if (dstNode.Custom == root.PropertyNodeListGetAt(i).Custom)
                    return i;
            }

            return -1;
        }

        /// <summary>
        /// 供内部调用,选择NodeAction
        /// </summary>
        protected void SelectActionNode(int index)
        {
            // An index out of range, including -1, clears CurrentGroup; otherwise only the row's
            // IsSelected flag is set, and CurrentGroup is not changed here.
            if (index < 0 || index >= GroupList[0].Children.Count)
            {
                CurrentGroup = null;
                return;
            }
            GroupList[0].Children[index].IsSelected = true;
        }
    }
}
