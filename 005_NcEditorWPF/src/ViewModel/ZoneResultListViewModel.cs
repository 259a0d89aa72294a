/*
 * Keeps a grid of nesting (tube) results in step with the backend and turns grid actions into
 * backend commands. On a new or opened file it clears the list and reloads every result through
 * the "Nest.GetResultInfo" command. After that, static notification events patch rows in place,
 * removing, adding and editing rows by ID and then recomputing the header totals. Row actions such
 * as check, delete, export, reverse, edit and sort work on checked, selected or visible rows and
 * send string zone IDs to the helper or to "Nest.*" commands. Most commands can run only while the
 * system state is not LOCK, and Cleanup must be called to detach the static event handlers.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Kino.Toolkit.Wpf;
using NcEditorWPF.Message;
using NcEditorWPF.Model;
using DevExpress.Data;
using DevExpress.Mvvm;
using DevExpress.Xpf.Grid;
using DevExpress.Mvvm.UI;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using Microsoft.Win32;
using NcEditor;
using NcEditorWPF.Helper;
using NcEditorWPF.Logic;
using NcEditorWPF.View;
using Bravevia.Laser.CommonControls;
using Size = System.Drawing.Size;

namespace NcEditorWPF.ViewModel
{
    public class ZoneResultListViewModel : NcViewModelBase, IWithView
    {
        public ICommand NcEditorCommand { get; set; }
        private int resultTypeCount = 0;
        private int resultTotalPartCount = 0;
        private int resultTotalCount = 0;
        public ObservableCollection<TubeResultModel> TubeResultList { get; set; }
        bool isSystemIdle = true;
        public bool IsSystemIdled
        {
            get { return isSystemIdle; }
            set { Set(ref isSystemIdle, value); }
        }
        private int adobeTotalCount = 0;
        public int AdobeTotalCount
        {
            get { return adobeTotalCount; }
            set { Set(ref adobeTotalCount, value); }
        }

        /// <summary>
        /// Reaches the grid through the attached view, so any member that uses it needs the view to
        /// be a ResultListViewControl.
        /// </summary>
        public GridControl ResultsGrid => ((ResultListViewControl) View).grid;
        private int baseZoneID;
        public int BaseZoneID
        {
            get { return baseZoneID; }
            set { Set(ref baseZoneID, value); }
        }

        /// <summary>
        /// Backing field for the row the user has focused, which is separate from the rows whose
        /// IsChecked flag is set.
        /// </summary>
        private TubeResultModel selectedResult;
        public TubeResultModel SelectedResult
        {
            get { return selectedResult; }
            // The helper is notified after Set has stored the new value, so it sees the new
            // selection.
            set
            {
                Set(ref selectedResult, value);
                ZoneManagerHelper.SelectedOrCheckedResultsChange();
            }
        }

        public int ResultTypeCount
        {
            get { return resultTypeCount; }
            set { Set(ref resultTypeCount, value); }
        }
        public int ResultTotalPartCount
        {
            get { return resultTotalPartCount; }
            set { Set(ref resultTotalPartCount, value); }
        }
        public int ResultTotalCount
        {
            get { return resultTotalCount; }
            set { Set(ref resultTotalCount, value); }
        }


        ListSortDirection resultSortDirection = ListSortDirection.Ascending;
        public ListSortDirection ResultSortDirection
        {
            get { return resultSortDirection; }
            set { Set(ref resultSortDirection, value); }
        }

        SortType resultSortType = SortType.ID;
        public SortType ResultSortType
        {
            get { return resultSortType; }
            set { Set(ref resultSortType, value); }
        }


        /// <summary>
        /// The sort type that SortResult last applied; SortResult compares against it to skip
        /// rebuilding the grid sorting when the type has not changed.
        /// </summary>
        public SortType LastResultSortType { get; set; }
        
        public ConcurrentStack<KeyValuePair<int, bool>> priorityThumbResultIdStack = new ConcurrentStack<KeyValuePair<int, bool>>();

        public ZoneResultListViewModel()
        {
            // The shared command comes from the SimpleIoc default container, so a
            // CommonCommandService must be registered before this view model is built.
            this.NcEditorCommand = SimpleIoc.Default.GetInstance<CommonCommandService>().CommonCommand;
            this.TubeResultList = new ObservableCollection<TubeResultModel>();

            // These are static events, so the publisher keeps a reference to this instance until
            // Cleanup removes the handlers.
            NotifyResultListChangeDetailParam.ResultListChangeDetailNotifyEvent += OnResultListChangeDetail;
            NotifyAdobeListChangeDetailParam.AdobeListChangeDetailNotifyEvent += OnAdobeListChangeDetail;
            NotifyAdobeListChangeCountParam.AdobeListChangeCountNotifyEvent += OnAdobeListChangeCount;
            NotifySystemStateChangeParam.SystemStateChangeNotifyEvent += OnSystemStateChange;
            NcEditorNetEvent.PostNewFileEvent += OnPostNewFile;
            NcEditorNetEvent.PostOpenFileEvent += OnPostOpenFile;
            // The selection, sort and direction commands check only the idle flag, while the
            // delete, export, reverse and edit commands also ask the "Nest." command-update
            // handler through CanExcute.
            AddCommand("SelectAllResultCommand", SelectAllResult, IsSystemIdle);
            AddCommand("SelectCancelResultCommand", SelectCancelResult, IsSystemIdle);
            AddCommand("SelectRevResultCommand", SelectRevResult, IsSystemIdle);
            AddCommand("DeleteSelectedResultCommand", DeleteSelectedResult, () => CanExcute("DeleteZone"));
            AddCommand("DeleteCheckedResultCommand", DeleteCheckedResult, () => CanExcute("DeleteZone"));
            AddCommand("DeleteAllResultCommand", DeleteAllResult, () => CanExcute("DeleteZone"));
            AddCommand("ExportCheckedResultCommand", ExportCheckedResult, () => CanExcute("ExportZone"));
            AddCommand("ExportAllResultCommand", ExportAllResult, () => CanExcute("ExportZone"));
            AddCommand("SwitchResultSortDirectionCommand", SwitchResultSortDirection,IsSystemIdle);
            AddCommand("SortResultCommand", SortResult,IsSystemIdle);
            AddCommand("ExportSelectedResultCommand", ExportSelectedResult, () => CanExcute("ExportZone"));
            AddCommand("ResultReverseCommand", ResultReverse, () => CanExcute("TubeZoneReverse"));
            AddCommand("ProceessReverseCommand", ProcessReverse, () => CanExcute("ProcessReverse"));
            AddCommand("ResultCamEditCommand", ResultCamEdit, () => CanExcute("ResultCamEdit"));
            AddCommand<object>("GroupCheckResultCommand", GroupCheckResult);
            AddCommand<object>("TubeResultListCellValueChangedCommand", OnResultCellChanged, o => CanExcute("EditTubeResultInfo"));
            AddCommand<object>("CustomResultSummaryCommand", OnCustomResultSummary);
            AddCommand<object>("ResultTotalCountValidateCommand", OnResultTotalCountValidate);
            AddCommand<object>("ResultStrNameValidateCommand", OnResultStrNameValidate);
            AddCommand<int>("SwitchViewCommand", SwitchView);
            // Called on an empty list, this sets all three header counts to zero.
            UpdateResultsHeaderSummary();
        }

        /// <summary>
        /// Builds at most one thumbnail per call: the first row whose Icon is null or empty. A
        /// caller that wants every thumbnail has to call it again until no such row is left.
        /// EditResults sets Icon to null to queue a rebuild.
        /// </summary>
        public void UpdateThumbs()
        {
            var result = TubeResultList.FirstOrDefault(i => string.IsNullOrEmpty(i.Icon));
            if (result != null)
            {
                result.Icon = ZoneManagerHelper.GenerateImage(result.ID, ZoneType.ZONE_RESULT, false);
            }
        }
        /// <summary>
        /// Removes every handler the constructor added and empties the list. Without this, the
        /// static events would keep the instance alive and keep calling it.
        /// </summary>
        public override void Cleanup()
        {
            NotifyResultListChangeDetailParam.ResultListChangeDetailNotifyEvent -= OnResultListChangeDetail;
            NotifyAdobeListChangeDetailParam.AdobeListChangeDetailNotifyEvent -= OnAdobeListChangeDetail;
            NotifyAdobeListChangeCountParam.AdobeListChangeCountNotifyEvent -= OnAdobeListChangeCount;
            NotifySystemStateChangeParam.SystemStateChangeNotifyEvent -= OnSystemStateChange;
            NcEditorNetEvent.PostNewFileEvent -= OnPostNewFile;
            NcEditorNetEvent.PostOpenFileEvent -= OnPostOpenFile;
            TubeResultList.Clear();
            

        }

        /// <summary>
        /// Runs the same reload path as opening a file, passing a null path and state 0, and then
        /// resets the separately tracked Adobe count.
        /// </summary>
        private void OnPostNewFile()
        {
            OnPostOpenFile(null,0);
            AdobeTotalCount = 0;
        }

        /// <summary>
        /// ResultTypeCount counts distinct descriptions; for example, rows described "A", "A" and
        /// "B" give 2. The other two counts are plain sums of UsedPartCount and TotalCount over
        /// every row, not only the visible ones.
        /// </summary>
        private void UpdateResultsHeaderSummary()
        {
            ResultTypeCount = TubeResultList.Select(p => p.TubeResultData.StrDesCription).Distinct().Count();
            ResultTotalPartCount = TubeResultList.Sum(p => p.TubeResultData.UsedPartCount);
            ResultTotalCount = TubeResultList.Sum(p => p.TubeResultData.TotalCount);
        }

        /// <summary>
        /// The order matters: the list is cleared before the reload, so a failed GetResultInfo
        /// leaves it empty. The header is summed only after the rows are back.
        /// </summary>
        private void OnPostOpenFile(string filePath, int openState)
        {
            ClearData();
            UpdateAllResults();
            ResetResultListFocusedRowByIndex(TubeResultList.Count - 1);
            UpdateResultsHeaderSummary();
        }

        private void ClearData()
        {
            // Walks up the visual tree from the grid until it reaches the enclosing
            // ResultListViewControl, so that the search box text can be cleared along with the
            // rows.
            var p = ResultsGrid as UIElement;
            while ((p = VisualTreeHelper.GetParent(p) as UIElement) != null)
            {
                if (p is ResultListViewControl)
                    break;
            }

            (p as ResultListViewControl).txtSearch.EditValue = null;
            // Each row's image source is released before the rows are dropped.
            foreach (var item in TubeResultList)
            {
                item.IconSource = null;
            }
            if (TubeResultList.Any()) TubeResultList.Clear();
        }

        private void UpdateAllResults()
        {

            // Synchronous backend query; BaseZoneID and the rows are set only when it reports
            // Success.
            var result = NcCommandHelper.SendCommand<CommandGetResultInfoParam>("Nest.GetResultInfo");
            if (result.Success)
            {
                BaseZoneID = result.Param.BasezoneId;
                foreach (var info in result.Param.ResultsInfo)
                {
                    // Rows loaded from a file start unchecked and use the backend ID as the key
                    // that later notifications use to find them.
                    TubeResultList.Add(
                        new TubeResultModel
                        {
                            IsChecked = false,
                            ID = info.ID,
                            TubeResultData = new TubeResult(info)
                        });
                }
                ResultsGrid?.RefreshData();
            }
        }

        /// <summary>
        /// Returns early on an empty list. Otherwise it scrolls to and focuses the grid row mapped
        /// from list index 0.
        /// </summary>
        public void ResetResultListFocusedRowByIndex(int visibleIndex)
        {
            if (TubeResultList.Count == 0) return;

            var rowHandle = ResultsGrid.GetRowHandleByListIndex(0);
            ResultsGrid.View.ScrollIntoView(rowHandle);
            ResultsGrid.View.FocusedRowHandle = rowHandle;

        }

        /// <summary>
        /// Acts only on VisibleItems, so rows hidden by the search filter keep their check state.
        /// The helper is then told the check set changed.
        /// </summary>
        private void SelectAllResult()
        {
            ResultsGrid.VisibleItems.ForEach<TubeResultModel>(item => item.SetCheck(true));
            ZoneManagerHelper.SelectedOrCheckedResultsChange();
        }

        private void SelectRevResult()
        {
            ResultsGrid.VisibleItems.ForEach<TubeResultModel>(item => item.SetCheck(!item.IsChecked));
            ZoneManagerHelper.SelectedOrCheckedResultsChange();
        }

        private void SelectCancelResult()
        {
            ResultsGrid.VisibleItems.ForEach<TubeResultModel>(item => item.SetCheck(false));
            ZoneManagerHelper.SelectedOrCheckedResultsChange();
        }

        /// <summary>
        /// Deletes by the row's string ID, the same key the export and reverse commands send.
        /// </summary>
        private void DeleteSelectedResult()
        {
            if (SelectedResult == null)
                return;

            var ids = new List<string>() { SelectedResult.TubeResultData.StrId };
            ZoneManagerHelper.DeleteZonesByIDs(ids);
        }

        /// <summary>
        /// With nothing checked, the user gets a message box and no delete request is sent.
        /// </summary>
        private void DeleteCheckedResult()
        {

            if ( !TubeResultList.Any(p => p.IsChecked))
            {
                ShowAllert();
                return;
            }

            var ids = TubeResultList.Where(p => p.IsChecked).Select(p => (p.TubeResultData.StrId)).ToList();
            ZoneManagerHelper.DeleteZonesByIDs(ids);
        }
        private void ShowAllert()
        {
            MessageBox.Show(Localizer.LS("NcEditorWPF.SelectResultFirst","请先勾选排样结果"));
        }
        /// <summary>
        /// Sends every row's ID, visible or filtered out.
        /// </summary>
        private void DeleteAllResult()
        {
            var ids = TubeResultList.Select(p => p.TubeResultData.StrId).ToList();
            ZoneManagerHelper.DeleteZonesByIDs(ids);
        }

        /// <summary>
        /// An empty list gives a warning, and a list with no checked row gives an info message.
        /// Only checked rows are exported.
        /// </summary>
        private void ExportCheckedResult()
        {
            if (TubeResultList.Count == 0)
            {
                LogHelper.ShowMsg(MsgLevel.Warning, Localizer.LS("NcEditorWPF.ZoneResultViewModel.NestResultEmpty", "排样数据为空!"));
                return;
            }

            if ( TubeResultList.Any(p => p.IsChecked))
            {
                var ids = TubeResultList.Where(p => p.IsChecked).Select(p => (p.TubeResultData.StrId)).ToList();
                ZoneManagerHelper.ExportZonesByIDs(ids);
            }
            else
            {
                LogHelper.ShowMsg(MsgLevel.Info, Localizer.LS("NcEditorWPF.SelectResultFirst", "请先勾选排样结果"));
            }
        }

        /// <summary>
        /// Exports every row, including rows hidden by the search filter.
        /// </summary>
        private void ExportAllResult()
        {
            if (TubeResultList.Count == 0)
            {
                LogHelper.ShowMsg(MsgLevel.Warning, Localizer.LS("NcEditorWPF.ZoneResultViewModel.NestResultEmpty", "排样数据为空!"));
                return;
            }

            var ids = TubeResultList.Select(p => p.TubeResultData.StrId).ToList();
            ZoneManagerHelper.ExportZonesByIDs(ids);
        }

        /// <summary>
        /// Flips the stored direction and applies it to every current grid sort entry whose field
        /// name matches a SortType name, so the primary sort and the ID tie-breaker both reverse
        /// together.
        /// </summary>
        private void SwitchResultSortDirection()
        {
            if (ResultsGrid == null)
                return;

            ResultSortDirection = ResultSortDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
            string[] names = Enum.GetNames(typeof(SortType));
            foreach (var item in ResultsGrid.SortInfo)
            {
                if (SortInfosContains(names, item.FieldName))
                    item.SortOrder = ResultSortDirection;
            }
        }
        /// <summary>
        /// Matches by substring, not equality: a field name such as "TubeResultData.X" matches when
        /// "X" is in the list. Returns false for an empty list.
        /// </summary>
        public static bool SortInfosContains(IEnumerable<string> srcList, string name)
        {

            foreach (var item in srcList)
            {
                if (name.Contains(item))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Rebuilds the grid sorting only when the chosen type differs from the last applied one.
        /// </summary>
        private void SortResult()
        {
            if (ResultsGrid == null || LastResultSortType == ResultSortType)
                return;
            LastResultSortType = ResultSortType;
            string[] names = Enum.GetNames(typeof(SortType));
            // Iterates backwards so that RemoveAt does not shift entries that have not been
            // visited yet; this drops every sort entry that belongs to a SortType.
            for (int i = ResultsGrid.SortInfo.Count - 1; i >= 0; i--)
            {
                if (SortInfosContains(names, ResultsGrid.SortInfo[i].FieldName))
                    ResultsGrid.SortInfo.RemoveAt(i);
            }

            var firstOrDefault = ResultsGrid.SortInfo.FirstOrDefault(s => s.FieldName == ResultSortType.ToString());
            // ID gets no TubeResultData-prefixed entry of its own, because the bare "ID" entry
            // below covers it.
            if (firstOrDefault == null && ResultSortType.ToString() != "ID")
            {
                ResultsGrid.SortInfo.Add(new GridSortInfo($"TubeResultData.{ResultSortType}", ResultSortDirection));
            }

            // "ID" is always appended last, so it acts as the tie-breaker after the chosen field.
            // When the type is ID, it is the only entry.
            if (!ResultsGrid.SortInfo.Select(s => s.FieldName).Contains("ID"))
                ResultsGrid.SortInfo.Add(new GridSortInfo("ID", ResultSortDirection));
        }

        /// <summary>
        /// An empty list gives a warning. With rows present but no selection, it returns silently.
        /// </summary>
        private void ExportSelectedResult()
        {
            if (TubeResultList.Count == 0)
            {
                LogHelper.ShowMsg(MsgLevel.Warning, Localizer.LS("NcEditorWPF.ZoneResultViewModel.NestResultEmpty", "排样数据为空!"));
                return;
            }
            if (SelectedResult == null) return;
            var ids = new List<string>() { SelectedResult.TubeResultData.StrId };
            ZoneManagerHelper.ExportZonesByIDs(ids);
        }

        /// <summary>
        /// Checked rows take precedence: with at least one row checked, all checked rows are
        /// reversed and the focused row is ignored. With none checked, the focused row is used.
        /// With neither, nothing is sent.
        /// </summary>
        private void ResultReverse()
        {
            if (!TubeResultList.Any(p => p.IsChecked) && SelectedResult == null)
                return;
            var ids =
                !TubeResultList.Any(p => p.IsChecked)
                    ? new List<string>() { SelectedResult.TubeResultData.StrId }
                    : TubeResultList.Where(result => result.IsChecked).Select(result => result.TubeResultData.StrId).ToList();
            NcCommandHelper.SendCommand<CommandZonesParams>("Nest.TubeZoneReverse",
                p => p.Zones = ids);

        }

        /// <summary>
        /// Uses the same checked-before-selected rule as ResultReverse but sends
        /// "Nest.ProcessReverse".
        /// </summary>
        private void ProcessReverse()
        {
            if (!TubeResultList.Any(p => p.IsChecked) && SelectedResult == null)
                return;
            var ids =
                !TubeResultList.Any(p => p.IsChecked)
                    ? new List<string>() { SelectedResult.TubeResultData.StrId }
                    : TubeResultList.Where(result => result.IsChecked).Select(result => result.TubeResultData.StrId).ToList();
            NcCommandHelper.SendCommand<CommandZonesParams>("Nest.ProcessReverse",
                p => p.Zones = ids);

        }

        /// <summary>
        /// Acts only on the focused row and ignores any checked rows.
        /// </summary>
        private void ResultCamEdit()
        {
            if (SelectedResult == null)
                return;

            var resultInfos = new List<string> { SelectedResult.TubeResultData.StrId };
            
            NcCommandHelper.SendCommand<CommandZonesParams>("Nest.ResultCamEdit",
                p => p.Zones = resultInfos);
        }

        /// <summary>
        /// The checkbox Tag carries a description, and every row in the full list with that exact
        /// description gets the checkbox's state. An indeterminate checkbox counts as unchecked.
        /// </summary>
        private void GroupCheckResult(object obj)
        {
            var checkBox = obj as CheckBox;
            if (checkBox == null)
                return;

            var isChecked = checkBox.IsChecked.GetValueOrDefault();
            var des = checkBox.Tag.ToString();
            var searchResults = TubeResultList.Where(result => result.TubeResultData.StrDesCription == des);
            searchResults.ForEach(result => result.IsChecked = isChecked);
        }

        private void OnResultCellChanged(Object param)
        {
            CellValueChangedEventArgs args = param as CellValueChangedEventArgs;
            // Changes to the IsChecked column are ignored; only data edits are sent to the
            // backend.
            if (args == null || args.Cell.Property == "IsChecked") return;
            var item = args.Cell.Row as TubeResultModel;
            if (item == null) return;
            var resultInfo = item.TubeResultData;
            if (resultInfo == null) return;

            // Sends the whole row, copied from its current TubeResultData, as a single-item edit
            // list, and then clears the grid's current column.
            var editResult = new EditResultInfo();
            editResult.InitByResultInfo(resultInfo);
            var resultinfos = new List<EditResultInfo>() { editResult };
            var returnResult = NcCommandHelper.SendCommand<CommandEditResultInfoParam>("Nest.EditTubeResultInfo", p => p.TubeResultsInfo = resultinfos);
            ResultsGrid.CurrentColumn = null;
        }

        private void OnCustomResultSummary(object obj)
        {
            CustomSummaryEventArgs args = obj as CustomSummaryEventArgs;
            // Rows that are not TubeResultModel are skipped in every phase except Start, so the
            // total is always set up even when the Start phase carries no row.
            if (args == null || (args.SummaryProcess != CustomSummaryProcess.Start && args.Row as TubeResultModel == null)) return;
            // Only the "TubeResultData.TotalCount" summary is handled; for any other field every
            // phase is a no-op.
            GridSummaryItem summaryItem = args.Item as GridSummaryItem;
            switch (args.SummaryProcess)
            {
                case CustomSummaryProcess.Start:
                    if (summaryItem.FieldName == "TubeResultData.TotalCount")
                    {
                        // Start seeds the running total at 0 so that Calculate can cast it to int
                        // and add to it.
                        args.TotalValue = 0;
                    }
                    break;
                case CustomSummaryProcess.Calculate:
                    if (summaryItem.FieldName == "TubeResultData.TotalCount")
                    {
                        // Adds each row's TotalCount; for example, rows of 3 and 4 give 7.
                        args.TotalValue = (int)args.TotalValue + (int)args.FieldValue;
                    }
                    break;
                case CustomSummaryProcess.Finalize:
                    if (summaryItem.FieldName == "TubeResultData.TotalCount")
                    {
                        // Finalize asks the backend for the tube count of the zone in the current
                        // row and shows "total/tubes"; for example, 7 and 20 display as "7/20".
                        var model = args.Row as TubeResultModel;
                        var returnResult =
                            NcCommandHelper.SendCommand<CommandGetTubeCount>(
                                "Nest.GetTubeCount", p => p.ZoneID = model.ID);
                        args.TotalValue = $"{args.TotalValue}/{returnResult.Param.TubeCount}";
                    }
                    break;
                default:
                    break;
            }
        }

        private void OnResultTotalCountValidate(Object param)
        {
            GridCellValidationEventArgs args = param as GridCellValidationEventArgs;
            if (args == null)
                return;

            var model = args.Row as TubeResultModel;
            if (model == null)
                return;

            int newTotalCount;
            // Input that is not an integer returns without a message or any other action.
            if (!int.TryParse(args.Value.ToString(), out newTotalCount))
                return;

            // The allowed range is 1 to 10000 inclusive: 0 and 10001 are rejected, 10000 is
            // accepted. On rejection the editor is closed and a range warning is shown.
            if (newTotalCount <= 0 || newTotalCount > 10000)
            {
                this.ResultsGrid.View.HideEditor();
                string errMsg = string.Format(Localizer.LS("NcEditorWPF.Model.RangeErrorMsg", "{0}必须在范围内:{1} - {2}"), Localizer.LS("NcEditorWPF.ResultListViewControl.ResultCount", "排样结果数量"), 1, 10000);
                LogHelper.ShowMsg(MsgLevel.Warning,errMsg);
                return;
            }



            var resultInfo = model.TubeResultData;
            if (resultInfo == null)
                return;

            // The edit copies the row's current data and replaces only TotalCount. It goes to
            // "Nest.EditTubeResultInfoCheck" so the backend can test the new count.
            var editResult = new EditResultInfo();
            editResult.InitByResultInfo(resultInfo);
            editResult.TotalCount = newTotalCount;
            var resultinfos = new List<EditResultInfo> { editResult };

            var returnResult = NcCommandHelper.SendCommand<CommandEditResultInfoParam>(
                "Nest.EditTubeResultInfoCheck",
                p => p.TubeResultsInfo = resultinfos);



            // A failed call or a positive ErrCode closes the editor. Each known code gets its own
            // message, and unknown codes close the editor with no message. Both "too many" codes
            // share one localized warning.
            if (!returnResult.Success || returnResult.Answer.Content.ErrCode > 0)
            {
                this.ResultsGrid.View.HideEditor();
                switch (returnResult.Answer.Content.ErrCode)
                {
                    case (int)EditResultErrorCode.ERR_VALUE_TUBE_NOT_ENOUGH:
                        LogHelper.ShowMsg(MsgLevel.Fatal, Localizer.LS("NcEditorWPF.ZoneManagerViewModel.NeedMoreNestTubes", "所需排版管材数量不足"));
                        break;
                    case (int)EditResultErrorCode.ERR_VALUE_TUBE_TOO_MORE:
                        LogHelper.ShowMsg(MsgLevel.Warning,Localizer.LS("EditTargets.NestViewDlg.ResultOverLimit", "|W|存在零件或管材数量超过上限值，建议输入合法的排样结果数量。"));
                        break;
                    case (int)EditResultErrorCode.ERR_VALUE_PART_NOT_ENOUGH:
                        LogHelper.ShowMsg(MsgLevel.Fatal, Localizer.LS("NcEditorWPF.ZoneManagerViewModel.NeedMoreNestParts", "所需排版零件数量不足"));
                        break;
                    case (int)EditResultErrorCode.ERR_VALUE_PART_TOO_MORE:
                        LogHelper.ShowMsg(MsgLevel.Warning, Localizer.LS("EditTargets.NestViewDlg.ResultOverLimit", "|W|存在零件或管材数量超过上限值，建议输入合法的排样结果数量。"));
                        break;
                    case (int)EditResultErrorCode.ERR_VALUE_NULL_ZONE:
                        LogHelper.ShowMsg(MsgLevel.Warning,
                            Localizer.LS("NcEditorWPF.ZoneManagerViewModel.ErrorNullZone",
                                "没有可用的零件或排样信息，请检查。"));
                        break;
                    case (int)EditResultErrorCode.ERR_VALUE_TUBE_HAS_CUTPART:
                        LogHelper.ShowMsg(MsgLevel.Warning,
                            Localizer.LS("NcEditorWPF.ZoneManagerViewModel.ErrorHasCutPart",
                                "当前排样结果存在裁断零件，不支持修改数量。"));
                        break;
                    default:
                        break;
                }
            }
        }

        private void OnResultStrNameValidate(object param)
        {
            GridCellValidationEventArgs args = param as GridCellValidationEventArgs;
            if (args == null)
                return;

            var model = args.Row as TubeResultModel;
            if (model == null)
                return;
            // A null, empty or whitespace-only name closes the editor and shows a warning. Any
            // other value passes without further checks.
            if (args.Value == null || string.IsNullOrWhiteSpace(args.Value.ToString()))
            {
                this.ResultsGrid.View.HideEditor();
                LogHelper.ShowMsg(MsgLevel.Warning, Localizer.LS("NcEditorWPF.ZoneManagerViewModel.NameIsNotEmpty", "名称不可为空"));
            }
        }

        /// <summary>
        /// BeginDataUpdate and EndDataUpdate wrap the loop so the grid refreshes once, not once per
        /// removal. IDs with no matching row are skipped, and a removed row's thumbnail image is
        /// deleted as well.
        /// </summary>
        private void RemoveResults(List<int> ids)
        {
            ResultsGrid.BeginDataUpdate();
            foreach (var resultID in ids)
            {
                var result = TubeResultList.FirstOrDefault(p => p.ID == resultID);
                if (result != null)
                {
                    TubeResultList.Remove(result);
                    ZoneManagerHelper.DeleteImage(resultID, ZoneType.ZONE_RESULT);
                }
            }
            ResultsGrid.EndDataUpdate();
        }

        /// <summary>
        /// Fetches fresh data for the given IDs and overwrites the fields of matching rows in
        /// place, so the grid keeps the same row objects. IDs with no row are skipped.
        /// </summary>
        private void EditResults(List<int> ids, bool isOnlyEditInfo)
        {
            List<ResultInfo> results = new List<ResultInfo>();
            ZoneManagerHelper.GetResultsById(ids, out results);
            foreach (var resultInfo in results)
            {
                var result = TubeResultList.FirstOrDefault(p => p.ID == resultInfo.ID);
                if (result != null)
                {
                    result.TubeResultData.StrId = resultInfo.ID.ToString();
                    result.TubeResultData.StrName = resultInfo.Name;
                    result.TubeResultData.TotalCount = resultInfo.TotalCount;
                    result.TubeResultData.PartCount = resultInfo.PartCount;
                    // Derived, not copied: for example, 3 parts per result times 4 results gives
                    // 12 used parts.
                    result.TubeResultData.UsedPartCount = resultInfo.PartCount * resultInfo.TotalCount;
                    result.TubeResultData.Utilization = resultInfo.Utilization;
                    // Both lengths are wrapped as metric units.
                    result.TubeResultData.RemainLength = new GYUnit(resultInfo.RemainedLength, Unit.UNIT_METRIC);
                    result.TubeResultData.TotalLength = new GYUnit(resultInfo.TotalLength, Unit.UNIT_METRIC);
                    result.TubeResultData.StrDesCription = resultInfo.Description;
                    // A full edit clears Icon, and UpdateThumbs later regenerates it. An info-only
                    // edit keeps the existing thumbnail.
                    if (!isOnlyEditInfo)
                    {
                        result.Icon = null;
                    }
                }
            }
        }

        /// <summary>
        /// A null or empty ID list does nothing. Otherwise the rows are appended and the row for
        /// the last ID becomes selected, which also notifies the helper through the SelectedResult
        /// setter.
        /// </summary>
        private void AddResults(List<int> ids)
        {
            if (ids == null || !ids.Any())
                return;
            List<ResultInfo> results;
            ZoneManagerHelper.GetResultsById(ids, out results);
            foreach (var resultInfo in results)
                TubeResultList.Add(new TubeResultModel() { ID = resultInfo.ID, TubeResultData = new TubeResult(resultInfo) });

            this.SelectedResult = TubeResultList.FirstOrDefault(p => p.ID == ids.LastOrDefault());
        }

        /// <summary>
        /// Removals run first, then additions, then edits, so edits apply to the rows present after
        /// the additions. The header totals and the grid refresh come last, once all three are
        /// done.
        /// </summary>
        private void OnResultListChangeDetail(object sender, ResultListChangeDetailArgs args)
        {

            RemoveResults(args.RemoveResults);
            AddResults(args.AddResults);
            EditResults(args.EditResults, args.IsOnlyEditResultInfo);
            UpdateResultsHeaderSummary();
            ResultsGrid?.RefreshData();
        }

        private void OnAdobeListChangeDetail(object sender, EventArgs args)
        {
            // The payload is read only when the sender is a PNotify.
            var notify = sender as PNotify;
            if (notify != null)
            {
                var param = notify.Content.Param as NotifyAdobeListChangeDetailParam;
                if (param == null)
                    return;
            }
        }

        private void OnAdobeListChangeCount(object sender, EventArgs args)
        {
            var notify = sender as PNotify;
            if (notify != null)
            {
                var param = notify.Content.Param as NotifyAdobeListChangeCountParam;
                // Takes the total straight from the notification; a payload of any other type
                // leaves the count unchanged.
                if (param != null)
                    AdobeTotalCount = param.AdobeListTotalCount;

            }
        }

        private void OnSystemStateChange(object sender, SystemStateChangedEventArgs e)
        {
            // Only LOCK counts as busy; every other state makes the view model idle and enables
            // the idle-gated commands.
            IsSystemIdled = e.ChangedState != SystemState.LOCK;
        }

        /// <summary>
        /// Method form of the flag, used as the can-execute delegate for the selection and sort
        /// commands.
        /// </summary>
        public bool IsSystemIdle()
        {
            return IsSystemIdled;
        }

        /// <summary>
        /// Returns false while locked or when no handler answers for group.name (for example
        /// "Nest.DeleteZone"). Otherwise it returns the enable flag that the handler filled in.
        /// </summary>
        private bool CanExcute(string cmdName, string cmdGroup = "Nest")
        {
            if (!IsSystemIdled)
                return false;

            var cmdUI = new CNcCmdUI();
            if (CommandMessage.OnUpdateCmdMsg(cmdGroup + "." + cmdName, cmdUI))
                return cmdUI.bEnable;
            return false;
        }
        private void SwitchView(int id)
        {
            // ID 0 is ignored; any other ID is sent as the zone to switch the view to.
            if (id == 0) return;
            NcCommandHelper.SendCommand<CommandSwitchZoneViewParam>("View.SwitchZoneView", (p)=> p.Zone_id = id);
        }
    }
}
