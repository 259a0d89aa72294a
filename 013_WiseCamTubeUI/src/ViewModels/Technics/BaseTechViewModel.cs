/*
 * Provides base classes for technique view models. BaseTechViewModel exposes a title, a UI panel
 * and a technique type. Its ConfirmCommand closes the dialog and passes the numeric technique type
 * to OnConfirmed. BaseAutoTechViewModel<T> wraps a technique T for automatic use. It forces T to
 * show its automatic parameters instead of its normal ones, and forwards the type and confirmation
 * to T. The non-generic BaseAutoTechViewModel adds a serialized IsActive switch.
 */
using System.Windows;
using System.Windows.Controls;
using WiseCamTubeUI.Checking;
using System.Xml.Serialization;

namespace WiseCamTubeUI.ViewModels.Technics
{
    /// <summary>
    /// 工艺基类
    /// </summary>
    public abstract class BaseTechViewModel : BaseViewModel
    {
        [XmlIgnore]
        public abstract string Title { get; }

        internal abstract void OnConfirmed(int flag);
        internal abstract TechnicTypes GetTechnicType();
        internal abstract UserControl GetUI();

        //已选择某种工艺时，用于显示工艺参数的Visibility
        [XmlIgnore]
        public virtual Visibility ParamsForTech { get; internal set; }

        /// <summary>
        /// Created on first access and reused afterwards.
        /// </summary>
        ModelCommand<Window> m_ConfirmCommand;
        [XmlIgnore]
        public ModelCommand<Window> ConfirmCommand
            => m_ConfirmCommand ?? (m_ConfirmCommand = new ModelCommand<Window>(OnConfirmed));


        void OnConfirmed(Window win)
        {
            // Setting DialogResult on a window shown with ShowDialog closes it before the
            // technique is applied.
            win.DialogResult = true;
            OnConfirmed((int)GetTechnicType());
        }



        //已选择自动工艺时，用于显示自动工艺参数的Visibility
        [XmlIgnore]
        public virtual Visibility ParamsForAutoTech { get; internal set; } = Visibility.Collapsed;
    }


    /// <summary>
    /// 自动应用的工艺模型
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class BaseAutoTechViewModel<T> : BaseAutoTechViewModel where T : BaseTechViewModel, new()
    {
        T m_Technic;
        [XmlElement]
        public T Technic
        {
            get
            {
                // Created on first access with the automatic parameters visible and the normal
                // ones collapsed.
                if (m_Technic == null)
                {
                    m_Technic = new T()
                    {
                        ParamsForTech = Visibility.Collapsed,
                        ParamsForAutoTech = Visibility.Visible
                    };
                }
                return m_Technic;
            }
            set
            {
                m_Technic = value;
                // Assigning null is allowed. The getter then creates a new default T on its next
                // access.
                if (m_Technic != null)
                {
                    m_Technic.ParamsForTech = Visibility.Collapsed;
                    m_Technic.ParamsForAutoTech = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Creating Technic here may happen as a side effect of the getter.
        /// </summary>
        internal override int GetTechnicType() => (int)Technic.GetTechnicType();

        internal override void OnConfirmed(int flag)
        {
            Technic.OnConfirmed(flag);
        }
    }

    /// <summary>
    /// 自动应用的工艺模型,这个对象将会被序列化，共外部程序调用设置自动工艺
    /// </summary>
    public abstract class BaseAutoTechViewModel : BaseViewModel
    {
        /// <summary>
        /// 自动应用是否生效（false为不生效）
        /// </summary>
        [XmlAttribute]
        public bool IsActive { get; set; }

        internal abstract void OnConfirmed(int flag);
        internal abstract int GetTechnicType();
    }
}
