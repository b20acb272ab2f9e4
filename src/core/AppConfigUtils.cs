/*
 * Appends a key/value pair to the appSettings of the running executable's own configuration file
 * and saves only the changed sections.
 */
using System.Configuration;
using System.Xml.Serialization;

namespace BSyncSetup.core
{
    public class AppConfigUtils
    {
        public static void AddSetting(string Name, string Value)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            config.AppSettings.Settings.Add(Name, Value);

            config.Save(ConfigurationSaveMode.Modified);
        }
    }
}
