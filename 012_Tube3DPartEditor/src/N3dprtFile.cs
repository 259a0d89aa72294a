/*
 * Opens a PartEditWindow as a modal dialog owned by the application's main window, for a new part
 * or an existing file, and returns the window's FilePath after the dialog closes. Both entry
 * points set the static IsFromMFC flag before the window is constructed.
 */
using System;
using System.Windows;

namespace Tube3DPartEditor
{
    public class N3dprtFile
    {
        public static string NewN3dprtFile(string strFolder_,string partNames,bool bSaveConf_)
        {
            PartEditWindow.IsFromMFC = true;
            PartEditWindow win = new PartEditWindow(string.Empty, partNames);
            // Silent mode is not passed in here: any non-empty folder turns it on, so a null or
            // empty folder gives an interactive dialog.
            win.IsSilentMode = !(string.IsNullOrEmpty(strFolder_));
            win.DefaultFolderPath = strFolder_;
            win.IsSaveConfig = bSaveConf_;
            win.Owner = System.Windows.Application.Current.MainWindow;
            win.ShowDialog();
            win.Dispose();
            return win.FilePath;
        }

        public static string OpenN3dprtFile(string strFile_, bool bSilentMode, string partNames_,bool bSaveConf_)
        {
            PartEditWindow.IsFromMFC = true;
            PartEditWindow win = new PartEditWindow(strFile_, partNames_);
            int separatorIndex = strFile_.LastIndexOf('\\');
            // The folder is everything before the last backslash, so C:\a\b.prt gives C:\a; a name
            // with no backslash gives an empty folder.
            win.DefaultFolderPath = separatorIndex >= 0 ? strFile_.Substring(0, separatorIndex) : string.Empty;
            win.IsSilentMode = bSilentMode;
            win.IsSaveConfig = bSaveConf_;
            win.Owner = System.Windows.Application.Current.MainWindow;
            win.ShowDialog();
            win.Dispose();
            return win.FilePath;
        }

    }
}
