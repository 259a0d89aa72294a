/*
 * Fetches ProductVersionInfo records from the IUserService registered in SimpleIoc, either
 * synchronously or asynchronously. Both methods follow the same steps and never return null.
 * Failures are shown in a MessageBox with localized text, and an empty list is returned instead.
 */
using GalaSoft.MvvmLight.Ioc;
using NcEditorWPF.Authentication;
using NcEditorWPF.UpdataCenter;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using Bravevia.NcEditor.Localization;

namespace NcEditorWPF
{
    public static class UpdataRecordNetWorkHelper
    {
        public static List<ProductVersionInfo> GetRecored()
        {
            try
            {
                var result = SimpleIoc.Default.GetInstance<IUserService>().GetProductVersionInfoList();

                // A null result or a nonzero Code shows the network error. A nonzero Code that
                // still carries Data returns that Data after the message.
                if (result == null || result.Code != 0)
                {
                    MessageBox.Show(Localizer.LS("NcEditorWPFPlane.NcMainWindow.NetError", "网络错误:"));
                }
                if (result != null && result.Data != null)
                {
                    return result.Data;
                }
            }
            catch (Exception ex)
            {
                // Any exception from getting the service or calling it is shown as the localized
                // error prefix plus the exception message.
                MessageBox.Show(Localizer.LS("NcEditorWPFPlane.NcMainWindow.UnKnowError", "错误:") + ex.Message);
            }

            // Reached after an exception, or when the result or its Data is null.
            return new List<ProductVersionInfo>();
        }

        public static async Task<List<ProductVersionInfo>> GetRecoredAsync()
        {
            try
            {
                var result = await SimpleIoc.Default.GetInstance<IUserService>()
                    .GetProductVersionInfoListAsync();

                if (result == null || result.Code != 0)
                {
                    MessageBox.Show(Localizer.LS("NcEditorWPFPlane.NcMainWindow.NetError", "网络错误:"));
                }
                if (result != null && result.Data != null)
                {
                    return result.Data;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Localizer.LS("NcEditorWPFPlane.NcMainWindow.UnKnowError", "错误:") + ex.Message);
            }

            // As in GetRecored, an empty list stands for every failure, so callers need no null
            // check.
            return new List<ProductVersionInfo>();
        }



    }
}
