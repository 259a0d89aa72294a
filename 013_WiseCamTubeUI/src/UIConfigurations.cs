using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using WiseCamTubeUI.Helpers;
using WiseCamTubeUI.ViewModels.Dialogs;
using WiseCamTubeUI.ViewModels.MakingTubeModels;
using WiseCamTubeUI.ViewModels.RailingStaircaseDissection;
using WiseCamTubeUI.ViewModels.Technics;

namespace WiseCamTubeUI
{
    /// <summary>
    /// The models of the module windows, kept between runs in one XML file (WiseCamTubeUI.xml in
    /// the editor's configuration directory, else beside the program).
    /// </summary>
    [XmlRoot("WiseCamTubeUI")]
    public class UIConfigurations
    {
        /// <summary>
        /// Set while models are filled from XML or generated, so that setters skip their side
        /// effects.
        /// </summary>
        public static bool IsDeserializing { get; set; }

        /// <summary>
        /// Set while a calculation writes its results back into the models.
        /// </summary>
        public static bool IsCalculating { get; set; }

        private static UIConfigurations s_Instance;

        public static UIConfigurations Instance => s_Instance ?? (s_Instance = Load());

        public RectTubeCrcModel RectTubeCrcModel { get; set; } = new RectTubeCrcModel();

        public LCTubeCrcModel LCTubeCrcModel { get; set; } = new LCTubeCrcModel();

        public TechSoarKerfViewModel TechSoarKerf { get; set; } = new TechSoarKerfViewModel();

        public RNormalOptimize RNormalOptimize { get; set; } = new RNormalOptimize();

        public OneKeyUPathModel OneKeyUPathModel { get; set; } = new OneKeyUPathModel();

        public MakeTubeParams MakeTubeParams { get; set; } = new MakeTubeParams();

        public RaillingSettingViewModel RaillingSetting { get; set; } = new RaillingSettingViewModel();

        internal static string FilePath
        {
            get
            {
                string dir = null;
                if (UIManager.Adapter != null)
                {
                    var ptr = Marshal.AllocHGlobal(512);
                    Marshal.WriteByte(ptr, 0);
                    UIManager.Adapter.SendNcEditorMsg("GetActiveConfigDir", ptr, IntPtr.Zero);
                    dir = Marshal.PtrToStringAnsi(ptr);
                    Marshal.FreeHGlobal(ptr);
                }
                if (string.IsNullOrEmpty(dir) || !Directory.Exists(dir))
                    dir = AppDomain.CurrentDomain.BaseDirectory;
                return Path.Combine(dir, "WiseCamTubeUI.xml");
            }
        }

        /// <summary>
        /// A missing or unreadable file gives the defaults.
        /// </summary>
        private static UIConfigurations Load()
        {
            UIConfigurations config = null;
            var path = FilePath;
            IsDeserializing = true;
            try
            {
                if (File.Exists(path))
                    config = XmlHelper.DeserializeFile<UIConfigurations>(path);
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                IsDeserializing = false;
            }

            config = config ?? new UIConfigurations();
            config.MakeTubeParams.Initialized();
            return config;
        }

        public static void Save()
        {
            XmlHelper.SerializeToFile(Instance, FilePath);
        }
    }
}
