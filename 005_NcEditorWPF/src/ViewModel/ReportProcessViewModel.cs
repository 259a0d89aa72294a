/*
 * Finds an already running process by executable name and hands it to subscribers of
 * EmbedAppevent. A lazily created shared instance exists alongside a public constructor. Setting
 * LoadedEmbedProcess to true looks the process up using processPath. Setting ProcessStartSucess to
 * true raises the event again with the process stored last. Dispose only detaches every subscriber
 * and does not touch the process.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.IO;
using System.Diagnostics;

namespace NcEditorWPF.ViewModel
{
    class ReportProcessViewModel : ViewModelBase
    {
        bool startProcessType = false;
        /// <summary>
        /// Defaults to an executable in the application's base directory, and ProcessPath can
        /// replace it. Only its file name without extension is used for the lookup.
        /// </summary>
        string processPath = AppDomain.CurrentDomain.BaseDirectory + @"NestReport.Wpf.exe";
        internal Process process;
        static ReportProcessViewModel reportProcessViewModel;
        /// <summary>
        /// The shared instance is created on first read without locking.
        /// </summary>
        public static ReportProcessViewModel Instance
        {
            get
            {
                if (reportProcessViewModel == null)
                {
                    reportProcessViewModel = new ReportProcessViewModel();
                }
                return reportProcessViewModel;
            }
        }
        public ReportProcessViewModel()
        {
        }
        public bool StartProcessType
        {
            set
            {
                startProcessType = value;
            }
        }
        public string ProcessPath
        {
            set
            {
                processPath = value;
            }
        }
        public event Action<Process> EmbedAppevent;

        /// <summary>
        /// Returns false when no process of that name is running or the lookup throws. With several
        /// matches, the first one in the returned array is taken. Subscribers run before true is
        /// returned.
        /// </summary>
        private bool EmbedProcessByName(string processName)
        {
            try
            {
                Process[] processes = Process.GetProcessesByName(processName);
                if (processes.Length == 0)
                    return false;

                process = processes[0];

                if (EmbedAppevent != null)
                {
                    EmbedAppevent(process);
                }
                return true;
            }
            catch{ return false; }
        }

        /// <summary>
        /// Passes the stored process, which is null if no lookup has succeeded yet.
        /// </summary>
        void RaiseEmbedProcess()
        {
            if (EmbedAppevent != null)
            {
                EmbedAppevent(process);
            }
        }

        public void Dispose()
        {
            if (EmbedAppevent == null)
                return;
            // Works on a snapshot of the invocation list, so each delegate can be removed while
            // the loop runs.
            Delegate[] eventList = EmbedAppevent.GetInvocationList();
            foreach (var eventItem in eventList)
            {
                EmbedAppevent -= eventItem as Action<Process>;
            }
        }

        private bool processStartSucess = false;
        public bool LoadedEmbedProcess
        {
            set
            {
                if (value)
                {
                    EmbedProcessByName(Path.GetFileNameWithoutExtension(processPath));
                }
            }
        }
        public bool ProcessStartSucess
        {
            get
            {
                return processStartSucess;
            }
            set
            {
                processStartSucess = value;
                if (processStartSucess)
                {
                    RaiseEmbedProcess();
                }
            }
        }
    }
}
