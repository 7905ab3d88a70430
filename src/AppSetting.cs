/*
 * Reads and rewrites named connection strings in the running executable's configuration file
 * through one loaded Configuration object.
 */
using System.Configuration;

namespace MelvoLio
{
    public class AppSetting
    {
        private readonly Configuration config;

        public AppSetting()
        {
            // ConfigurationUserLevel.None opens the application-wide file, not a per-user one.
            config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        }

        public string GetConnectionString(string key)
        {
            return config.ConnectionStrings.ConnectionStrings[key].ConnectionString;
        }

        public void SaveConnectionString(string key, string value)
        {
            config.ConnectionStrings.ConnectionStrings[key].ConnectionString = value;
            // Modified mode writes only the changed settings back to disk.
            config.Save(ConfigurationSaveMode.Modified);
        }
    }
}
