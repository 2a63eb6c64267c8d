/*
 * Wraps the appSettings of the program's config file, one property per key. Each access reads the
 * setting again, nothing is cached, and a missing key gives null. Because the class's own name
 * matches the System.Configuration one, Read names that class in full.
 */
namespace PrinoVex.Main
{
    /// <summary>
    /// Product settings, each read from the appSettings of the program's config file under its
    /// own name.
    /// </summary>
    public static class ConfigurationManager
    {
        public static string Brand
        {
            get { return Read("Brand"); }
        }

        public static string Title
        {
            get { return Read("Title"); }
        }

        public static string AppVersion
        {
            get { return Read("AppVersion"); }
        }

        public static string OnlineSupportSite
        {
            get { return Read("OnlineSupportSite"); }
        }

        public static string BuyOnlineSite
        {
            get { return Read("BuyOnlineSite"); }
        }

        public static string HelpFile
        {
            get { return Read("HelpFile"); }
        }

        private static string Read(string p_strKey)
        {
            return System.Configuration.ConfigurationManager.AppSettings[p_strKey];
        }
    }
}
