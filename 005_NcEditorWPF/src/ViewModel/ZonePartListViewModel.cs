/*
 * Mirrors the nesting kernel's part list into an ObservableCollection of TubePartModel rows shown
 * in a DevExpress grid, and turns panel buttons into kernel commands. Opening a file rebuilds the
 * list from "Nest.GetPartInfo", while change-detail notifications remove, add and then edit rows
 * and recompute the header totals. Buttons send "Nest.*" commands through NcCommandHelper,
 * ZoneManagerHelper or CommandMessage. Most are enabled only when the kernel is not locked and
 * OnUpdateCmdMsg reports the command as enabled. Thumbnails load one per tick of a background
 * DispatcherTimer, which takes ids from priorityThumbPartIdStack (filled by scrolling and edits)
 * before falling back to the first row without an icon. Cleanup detaches the file and list
 * handlers and stops the timer.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Mvvm.UI;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Kino.Toolkit.Wpf;
using NcEditor;
using NcEditorWPF.Helper;
using NcEditorWPF.Logic;
using NcEditorWPF.Message;
using NcEditorWPF.Model;
using NcEditorWPF.Util;
using NcEditorWPF.View;
using NcEditorWPF.View.Dialog;
using WiseCamTubeUI;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace NcEditorWPF.ViewModel
{
    /// <summary>
    /// Most members reach the grid through PartsGrid, which casts View to PartListViewControl, so
    /// they expect the view to be attached before they run.
    /// </summary>
    public class ZonePartListViewModel : NcViewModelBase, IWithView
    {
        #region 属性

        private int sumPartTotalCount;
        private int partTypeCount;
        private int sumPartRemainCount;
        private TubePartModel selectedPart;
        /// <summary>
        /// Reset to false when a file is cleared, or when a list change leaves no row checked.
        /// </summary>
        private bool hasCheckedParts;
        /// <summary>
        /// Drives the thumbnail loop in ImageTimer_Tick; it is created and started in the
        /// constructor and stopped in Cleanup.
        /// </summary>
        public DispatcherTimer imageTimer;

        public ICommand NcEditorCommand { get; set; }

        public ObservableCollection<TubePartModel> TubePartList { get; set; }

        public bool HasCheckedParts
        {
            get => hasCheckedParts;
            set => Set(ref hasCheckedParts, value);
        }

        /// <summary>
        /// Mirrors the kernel state: false while the kernel reports LOCK, which disables every
        /// command whose CanExecute goes through IsSystemIdle or CanExcute.
        /// </summary>
        public bool IsSystemIdled
        {
            get => isSystemIdle;
            set => Set(ref isSystemIdle, value);
        }

        /// <summary>
        /// The backing field is set before RefreshFilterCriteria runs, so the filter is built from
        /// the new value.
        /// </summary>
        public bool IsHideUsed
        {
            get => isHideUsed;
            set
            {
                Set(ref isHideUsed, value);
                RefreshFilterCriteria();
            }
        }

        /// <summary>
        /// Setting this also re-applies the search, so assigning an empty string clears the grid's
        /// search text and turns off group auto-expansion.
        /// </summary>
        public string SearchName
        {
            get => searchName;
            set
            {
                Set(ref searchName, value);
                RefreshFilterCriteria();
            }
        }

        /// <summary>
        /// 刷新过滤条件
        /// </summary>
        private void RefreshFilterCriteria()
        {
            // Hiding used parts replaces the whole FilterCriteria with RemainCount > 0, so a part
            // with total 5 and nested 5 (remain 0) drops out of view; showing them again clears
            // only the filter on that column.
            if (IsHideUsed)
                PartsGrid.FilterCriteria = new BinaryOperator("TubePartData.RemainCount", 0, BinaryOperatorType.Greater);
            else
                PartsGrid.ClearColumnFilter("TubePartData.RemainCount");

            // Groups expand automatically while a search is active, so matches inside collapsed
            // groups become visible, and they stop expanding automatically when the search is
            // blank.
            PartsGrid.AutoExpandAllGroups = !string.IsNullOrWhiteSpace(searchName);
            if (!string.IsNullOrWhiteSpace(searchName))
            {
                // The search is limited to the part name column.
                PartsGrid.View.SearchString = SearchName;
                PartsGrid.View.SearchColumns = "TubePartData.StrName";
            }
            else
            {
                PartsGrid.View.SearchString = null;
            }

            // Only the first selected row is redrawn, then the whole grid is refreshed, so the new
            // filter and search take effect at once.
            var selectHandles = PartsGrid.GetSelectedRowHandles();
            if (selectHandles.Length != 0)
                PartsGrid.RefreshRow(selectHandles[0]);
            PartsGrid.RefreshData();
        }

        /// <summary>
        /// Throws if View is null or is not a PartListViewControl, because the result of the cast
        /// is dereferenced directly.
        /// </summary>
        public GridControl PartsGrid => (View as PartListViewControl).grid;

        public TubePartModel SelectedPart
        {
            get => selectedPart;
            set
            {
                // The helper is notified only for non-null selections, so clearing the selection
                // (as ClearData does) sends no notification.
                Set(ref selectedPart, value);
                if (value != null)
                    ZoneManagerHelper.SelectedOrCheckedPartsChange();
            }
        }

        public int PartTypeCount
        {
            get => partTypeCount;
            set => Set(ref partTypeCount, value);
        }

        public int SumPartRemainCount
        {
            get => sumPartRemainCount;
            set => Set(ref sumPartRemainCount, value);
        }

        public int SumPartTotalCount
        {
            get => sumPartTotalCount;
            set => Set(ref sumPartTotalCount, value);
        }

        public ListSortDirection PartSortDirection
        {
            get => partSortDirection;
            set => Set(ref partSortDirection, value);
        }

        public SortType PartSortType
        {
            get => partSortType;
            set => Set(ref partSortType, value);
        }

        /// <summary>
        /// SortPart compares this with PartSortType and does nothing when they match, so choosing
        /// the same sort type twice has no effect.
        /// </summary>
        public SortType LastSortType { get; set; }

        private ListSortDirection partSortDirection = ListSortDirection.Ascending;
        private SortType partSortType = SortType.ID;
        private bool isSystemIdle = true;
        private bool isHideUsed = false;
        /// <summary>
        /// Starts empty, so RefreshFilterCriteria applies no search until a name is typed.
        /// </summary>
        private string searchName = "";
        /// <summary>
        /// Thumbnail requests: Key is the part ID, and Value is true when the icon must be
        /// regenerated rather than only loaded. Being a stack, the most recently pushed id is
        /// served first.
        /// </summary>
        public ConcurrentStack<KeyValuePair<int, bool>> priorityThumbPartIdStack = new ConcurrentStack<KeyValuePair<int, bool>>();

        #endregion

        public ZonePartListViewModel()
        {
            // Resolved from the SimpleIoc container, so CommonCommandService must be registered
            // before this view model is constructed.
            NcEditorCommand = GalaSoft.MvvmLight.Ioc.SimpleIoc.Default.GetInstance<CommonCommandService>().CommonCommand;
            TubePartList = new ObservableCollection<TubePartModel>();

            // These subscriptions are removed again in Cleanup, so the handlers stop running once
            // the panel is cleaned up.
            NotifyPartListChangeDetailParam.PartListChangeDetailNotifyEvent += OnPartListChangeDetail;
            NotifySystemStateChangeParam.SystemStateChangeNotifyEvent += OnSystemStateChange;
            NotigyIllegalPartListChangeDetailParam.IllegalPartListChangeDetailNotifyEvent += OnIllegalPartListChangeDetail;

            NcEditorNetEvent.PostNewFileEvent += OnPostNewFile;
            NcEditorNetEvent.PostOpenFileEvent += OnPostOpenFile;
            #region 零件管理 Button命令

            //全选
            AddCommand("SelectAllCommand", SelectAll, () => CanExcute("SelectedOrCheckedPart", "Nest"));
            //全不选
            AddCommand("SelectCancelCommand", SelectCancel, () => CanExcute("SelectedOrCheckedPart", "Nest"));
            //全反选
            AddCommand("SelectRevCommand", SelectRev, () => CanExcute("SelectedOrCheckedPart", "Nest"));
            //删除选定的一项
            AddCommand("DeleteSelectedPartCommand", DeleteSelectedPart, () => CanExcute("DeleteZone", "Nest"));
            //删除勾选的项
            AddCommand("DeleteCheckedPartCommand", DeleteCheckedPart, () => CanExcute("DeleteZone", "Nest"));
            //全部删除
            AddCommand("DeleteAllPartCommand", DeleteAllPart, () => CanExcute("DeleteZone", "Nest"));
            //导出选定的一项
            AddCommand("ExportCurrentMachiningPartCommand", ExportCurrentPart2Ncexa, IsSystemIdle);
            //导出已加工零件
            AddCommand("ExportSelectedMachiningPartCommand", ExportSelectedPart2Ncexa, IsSystemIdle);

            //导出选定的一项
            AddCommand("ExportSelectedPartCommand", ExportSelectedPart, () => CanExcute("ExportZone", "Nest"));
            //导出勾选的项
            AddCommand("ExportCheckedPartCommand", ExportCheckedPart, () => CanExcute("ExportZone", "Nest"));
            //导出全部
            AddCommand("ExportAllPartCommand", ExportAllPart, () => CanExcute("ExportZone", "Nest"));
            //切换排序方向
            AddCommand("SwitchSortDirectionCommand", SwitchPartSortDirection, IsSystemIdle);
            //排序零件
            AddCommand("SortPartCommand", SortPart, IsSystemIdle);
            //通过参数快速创建圆管
            AddCommand("QuickMakeTubePart", () => { WiseCamTubeUI.UIManager.ShowMakeTubeByParamWindow(false, null); }, IsSystemIdle);
            //栏杆拆分
            AddCommand("RailingSplit", () => { WiseCamTubeUI.UIManager.ShowRailingWindow(); }, IsSystemIdle);
            //参数化设计
            AddCommand("ParametricDesign", () => { WiseCamTubeUI.UIManager.ShowParametricDesign(); }, IsSystemIdle);

            //编辑选定的零件信息
            AddCommand("EditSelectedPartCommand", EditSelectedPart, () => CanExcute("EditPartInfo", "Nest"));
            //编辑勾选的零件信息
            AddCommand("EditCheckedPartCommand", EditCheckedPart, () => CanExcute("EditPartInfo", "Nest"));
            //二维编辑
            AddCommand("PartEdit2DCommand", PartEdit2D, () => CanExcute("EditPart2d", "Nest"));
            //三维编辑
            AddCommand("PartEdit3DCommand", PartEdit3D, () => CanExcute("EditPart3d", "Nest"));
            //连接分离的区域
            AddCommand("PartSectionCombineCommand", PartSectionCombine, () => CanExcute("PartSectionCombine", "Nest"));
            //分离连接在一起的区域
            AddCommand("PartSectionSeperateCommand", PartSectionSeperate, () => CanExcute("PartSectionSeperate", "Nest"));
            //翻转
            AddCommand("PartTubeReverseCommand", PartTubeReverse, () => CanExcute("TubeZoneReverse", "Nest"));
            //复制
            AddCommand("CopyPartCommand", CopyPart, () => CanExcute("CopyPart", "Nest"));
            //配置环包标签
            AddCommand("AddMarkForShapeCommand", ShowPartCadLabelDlg, IsSystemIdle);
            //移除所有零件标签
            AddCommand("ClearPartLabelCommand", ClearPartLabel, () => CanExcute("ClearPartLabel", "Nest"));
            //合并零件
            AddCommand("MergePartCommand", MergePart, () => CanExcute("MergePart", "Nest"));


            #endregion

            //分组头处勾选框选中事件
            AddCommand<object>("GroupCheckCommand", GroupCheck);
            //零件信息cell数据变化事件
            AddCommand<object>("PartListCellValueChangedCommand", OnPartCellChanged, (o) => CanExcute("EditPartInfo", "Nest"));
            //零件名称计算
            AddCommand<object>("CustomPartSummaryCommand", OnCustomPartSummary);
            //零件数验证
            AddCommand<object>("PartTotalCountValidateCommand", OnPartTotalCountValidate);
            //零件名称验证
            AddCommand<object>("PartStrNameValidateCommand", OnPartStrNameValidate);
            //切换加载
            AddCommand<int>("SwitchViewCommand", SwitchView);

            // The list is still empty here, so all three header counts start at 0.
            UpdatePartsHeaderSummary();

            // A 1 ms interval at Background priority makes the timer tick whenever the dispatcher
            // has no higher-priority work, loading one thumbnail per tick.
            imageTimer = new DispatcherTimer(DispatcherPriority.Background)
            {
                Interval = TimeSpan.FromMilliseconds(1)
            };


            // The timer runs for the life of the view model, starting with an empty list, and the
            // tick handler restarts it after each pass.
            imageTimer.Tick += ImageTimer_Tick;
            imageTimer.Start();

            NcEditorNetEvent.SelectionChanged += OnZoneSelectionChanged;
        }


        /// <summary>
        /// Rows whose Selected flag was set by the last zone selection, kept so that the next
        /// selection event can clear them.
        /// </summary>
        private List<TubePartModel> listZoneSelected = new List<TubePartModel>();
        /// <summary>
        /// Clears the previous highlight first, then highlights a row only when exactly one part is
        /// selected. A selection of several parts or of none leaves no row highlighted.
        /// </summary>
        private void OnZoneSelectionChanged(int zoneID, List<int> partID)
        {
            //取消掉老的选择
            foreach (var partSelected in listZoneSelected)
                partSelected.Selected = false;
            listZoneSelected.Clear();

            //显示最后选择的,暂时只处理单选项
            if (partID.Count == 1 && PartsGrid != null)
            {
                foreach (var id in partID)
                {
                    // row_handle counts list positions up to the matching part. For example, a
                    // part at index 3 gives GetRowHandleByListIndex(3), and the grid scrolls to
                    // the part only if that row's parent group is expanded.
                    int row_handle = 0;
                    foreach (var part in TubePartList)
                    {
                        if (part.ID != id) { row_handle = row_handle + 1; continue; }
                        part.Selected = true;
                        listZoneSelected.Add(part);

                        //必须是存在的才行
                        if (PartsGrid.IsGroupRowExpanded(PartsGrid.GetParentRowHandle(PartsGrid.GetRowHandleByListIndex(row_handle))))
                            PartsGrid.View.ScrollIntoView(part);
                    }
                }
            }
        }

        /// <summary>
        /// Stopping the timer at the start and starting it at the end keeps it idle while the
        /// tick's work runs, so each pass handles exactly one thumbnail.
        /// </summary>
        private void ImageTimer_Tick(object sender, EventArgs e)
        {
            imageTimer.Stop();
            // Requests from scrolling and edits come first. Otherwise the loop walks the list,
            // filling the first row that has no icon.
            if (priorityThumbPartIdStack.TryPop(out var item))
            {
                //图标变化的优先
                var part = TubePartList.FirstOrDefault(x => x.ID == item.Key);
                if (part != null)
                {
                    // A true flag clears the cached icon and passes true to GetImage, so the
                    // thumbnail is regenerated even if one was already shown.
                    if (item.Value)
                    {
                        //图标发生变化
                        part.IconSource = null;
                    }

                    if (part.IconSource == null)
                    {
                        //这里采用异步,防止阻塞界面
                        var bitmap = ZoneManagerHelper.GetImage(part.ID, ZoneType.ZONE_PART, item.Value);
                        // GetImage runs inside the tick. Only the assignment to IconSource is
                        // queued on the dispatcher at Background priority.
                        CallOnUIThread(() => part.IconSource = bitmap, DispatcherPriority.Background);
                    }
                }
            }
            else
            {
                //全部的图片先全部加载好，不然Grid滚动时不会触发事件
                var part = TubePartList.FirstOrDefault(i => i.IconSource == null);
                if (part != null)
                {
                    var bitmap = ZoneManagerHelper.GetImage(part.ID, ZoneType.ZONE_PART, false);
                    CallOnUIThread(() => part.IconSource = bitmap, DispatcherPriority.Background);
                }
                else
                {
                    //全部加载完成，更新排版结果的缩略图
                    GalaSoft.MvvmLight.Ioc.SimpleIoc.Default.GetInstance<ZoneResultListViewModel>().UpdateThumbs();
                }
            }
            imageTimer.Start();
        }

        /// <summary>
        /// Returns null instead of a Task when Application.Current is null, because of the
        /// null-conditional access; the callers in this class ignore the returned Task.
        /// </summary>
        public static Task CallOnUIThread(Action action, DispatcherPriority priority = DispatcherPriority.Background)
        {
            return Application.Current?.Dispatcher.BeginInvoke(priority, action).Task;
        }

        /// <summary>
        /// The list and the pending thumbnail requests are cleared before the tick handler is
        /// detached and the timer stopped. Stop sets IsEnabled to false, so the loop ends after one
        /// pass.
        /// </summary>
        public override void Cleanup()
        {
            NotifyPartListChangeDetailParam.PartListChangeDetailNotifyEvent -= OnPartListChangeDetail;
            NotifySystemStateChangeParam.SystemStateChangeNotifyEvent -= OnSystemStateChange;
            NotigyIllegalPartListChangeDetailParam.IllegalPartListChangeDetailNotifyEvent -= OnIllegalPartListChangeDetail;

            NcEditorNetEvent.PostNewFileEvent -= OnPostNewFile;
            NcEditorNetEvent.PostOpenFileEvent -= OnPostOpenFile;

            priorityThumbPartIdStack.Clear();
            TubePartList.Clear();

            imageTimer.Tick -= ImageTimer_Tick;

            while (imageTimer.IsEnabled)
            {
                imageTimer.Stop();
            }
        }
        #region 调用函数

        #region 响应Kernel事件

        /// <summary>
        /// Resets the list for an empty document and attaches the scroll handler that gives visible
        /// rows priority for thumbnails. This needs View to be a PartListViewControl, since its
        /// card view is used directly.
        /// </summary>
        private void OnPostNewFile()
        {
            ClearData();

            UpdatePartsHeaderSummary();

            //注册滚动事件，优先加载可见区域的缩略图
            var gridControl = View as PartListViewControl;
            GroupRowCancelCardView cv = gridControl.view;
            cv.AddHandler(ScrollViewer.ScrollChangedEvent, new ScrollChangedEventHandler(OnPartListScrollChanged));
        }

        /// <summary>
        /// Part types are counted by distinct description, not by row. For example, A (total 5,
        /// remain 2, "D1") and B (total 3, remain 3, "D1") give total 8, remain 5 and type count 1.
        /// </summary>
        private void UpdatePartsHeaderSummary()
        {
            //刷新pannel头的统计信息
            SumPartTotalCount = TubePartList.Sum(p => p.TubePartData.TotalCount);
            SumPartRemainCount = TubePartList.Sum(p => p.TubePartData.RemainCount);
            PartTypeCount = TubePartList.Select(p => p.TubePartData.StrDesCription).Distinct().Count();
        }
        /// <summary>
        /// 滚动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPartListScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            //获取可见行的零件图片
            //优先加载可见的缩略图，然后再加载其他缩略图
            foreach (var id in GetVisibleRowsOnScreen().Select(p => p.ID).Reverse())
            {
                // Visible ids are pushed in reverse screen order, so the top row is popped first:
                // rows 1, 2, 3 are pushed as 3, 2, 1, and row 1 loads next. Rows that already have
                // an icon are not queued.
                var part = TubePartList.FirstOrDefault(x => x.ID == id);
                if(part!=null && part.IconSource==null)
                {
                    //再把它放进堆栈里
                    priorityThumbPartIdStack.Push(new KeyValuePair<int, bool>(id, false));
                }
            }
        }

        /// <summary>
        /// Returns the data rows between the grid's TopRowIndex and an upper bound taken from the
        /// first ScrollViewer inside the view. Group rows, invalid handles and non-part rows are
        /// left out.
        /// </summary>
        private List<TubePartModel> GetVisibleRowsOnScreen()
        {
            var visibleParts = new List<TubePartModel>();
            if (View == null || PartsGrid == null)
                return visibleParts;

            // If the view has no ScrollViewer among its visual children, the method returns an
            // empty list and no thumbnails get priority.
            var scrollViewer = LayoutTreeHelper.GetVisualChildren(PartsGrid.View).OfType<ScrollViewer>().FirstOrDefault();
            if (scrollViewer == null)
                return visibleParts;

            // The bound is ViewportHeight plus VerticalOffset, rounded to an int. For example,
            // TopRowIndex 10, ViewportHeight 5 and VerticalOffset 10 give a bound of 15, so
            // visible indexes 10 to 14 are examined.
            var viewHeight = Convert.ToInt32(scrollViewer.ViewportHeight + scrollViewer.VerticalOffset);
            for (int i = PartsGrid.View.TopRowIndex; i < viewHeight; i++)
            {
                var rowhandle = PartsGrid.GetRowHandleByVisibleIndex(i);
                if (!PartsGrid.IsValidRowHandle(rowhandle))
                    continue;

                // A row handle can be valid without holding a TubePartModel, so the cast is
                // checked before the group-row test.
                if (!(((DataControlBase)PartsGrid).GetRow(rowhandle) is TubePartModel part))
                    continue;

                //过滤掉分组行
                if (PartsGrid.IsGroupRowHandle(rowhandle)) continue;

                visibleParts.Add(part);
            }
            return visibleParts;
        }

        /// <summary>
        /// 当前电磁返回打开文件事件
        /// </summary>
        /// <param name="filePath">打开文件路径</param>
        /// <param name="openState">打开状态 new= 0/overwrite= 1/insert= 2</param>
        private void OnPostOpenFile(string filePath, int openState)
        {
            // The list is rebuilt from the kernel in the same way whatever openState is. ClearData
            // empties SearchName, which turns AutoExpandAllGroups off through
            // RefreshFilterCriteria, so the saved value is put back at the end.
            var expand = PartsGrid.AutoExpandAllGroups;
            PartsGrid.AutoExpandAllGroups = false;
            ClearData();

            UpdateAllParts();
            ResetPartListFocusedRowByIndex(0);
            UpdatePartsHeaderSummary();

            PartsGrid.AutoExpandAllGroups = expand;
        }

        /// <summary>
        /// 清空数据
        /// </summary>
        private void ClearData()
        {
            // Goes through the property setter, so it also resets the grid's search and group
            // expansion. The grid must therefore exist when ClearData is called.
            SearchName = "";
            HasCheckedParts = false;
            // Clearing the selection here sends no helper notification, because the setter only
            // notifies for non-null values.
            SelectedPart = null;
            foreach (var part in TubePartList)  //Image与临时文件关联，需要手动Dispose防止文件处于打开状态
            {
                part.IconSource = null;
            }

            if (TubePartList.Any()) TubePartList.Clear();
            // Drops thumbnail requests for parts of the previous document, so the timer does not
            // look up ids that are no longer in the list.
            priorityThumbPartIdStack.Clear();
        }

        /// <summary>
        /// 更新全部零件
        /// </summary>
        private void UpdateAllParts()
        {
            // If the command fails, the list stays empty after ClearData and the grid is not
            // refreshed.
            var result = NcCommandHelper.SendCommand<CommandGetPartInfoParam>("Nest.GetPartInfo");
            if (result.Success)
            {
                foreach (var info in result.Param.PartsInfo)
                {
                    // RemainCount is derived as TotalCount minus NestCount; for example, 10 total
                    // with 4 nested shows 6 remaining. New rows start unchecked and without an
                    // icon.
                    var part = new TubePartModel
                    {
                        IsChecked = false,
                        ID = info.ID,
                        TubePartData = new TubePart()
                        {
                            StrId = info.ID.ToString(),
                            TotalCount = info.TotalCount,
                            RemainCount = info.TotalCount - info.NestCount,
                            Thickness = info.Thickness,
                            ThicknessGYUnit = info.ThicknessGYUnitValue,
                            StrName = info.Name,
                            StrDesCription = info.StrDesCription,
                            Length = info.LengthGYUnit
                        }
                    };
                    TubePartList.Add(part);
                }
                // The grid is refreshed once after all rows are added, not once per row.
                PartsGrid?.RefreshData();
            }
        }
        #endregion

        /// <summary>
        /// 通过行号定位零件列表选中的行
        /// </summary>
        /// <param name="visibleIndex"></param>
        public void ResetPartListFocusedRowByIndex(int visibleIndex)
        {
            // Does nothing on an empty list. Otherwise all groups are collapsed before the given
            // value is applied as the focused row handle, and the focused row becomes the
            // selection.
            if (PartsGrid == null || TubePartList.Count == 0)
                return;

            PartsGrid.CollapseAllGroups();

            PartsGrid.View.FocusedRowHandle = visibleIndex;
            var focus = PartsGrid.GetFocusedRow();
            PartsGrid.SelectedItem = focus;

            // Expands the group that holds the newly selected row, so the row is visible again
            // after the collapse.
            ReExpandGroupWhenChanged();

            // Queued at Background priority, so it runs after the current dispatcher work. The
            // kernel view switches to the selected part only while the result list is empty.
            CallOnUIThread(() =>
            {
                if (SelectedPart != null && GalaSoft.MvvmLight.Ioc.SimpleIoc.Default.GetInstance<ZoneResultListViewModel>().TubeResultList.Count == 0)
                {
                    SwitchView(SelectedPart.ID);
                }
            },DispatcherPriority.Background);
        }

        #region 零件列表的操作按钮相应函数
        /// <summary>
        /// Acts on VisibleItems only, so rows hidden by the used-part filter or the search keep
        /// their check state. The helper is notified once after all rows change.
        /// </summary>
        private void SelectAll() 
        {
            PartsGrid.VisibleItems.ForEach<TubePartModel>(item => item.SetCheck(true, true));
            ZoneManagerHelper.SelectedOrCheckedPartsChange(); 
        }
        /// <summary>
        /// Flips each visible row: a checked row becomes unchecked and an unchecked row becomes
        /// checked.
        /// </summary>
        private void SelectRev()
        { 
            PartsGrid.VisibleItems.ForEach<TubePartModel>(item => item.SetCheck(!item.IsChecked, true));
            ZoneManagerHelper.SelectedOrCheckedPartsChange(); 
        }
        /// <summary>
        /// Like SelectAll, this only unchecks rows the grid currently shows.
        /// </summary>
        private void SelectCancel() 
        {
            PartsGrid.VisibleItems.ForEach<TubePartModel>(item => item.SetCheck(false, true));
            ZoneManagerHelper.SelectedOrCheckedPartsChange(); 
        }
        /// <summary>
        /// Sends the delete for the selected row only. TubePartList is not edited here; rows leave
        /// it only through RemoveParts when a change-detail event lists them.
        /// </summary>
        private void DeleteSelectedPart()
        {
            if (SelectedPart == null)
                return;

            List<string> ids = new List<string>
            {
                SelectedPart.TubePartData.StrId
            };
            ZoneManagerHelper.DeleteZonesByIDs(ids);
        }
        /// <summary>
        /// Checks are read from the whole TubePartList, so a checked row hidden by a filter is
        /// deleted too, unlike the select commands, which touch only visible rows.
        /// </summary>
        private void DeleteCheckedPart()
        {
            if (!TubePartList.Any(p => p.IsChecked))
            {
                ShowAllert();
                return;
            }

            ZoneManagerHelper.DeleteZonesByIDs(TubePartList.Where(p => p.IsChecked).Select(p => p.TubePartData.StrId).ToList());
        }

        /// <summary>
        /// Includes rows hidden by filters. With an empty list, an empty id list is sent.
        /// </summary>
        private void DeleteAllPart() => ZoneManagerHelper.DeleteZonesByIDs(TubePartList.Select(p => p.TubePartData.StrId).ToList());

        /// <summary>
        /// 检查是否有导出零件权限
        /// </summary>
        /// <returns></returns>
        protected unsafe bool CheckPermissionExportPart()
        {
            // i starts at 2 and its address goes out as the result pointer. The method returns
            // true only if the message handler writes 0 there; with no Adapter, i stays 2 and the
            // result is false.
            int i = 2;
            CommandMessage.Adapter?.SendNcEditorMsg("CheckPermission", System.IntPtr.Zero, new System.IntPtr(&i));
            return (i == 0);
        }

        /// <summary>
        /// Differs from ExportSelectedPart2Ncexa only in the first pointer argument, which is 0
        /// here and 1 there.
        /// </summary>
        private void ExportCurrentPart2Ncexa()
        {
            CommandMessage.Adapter.SendNcEditorMsg("ExportMachiningPart", new System.IntPtr(0), System.IntPtr.Zero);
        }

        private void ExportSelectedPart2Ncexa()
        {
            CommandMessage.Adapter.SendNcEditorMsg("ExportMachiningPart", new System.IntPtr(1), System.IntPtr.Zero);
        }

        /// <summary>
        /// Exports by string id through ZoneManagerHelper, unlike the two Ncexa exports above,
        /// which go straight through CommandMessage.
        /// </summary>
        private void ExportSelectedPart()
        {
            if (SelectedPart == null) return;

            List<string> ids = new List<string>
            {
                SelectedPart.TubePartData.StrId
            };
            ZoneManagerHelper.ExportZonesByIDs(ids);

        }
        /// <summary>
        /// As with deletion, checked rows hidden by a filter are exported as well.
        /// </summary>
        private void ExportCheckedPart()
        {
            if (!TubePartList.Any(p => p.IsChecked))
            {
                ShowAllert();
                return;
            }
            ZoneManagerHelper.ExportZonesByIDs(TubePartList.Where(p => p.IsChecked).Select(p => p.TubePartData.StrId).ToList());
        }

        private void ExportAllPart() => ZoneManagerHelper.ExportZonesByIDs(TubePartList.Select(p => p.TubePartData.StrId).ToList());



        /// <summary>
        /// Flips the direction, then applies it only to sort entries whose field name contains a
        /// SortType name. For example, the "ID" entry added by SortPart matches SortType.ID, while
        /// grouping entries with other names keep their own order.
        /// </summary>
        private void SwitchPartSortDirection()
        {
            if (PartsGrid == null)
                return;
            PartSortDirection = (PartSortDirection == ListSortDirection.Ascending) ? ListSortDirection.Descending : ListSortDirection.Ascending;

            var sortNames = Enum.GetNames(typeof(SortType));
            foreach (var sortInfo in PartsGrid.SortInfo)
            {
                if (SortInfosContains(sortNames, sortInfo.FieldName))
                    sortInfo.SortOrder = PartSortDirection;
            }
        }
        /// <summary>
        /// A plain case-sensitive substring test, so "TubePartData.X" matches the enum name "X". It
        /// throws if name is null.
        /// </summary>
        public static bool SortInfosContains(IEnumerable<string> srcList, string name)
        {
            foreach (var item in srcList)
            {
                if (name.Contains(item)) return true;
            }
            return false;
        }
        /// <summary>
        /// Shows the localized text, with the built-in wording as the fallback, in a modal message
        /// box.
        /// </summary>
        private void ShowAllert() => System.Windows.MessageBox.Show(Bravevia.Laser.CommonControls.Localizer.LS("NcEditorWPF.SelectPartFirst", "请先勾选零件"));

        /// <summary>
        /// Removes the previous sort-type entries and adds the new one with "ID" as a second key.
        /// Choosing a non-ID type T leaves [TubePartData.T, ID], while choosing ID leaves just
        /// [ID].
        /// </summary>
        private void SortPart()
        {
            if (PartsGrid == null)
                return;

            if (LastSortType == PartSortType)
                return;
            // Recorded before the grid is touched, so a later call with the same type returns at
            // the check above.
            LastSortType = PartSortType;
            //清除其他类型
            var sortNames = Enum.GetNames(typeof(SortType));
            // Walks backwards so that RemoveAt does not shift indexes still to be visited.
            for (var i = PartsGrid.SortInfo.Count - 1; i >= 0; i--)
            {
                if (SortInfosContains(sortNames, PartsGrid.SortInfo[i].FieldName))
                    PartsGrid.SortInfo.RemoveAt(i);
            }

            var temp = PartsGrid.SortInfo.FirstOrDefault(s => s.FieldName == partSortType.ToString());
            if (temp == null && partSortType.ToString() != SortType.ID.ToString())
            {
                PartsGrid.SortInfo.Add(new GridSortInfo($"TubePartData.{partSortType}", PartSortDirection));
            }
            if (!PartsGrid.SortInfo.Select(s => s.FieldName).Contains("ID"))
                PartsGrid.SortInfo.Add(new GridSortInfo("ID", PartSortDirection));
        }

        /// <summary>
        /// Sends the selected part's full current info with ShowDialog set to 1, whereas EditPart
        /// sends the same kind of info without setting ShowDialog.
        /// </summary>
        private void EditSelectedPart()
        {
            if (SelectedPart == null) return;

            EditPartInfo info = new EditPartInfo();
            info.InitByPartInfo(SelectedPart.TubePartData);

            var partInfos = new List<EditPartInfo>
            {
                info
            };
            NcCommandHelper.SendCommand<CommandEditPartInfoParam>("Nest.EditPartInfo", (p) =>
            {
                p.PartsInfo = partInfos;
                p.ShowDialog = 1;
            });
        }

        private void EditCheckedPart()
        {
            // Only the string ID of each checked row is filled in, unlike EditSelectedPart, which
            // copies the whole part info through InitByPartInfo.
            var checkedParts = TubePartList.Where(i => i.IsChecked).Select(i => new EditPartInfo
            {
                ID = i.TubePartData.StrId,
            }).ToList();

            if (checkedParts.Count < 1)
            {
                ShowAllert();
                return;
            }

            NcCommandHelper.SendCommand<CommandEditPartInfoParam>("Nest.EditPartInfo", (p) =>
            {
                p.PartsInfo = checkedParts;
                p.ShowDialog = 1;
            });
        }
        /// <summary>
        /// 2D editing works on the single selected part; checked rows are not used.
        /// </summary>
        private void PartEdit2D()
        {
            if (SelectedPart == null)
                return;

            var partIds = new List<string>() { SelectedPart.TubePartData.StrId };
            NcCommandHelper.SendCommand<CommandZonesParams>("Nest.EditPart2d", (p) => p.Zones = partIds);
        }

        /// <summary>
        /// Same single-part rule as PartEdit2D, with the 3D command.
        /// </summary>
        private void PartEdit3D()
        {
            if (SelectedPart == null)
                return;

            var partIds = new List<string>() { SelectedPart.TubePartData.StrId };
            NcCommandHelper.SendCommand<CommandZonesParams>("Nest.EditPart3d", (p) => p.Zones = partIds);
        }

        /// <summary>
        /// Sends the ids of all checked rows, which may be an empty list, and refreshes the grid
        /// only when the kernel reports success.
        /// </summary>
        private void PartSectionCombine()
        {
            var result = NcCommandHelper.SendCommand<CommandZonesParams>("Nest.PartSectionCombine", (p) =>
            {
                p.Zones = TubePartList.Where(part => part.IsChecked).Select(part => part.TubePartData.StrId)?.ToList();
            });
            if(result.Success)
                PartsGrid?.RefreshData();
        }

        /// <summary>
        /// Works on the selected part only and does not refresh the grid itself.
        /// </summary>
        private void PartSectionSeperate()
        {
            if (SelectedPart == null)
                return;

            var partInfos = new List<string>() { SelectedPart.TubePartData.StrId };
            NcCommandHelper.SendCommand<CommandZonesParams>("Nest.PartSectionSeperate", (p) => p.Zones = partInfos);
        }

        /// <summary>
        /// Checked rows take precedence: if any row is checked, all checked ids are reversed;
        /// otherwise the selected part is used; with neither, nothing is sent.
        /// </summary>
        private void PartTubeReverse()
        {
            if (!TubePartList.Any(p => p.IsChecked) && SelectedPart == null)
                return;

            var ids = !TubePartList.Any(p => p.IsChecked) ? new List<string> { SelectedPart.TubePartData.StrId } : TubePartList.Where(part => part.IsChecked).Select(part => part.TubePartData.StrId)?.ToList();
            NcCommandHelper.SendCommand<CommandZonesParams>("Nest.TubeZoneReverse", (p) => p.Zones = ids);
        }

        /// <summary>
        /// The selection-change notification is sent before the copy command, and only for a
        /// non-null selection.
        /// </summary>
        private void CopyPart()
        {
            if (SelectedPart == null) return;

            var partInfos = new List<string>() { SelectedPart.TubePartData.StrId };
            ZoneManagerHelper.SelectedOrCheckedPartsChange();
            NcCommandHelper.SendCommand<CommandZonesParams>("Nest.CopyPart", (p) => p.Zones = partInfos);
        }

        /// <summary>
        /// Opens the label dialog modally, owned by the main window, and only when
        /// AdapterHelper.IsValid returns true.
        /// </summary>
        private void ShowPartCadLabelDlg()
        {
            if (AdapterHelper.IsValid())
            {
                var dialog = new GraphicTagDialog();
                var viewModel = new GraphicTagViewModel(true);
                dialog.DataContext = viewModel;
                dialog.Owner = Application.Current.MainWindow;
                dialog.ShowDialog();
            }
        }
        private void ClearPartLabel() => NcCommandHelper.SendCommand("Nest.ClearPartLabel");

        


        /// <summary>
        /// The grid is refreshed only on success, but the selection-change notification is sent
        /// either way.
        /// </summary>
        private void MergePart()
        {
            if (NcCommandHelper.SendCommand("Nest.MergePart"))
            {
                PartsGrid?.RefreshData();
            }

            ZoneManagerHelper.SelectedOrCheckedPartsChange();
        }

        /// <summary>
        /// Handles the check box in a group header: every child of that group that is a
        /// TubePartModel takes the box's state, with null treated as unchecked. Unlike SelectAll,
        /// it sends no helper notification.
        /// </summary>
        private void GroupCheck(object obj)
        {
            if (!(obj is CheckEdit groupCheck))
                return;
            var isChecked = groupCheck.IsChecked ?? false;
            // Tag.ToString() throws if the check box has no Tag, so the header template must set
            // it.
            var typeName = groupCheck.Tag.ToString();
            if (!(groupCheck.DataContext is GridGroupValueData row))
                return;
            var childCount = PartsGrid.GetChildRowCount(row.RowData.RowHandle.Value);
            for (var i = 0; i < childCount; i++)
            {
                var handle = PartsGrid.GetChildRowHandle(row.RowData.RowHandle.Value, i);
                if (!(((DataControlBase)PartsGrid).GetRow(handle) is TubePartModel p)) continue;
                p.IsChecked = isChecked;
            }
        }


        /// <summary>
        /// 零件列表单元格数值改变【前】响应事件
        /// </summary>
        /// <param name="param"></param>
        private void OnPartCellChanged(object param)
        {
            // Edits to the IsChecked column, and edits that leave the value unchanged, are
            // ignored. Any other cell change is sent to the kernel.
            if (param is CellValueChangedEventArgs args && args.Cell.Property != "IsChecked" &&
                args.Cell.Row is TubePartModel part && !args.OldValue.Equals(args.Value))
            {
                // Names longer than 255 characters are cut to their first 255 before sending; a
                // 300-character name keeps characters 0 to 254, and a warning is shown.
                if (part.TubePartData.StrName.Length > 255)
                {
                    part.TubePartData.StrName = part.TubePartData.StrName.Substring(0, 255);
                    LogHelper.ShowMsg(MsgLevel.Warning, Bravevia.Laser.CommonControls.Localizer.LS("NcEditorWPF.ZoneManagerViewModel.PartNameOutOfLength", "零件名称长度过大！"));
                }
                EditPart(part);
                ((DataControlBase)PartsGrid).CurrentColumn = null;
            }
        }

        /// <summary>
        /// 改变零件数量
        /// </summary>
        /// <param name="row"></param>
        private static void EditPart(TubePartModel row)
        {
            // Sends a single-part EditPartInfo built from the row's current data. The command
            // result is not checked, and a row with null TubePartData is skipped.
            var part = row.TubePartData;
            if (part == null) return;
            EditPartInfo info = new EditPartInfo();
            info.InitByPartInfo(part);
            var partInfos = new List<EditPartInfo>
            {
                info
            };
            var result = NcCommandHelper.SendCommand<CommandEditPartInfoParam>("Nest.EditPartInfo",
                (p) => p.PartsInfo = partInfos);
        }

        /// <summary>
        /// The running total is kept as a "remain/total" string. Start sets it to "0/0", and each
        /// row adds to both halves: rows (2, 5) and (3, 3) give "0/0", then "2/5", then "5/8".
        /// </summary>
        private void OnCustomPartSummary(object obj)
        {
            if (!(obj is CustomSummaryEventArgs args))
                return;

            if (args.SummaryProcess == CustomSummaryProcess.Start)
            {
                args.TotalValue = "0/0";
            }
            if (args.SummaryProcess == CustomSummaryProcess.Calculate && args.Row is TubePartModel row)
            {
                var value = args.TotalValue.ToString().Split('/');
                // A total that does not split into exactly two parts is left unchanged. A half
                // that does not parse counts as 0.
                if (value.Count() != 2)
                    return;
                int intValue = int.TryParse(value[0], out var v) ? v : 0;
                int allValue = int.TryParse(value[1], out var n) ? n : 0;
                args.TotalValue = $"{intValue + row.TubePartData.RemainCount}/{allValue + row.TubePartData.TotalCount}";
            }
        }

        private void OnPartTotalCountValidate(object param)
        {
            if (!(param is GridCellValidationEventArgs args) || !(args.Row is TubePartModel row)) return;
            // Text that does not parse as an integer is not handled here, so only numeric input is
            // range-checked.
            if (!int.TryParse(args.Value.ToString(), out var value)) return;
            //数量检查，不能小于1，也不能大于10000
            if (value <= 0 || value > 10000)
            {
                PartsGrid.View.HideEditor();
                var msg = string.Format(Bravevia.Laser.CommonControls.Localizer.LS("NcEditorWPF.Model.RangeErrorMsg", "{0}必须在范围内:{1} - {2}"), Bravevia.Laser.CommonControls.Localizer.LS("NcEditorWPF.PartListViewControl.PartCount", "零件数量"), 1, 10000);
                LogHelper.ShowMsg(MsgLevel.Warning, msg);
            }
            //如果比已排版的数量小，那就不行，因此需要判断是否有已经排过版的
            else if (row.TubePartData.NestedCount > value)
            {
                PartsGrid.View.HideEditor();
                LogHelper.ShowMsg(MsgLevel.Warning, Bravevia.Laser.CommonControls.Localizer.LS("NcEditorWPF.ZoneManagerViewModel.NeedMoreNestParts", "所需排版零件数量不足"));
            }
        }

        private void OnPartStrNameValidate(object param)
        {
            if (!(param is GridCellValidationEventArgs args) || !(args.Row is TubePartModel row)) return;
            // A null, empty or whitespace-only name closes the editor and shows a warning.
            if (args.Value == null || string.IsNullOrWhiteSpace(args.Value.ToString()))
            {
                PartsGrid.View.HideEditor();
                LogHelper.ShowMsg(MsgLevel.Warning, Bravevia.Laser.CommonControls.Localizer.LS("NcEditorWPF.ZoneManagerViewModel.NameIsNotEmpty", "名称不可为空"));
            }
        }
        #region 更新零件列表

        /// <summary>
        /// 删除零件
        /// </summary>
        /// <param name="ids"></param>
        private void RemoveParts(List<int> ids)
        {
            ((DataControlBase)PartsGrid).BeginDataUpdate();
            // Runs between BeginDataUpdate and EndDataUpdate so the grid handles all removals as
            // one update. Ids not in the list are skipped, and each removed row's cached image is
            // deleted along with it.
            foreach (var partID in ids)
            {
                var part = TubePartList.FirstOrDefault(p => p.ID == partID);
                if (part != null)
                {
                    bool removed = TubePartList.Remove(part); //删除列表中的项
                    ZoneManagerHelper.DeleteImage(partID, ZoneType.ZONE_PART);
                }

            }
            ((DataControlBase)PartsGrid).EndDataUpdate();
        }

        /// <summary>
        /// 编辑零件
        /// </summary>
        /// <param name="ids"></param>
        private void EditParts(List<int> ids, bool isOnlyEditInfo)
        {
            // Rows are updated in place with fresh kernel data; ids that have no row in
            // TubePartList are ignored.
            ZoneManagerHelper.GetPartsById(ids, out var newParts);
            foreach (var partInfo in newParts)
            {
                var part = TubePartList.FirstOrDefault(x => x.ID == partInfo.ID);
                if (part != null)
                {
                    part.TubePartData.StrId = partInfo.ID.ToString();
                    part.TubePartData.StrName = partInfo.Name;
                    part.TubePartData.TotalCount = partInfo.TotalCount;
                    // As in UpdateAllParts, RemainCount is TotalCount minus NestCount, and here
                    // NestedCount is stored as well, for the total-count validation.
                    part.TubePartData.RemainCount = partInfo.TotalCount - partInfo.NestCount;
                    part.TubePartData.NestedCount = partInfo.NestCount;
                    part.TubePartData.Thickness = partInfo.Thickness;
                    // Thickness is taken from partInfo as a metric value.
                    part.TubePartData.ThicknessGYUnit = new GYUnit(partInfo.Thickness, Unit.UNIT_METRIC);
                    part.TubePartData.StrDesCription = partInfo.StrDesCription;
                    part.TubePartData.Length = new GYUnit(partInfo.Length, Unit.UNIT_METRIC);
                    part.TubePartData.Message = partInfo.Message;

                    #region 更新图像
                    // Unless only the info changed, the part is queued with the regenerate flag,
                    // so the next tick clears its icon and reloads it.
                    if (!isOnlyEditInfo)
                        priorityThumbPartIdStack.Push(new KeyValuePair<int, bool>(part.ID, true));
                    #endregion
                }
            }
        }

        /// <summary>
        /// 增加记录
        /// </summary>
        /// <param name="ids"></param>
        private void AddParts(List<int> ids)
        {
            // A null or empty id list returns at once, leaving SelectedPart unchanged.
            if (ids == null || ids.Count() == 0) return;
            ZoneManagerHelper.GetPartsById(ids, out var newParts);
            foreach (var partInfo in newParts)
            {
                var part = TubePartList.FirstOrDefault(p => p.ID == partInfo.ID);

                TubePartList.Add(new TubePartModel
                {
                    ID = partInfo.ID,
                    TubePartData = new TubePart(partInfo)
                });
            }

            // Selects the row matching the last id in the request. For ids [7, 9], part 9 is
            // selected and the helper is notified; if no row matches, SelectedPart becomes null
            // with no notification.
            SelectedPart = TubePartList.FirstOrDefault(p => p.ID == ids.LastOrDefault());
        }

        /// <summary>
        /// Removals run first and edits last, so an id that is removed and then added ends up
        /// present, and edits can reach rows added in the same event. The totals, grid and group
        /// expansion are then refreshed.
        /// </summary>
        private void OnPartListChangeDetail(object sender, PartListChangeDetailArgs args)
        {
            RemoveParts(args.RemoveParts);
            AddParts(args.AddParts);
            EditParts(args.EditParts, args.IsOnlyEditPartInfo);
            UpdatePartsHeaderSummary();

            PartsGrid?.RefreshData();
            ReExpandGroupWhenChanged();
            // Clears HasCheckedParts when no checks survive the change; this method never sets it
            // to true.
            if (TubePartList.Count(x => x.IsChecked) == 0)
            {
                HasCheckedParts = false;
            }
        }


        /// <summary>
        /// The illegal parts' changes carry the same ids as PartListChangeDetail and go into the
        /// same list; the sender is the PNotify.
        /// </summary>
        private void OnIllegalPartListChangeDetail(object sender, EventArgs e)
        {
            // Only a PNotify sender whose content carries a NotifyPartListChangeDetailParam is
            // handled. The integer IsOnlyEditPartInfo counts as true only when it equals 1.
            if (!((sender as PNotify)?.Content.Param is NotifyPartListChangeDetailParam param))
                return;
            OnPartListChangeDetail(param, new PartListChangeDetailArgs
            {
                AddParts = param.AddParts,
                RemoveParts = param.RemoveParts,
                EditParts = param.EditParts,
                AddPartIndexs = param.AddPartIndexs,
                IsOnlyEditPartInfo = param.IsOnlyEditPartInfo == 1
            });
        }

        /// <summary>
        /// Expands the parent group of the first selected row, so the selection stays in view after
        /// a refresh or a collapse. With no selection nothing is expanded.
        /// </summary>
        private void ReExpandGroupWhenChanged()
        {
            var selectHandles = PartsGrid.GetSelectedRowHandles();
            if (selectHandles.Length > 0)
            {
                int groupRowHandle = PartsGrid.GetParentRowHandle(selectHandles.First());
                PartsGrid.ExpandGroupRow(groupRowHandle);
            }
        }
        #endregion
        /// <summary>
        /// 引擎状态改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSystemStateChange(object sender, SystemStateChangedEventArgs e)
        {
            // Any state other than LOCK counts as idle.
            IsSystemIdled = (e.ChangedState != SystemState.LOCK);
        }
        #endregion

        #region 面板按键权限
        /// <summary>
        ///     检测系统是否为空闲状态
        /// </summary>
        /// <returns></returns>
        public bool IsSystemIdle()
        {
            // Passed as the CanExecute delegate to commands that need only an idle kernel, without
            // a per-command enable query.
            return IsSystemIdled;
        }
        /// <summary>
        /// 判断权限
        /// </summary>
        /// <param name="cmdName"></param>
        /// <param name="cmdGroup"></param>
        /// <returns></returns>
        private bool CanExcute(string cmdName, string cmdGroup = "Nest")
        {
            // While the kernel is locked this returns false without asking it. Otherwise it
            // queries "group.name", such as "Nest.DeleteZone", and needs both a true return and
            // ui.bEnable.
            if (!IsSystemIdled)
                return false;

            var ui = new CNcCmdUI();
            return CommandMessage.OnUpdateCmdMsg(cmdGroup + "." + cmdName, ui) && ui.bEnable;
        }
        #endregion
        #endregion

        private void SwitchView(int id)
        {
            // An id of 0 sends nothing, so the kernel view is left as it was.
            if(id != 0)
                NcCommandHelper.SendCommand<CommandSwitchZoneViewParam>("View.SwitchZoneView", (p) => p.Zone_id = id);
        }
    }
}
