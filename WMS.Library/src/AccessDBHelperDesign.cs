/*
 * Gives DBHelperDesign an OleDb connection built from the appSettings entry named by conString.
 */
using System.Data.OleDb;
using System.Configuration;

namespace WMS.Library
{
    public class AccessDBHelperDesign : DBHelperDesign
    {
        public AccessDBHelperDesign(string conString)
        {
            connection = new OleDbConnection(ConfigurationSettings.AppSettings[conString]);
        }

        //填充命令的参数
        public void FillParameter(OleDbCommand cmd, OleDbParameter[] sp)
        {
            // A null array adds nothing, so commands without parameters can pass null.
            if (sp == null)
                return;
            foreach (OleDbParameter p in sp)
                cmd.Parameters.Add(p);
        }
    }
}
