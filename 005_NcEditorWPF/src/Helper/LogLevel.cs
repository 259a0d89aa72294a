/*
 * Log severity levels: NotSet is -1, and Trace through Fatal take 0 to 5 in rising order.
 */
using NcEditorWPF.Model;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using Bravevia.NcEditor.Localization;

namespace NcEditorWPF.Helper
{
    public enum LogLevel
    {
        NotSet = -1,
        Trace,
        Debug,
        Info,
        Warn,
        Error,
        Fatal,
    }
}
