/*
 * Dialog view model that edits two correction values for a tube weld at a chosen location, seeds
 * them from the NC editor and sends the edited settings back. Initialize asks the editor for its
 * current location, and for a decremented location of 4 or 5 fetches an eight-double array whose
 * entries 3 and 4 seed the waist and leg thicknesses. Changing Location copies the matching
 * thickness into both correction values and swaps the illustration. Confirm packs the fields into
 * a struct in unmanaged memory, sends it, frees it and closes the dialog with a true result.
 * Initialize must run before the image is loaded, because the lookup goes through the stored
 * window.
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
    public class LCTubeCrcModel : BaseViewModel, IModelUI
    {
        /// <summary>
        /// Thickness used when Location is 1; copied into both correction values on that switch.
        /// </summary>
        private double m_LegThickness = 0;
        /// <summary>
        /// Thickness used for every Location other than 1.
        /// </summary>
        private double m_WaistThickness = 0;

        public int Location
        {
            get => m_Location;
            set
            {
                // Set returns false for an unchanged value, so reassigning the same location
                // leaves user-edited correction values alone.
                if (!Set(ref m_Location, value))
                    return;

                // Example: a leg thickness of 3 makes Location 1 set TopCrcValue and BtmCrcValue
                // both to 3; Location 2 copies the waist thickness instead.
                double d = value == 1 ? m_LegThickness : m_WaistThickness;
                TopCrcValue = d; BtmCrcValue = d;
                UpdateImage();
            }
        }

        [XmlAttribute]
        public int Type { get => m_Type; set => Set(ref m_Type, value); }

        [XmlAttribute, LengthUnit, NumberRange("[0, 9999]")]
        public double TopCrcValue { get => m_TopCrcValue; set => Set(ref m_TopCrcValue, value); }
        [XmlAttribute, LengthUnit, NumberRange("[0, 9999]")]
        public double BtmCrcValue { get => m_BtmCrcValue; set => Set(ref m_BtmCrcValue, value); }

        [XmlAttribute]
        public int IsWeldSelect { get => m_IsWeldSelect; set => Set(ref m_IsWeldSelect, value); }


        [XmlIgnore, ProxyDefault]
        public BitmapImage DemoImage
        {
            get
            {
                // The first read loads the illustration for the current location; while the lookup
                // yields null, each read retries it.
                if (m_BitmapImage == null)
                {
                    UpdateImage();
                }
                return m_BitmapImage;
            }
            set => Set(ref m_BitmapImage, value);
        }
        [XmlIgnore]
        public ModelCommand<FrameworkElement> ConfirmCommand => m_ConfirmCommand ?? (m_ConfirmCommand = new ModelCommand<FrameworkElement>(OnConfirm));
        private void OnConfirm(FrameworkElement sender)
        {
            // The window is found from the element passed as the command parameter; setting its
            // DialogResult at the end closes the dialog.
            Window w = Window.GetWindow(sender);
            // IsWeldSelect is inverted, so a stored 0 sends true; WeldThick is fixed at 0 and
            // IsStrightCut at false for this dialog.
            var param = new LargeSmallStruct
            {
                WeldType = m_Type + 2, //为了兼容大小头
                WeldLocation = m_Location,
                WeldThick = 0,
                CustomParam1 = m_TopCrcValue,
                CustomParam2 = m_BtmCrcValue,
                IsWeldSelect = m_IsWeldSelect == 0,
                IsStrightCut = false,
            };

            // Marshal.SizeOf gives the unmanaged size under the struct's layout, including the
            // one-byte bools and the padding before the doubles.
            var ptr = Marshal.AllocHGlobal(Marshal.SizeOf(param));
            try
            {
                // The struct has no reference-type fields, so passing true for fDeleteOld has
                // nothing to release in the fresh buffer.
                Marshal.StructureToPtr(param, ptr, true);
                // The buffer is freed in finally right after this call returns, so the receiver
                // must take what it needs during the call.
                UIManager.Adapter.SendNcEditorMsg(NcEditorMsg.UBTCreate_TubeWeld_SetToConfig, ptr, IntPtr.Zero);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
            // Reached only after the message is sent; if sending throws, the dialog stays open.
            w.DialogResult = true;
        }

        /// <summary>
        /// Writes backing fields directly, so no change notification is raised for the seeded
        /// values.
        /// </summary>
        void IModelUI.Initialize(Window win)
        {
            bindWindow = win;
            // Four-byte buffer that receives the int location written by the editor.
            var ptr = Marshal.AllocHGlobal(4);

            UIManager.Adapter.SendNcEditorMsg(NcEditorMsg.UBTCreate_TubeWeld_GetCurLocation, ptr, IntPtr.Zero);
            int curloc = Marshal.ReadInt32(ptr);
            // The reported location is lowered by one before comparison, so an editor value of 6
            // becomes 5.
            curloc--;

            // Only decremented locations 4 and 5 fetch thickness data; any other value zeroes all
            // four values and frees the buffer before returning.
            if (curloc != 4 && curloc != 5)
            {
                m_LegThickness = 0;
                m_WaistThickness = 0;
                m_TopCrcValue = 0;
                m_BtmCrcValue = 0;
                Marshal.FreeHGlobal(ptr);
                return;
            }
            // The decremented location is written back as input to the second message and read
            // again afterwards, so the editor's reply decides the branch below.
            Marshal.WriteInt32(ptr, curloc);
            var arr = new double[8];
            var arrPtr = Marshal.AllocHGlobal(arr.Length * sizeof(double));
            // Zeros are copied into the unmanaged array so entries the editor leaves unset read
            // back as 0.
            Marshal.Copy(arr, 0, arrPtr, arr.Length);
            UIManager.Adapter.SendNcEditorMsg(NcEditorMsg.UBTCreate_TubeWeld_GetCurCrcValue, ptr, arrPtr);
            curloc = Marshal.ReadInt32(ptr);
            Marshal.Copy(arrPtr, arr, 0, arr.Length);
            Marshal.FreeHGlobal(ptr);
            Marshal.FreeHGlobal(arrPtr);
            double d = 0;
            // Example: arr[3] = 2, arr[4] = 3 and m_Location still 0 give leg 3, waist 2 and both
            // correction values 2; for location 5 both thicknesses take arr[3].
            if (curloc == 5)
            {
                d = m_WaistThickness = m_LegThickness = arr[3];
            }
            else
            {
                m_LegThickness = arr[4];
                m_WaistThickness = arr[3];

                d = m_Location == 1 ? arr[4] : arr[3];
            }
            
            m_TopCrcValue = m_BtmCrcValue = d;
        }

        private void UpdateImage()
        {
            // Location 1 shows the leg illustration, and every other location shows the waist
            // illustration.
            if (m_Location == 1)
            {
                // The Chinese image is chosen only for the exact tag "zh-CN"; a missing resource,
                // or one that isn't a BitmapImage, leaves DemoImage null.
                DemoImage = bindWindow.TryFindResource("zh-CN" == Localizer.Lang ? "Tube_Weld_LCWeldCrcLeg_cn" : "Tube_Weld_LCWeldCrcLeg_en") as BitmapImage;
            }
            else
            {
                DemoImage = bindWindow.TryFindResource("zh-CN" == Localizer.Lang ? "Tube_Weld_LCWeldCrcWaist_cn" : "Tube_Weld_LCWeldCrcWaist_en") as BitmapImage;
            }            
        }

        #region Fields
        private ModelCommand<FrameworkElement> m_ConfirmCommand;
        private Window bindWindow;
        private int m_Location;
        private int m_Type;
        private double m_TopCrcValue;
        private double m_BtmCrcValue;
        private int m_IsWeldSelect;
        BitmapImage m_BitmapImage;
        #endregion

        #region InternalStructs
        /// <summary>
        /// The field order and one-byte bool marshaling fix the offsets the receiving side reads,
        /// so reordering, retyping or removing fields changes the data sent.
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
