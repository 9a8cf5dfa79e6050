/*
 * Gives DBHelperDesign a SqlConnection whose connection string is read from the appSettings entry
 * named by conString.
 */
using System.Data.SqlClient;

namespace WMS.Library
{
    // SqlServerClientDB用DBHelperDesign
    public class SqlServerDBHelperDesign : DBHelperDesign
    {
        public SqlServerDBHelperDesign(string conString)
        {
            //从配置文件中读取连接字符串
            connection = new SqlConnection(System.Configuration.ConfigurationSettings.AppSettings[conString]);
        }

        //填充命令的参数
        public void FillParameter(SqlCommand cmd, SqlParameter[] sp)
        {
            // A null array leaves the command's parameters unchanged.
            if (sp == null)
                return;
            foreach (SqlParameter p in sp)
                cmd.Parameters.Add(p);
        }
    }
}
