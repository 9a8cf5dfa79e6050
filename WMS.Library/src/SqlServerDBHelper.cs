/*
 * Runs named SQL statements against SQL Server and returns row counts, lists, tables, single
 * models or scalars. Every call goes through GetCommand, which looks the name up in sqlMaps, opens
 * the connection held by design, joins its current transaction and writes the argument's values
 * straight into the SQL text. On failure a method rolls back the transaction and calls BatchEnd
 * before it rethrows, and each call closes the connection in finally.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Collections;
using System.Data;
using System.Windows.Forms;


namespace WMS.Library
{
    /// <summary>
    /// 用于访问SqlServerDB的DBHelper
    /// </summary>
    public class SqlServerDBHelper : DBHelper
    {
        public SqlServerDBHelper(string conString)
        {
            // conString is an appSettings key, not a connection string; SqlServerDBHelperDesign
            // reads the actual string.
            design = new SqlServerDBHelperDesign(conString);
        }

        /// <summary>
        /// 调用插入，删除，修改sql语句
        /// </summary>
        /// <param name="sqlName">sql语句的id</param>
        public override int ExecuteNonQuery(string sqlName, object obj)
        {
            // Defaults isShowMessage to true, so failures other than SQL error 547 are rethrown.
            return ExecuteNonQuery(sqlName, obj, true);
        }


        /// <summary>
        /// 调用插入，删除，修改sql语句
        /// </summary>
        /// <param name="sqlName">sql语句的id</param>
        /// <param name="isShowMessage"></param>
        public override int ExecuteNonQuery(string sqlName, object obj, bool isShowMessage)
        {
            int row = 0;
            try
            {
                SqlCommand cmd = GetCommand(sqlName, obj);
                row = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                design.RollBackTransaction();
                design.BatchEnd();
                // With isShowMessage false every failure is swallowed and 0 is returned after the
                // rollback. With true, a SqlException numbered 547 shows a message box and returns
                // 0, and anything else is rethrown.
                if (isShowMessage)
                {
                    if (ex is SqlException && (ex as SqlException).Number == 547)
                    {
                        MessageBox.Show("该数据已经被使用无法删除");
                    }
                    else
                        throw new Exception(ex.Message + ex.StackTrace);
                }
            }
            finally
            {
                design.CloseConnection();
            }
            return row;
        }

        /// <summary>
        /// 根据sql查询返回一个list
        /// </summary>
        /// <param name="sqlName">sql语句的id</param>
        /// <returns>数据库实休的对象加载入List中</returns>
        public override IList<T> QueryForList<T>(string sqlName, object obj)
        {
            // DBAdapter turns the reader's rows into T objects, so the reader is closed only after
            // GetList returns.
            DBAdapter<T> adapter = new DBAdapter<T>();
            IList<T> result = new List<T>();
            SqlDataReader reader = null;

            try
            {
                SqlCommand cmd = GetCommand(sqlName, obj);
                reader = cmd.ExecuteReader();
                result = adapter.GetList(reader);
            }
            catch (Exception e)
            {
                design.CloseDataReader(reader);
                design.RollBackTransaction();
                design.BatchEnd();
                // Callers get a plain Exception whose message joins the original message and stack
                // trace; the original exception is not attached as an inner exception.
                throw new Exception(e.Message + e.StackTrace);
            }
            finally
            {
                design.CloseDataReader(reader);
                design.CloseConnection();
            }
            return result;
        }

        /// <summary>
        /// 根据sql返回一个DataTable
        /// </summary>
        /// <returns>DataTable</returns>
        /// <param name="sqlName">sqlkey</param>
        public override DataTable QueryForDataTable(string sqlName, object obj)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = GetCommand(sqlName, obj);

                SqlDataAdapter adpater = new SqlDataAdapter(cmd);
                // GetCommand has already opened the connection, so Fill leaves it open and the
                // finally block closes it.
                adpater.Fill(dt);
            }
            catch (Exception e)
            {
                design.RollBackTransaction();
                design.BatchEnd();
                throw new Exception(e.Message + e.StackTrace);
            }
            finally
            {
                design.CloseConnection();
            }
            return dt;
        }

        /// <summary>
        /// 根据sql返回数据库中的model实体
        /// </summary>
        /// <param name="sqlName">sqlkey</param>
        public override T QueryForModel<T>(string sqlName, object obj)
        {
            DBAdapter<T> adapter = new DBAdapter<T>();
            T result = default(T);
            SqlDataReader reader = null;
            try
            {
                SqlCommand cmd = GetCommand(sqlName, obj);
                reader = cmd.ExecuteReader();
                result = adapter.GetModel(reader);
            }
            catch (Exception e)
            {
                design.CloseDataReader(reader);
                design.RollBackTransaction();
                design.BatchEnd();
                throw new Exception(e.Message + e.StackTrace);
            }

            finally
            {
                design.CloseDataReader(reader);
                design.CloseConnection();
            }
            return result;
        }


        /// <summary>
        /// 根据sql返回数据库中的一个首字
        /// </summary>
        /// <param name="sqlName">sqlkey</param>
        public override T QueryForObject<T>(string sqlName, object obj)
        {
            int value = 0;

            T returnValue = default(T);
            // For T = int, default(T) boxes to 0, so the next test is true and a null or DBNull
            // scalar returns -10000 instead of 0. Every other T keeps default(T).
            object noResultValue = -10000;

            //设定返回int类型时的结果
            if (returnValue is int)
            {
                returnValue = (T)noResultValue;
            }

            try
            {
                SqlCommand cmd = GetCommand(sqlName, obj);
                object result = cmd.ExecuteScalar();

                if (result != null && !(result is DBNull))
                {
                    // An int T accepts these numeric scalars through Convert.ToInt32, which rounds
                    // to the nearest even number: 2.5 gives 2 and 3.7 gives 4. Values outside
                    // Int32 throw OverflowException and take the catch path. Any other pairing
                    // unboxes directly and needs the exact type, so T = long with an int column
                    // throws InvalidCastException.
                    if (returnValue is int && (result is double || result is short || result is int || result is decimal || result is long))
                    {
                        value = Convert.ToInt32(result);
                        returnValue = (T)(object)value;
                    }
                    else
                        returnValue = (T)result;
                }

            }       
            catch (Exception e)
            {
                design.RollBackTransaction();
                design.BatchEnd();
                throw new Exception(e.Message + e.StackTrace);
            }
            finally
            {
                design.CloseConnection();
            }
            return returnValue;
        }

        /// <summary>
        /// 返回SqlServer的参数化的Command设定参数的方式为参数的对象类型名加"."再加对象成员名，例如User.UserName
        /// </summary>
        /// <param name="sqlName">sql命令名</param>
        /// <param name="obj">参数对象</param>
        /// <returns>参数化的Command</returns>
        private SqlCommand GetCommand(string sqlName, object obj)
        {
            // The incoming name is a key; from here on sqlName holds the mapped SQL text.
            sqlName = sqlMaps.SqlMaps[sqlName];

            SqlCommand cmd = (SqlCommand)design.Connection.CreateCommand();
            // The command joins the transaction design currently holds, so consecutive calls can
            // share one transaction.
            design.OpenConnection();
            cmd.Transaction = (SqlTransaction)design.Transaction;

            // Values are inlined into CommandText by SqlServerDBParameterFill, and no SqlParameter
            // objects are added.
            cmd.CommandText = new SqlServerDBParameterFill().ModelConvertParameter(obj, sqlName);

            return cmd;
        }

        /// <summary>
        /// 取字符列的长度
        /// </summary>
        /// <param name="tableName">表名称</param>
        /// <param name="fildName">列名称</param>
        /// <returns>字符的长度</returns>
        public override int GetFildMaxLeng(string tableName, string fildName)
        {
            // Forwards to the base overload with the fixed arguments 3 and 8.
            return GetFildMaxLeng(tableName, fildName, 3, 8);
        }
    }
}
