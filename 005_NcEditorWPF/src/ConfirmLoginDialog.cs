/*
 * Backs a login confirmation window; its OK and Cancel commands set the hosting Window's
 * DialogResult, which closes a window shown with ShowDialog.
 */
using NcCamUI;
using NcEditorWPF.View.Authentication;
using System.Windows;

namespace NcEditorWPF
{
    /// <summary>
    /// 登录二次确认
    /// </summary>
    internal class ConfirmLoginDialog : NcViewModelBase
    {
        public ConfirmLoginDialog()
        {
            AddCommand("OnOK", OnOK);
            AddCommand("OnCancel", OnCancel);
        }

        public bool Result { get; set; } = false;

        void OnOK()
        {
            (this.View as Window).DialogResult = true;
        }

        void OnCancel()
        {
            (this.View as Window).DialogResult = false;
        }
    }
}
