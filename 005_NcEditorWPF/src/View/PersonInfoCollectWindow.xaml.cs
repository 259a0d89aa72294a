/*
 * Lets the user edit the company name, address and sector of the current account. The constructor
 * pre-fills the fields from the shared AccountManagerDialog's PersonalAccountInfo. OKClick sends
 * the edits through IUserService and, when that succeeds, copies them back into the same info
 * object.
 */
using GalaSoft.MvvmLight.Ioc;
using NcEditorWPF.Authentication;
using NcEditorWPF.Authentication.Data;
using System.Windows;
using Bravevia.NcEditor.Localization;

namespace NcEditorWPF.View
{
    /// <summary>
    /// PersonInfoCollectWindow.xaml 的交互逻辑
    /// </summary>
    public partial class PersonInfoCollectWindow : Window
    {
        public PersonInfoCollectWindow()
        {
            InitializeComponent();
            var info = SimpleIoc.Default.GetInstance<AccountManagerDialog>().PersonalAccountInfo;
            CompanyName.Text = info.CompanyName;
            CompanyAddress.Text = info.CompanyLocation;
            CompanySector.Text = info.CompanySector;
        }

        private async void OKClick(object sender, RoutedEventArgs e)
        {
            var companyName = CompanyName.Text;
            var companyAddress = CompanyAddress.Text;
            var companySector = CompanySector.Text;
            // All three fields must be non-empty; otherwise a message is shown and the window
            // stays open.
            if (string.IsNullOrEmpty(companyName) || string.IsNullOrEmpty(companyAddress) || string.IsNullOrEmpty(companySector))
            {
                MessageBox.Show(Localizer.LS("NestReport.NestReportEditWindow.ParmNameEmpty", "字段名称不能为空"));
                return;
            }

            var info = SimpleIoc.Default.GetInstance<AccountManagerDialog>().PersonalAccountInfo;

            // UserCode identifies the account. The address and sector text go into CompanyAddress
            // and Sector, which correspond to CompanyLocation and CompanySector on the local info.
            UpdateAccountInfo updateAccountInfo = new UpdateAccountInfo
            {
                UserCode = info.UserCode,
                CompanyName = companyName,
                CompanyAddress = companyAddress,
                Sector = companySector
            };
            var resultInfo = await SimpleIoc.Default.GetInstance<IUserService>().UpdateAccountInfoAsync(updateAccountInfo);

            // The local info changes only when a result came back with Data true. The window
            // closes either way, and the user gets no message about the outcome.
            if (resultInfo != null && resultInfo.Data)
            {
                info.CompanyName = companyName;
                info.CompanyLocation = companyAddress;
                info.CompanySector = companySector;
            }

            Close();
        }

        private void CancelClick(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
