/*
 * Supplies the database connection string from the application configuration, statically through
 * ConString or through ConnectionString() on an instance.
 */
using System.Configuration;

namespace Scales_Cloud
{
    class Connection
    {
        // The connection string named Scales_Cloud in App.config.
        static public string ConString
        {
            get { return ConfigurationManager.ConnectionStrings["Scales_Cloud"].ConnectionString; }
        }

        public string ConnectionString()
        {
            return ConString;
        }
    }
}
