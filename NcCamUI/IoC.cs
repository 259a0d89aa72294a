using GalaSoft.MvvmLight.Ioc;

namespace NcCamUI
{
    /// <summary>
    /// The program's service container: the services that ViewModelLocator registers in SimpleIoc.
    /// </summary>
    public static class IoC
    {
        public static T Get<T>() where T : class
        {
            return SimpleIoc.Default.GetInstance<T>();
        }
    }
}
