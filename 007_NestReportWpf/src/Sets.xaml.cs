/*
 * Shows report settings in a dialog. InitUI gets a property-tree handle for the user config folder
 * and software type and turns it into a PropertyGroup for the PropertyGrid. It also copies the
 * Remark, PageHeader, PageFooter and Logo entries of the InfoSet category into separate text
 * fields. Grid edits and edits in those fields are collected in the group field, each text edit
 * carrying the ID of the matching tree property found by FindProperty. OK writes the collected
 * changes back with ModifyNode and raises SetValueChanged, and Window_Closed releases the handle
 * with DeletePropertyTree.
 */
using PropertyViewData;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using System.Windows.Forms;
using System.CodeDom;
using Bravevia.NcEditor.Localization;

namespace NestReport.Wpf
{
    /// <summary>
    /// Sets.xaml 的交互逻辑
    /// </summary>
    public partial class Sets : Window
    {
        private const string dllName = "ReportInformation.dll";

        /// <summary>
        /// Zero until InitUI gets a tree. The text handlers and FindProperty do nothing while it is
        /// zero, and Window_Closed frees it only when it is not.
        /// </summary>
        IntPtr propertyTreeHandle = IntPtr.Zero;

        //该属性组用于存储设置的属性内容
        PropertyGroup group = new PropertyGroup();

        /// <summary>
        /// Converts the tree into view property groups and writes collected changes back with
        /// ModifyNode.
        /// </summary>
        PropertyViewDataAdapter viewDataAdapter = new PropertyViewDataAdapter();

        // dllName's native library can't be had; these call its managed stand-in (stubs/ReportInformation).
        public static IntPtr GetPropertyTree
                              (string configFilePath,
         int sotfType) => ReportInformation.NativeMethods.GetPropertyTree(configFilePath, sotfType);

        /// <summary>
        /// Releases the tree obtained from GetPropertyTree; its return value is not used.
        /// </summary>
        public static IntPtr DeletePropertyTree
                    (IntPtr propertyTreeHandle) => ReportInformation.NativeMethods.DeletePropertyTree(propertyTreeHandle);

        //设定界面关闭时发生的事件
        public event Action SetValueChanged;

        public Sets(int softType)
        {
            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            this.ResizeMode = ResizeMode.NoResize;
            InitializeComponent();
            this.ShowInTaskbar = false;

            //单击escape按键时，关闭设置界面
            this.KeyDown += new System.Windows.Input.KeyEventHandler(Sets_KeyDown);

            // The base directory ends with a separator, so 'C:\App\' gives
            // 'C:\App\UserConfig\NestReport\', the folder GetPropertyTree receives.
            string configPath = AppDomain.CurrentDomain.BaseDirectory + @"UserConfig\NestReport\";

            // InitUI runs after InitializeComponent because it fills the named text fields and the
            // grid.
            InitUI(configPath, softType);
        }

