using GalaSoft.MvvmLight;
using System.Windows;

using System.IO;
using System.Configuration;

namespace NcEditorWPF.ViewModel
{
    public class SplashViewModel : ViewModelBase
    {
        private string title = "";
        public string Title
        {
            get => this.title;
            set => base.Set<string>(ref this.title, value, false, "Title");
        }

        private string splashimg = "";
        public string SplashImg
        {
            get
            {
                // The setting is appended to the current working directory as it stands, so it
                // needs its own leading path separator. A missing key adds nothing to the
                // directory.
                splashimg = System.IO.Directory.GetCurrentDirectory() + System.Configuration.ConfigurationManager.AppSettings["SplashImg"];
                return splashimg;
            }
            set => base.Set<string>(ref this.splashimg, value, false, "SplashImg");
        }

        private string nceditorico;
        public string NcEditorIco
        {
            get
            {
                nceditorico = System.IO.Directory.GetCurrentDirectory() + System.Configuration.ConfigurationManager.AppSettings["NcEditorIco"];
                return nceditorico;
            }
            set => base.Set<string>(ref this.nceditorico, value, false, "NcEditorIco");
        }

        private Visibility copyright = Visibility.Visible;
        public Visibility CopyRight
        {
            get
            {
                copyright = System.Configuration.ConfigurationManager.AppSettings["CopyRight"] == "True" ? Visibility.Visible : Visibility.Collapsed;
                return copyright;
            }
            set => base.Set<Visibility>(ref this.copyright, value, false, "CopyRight");
        }
    }
}
