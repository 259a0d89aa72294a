namespace Bravevia.Laser.CommonControls
{
    public delegate void LogHandler(string flag, string content, string source = null);

    /// <summary>
    /// The program's log, handed in through SetLog.
    /// </summary>
    public static class Log
    {
        private static LogHandler log;

        public static void SetLog(LogHandler handler)
        {
            log = handler;
        }
    }
}
