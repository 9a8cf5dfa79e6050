/*
 * Exports rows into an Excel workbook. A template workbook is copied to a temporary file with "~"
 * added to its name, each row is inserted into the named sheet through the Jet OLE DB provider,
 * and the temporary file is then copied to the destination and deleted. The generic overload takes
 * column names from each property's first custom attribute read as ModelTag, and the DataGridView
 * overload uses the column header texts. Values are passed as string parameters, and any failure
 * is replaced by one generic exception.
 */
using System;
using System.Data;
using System.Xml.Schema;
using System.Collections.Generic;
using System.IO;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;
using WMS.MyAttribute;

namespace WMS.Library
{
    public class ExportExcel
    {
        /// <summary>
        /// 导出对象类型
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="masterPath">母Excel路径</param>
        /// <param name="toPath">目标文件保存路径</param>
        /// <param name="sheetName">sheet表名</param>
        /// <param name="data">要导出的数据</param>
        public void Export<T>(string masterPath, string toPath, string sheetName, IList<T> data)
        {
            // A null or empty list returns at once and writes no file.
            if (data == null || data.Count == 0)
            {
                return;
            }
            // Every exception, including those from the file copies, is replaced by one with a
            // fixed message, so the original detail is not passed on.
            try
            {
                //用来开启Excel的临时EXCLE
                string tempPath = masterPath.Insert(masterPath.LastIndexOf(".xls"), "~");
                // For example, C:\t\mould.xls gives C:\t\mould~.xls. A path without ".xls" makes
                // LastIndexOf return -1, so Insert throws. The copy overwrites any earlier
                // temporary file.
                File.Copy(masterPath, tempPath, true);
                // The Jet Excel 8.0 provider treats the sheet's first row as column names by
                // default, and the bracketed names in the INSERT are matched against that row.
                OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + tempPath + ";Extended Properties=Excel 8.0;");
                try
                {
                    conn.Open();
                    OleDbCommand command = new OleDbCommand();
                    command.Connection = conn;
                    string sql = "";
                    string parame = "";
                    string parameValues = "";

                    //一条条添加记录(必须有一个Excel文档)

                    PropertyInfo[] properties = data[0].GetType().GetProperties();

                    //取得插入语句
                    string format = "INSERT INTO [{0}$]({1}) VALUES({2});";
                    object value;
                    object[] attributes;
                    // The property list comes from the runtime type of the first item and is used
                    // to read every item.
                    foreach (T obj in data)
                    {
                        parame = "";
                        parameValues = "";
                        // The parameters are cleared for each row because the positional ? markers
                        // must match only this row's values.
                        command.Parameters.Clear();
                        foreach (PropertyInfo item in properties)
                        {
                            //取得值
                            value = item.GetValue(obj, null);
                            //取得特性
                            attributes = item.GetCustomAttributes(true);
                            // A property is skipped when its value is null or it has no
                            // attributes. If its first attribute is not a ModelTag, the cast
                            // throws.
                            if (value != null && attributes.Length > 0)
                            {
                                parame += string.Format("[{0}],", ((ModelTag)attributes.GetValue(0)).Tag);
                                parameValues += "?,";
                                // OLE DB binds ? markers by position, so the names @p0, @p1 only
                                // need to differ, and the order of Add calls must follow the
                                // column order. Every value is written as text.
                                command.Parameters.AddWithValue("@p" + command.Parameters.Count, value.ToString());
                            }
                        }
                        // A row with nothing to write produces no INSERT.
                        if (parame == "")
                        {
                            continue;
                        }
                        // The trailing commas are removed, for example "[Code],[Name]," becomes
                        // "[Code],[Name]" and "?,?," becomes "?,?".
                        parame = parame.Remove(parame.LastIndexOf(","));
                        parameValues = parameValues.Remove(parameValues.LastIndexOf(","));
                        // For example, sheet Sheet1 gives INSERT INTO [Sheet1$]([Code],[Name])
                        // VALUES(?,?);.
                        sql = string.Format(format, sheetName, parame, parameValues);
                        command.CommandText = sql;
                        command.ExecuteNonQuery();
                    }
                    command = null;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    // Closing in finally releases the temporary file before it is copied to the
                    // destination.
                    conn.Close();
                    conn.Dispose();
                }
                // The destination is overwritten, and the temporary file is deleted only after a
                // successful copy.
                File.Copy(tempPath, toPath, true);
                File.Delete(tempPath);
            }
            catch (Exception) { throw new Exception("导出Excel时发生未知错误"); }
        }

        /// <summary>
        /// 导出DataGridView的数据
        /// </summary>
        /// <param name="masterPath">母Excel路径</param>
        /// <param name="toPath">目标文件保存路径</param>
        /// <param name="sheetName">sheet表名</param>
        /// <param name="data">要导出的数据</param>
        public void Export(string masterPath, string toPath, string sheetName, DataGridView data)
        {
            // A null grid or a grid with no rows returns at once and writes no file.
            if (data == null || data.Rows.Count == 0)
            {
                return;
            }
            try
            {
                //用来开启Excel的临时EXCLE
                string tempPath = masterPath.Insert(masterPath.LastIndexOf(".xls"), "~");
                File.Copy(masterPath, tempPath, true);
                OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + tempPath + ";Extended Properties=Excel 8.0;");
                try
                {
                    conn.Open();
                    OleDbCommand command = new OleDbCommand();
                    command.Connection = conn;
                    string sql = "";
                    string parame = "";
                    string parameValues = "";

                    //一条条添加记录(必须有一个Excel文档)
                    object value=""; 
                    string name="";
                    DataGridViewRowCollection rows = data.Rows;
                    DataGridViewCellCollection col=null;

                    //取得插入语句
                    string format = "INSERT INTO [{0}$]({1}) VALUES({2});";
                    
                    // Every grid row is exported in display order. A row whose cells are all null
                    // or sit under blank headers is skipped by the check further down.
                    foreach (DataGridViewRow row in rows)
                    {
                        parame = "";
                        parameValues = "";
                        command.Parameters.Clear();
                        col = row.Cells;
                        foreach (DataGridViewCell item in col)
                        {
                            //取得值
                            value = item.Value;
                            //取得列标题
                            name = data.Columns[item.ColumnIndex].HeaderText;
                            // Cells with a null value or an empty header text are left out. Hidden
                            // columns are still exported.
                            if (value != null && name.Length > 0)
                            {
                                parame += string.Format("[{0}],", name);
                                parameValues += "?,";
                                // As in the generic overload, the ? markers are positional and
                                // each value is written as text.
                                command.Parameters.AddWithValue("@p" + command.Parameters.Count, value.ToString());
                            }
                        }
                        if (parame == "")
                        {
                            continue;
                        }
                        parame = parame.Remove(parame.LastIndexOf(","));
                        parameValues = parameValues.Remove(parameValues.LastIndexOf(","));
                        // The sheet name and column list are written into the INSERT text, and the
                        // values go through parameters.
                        sql = string.Format(format, sheetName, parame, parameValues);
                        command.CommandText = sql;
                        command.ExecuteNonQuery();
                    }
                    command = null;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    // Closing in finally releases the temporary file before it is copied out.
                    conn.Close();
                    conn.Dispose();
                }
                File.Copy(tempPath, toPath, true);
                File.Delete(tempPath);
            }
            catch (Exception) { throw new Exception("导出Excel时发生未知错误"); }
        }
    }
}
