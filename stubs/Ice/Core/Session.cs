// Stand-in for the host framework's session: a plain sign-in that takes its user, company and the
// application server's data file from settings (environment variables), with defaults.
using System;
using System.IO;

namespace Ice.Core
{
    public class Session
    {
        public string UserID { get; private set; }
        public string CompanyID { get; private set; }

        /// <summary>
        /// The data file of the application server stand-in (stubs/Server).
        /// </summary>
        public string DataFile { get; private set; }

        public Session()
        {
            UserID = Setting("ERP_USER", "manager");
            CompanyID = Setting("ERP_COMPANY", "MAIN");
            DataFile = Path.GetFullPath(Setting("ERP_DATA_FILE", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data.xml")));
        }

        private static string Setting(string name, string defaultValue)
        {
            string value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }
    }
}
