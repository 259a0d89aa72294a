/*
 * Code-behind for the tube part editor window. The constructor reads the semicolon-separated
 * partNames to decide which tube-type controls the ViewModal shows, and Loaded opens FilePath when
 * one was given. Selecting a tree node makes its PropertyGroup current in the ViewModal, and the
 * ViewModal's CurrentGroup change is echoed into the WinForms property grid. Grid edits are
 * checked in pairs and then passed on through PreviewModalItemChanged. Closing runs the
 * ViewModal's save step and clears FilePath unless DialogResult is true, and the static Instance
 * follows the newest window until it is disposed.
 */
using PropertyViewData;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using TubePartViewClr;
using System.Windows.Interop;
using Bravevia.NcEditor.Localization;

namespace Tube3DPartEditor
{
    /// <summary>
    /// PartEditWindow.xaml 的交互逻辑
    /// </summary>
    public partial class PartEditWindow : IDisposable
    {
        /// <summary>
        /// Guards Dispose(bool) so the ViewModal and viewHost are disposed once even if Dispose is
        /// called again.
        /// </summary>
        private bool disposedValue;

        /// <summary>
        /// Each constructor points this at the new window; Dispose and the finalizer clear it only
        /// while it still points to their own window, so cleaning up an older window never drops a
        /// newer one.
        /// </summary>
        public static PartEditWindow Instance { get; set; }

        ~PartEditWindow()
        {
            if (Instance == this)
                Instance = null;
        }

        /// <summary>
        /// 零件编辑器是否来实MFC
        /// </summary>
        public static bool IsFromMFC { set { TubePartEditViewRef.s_bFromMFC = value; } }

        /// <summary>
        /// 初始零件文件路径，若为空值则为新建否则为打开
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// 是否是无界面模式
        /// </summary>
        public bool IsSilentMode { get; set; }

        /// <summary>
        /// 默认匡型管型图文件路径目录
        /// </summary>
        public string DefaultFolderPath { get; set; }

        /// <summary>
        /// 退出编辑器是否保存配置文件
        /// </summary>
        public bool IsSaveConfig { get; set; }

        /// <summary>
        /// 初始化编辑器实例
        /// </summary>
        /// <param name="partFilePath">初始零件文件路径，若为空值则为新建否则为打开</param>
        /// <param name="partNames">初始零件类型名</param>
        public PartEditWindow(string partFilePath = "", string partNames = "")
        {
            // partNames must not be null, since it is handed to the view and then split below.
            this.InitializeComponent();
            this.viewHost.View.SetPartNames(partNames);
            this.FilePath = partFilePath;
            ViewModal vm = new ViewModal(this);
            vm.PropertyChanged += Vm_PropertyChanged;

            // Tokens must be exact "Name=Name" pairs, and empty pieces from doubled or trailing
            // ';' are dropped; for "Rect=Rect;Circle=Circle;" only the Rect and Circle controls
            // become visible and all others are collapsed.
            var Items = partNames.Split(';').Where(x => !string.IsNullOrEmpty(x)).ToList();
            vm.IsRectVisable = Items.Exists(t => t == "Rect=Rect") ? Visibility.Visible : Visibility.Collapsed;
            vm.IsCicleVisable = Items.Exists(t => t == "Circle=Circle") ? Visibility.Visible : Visibility.Collapsed;
            vm.IsWaistVisable = Items.Exists(t => t == "Waist=Waist") ? Visibility.Visible : Visibility.Collapsed;
            vm.IsOvalVisable = Items.Exists(t => t == "Oval=Oval") ? Visibility.Visible : Visibility.Collapsed;
            vm.IsAngleVisable = Items.Exists(t => t == "Angle=Angle") ? Visibility.Visible : Visibility.Collapsed;
            vm.IsChannelVisable = Items.Exists(t => t == "Channel=Channel") ? Visibility.Visible : Visibility.Collapsed;
            vm.IsTSteelVisable = Items.Exists(t => t == "TSteel=TSteel") ? Visibility.Visible : Visibility.Collapsed;
            vm.IsISteelVisable = Items.Exists(t => t == "ISteel=ISteel") ? Visibility.Visible : Visibility.Collapsed;
            vm.IsUnknownTubeVisable = Items.Exists(t => t == "UnknownTube=UnknownTube") ? Visibility.Visible : Visibility.Collapsed;
            vm.IsDrawTubeVisable = Items.Exists(t => t == "DrawTube=DrawTube") ? Visibility.Visible : Visibility.Collapsed;
            // This flag works the other way round: the 90° V-groove control is hidden only when
            // the IsCNCStart token is present and shown otherwise.
            vm.Is90VGrooveVisable = Items.Exists(t => t == "IsCNCStart=IsCNCStart") ? Visibility.Collapsed : Visibility.Visible;
            // Set after the Is*Visable flags, which raise no change notice, so the bindings read them.
            this.DataContext = vm;
            PartEditWindow.Instance = this;
        }

