/*
 * Base class for the DAL classes that use the main database: the constructor reads the DBType app
 * setting once into a static field shared by every IDAL subclass, and the Helper getter builds a
 * DB helper on MainConString on first use, Access for "0" and SQL Server for "1".
 */
using WMS.Library;
using Model.PublicModel;

namespace WMS.DAL
{
    public abstract class IDAL
    {
        private DBHelper helper = null;
        public static string dbType;
        public IDAL()
        {
            if (dbType == null)
            {
                dbType = System.Configuration.ConfigurationSettings.AppSettings["DBType"];
            }
        }
        public DBHelper Helper
        {
            // Setting it lets one helper serve several DAL objects inside a single batch.
            set { helper = value; }
            get
            {
                if (helper == null)
                {
                    if (dbType == "0")
                    {
                        helper = new AccessDBHelper("MainConString");
                    }
                    else if (dbType == "1")
                    {
                        helper = new SqlServerDBHelper("MainConString");
                    }
                }
                return helper;
            }
        }
    }
}
