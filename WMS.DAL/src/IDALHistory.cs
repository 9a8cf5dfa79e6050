/*
 * Same lazy helper selection as IDAL, but on the HistoryConString connection string and with its
 * own private static copy of DBType; "0" chooses Access, and any other value, including a missing
 * setting, chooses SQL Server.
 */
using WMS.Library;
namespace WMS.DAL
{
    public abstract class IDALHistory
    {
        private DBHelper helper = null;
        private static string dbType;

        public IDALHistory()
        {
            if (dbType == null)
            {
                dbType = System.Configuration.ConfigurationSettings.AppSettings["DBType"];
            }
        }
        public DBHelper Helper
        {
            set { helper = value; }
            get
            {
                if (helper == null)
                {
                    if (dbType == "0")
                    {
                        helper = new AccessDBHelper("HistoryConString");
                    }
                    else
                    {
                        helper = new SqlServerDBHelper("HistoryConString");
                    }
                }
                return helper;
            }
        }
    }
}
