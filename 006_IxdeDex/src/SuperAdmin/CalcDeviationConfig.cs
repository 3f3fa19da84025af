/*
 * Keeps one lazily created shared instance that caches the connection string named by the
 * "CalcDeviationCsName" app setting.
 */
using System;
using System.Configuration;

namespace IxdeDex.SuperAdmin
{
    public class CalcDeviationConfig
    {
        private static CalcDeviationConfig _thisInstance;

        private CalcDeviationConfig()
        {
        }

        private string _connectionString { get; set; }

        public static CalcDeviationConfig ThisInstance
        {
            get
            {
                if (_thisInstance == null)
                {
                    _thisInstance = new CalcDeviationConfig();
                }

                return _thisInstance;
            }
        }

        public static string ConnectionString
        {
            get
            {
                // Only a non-empty value is cached. When the setting is missing, null is returned
                // and nothing is stored, so every call reads the configuration again.
                if (String.IsNullOrEmpty(ThisInstance._connectionString))
                {
                    var conn = ConfigurationManager.AppSettings["CalcDeviationCsName"];
                    if (String.IsNullOrEmpty(conn))
                    {
                        return null;
                    }
                    // If no connection string entry has that name, the indexer returns null and
                    // reading ConnectionString throws.
                    ThisInstance._connectionString = ConfigurationManager.ConnectionStrings[conn].ConnectionString;
                }
                return ThisInstance._connectionString;
            }
        }
    }
}
