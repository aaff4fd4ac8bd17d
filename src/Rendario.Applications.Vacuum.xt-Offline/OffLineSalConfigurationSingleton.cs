namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// The one configuration of the offline simulation; a caller sets its LoaderType.
    /// </summary>
    public static class OffLineSalConfigurationSingleton
    {
        static readonly SALConfiguration configuration = new SALConfiguration();

        public static SALConfiguration GetConfiguration()
        {
            return configuration;
        }
    }
}
