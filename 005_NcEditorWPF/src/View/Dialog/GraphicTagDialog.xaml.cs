using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace NcEditorWPF.View.Dialog
{
    public class GraphicTagDialog : Window, System.Windows.Markup.IComponentConnector
    {
        // 标记该对话框是否已经被加载过，内部使用
        private bool _contentLoaded;

        public GraphicTagDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 用于判断不可用的输入数据（只能为数字，小数点，减号）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Text_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            Regex re = new Regex("[^0-9.-]+");    
            e.Handled = re.IsMatch(e.Text);       // 只要有一个不允许的字符，返回true
        }

        /// <summary>
        /// 只能输入整数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Text_PreviewCountInput(object sender, TextCompositionEventArgs e)
        {
            try
            {
                int num = int.Parse(e.Text ?? "");
            }
            catch (System.FormatException)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 键盘按下按键不可为空格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }

        private void OnPreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            var k = FocusManager.GetFocusedElement(this);
            if (k != null && k.IsMouseOver == false)
            {
                FocusManager.SetFocusedElement(this, this);
            }
            base.OnPreviewMouseDown(e);
        }


        // 类库自动生成 以下
        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded) return;

            _contentLoaded = true;

            var resourceLocater = new System.Uri("/NcEditorWPF;component/view/dialog/graphictagdialog.xaml", System.UriKind.Relative);

            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    ((GraphicTagDialog)target).PreviewMouseDown += new MouseButtonEventHandler(OnPreviewMouseDown);
                    break;
                case 2:
                    rbgraph = (RadioButton)target;
                    break;
                case 3:
                    rbText = (RadioButton)target;
                    break;
                case 4:
                    sharpbox = (ComboBox)target;
                    break;
                case 5:
                    rbPartName = (RadioButton)target;
                    break;
                case 6:
                    rbAutoNumber = (RadioButton)target;
                    break;
                case 7:
                    cadSize = (TextBox)target;
                    cadSize.PreviewKeyDown += new KeyEventHandler(TextBox_PreviewKeyDown);
                    cadSize.PreviewTextInput += new TextCompositionEventHandler(Text_PreviewTextInput);
                    break;
                case 8:
                    rbCustom = (RadioButton)target;
                    break;
                case 9:
                    textCustom = (TextBox)target;
                    break;
                case 10:
                    ttfsharpbox = (ComboBox)target;
                    break;
                case 11:
                    shxsharpbox = (ComboBox)target;
                    break;
                case 12:
                    textSize = (TextBox)target;
                    textSize.PreviewKeyDown += new KeyEventHandler(TextBox_PreviewKeyDown);
                    textSize.PreviewTextInput += new TextCompositionEventHandler(Text_PreviewTextInput);
                    break;
                case 13:
                    txPartName = (TextBlock)target;
                    break;
                case 14:
                    safeDistance = (TextBox)target;
                    safeDistance.PreviewKeyDown += new KeyEventHandler(TextBox_PreviewKeyDown);
                    safeDistance.PreviewTextInput += new TextCompositionEventHandler(Text_PreviewTextInput);
                    break;
                case 15:
                    scale = (TextBox)target;
                    scale.PreviewKeyDown += new KeyEventHandler(TextBox_PreviewKeyDown);
                    scale.PreviewTextInput += new TextCompositionEventHandler(Text_PreviewTextInput);
                    break;
                case 16:
                    counts = (TextBox)target;
                    counts.PreviewKeyDown += new KeyEventHandler(TextBox_PreviewKeyDown);
                    counts.PreviewTextInput += new TextCompositionEventHandler(Text_PreviewCountInput);
                    break;
                case 17:
                    distance = (TextBox)target;
                    distance.PreviewKeyDown += new KeyEventHandler(TextBox_PreviewKeyDown);
                    distance.PreviewTextInput += new TextCompositionEventHandler(Text_PreviewTextInput);
                    break;
                default:
                    _contentLoaded = true;
                    break;
            }
        }

        // RadioButton 图形项
        internal RadioButton rbgraph;
        // RadioButton 字符项
        internal RadioButton rbText;
        // 标记字条选项框 （列表中是CAD字条项）
        internal ComboBox sharpbox;
        // RadioButton 图名项
        internal RadioButton rbPartName;
        // RadioButton 自动编号项
        internal RadioButton rbAutoNumber;
        // CAD Size 框
        internal TextBox cadSize;
        // RadioButton 自定义项
        internal RadioButton rbCustom;
        // 自定义框内容
        internal TextBox textCustom;
        // 标记字条选项框 （列表中是TTF字条项）
        internal ComboBox ttfsharpbox;
        // 标记字条选项框 (列表中是shx文件项)
        internal ComboBox shxsharpbox;
        // 字符高度框
        internal TextBox textSize;
        // 文字显示：工件1.nc
        internal TextBlock txPartName;
        // 安全距离框
        internal TextBox safeDistance;
        // 比例
        internal TextBox scale;
        // 步进次数
        internal TextBox counts;
        // 步进距离
        internal TextBox distance;
    }
}
