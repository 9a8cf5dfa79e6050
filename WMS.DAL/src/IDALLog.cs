/*
 * Base for log DALs such as LogDAL: reads DBType once into its own private static field and, on
 * first Helper access, builds an Access helper on LogConString for "0" or a SQL Server helper for
 * any other value.
 */
using WMS.Library;
namespace WMS.DAL
{
    public abstract class IDALLog
    {
        private DBHelper helper = null;
        private static string dbType;

        public IDALLog()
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
                        helper = new AccessDBHelper("LogConString");
                    }
                    else
                    {
                        helper = new SqlServerDBHelper("LogConString");
                    }
                }
                return helper;
            }
        }
    }

}
