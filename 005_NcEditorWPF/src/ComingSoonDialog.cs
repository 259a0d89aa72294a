/*
 * Provides a single lazily created view model for the coming-soon dialog; the instance is built on
 * first request and reused afterwards.
 */
using NcCamUI;
using NcEditorWPF.View.Authentication;
using System.Windows;

namespace NcEditorWPF
{
    /// <summary>
    /// 正在开发中
    /// </summary>
    internal class ComingSoonDialog : NcViewModelBase
    {
        static ComingSoonDialog _comingSoonDialog;
        public static ComingSoonDialog GetComingSoonDialog()
        {
            if (_comingSoonDialog == null)
            {
                _comingSoonDialog = new ComingSoonDialog();
            }
            return _comingSoonDialog;
        }
    }
}
