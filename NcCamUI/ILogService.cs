namespace NcCamUI
{
    /// <summary>
    /// Tells the user of what went wrong.
    /// </summary>
    public interface ILogService
    {
        void ShowWarning(string message);
    }
}
