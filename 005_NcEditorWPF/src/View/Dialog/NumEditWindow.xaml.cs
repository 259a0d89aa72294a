using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace NcEditorWPF.View.Dialog
{
    public class NumEditWindow : Window, INotifyPropertyChanged, System.Windows.Markup.IComponentConnector
    {
        #region 属性
        
        private string resultContent;
        public event PropertyChangedEventHandler PropertyChanged = (a, b) => { };
        public string ResultContent
        {
            get => resultContent;
            set { resultContent = value;PropertyChanged(this, new PropertyChangedEventArgs("ResultContent")); }
        }
        public double OutNum { get; set; }

        #endregion

        #region 构造函数
        public NumEditWindow(double num)
        {
            resultContent = num.ToString("0.###");
            InitializeComponent();
            Loaded += (sender, e) => FocusResult();
            PreviewKeyDown += Window_KeyDown;
        }
        #endregion 构造函数

        #region 方法
        /// <summary>
        /// 所有数字按钮的事件函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Num_Click(object sender, RoutedEventArgs e)
        {
            string n = (sender as Button).Content.ToString();
            DoNum(n);
        }
        private void DoNum(string data)
        {
            if (!ResultContent.Equals("0"))
            {
                ResultContent += data;
            }
            else
            {
                ResultContent = data;
            }
            FocusResult();
        }
        /// <summary>
        /// 清理数字函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void COperation_Click(object sender, RoutedEventArgs e)
        {
            DoClear();
        }
        private void DoClear()
        {
            ResultContent = "0";
            FocusResult();
        }
        /// <summary>
        /// 将结果变成double型
        /// </summary>
        /// <returns></returns>
        private double ReadNum()
        {
            double r;
            double.TryParse(ResultContent, out r);
            return r;
        }

        /// <summary>
        /// 将正数转化为负数或负数转化为正数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Negation_Click(object sender, RoutedEventArgs e)
        {
            DoNegative();
        }
        private void DoNegative()
        {
            double r = ReadNum();
            r *= -1;
            ResultContent = r.ToString("0.#########");
        }
        /// <summary>
        /// 确定的函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKNumOperation_Click(object sender, RoutedEventArgs e)
        {
            bool parseSuccessful = double.TryParse(resultContent, out double num);
            if (parseSuccessful)
            {
                OutNum = num;
                DialogResult = true;
                Close();
            }
        }
        /// <summary>
        /// 添加小数点按钮的事件函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Point_Click(object sender, RoutedEventArgs e)
        {
            DoPoint();
        }
        private void DoPoint()
        {
            if (ResultContent.IndexOf(".") == -1)  ResultContent += ".";
            FocusResult();
        }
        /// <summary>
        /// 聚焦结果框的函数
        /// </summary>
        private void FocusResult()
        {
            Result.Focus();
        }
        /// <summary>
        /// 回退按钮的函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Delete_Click(object sender, RoutedEventArgs e)
        {
            DoBack();
        }
        private void DoBack()
        {
            if (ResultContent.Length <= 1)
            {
                ResultContent = "0";
            }
            else
            {
                ResultContent = ResultContent.Substring(0, ResultContent.Length - 1);
            }
            FocusResult();
        }
        /// <summary>
        /// 取消按钮的函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Close_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }
        /// <summary>
        /// 按键触发的功能函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            var k = e.Key.ToString();
            var a = k.Substring(k.Length - 1);
            if ("0123456789".IndexOf(a) >= 0)
            {
                DoNum(a);
                return;
            }
            switch (k)
            {
                case "Decimal":
                    DoPoint();
                    break;
                case "Back":
                    DoBack();
                    break;
                case "OemMinus":
                    DoNegative();
                    break;
                case "c":
                    DoClear();
                    break;
                case "C":
                    DoClear();
                    break;
            }
        }
        #endregion 方法

        #region 类库自动生成的代码
        // 标记该对话框是否已经被加载过，内部使用
        private bool _contentLoaded;

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded) return;
            _contentLoaded = true;

            var resourceLocater = new System.Uri("/NcEditorWPF;component/view/dialog/numeditwindow.xaml", System.UriKind.Relative);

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
                    ((Button)target).Click += new RoutedEventHandler(Close_Click);
                    break;
                case 2:
                    Result = (TextBox)target;
                    break;
                case 3:
                    ((Button)target).Click += new RoutedEventHandler(Num_Click);
                    break;
                case 4:
                    ((Button)target).Click += new RoutedEventHandler(Num_Click);
                    break;
                case 5:
                    ((Button)target).Click += new RoutedEventHandler(Num_Click);
                    break;
                case 6:
                    ((Button)target).Click += new RoutedEventHandler(COperation_Click);
                    break;
                case 7:
                    ((Button)target).Click += new RoutedEventHandler(Num_Click);
                    break;
                case 8:
                    ((Button)target).Click += new RoutedEventHandler(Num_Click);
                    break;
                case 9:
                    ((Button)target).Click += new RoutedEventHandler(Num_Click);
                    break;
                case 10:
                    ((Button)target).Click += new RoutedEventHandler(Delete_Click);
                    break;
                case 11:
                    ((Button)target).Click += new RoutedEventHandler(Num_Click);
                    break;
                case 12:
                    ((Button)target).Click += new RoutedEventHandler(Num_Click);
                    break;
                case 13:
                    ((Button)target).Click += new RoutedEventHandler(Num_Click);
                    break;
                case 14:
                    ((Button)target).Click += new RoutedEventHandler(OKNumOperation_Click);
                    break;
                case 15:
                    negation = (Button)target;
                    negation.Click += new RoutedEventHandler(Negation_Click);
                    break;
                case 16:
                    ((Button)target).Click += new RoutedEventHandler(Num_Click);
                    break;
                case 17:
                    ((Button)target).Click += new RoutedEventHandler(Point_Click);
                    break;
                default:
                    _contentLoaded = true;
                    break;
            }
        }

        // 结果框
        internal TextBox Result;
        // 负号按钮
        internal Button negation;
        #endregion 类库自动生成的的代码
    }
}
