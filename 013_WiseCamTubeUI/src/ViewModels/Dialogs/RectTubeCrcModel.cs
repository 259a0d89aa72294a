/*
 * Dialog view model that sends a weld type, straight-cut flag, weld thickness and selection flag
 * to the NC editor when confirmed. Initialize only stores the window, which the illustration
 * getter needs for its localized image lookup. Confirm marshals the values into a struct in
 * unmanaged memory, sends it with its own message id, frees the buffer and closes the dialog with
 * a true result.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Xml.Serialization;
using Bravevia.NcEditor.Localization;
using WiseCamTubeUI.Checking;
using NcEditor;

namespace WiseCamTubeUI.ViewModels.Dialogs
{
    public class RectTubeCrcModel : BaseViewModel, IModelUI
    {
        private bool m_IsStrightCut = true;
        private double m_WeldThick = 1;

        [XmlAttribute]
        public int Type { get => m_Type; set => Set(ref m_Type, value); }
        [XmlAttribute]
        public bool IsStrightCut { get => m_IsStrightCut; set => Set(ref m_IsStrightCut, value); }
        [XmlAttribute]
        public int IsWeldSelect { get => m_IsWeldSelect; set => Set(ref m_IsWeldSelect, value); }
        [XmlAttribute, LengthUnit, NumberRange("[0, 9999]")]
        public double WeldThick { get => m_WeldThick; set => Set(ref m_WeldThick, value); }

        [XmlIgnore, ProxyDefault]
        public BitmapImage DemoImage
        {
            get
            {
                if (m_BitmapImage == null)
                {
                    // Initialize must have run before the first read, since the lookup goes
                    // through bindWindow; a non-null image is cached, while a null result is
                    // looked up again on each read.
                    m_BitmapImage = bindWindow.TryFindResource("zh-CN" == Localizer.Lang ? "Tube_Weld_LargeSmallWeld_cn" : "Tube_Weld_LargeSmallWeld_en") as BitmapImage;
                }
                return m_BitmapImage;
            }
        }
        [XmlIgnore]
        public ModelCommand<FrameworkElement> ConfirmCommand => m_ConfirmCommand ?? (m_ConfirmCommand = new ModelCommand<FrameworkElement>(OnConfirm));
        private void OnConfirm(FrameworkElement sender)
        {
            Window w = Window.GetWindow(sender);
            // WeldLocation is fixed at -1 and both custom parameters at 0; IsWeldSelect is
            // inverted, so a stored 0 sends true.
            var param = new LargeSmallStruct
            {
                WeldType = m_Type,
                WeldLocation = -1,
                IsStrightCut = m_IsStrightCut,
                WeldThick = m_WeldThick,
                IsWeldSelect = m_IsWeldSelect == 0,
                CustomParam1 = 0,
                CustomParam2 = 0,
            };

            // Freed in finally right after the send returns, so the receiver must copy the data
            // during the call.
            var ptr = Marshal.AllocHGlobal(Marshal.SizeOf(param));
            try
            {
                Marshal.StructureToPtr(param, ptr, true);
                UIManager.Adapter.SendNcEditorMsg(NcEditorMsg.UBTCreate_TubeWeld_24_SetToConfig, ptr, IntPtr.Zero);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
            w.DialogResult = true;
        }

        /// <summary>
        /// No editor query happens here, so the defaults (straight cut on, thickness 1) stand until
        /// changed.
        /// </summary>
        void IModelUI.Initialize(Window win)
        {
            bindWindow = win;
        }

        #region Fields
        private ModelCommand<FrameworkElement> m_ConfirmCommand;
        private Window bindWindow;
        private int m_Type;
        private int m_IsWeldSelect;
        BitmapImage m_BitmapImage;
        #endregion

        #region InternalStructs
        /// <summary>
        /// Same field layout as the struct in LCTubeCrcModel; the order and one-byte bools decide
        /// the offsets the receiver reads.
        /// </summary>
        private struct LargeSmallStruct
        {
            public int WeldType;
            public int WeldLocation;
            [MarshalAs(UnmanagedType.U1)]
            public bool IsStrightCut;
            public double WeldThick;
            [MarshalAs(UnmanagedType.U1)]
            public bool IsWeldSelect;
            public double CustomParam1;
            public double CustomParam2;
        }
        #endregion
    }
}
