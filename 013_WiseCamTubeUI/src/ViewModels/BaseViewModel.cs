/*
 * Base for view models that report property changes to the UI, with a counter that can hold
 * notifications back during a batch of edits. Set writes a backing field and raises the change
 * event. BeginUpdate and EndUpdate nest, and a single all-properties notification goes out only
 * when the outermost EndUpdate runs. The constructor subscribes to UnitSystem.UpdateDisplay so
 * that a display update refreshes every binding, and Disconnect removes that subscription. The
 * SendNcEditorMsg overloads forward messages through UIManager.Adapter.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WiseCamTubeUI.ViewModels
{
    /// <summary>
    /// UI视图模型的基类
    /// </summary>
    public abstract class BaseViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Nesting depth of BeginUpdate calls; while it is above zero RaisePropertyChangedEvent
        /// sends nothing.
        /// </summary>
        private uint m_BeginUpdate;
        /// <summary>
        /// 属性改变事件
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 构造函数
        /// </summary>
        protected BaseViewModel()
        {
            UnitSystem.UpdateDisplay += this.OnUpdateDisplay;
        }
        /// <summary>
        /// 设置属性的值。
        /// </summary>
        /// <typeparam name="T">设置的值的类型。</typeparam>
        /// <param name="field">属性实际依赖的字段。</param>
        /// <param name="value">新的属性值。</param>
        /// <param name="property">被设置的属性名称，如果为null则命名为设置属性调用处的调用属性名。</param>
        protected bool Set<T>(ref T field, T value, [CallerMemberName]string property = null)
        {
            // Equal values return false without raising anything.
            if (Equals(field, value))
                return false;
            field = value;
            this.RaisePropertyChangedEvent(property);
            // Returns false while UIConfigurations.IsDeserializing is set, even though the field
            // has changed and the event was raised.
            return !UIConfigurations.IsDeserializing;
        }

        /// <summary>
        /// 开始批量更新
        /// </summary>
        protected internal virtual void BeginUpdate()
        {
            ++m_BeginUpdate;
        }

        /// <summary>
        /// 结束批量更新
        /// </summary>
        protected internal virtual void EndUpdate()
        {
            if (m_BeginUpdate == 0)
                return;
            --m_BeginUpdate;
            // A null name means all properties changed. The notification only goes out once the
            // counter is back at zero, so after Begin, Begin, End, End only the second End
            // notifies.
            RaisePropertyChangedEvent(null);
        }

        /// <summary>
        /// 收到配置更改事件
        /// </summary>
        private void OnUpdateDisplay(object sender, EventArgs e)
        {
            this.RaisePropertyChangedEvent(null);
        }

        /// <summary>
        /// 引发属性改变事件通知界面更新。
        /// </summary>
        /// <param name="property">属性名字</param>
        public void RaisePropertyChangedEvent(string property)
        {
            if (m_BeginUpdate != 0)
                return;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }

        /// <summary>
        /// 引发属性改变事件通知界面更新
        /// </summary>
        /// <param name="properties"></param>
        public void RaisePropertiesChangedEvent(params string[] properties)
        {
            if (properties == null)
                return;
            foreach (var item in properties)
            {
                // Null or empty names are skipped because an empty name would also be read as all
                // properties.
                if (!string.IsNullOrEmpty(item))
                {
                    RaisePropertyChangedEvent(item);
                }
            }
        }

        /// <summary>
        /// 发送消息到主数控
        /// </summary>
        protected Int32 SendNcEditorMsg(String msg, IntPtr wParam, IntPtr lParam)
        {
            return UIManager.Adapter.SendNcEditorMsg(msg, wParam, lParam);
        }

        /// <summary>
        /// 发送消息到主数控
        /// </summary>
        protected Int32 SendNcEditorMsg(String msg, String wParam, IntPtr lParam)
        {

            // The string is copied into unmanaged ANSI memory that stays valid for the duration of
            // the call and is freed afterwards.
            IntPtr paraPtr = Marshal.StringToHGlobalAnsi(wParam);
            Int32 msgRet = UIManager.Adapter.SendNcEditorMsg(msg, paraPtr, lParam);

            Marshal.FreeHGlobal(paraPtr);

            return msgRet;
        }

        /// <summary>
        /// 通知界面去绑定
        /// </summary>
        public virtual void Disconnect()
        {
            // Until this runs, UpdateDisplay keeps a reference to this instance and keeps calling
            // its handler.
            UnitSystem.UpdateDisplay -= this.OnUpdateDisplay;
        }
    }
}