        /// <summary>
        /// Silent mode and the default folder are copied to the ViewModal here rather than in the
        /// constructor, because object initializers and callers can only assign these window
        /// properties after the constructor has run.
        /// </summary>
        private void RibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            ViewModal vm = this.DataContext as ViewModal;
            vm.IsSilentMode = this.IsSilentMode;
            vm.DefalutFolderPath = this.DefaultFolderPath;
            if (!string.IsNullOrEmpty(this.FilePath) && vm != null)
                vm.OpenFile(this.FilePath, null);
        }

        /// <summary>
        /// Keeps the window in step with the ViewModal: a FilePath change is copied to the window,
        /// and a CurrentGroup change becomes the grid's SelectedObject, with null clearing the
        /// grid.
        /// </summary>
        private void Vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "FilePath")
            {

                this.FilePath = (sender as ViewModal).FilePath;
            }
            else if (e.PropertyName == "CurrentGroup")
            {
                if ((sender as ViewModal).CurrentGroup != null)
                    propertyGrid.SelectedObject = (sender as ViewModal).CurrentGroup;
                else
                    propertyGrid.SelectedObject = null;
            }
        }

        /// <summary>
        /// 属性树层级节点被选择事件
        /// </summary>
        private void treeView_Selected(object sender, RoutedEventArgs e)
        {
            // The cast expects every tree item to be a NodeAction; below, a node counts as a given
            // kind only if its Name equals the current translation of that kind's localization
            // key.
            var nodeAction = (NodeAction)(sender as TreeView).SelectedItem;
            var vm = this.DataContext as ViewModal;
            vm.CurrentActionChanged(nodeAction.NodeData);
            vm.SelectedItem = nodeAction;
            // All three flags are recomputed on every selection, so nothing carries over from the
            // previous node: copy only for inserting, truncation and insert-groove nodes, delete
            // for everything but the three reference planes, draw only for the main tube and those
            // planes.
            vm.IsCopyEnable = nodeAction.Name == Localizer.LS("Part3DEditor.PartView.Inserting", "相贯")
                    || nodeAction.Name == Localizer.LS("Part3DEditor.PartView.Truncation", "截断")
                    || nodeAction.Name == Localizer.LS("Part3DEditor.PartView.InsertGroove", "相贯槽");
            vm.IsDeletable = nodeAction.Name != Localizer.LS("Part3DEditor.PartView.MainTubeFrontView", "前视基准面")
                    && nodeAction.Name != Localizer.LS("Part3DEditor.PartView.MainTubeLeftView", "左视基准面")
                    && nodeAction.Name != Localizer.LS("Part3DEditor.PartView.MainTubeUpView", "上视基准面");
            vm.IsDrawable = nodeAction.Name == Localizer.LS("Part3DEditor.PartView.MainTube", "主管")
                || nodeAction.Name == Localizer.LS("Part3DEditor.PartView.MainTubeFrontView", "前视基准面")
                    || nodeAction.Name == Localizer.LS("Part3DEditor.PartView.MainTubeLeftView", "左视基准面")
                    || nodeAction.Name == Localizer.LS("Part3DEditor.PartView.MainTubeUpView", "上视基准面");

            // Selecting a reference plane also turns the 3D view and records the matching
            // ZonePartFaceType; any other node leaves both unchanged.
            if (nodeAction.Name == Localizer.LS("Part3DEditor.PartView.MainTubeUpView", "上视基准面"))
            {
                vm.ViewChangeCmd.Execute(5);
                vm.ZonePartFaceType = ZonePartFaceType.ZONE_PART_UP_FACE;
            }
            else if (nodeAction.Name == Localizer.LS("Part3DEditor.PartView.MainTubeFrontView", "前视基准面"))
            {
                vm.ViewChangeCmd.Execute(1);
                vm.ZonePartFaceType = ZonePartFaceType.ZONE_PART_FRONT_FACE;
            }
            else if (nodeAction.Name == Localizer.LS("Part3DEditor.PartView.MainTubeLeftView", "左视基准面"))
            {
                vm.ViewChangeCmd.Execute(3);
                vm.ZonePartFaceType = ZonePartFaceType.ZONE_PART_RIGHT_FACE;
            }

            // A node with no PropertyGroup keeps the current preview picture.
            if (nodeAction.NodeData != null)
                vm.RefreshPreviewPicture(nodeAction);
        }

        /// <summary>
        /// Selects the item under the pointer on a mouse press, so a right-click changes the
        /// selection just as a left-click does.
        /// </summary>
        private void treeView_MouseDown(object sender, MouseButtonEventArgs e)
        {
            SelectItemByRightClickOfMvvm(treeView);
        }

        /// <summary>
        /// 将鼠标右键事件的选中项置为选择样式
        /// </summary>
        /// <param name="source">事件的源</param>
        /// <returns>选好的鼠标右键下的树节点</returns>
        private TreeViewItem SelectItemByRightClickOfMvvm(ItemsControl source)
        {
            // Any other ItemsControl is rejected, since only tree containers are searched.
            if (!(source is TreeView) && !(source is TreeViewItem))
            {
                throw new ArgumentException("只支持参数为TreeView或者TreeViewItem", "source");
            }

            foreach (var item in source.Items)
            {
                TreeViewItem subItem = source.ItemContainerGenerator.ContainerFromItem(item) as TreeViewItem;
                                                                                                  //判断鼠标指针在这个树节点区域里  
                Point p = Mouse.GetPosition(subItem);
                // The point is relative to subItem, so this asks whether the pointer lies within
                // that item's drawn area, children included.
                if (VisualTreeHelper.GetDescendantBounds(subItem).Contains(p))
                {
                    if (subItem.IsExpanded)//如果这个节点是展开的，就遍历所有子节点  
                    {
                        //这里是递归,把展开的节点所有子节点都遍历一遍  
                        TreeViewItem selectedTreeItem = SelectItemByRightClickOfMvvm(subItem);
                        if (selectedTreeItem != null)//找到了，返回找到的Item  
                        {
                            selectedTreeItem.IsSelected = true;
                            return selectedTreeItem;
                        }
                    }
                    //父节点返回null，意思是你没找到 | 未展开节点返回父节点自己  
                    subItem.IsSelected = true;
                    return subItem;
                }
            }
            //如果VM的树控件没有任何选中项，则予以默认值
            if (source is TreeView && !treeView.Items.IsEmpty)
            {
                // Only the outermost call can reach this fallback, because recursive calls always
                // pass a TreeViewItem.
                TreeViewItem subItem = treeView.ItemContainerGenerator.ContainerFromItem(treeView.Items.GetItemAt(0)) as TreeViewItem;
                if (subItem != null)
                    subItem.IsSelected = true;
                (this.DataContext as ViewModal).RefreshPreviewPicture(null);
            }
            return null;
        }

        /// <summary>
        /// The grid has already stored the new value when this event fires, so a rejected edit has
        /// to be written back by hand.
        /// </summary>
        private void propertyGrid_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
        {
            // The grid's descriptors are expected to be CustomPropertyDescriptor, which gives back
            // the editor's own CustomProperty holding the new value.
            var item = (e.ChangedItem.PropertyDescriptor as CustomPropertyDescriptor).CustomProperty;
            var vm = this.DataContext as ViewModal;
            // An edit that breaks a paired-dimension rule is taken back and goes no further.
            if (!PropertyValueCheckTool.TwoPropertiesCheck(vm.CurrentGroup, item.Key, e.OldValue, item.Value))
            {
                item.Value = e.OldValue;
                // Refresh makes the grid show the restored old value.
                propertyGrid.Refresh();
                return;
            }
            if (item.Key == "TopType")
            {
                // Maps the localized TopType choice to an index into PreviewPicList: closed angle
                // 1, square hole 2, arc angle 3, left 90° 4, right 90° 5, any other text 0;
                // choosing the arc-angle text gives 3, so the preview becomes Templates/previewPic
                // plus PreviewPicList[3].
                int topType = item.Value.ToString() == Localizer.LS("Part3DEditor.PartView.ClosedAngle", "尖角") ? 1 : 
                   item.Value.ToString() == Localizer.LS("Part3DEditor.PartView.SquareHole", "释放孔") ? 2 : 
                   item.Value.ToString() == Localizer.LS("Part3DEditor.PartView.ArcAngle", "弧角") ? 3 :
                   item.Value.ToString() == Localizer.LS("Part3DEditor.PartView.Left90", "左侧90°") ? 4 :
                   item.Value.ToString() == Localizer.LS("Part3DEditor.PartView.Right90", "右侧90°") ? 5 : 0;
                vm.PreviewPicPath = "/Tube3DPartEditor;component/Templates/previewPic/" + vm.PreviewPicList[topType];
            }
            // Reached only by edits that passed the paired check; a TopType edit has switched the
            // picture first, then every accepted edit goes on to the ViewModal.
            vm.PreviewModalItemChanged(item, true);
        }

        /// <summary>
        /// In silent mode a close without DialogResult true is let through at once without calling
        /// SaveBeforeClear; every other close calls SaveBeforeClear(false), and a false result
        /// keeps the window open. When the window does close without DialogResult true, FilePath is
        /// emptied so the caller sees no file.
        /// </summary>
        private void RibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            ViewModal vm = this.DataContext as ViewModal;
            if (vm.IsSilentMode)
            {
                if (this.DialogResult != true)
                {
                    e.Cancel = false;
                    this.FilePath = "";
                    return;
                }

                if (!vm.SaveBeforeClear(false))
                {
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                if (!vm.SaveBeforeClear(false))
                {
                    e.Cancel = true;
                    return;
                }
            }
            if (this.DialogResult != true)
                this.FilePath = "";
        }
        /// <summary>
        /// The ViewModal is disposed only when disposing is true, while viewHost is disposed on the
        /// first call either way.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                if (disposing)
                    (this.DataContext as ViewModal).Dispose();

                this.viewHost.Dispose();
                this.disposedValue = true;

                if (PartEditWindow.Instance == this)
                    PartEditWindow.Instance = null;
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // The finalizer only clears Instance, which Dispose(true) has already done, so
            // finalization is skipped.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// 导入管型图：选中截面区域类型管材，修改属性截面类型为导入管型图
        /// </summary>
        private void OnImportTube(object sender, RoutedEventArgs e)
        {
            (this.DataContext as ViewModal).NewCmd.Execute("8194");
            // Runs after NewCmd, so it sets TubeType among the properties the grid shows once that
            // command has run.
            StrikeControl("TubeType",Localizer.LS("Part3DEditor.PartView.UnKnowTube", "导入管型图"));
        }

        /// <summary>
        /// 绘制管型图：选中截面区域类型管材，修改属性截面类型为绘制管型图
        /// </summary>
        private void OnDrawTube(object sender, RoutedEventArgs e)
        {
            (this.DataContext as ViewModal).NewCmd.Execute("8194");
            // Same steps as OnImportTube, committing the localized drawn-tube text instead.
            StrikeControl("TubeType", Localizer.LS("Part3DEditor.PartView.DrawTube", "绘制管型图"));
        }

        /// <summary>
        /// 在属性表中选中指定名称的属性，并提交新的值
        /// </summary>
        internal void StrikeControl(string propertyName, string value)
        {
            var control = this.propertyGrid.Controls[2];
            var classType = control.GetType();
            var methodsInfo = classType.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic);
            var methodGetEntries = methodsInfo[0];
            foreach (var method in methodsInfo)
            {
                if (method.Name == "GetAllGridEntries")
                {
                    methodGetEntries = method;
                    break;
                }
            }

            var ps = (System.Windows.Forms.GridItemCollection)methodGetEntries.Invoke(control, null);
            foreach (System.Windows.Forms.GridItem entry in ps)
            {
                // Entries without a descriptor, such as category headers, cannot match and are
                // skipped.
                if (entry.PropertyDescriptor == null)
                    continue;
                if (entry.PropertyDescriptor.Name == propertyName)
                {
                    var selectEntryMethod = classType.GetMethod("SelectGridEntry", BindingFlags.NonPublic | BindingFlags.Instance);
                    // The entry must be selected first, because CommitText applies the text to the
                    // selected entry.
                    selectEntryMethod.Invoke(control, new object[] { entry, true });

                    var commitMethod = classType.GetMethod("CommitText", BindingFlags.NonPublic | BindingFlags.Instance);
                    commitMethod.Invoke(control, new object[] { value });
                    return;
                }
            }
        }

        /// <summary>
        /// 插入导入管型图：选中截面区域类型管材，修改属性插管截面类型为导入管型图
        /// </summary>
        private void OnInsertImportTube(object sender, RoutedEventArgs e)
        {
            (this.DataContext as ViewModal).Inserting.Execute("8194");
            // Same pattern for an inserted branch: the Inserting command runs first, then
            // BranchType rather than TubeType gets the imported-tube text.
            StrikeControl("BranchType", Localizer.LS("Part3DEditor.PartView.UnKnowTube", "导入管型图"));
        }

        /// <summary>
        /// 插入绘制管型图：选中截面区域类型管材，修改属性插管截面类型为绘制管型图
        /// </summary>
        private void OnInsertDrawTube(object sender, RoutedEventArgs e)
        {
            (this.DataContext as ViewModal).Inserting.Execute("8194");
            // As OnInsertImportTube, but with the drawn-tube text.
            StrikeControl("BranchType", Localizer.LS("Part3DEditor.PartView.DrawTube", "绘制管型图"));
        }
    }
}
