using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using Bravevia.NcEditor.Localization;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using NcEditor;
using NcEditorWPF.View;
using NcEditorWPF.ViewModel;

namespace NcEditorWPF
{
    /// <summary>
    /// The program's start: a splash while the engine host, the services and the view models are
    /// set up by ViewModelLocator.Init, then the main window.
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            var splash = new SplashWindow { DataContext = new SplashViewModel() };
            splash.Show();

            // 013's UIManager takes the adapter from CreatedEvent only once it is first touched; the
            // engine host creates the adapter inside Init, so UIManager is handed it from here.
            // The texts take the engine's current language: the one the language menu set before the
            // restart ("takes effect after restart").
            NcEditorAdapter.CreatedEvent += adapter =>
            {
                WiseCamTubeUI.UIManager.Adapter = adapter;
                IntPtr culture = IntPtr.Zero;
                unsafe
                {
                    adapter.SendNcEditorMsg(NcEditorMsg.GetCurrentCultrue, (IntPtr)(&culture), IntPtr.Zero);
                }
                if (culture != IntPtr.Zero)
                {
                    Localizer.InitializeByLang(Marshal.PtrToStringAnsi(culture));
                }
            };
            // The automatic sign-in that Init starts reads this machine's identity through 014's
            // MachineInfoHelper, which reports its failures through IoC.Get<ILogService>().
            if (!SimpleIoc.Default.IsRegistered<NcCamUI.ILogService>())
            {
                SimpleIoc.Default.Register<NcCamUI.ILogService, NcCamUI.LogService>();
            }
            // Sent after a language or work mode change: the program starts again once this one ends.
            Messenger.Default.Register<string>(this, "RebotCurrentPrograme", _ =>
                Exit += (s, a) => Process.Start(Process.GetCurrentProcess().MainModule.FileName));

            ViewModelLocator.Init();

            var window = new MainWindow();
            MainWindow = window;
            window.Show();
            splash.Close();
        }

        protected override void OnExit(ExitEventArgs e)
        {
            ViewModelLocator.Cleanup();
            (ViewModelLocator.GetDataService() as System.IDisposable)?.Dispose();
            base.OnExit(e);
        }
    }
}
