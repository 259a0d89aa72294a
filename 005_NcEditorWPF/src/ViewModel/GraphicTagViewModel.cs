/*
 * Backs the part mark dialog. The constructor fills the shape choices and the system font names,
 * and the dialog edits MarkData. OK validates MarkData, hands its XML to the engine through the
 * adapter and closes the window with true. Cancel closes it with false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media;
using Bravevia.NcEditor.Localization;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using NcEditorWPF.Model;

namespace NcEditorWPF.ViewModel
{
    /// <summary>
    /// View model of the part mark dialog (GraphicTagDialog). OK sends the mark settings as XML to
    /// the engine: "SetTubePartCadLabel" from the zone UI, "SetTubeCadLabel" from the old one.
    /// </summary>
    public class GraphicTagViewModel : ViewModelBase
    {
        private readonly bool _isFromNewUI;

        public GraphicTagViewModel(bool isFromNewUI)
        {
            _isFromNewUI = isFromNewUI;
            MarkData = new CadMarkViewData();
            // There is one item per ShapeType value, in enum order. Each name is localized under
            // the key "NcEditorWPF.ShapeType." plus the enum name, with the enum name itself as
            // the default.
            Shapes = Enum.GetValues(typeof(ShapeType)).Cast<ShapeType>()
                .Select(t => new ShapeItem(t, Localizer.LS("NcEditorWPF.ShapeType." + t, t.ToString()), null)).ToList();
            // These are the source names of the installed font families, sorted with the current
            // culture's string order.
            TtfFonts = Fonts.SystemFontFamilies.Select(f => f.Source).OrderBy(f => f).ToList();
        }

        public CadMarkViewData MarkData { get; }

        public List<ShapeItem> Shapes { get; }

        public List<string> TtfFonts { get; }

        public RelayCommand<Window> OkCommand => new RelayCommand<Window>(window =>
        {
            // A non-empty Error shows a message box and keeps the dialog open, so nothing is sent
            // to the engine.
            string error = MarkData.Error;
            if (!string.IsNullOrEmpty(error))
            {
                MessageBox.Show(error);
                return;
            }
            // The XML is copied into unmanaged ANSI memory for the engine call. The finally block
            // frees it even when the send throws.
            IntPtr xml = Marshal.StringToHGlobalAnsi(MarkData.SerializerToXml());
            try
            {
                MainViewModel.StaticDataService?.Adapter?.SendNcEditorMsg(_isFromNewUI ? "SetTubePartCadLabel" : "SetTubeCadLabel", xml, IntPtr.Zero);
            }
            finally
            {
                Marshal.FreeHGlobal(xml);
            }
            if (window != null)
            {
                window.DialogResult = true;
                window.Close();
            }
        });

        public RelayCommand<Window> CancelCommand => new RelayCommand<Window>(window =>
        {
            if (window != null)
            {
                window.DialogResult = false;
                window.Close();
            }
        });
    }
}
