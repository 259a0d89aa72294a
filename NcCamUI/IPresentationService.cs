namespace NcCamUI
{
    /// <summary>
    /// The look (theme) the program currently shows; the host registers it in IoC.
    /// </summary>
    public interface IPresentationService
    {
        IPresentation CurrentPresentation { get; }
    }

    public interface IPresentation
    {
        /// <summary>
        /// Theme name, e.g. "DarkTheme".
        /// </summary>
        string Name { get; }
    }
}