        void Sets_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Escape)
            { this.Close(); }
        }

        //解析设置界面的参数
        private void InitUI(string configPath, int softType)
        {
            try
            {
                //从dll中获取设置界面的数据
                propertyTreeHandle = GetPropertyTree(configPath, softType);
                PropertyTreeAdapter adapter = new PropertyTreeAdapter(propertyTreeHandle);

                if (adapter == null)
                {
                    System.Windows.MessageBox.Show(Localizer.LS("NestReport.SetDataFailed", "获取设置界面数据失败!"));
                }

                // The tree's root becomes a grid-ready PropertyGroup, which the InfoSet loop below
                // trims.
                PropertyGroup propertyGroup = viewDataAdapter.GetViewPropertyFormAdapter(adapter.GetRoot());

                //将描述信息在界面单独显示
                foreach (Property item in (List<Property>)propertyGroup.GetCategoryGroup()["InfoSet"])
                {
                    // Each InfoSet entry is copied, trimmed, into its own text field and then
                    // removed from the group, so the grid shows only the other categories. A
                    // missing InfoSet category throws and lands in the catch below.
                    if (item.Key == "Remark")
                    {
                        this.textRemark.Text = item.Value.ToString().Trim();
                    }
                    if (item.Key == "PageHeader")
                    {
                        this.textPageHeader.Text = item.Value.ToString().Trim();
                    }
                    if (item.Key == "PageFooter")
                    {
                        this.textPageFooter.Text = item.Value.ToString().Trim();
                    }
                    if (item.Key == "Logo")
                    {
                        this.LogPath.Text = item.Value.ToString().Trim();
                    }
                    propertyGroup.Remove(item);
                }

                if (propertyGroup != null)
                {
                    //将属性设置到PropertyGrid中
                    this.propertyGrid.SelectedObject = propertyGroup;

                    this.propertyGrid.PropertyValueChanged += new PropertyValueChangedEventHandler(PropertyGrid_PropertyValueChanged);
                }
                else
                {
                    System.Windows.MessageBox.Show(Localizer.LS("NestReport.SetDataFailed", "获取设置界面数据失败!"));
                }
            }
            catch (Exception)
            {
                // Any failure here shows one message, and the window stays open with whatever was
                // filled before it.
                System.Windows.MessageBox.Show(Localizer.LS("NestReport.InitFormFailed", "初始化设置界面失败!"));
            }
        }

        //当属性值改变时发生的事件，将修改的属性存储到 group 变量中
        void PropertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            try
            {
                // Only changes whose descriptor is a CustomPropertyDescriptor are recorded; any
                // other leaves descriptor null, and the null access is reported by the catch.
                CustomPropertyDescriptor descriptor = e.ChangedItem.PropertyDescriptor as CustomPropertyDescriptor;
                group.Add(descriptor.CustomProperty);
                group.Value = "";
            }
            catch (Exception)
            {
                System.Windows.MessageBox.Show(Localizer.LS("NestReport.ModifyProperty", "属性修改失败!"));
            }
        }

        //点击确定按钮时触发的事件,如果修改了的属性数大于0，则修改属性树并触发SetValueChanged事件，关闭该窗口
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A Logo path must name an existing file or be blank; a path such as 'C:\none.png'
                // that does not exist keeps the window open with a message.
                if (File.Exists(this.LogPath.Text) || this.LogPath.Text.Trim() == string.Empty)
                {
                    // With no recorded changes the window just closes, without writing the tree or
                    // raising SetValueChanged.
                    if (group.Count > 0)
                    {
                        viewDataAdapter.ModifyNode(propertyTreeHandle, group);
                        //触发一个SetValueChanged 事件
                        SetValueChanged?.Invoke();
                    }
                    this.Close();
                } 
                else
                {
                    System.Windows.MessageBox.Show(Localizer.LS("NestReport.SetLogoPathFailed", "图片不存在，请检查文件路径!"));
                }
            }
            catch (Exception)
            {
                System.Windows.MessageBox.Show(Localizer.LS("NestReport.ModifyProperty", "属性修改失败!"));
            }
        }

        void Window_Closed(object sender, System.EventArgs e)
        {
            this.propertyGrid.Dispose();
            GC.Collect();
            // Freeing only a non-zero handle keeps a window whose tree lookup returned zero from
            // passing zero to DeletePropertyTree.
            if (propertyTreeHandle != IntPtr.Zero)
            {
                DeletePropertyTree(propertyTreeHandle);
            }
        }

        private void textRemark_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (propertyTreeHandle != IntPtr.Zero)
                {
                    string val = this.textRemark.Text;
                    // An emptied field is stored as a single space, so clearing it still records a
                    // value; InitUI trims it back to an empty field on the next open.
                    if (val == "")
                    { 
                        val = " "; 
                    }
                    // Only remarks shorter than 160 characters are recorded: 159 is kept, while
                    // 160 shows the limit message and leaves group unchanged.
                    if (val.Length < 160)
                    {
                        Property p = new Property("Remark", val);
                        p.DisplayName = Localizer.LS("UI.Remarks", "备注:");
                        p.Category = Localizer.LS("UI.Category", "描述信息");
                        p.CategoryKey = Localizer.LS("UI.CategoryKey", "InfoSet");
                        // The ID comes from the property already in the tree. If FindProperty
                        // finds none it returns null, reading ID throws, and the catch shows the
                        // failure message.
                        p.ID = FindProperty(p.Key, p.CategoryKey).ID;
                        group.Add(p);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show(Localizer.LS("NestReport.RemarkTooLong", "备注文字数超出限制!"));
                    }
                }
            }
            catch
            {
                System.Windows.MessageBox.Show(Localizer.LS("NestReport.ModifyProperty", "属性修改失败!"));
            }
        }

        private void textPageHeader_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (propertyTreeHandle != IntPtr.Zero)
                {
                    string val = this.textPageHeader.Text;
                    if (val == "")
                    {
                        val = " ";
                    }
                    // Same pattern as the remark, without a length limit.
                    Property p = new Property("PageHeader", val);
                    p.DisplayName = Localizer.LS("UI.PageHeader", "页眉:");
                    p.Category = Localizer.LS("UI.Category", "描述信息");
                    p.CategoryKey = Localizer.LS("UI.CategoryKey", "InfoSet");
                    p.ID = FindProperty(p.Key, p.CategoryKey).ID;
                    group.Add(p);
                }
            }
            catch
            {
                System.Windows.MessageBox.Show(Localizer.LS("NestReport.ModifyProperty", "属性修改失败!"));
            }
        }

        private void textPageFooter_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (propertyTreeHandle != IntPtr.Zero)
                {
                    string val = this.textPageFooter.Text;
                    if (val == "")
                    {
                        val = " ";
                    }
                    Property p = new Property("PageFooter", val);
                    p.DisplayName = Localizer.LS("UI.PageFooter", "页脚:");
                    p.Category = Localizer.LS("UI.Category", "描述信息");
                    p.CategoryKey = Localizer.LS("UI.CategoryKey", "InfoSet");
                    p.ID = FindProperty(p.Key, p.CategoryKey).ID;
                    group.Add(p);
                }
            }
            catch
            {
                System.Windows.MessageBox.Show(Localizer.LS("NestReport.ModifyProperty", "属性修改失败!"));
            }
        }

        private void btnLogo_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Microsoft.Win32.OpenFileDialog opd = new Microsoft.Win32.OpenFileDialog();
                // Offers three filters, one per image type: bmp, jpg and png.
                opd.Filter = "(*.bmp)|*.bmp|(*.jpg)|*.jpg|(*.png)|*.png;";
                opd.CheckFileExists = true;
                opd.Multiselect = false;
                if (opd.ShowDialog() == true)
                {
                    // The full path goes both into the field and into group, so OK's existence
                    // check sees the chosen file.
                    string path = Path.GetFullPath(opd.FileName);
                    this.LogPath.Text = path;
                    Property p = new Property("Logo", path);
                    p.DisplayName = Localizer.LS("UI.Logo", "Logo:");
                    p.Category = Localizer.LS("UI.Category", "描述信息");
                    p.CategoryKey = Localizer.LS("UI.CategoryKey", "InfoSet");
                    p.ID = FindProperty(p.Key, p.CategoryKey).ID;
                    group.Add(p);
                }
            }
            catch
            {
                System.Windows.MessageBox.Show(Localizer.LS("NestReport.ModifyProperty", "属性修改失败!"));
            }
        }

        //根据Key得到Property对象
        private Property FindProperty(string key_, string categoryParam)
        {
            Property p = null;
            try
            {
                if (propertyTreeHandle != IntPtr.Zero)
                {
                    PropertyTreeAdapter adapter = new PropertyTreeAdapter(propertyTreeHandle);

                    if (adapter == null)
                    {
                        System.Windows.MessageBox.Show(Localizer.LS("NestReport.SetDataFailed", "获取设置界面数据失败!"));
                    }

                    PropertyGroup propertyGroup = viewDataAdapter.GetViewPropertyFormAdapter(adapter.GetRoot());

                    // A missing category key throws here and is reported by the catch, leaving p
                    // null.
                    foreach (Property item in (List<Property>)propertyGroup.GetCategoryGroup()[categoryParam])
                    {
                        if (item.Key == key_)
                        {
                            p = item;
                        }
                    }
                }
            }
            catch
            {
                System.Windows.MessageBox.Show(Localizer.LS("NestReport.ModifyProperty", "属性修改失败!"));
            }
            return p;
        }

        private void LogPath_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (propertyTreeHandle != IntPtr.Zero)
                {
                    // Typed paths are recorded without checking the file; that check waits for the
                    // OK button.
                    string val = this.LogPath.Text;
                    if (val == "")
                    {
                        val = " ";
                    }
                    Property p = new Property("Logo", val);
                    p.DisplayName = Localizer.LS("UI.Logo", "Logo:");
                    p.Category = Localizer.LS("UI.Category", "描述信息");
                    p.CategoryKey = Localizer.LS("UI.CategoryKey", "InfoSet");
                    p.ID = FindProperty(p.Key, p.CategoryKey).ID;
                    group.Add(p);
                }
            }
            catch
            {
                System.Windows.MessageBox.Show(Localizer.LS("NestReport.ModifyProperty", "属性修改失败!"));
            }
        }
    }
}
