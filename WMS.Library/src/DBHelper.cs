/*
 * Abstract base for the database helpers. It holds the SQL map loaded from configuration and the
 * design object that owns the connection and transaction state. Subclasses implement the execute
 * and query methods. This class adds overloads that pass a null argument, ExecuteBatch, which runs
 * a delegate's calls on one connection inside one transaction, and a column-length lookup based on
 * GetSchema.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;

namespace WMS.Library
{
    /// <summary>
    /// 创建数据库访问基类
    /// </summary>
    public abstract class DBHelper
    {
        /// <summary>
        /// sql语句字典对象
        /// </summary>
        protected readonly DBHelperSqlMap sqlMaps = new DBHelperSqlMap();

        /// <summary>
        /// 连接设计类
        /// </summary>
        protected DBHelperDesign design;
        /// <summary>
        /// Subclass methods use the design field directly, so assigning this property changes the
        /// connection they use as well.
        /// </summary>
        public DBHelperDesign Design
        {
            get { return design; }
            set{design = value; }
        }

        /// <summary>
        /// 执行事务
        /// </summary>
        public delegate void ExecuteFunctionHandler();
        /// <summary>
        /// The flags are set before the delegate runs: IsBatch keeps the connection open between
        /// its commands, and IsTransaction makes the first command begin the transaction. On
        /// success the transaction is committed and then BatchEnd closes the connection. On failure
        /// the transaction is rolled back and the original exception is rethrown with its stack
        /// trace intact.
        /// </summary>
        public void ExecuteBatch(ExecuteFunctionHandler executeFunction)
        {
            Design.IsBatch = true;
            Design.IsTransaction = true;
            try
            {
                executeFunction();
                // Commits only when some command actually began a transaction. A delegate that ran
                // no commands leaves nothing to commit.
                Design.ExecuteTransaction();
                Design.BatchEnd();
            }
            catch (Exception)
            {
                // When a subclass method has already rolled back and ended the batch, this second
                // rollback finds no transaction and does nothing.
                Design.RollBackTransaction();
                Design.BatchEnd();
                throw;
            }
        }

        #region 获取数据库字段属性  
        /// <summary>
        /// 获取数据库表字段属性
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="fildName"></param>
        /// <returns>字段长度</returns>
        public abstract int GetFildMaxLeng(string tableName, string fildName);

        /// <summary>
        /// 获取数据库表字段属性 默认使用.net的GetSchema方法获取Schema
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="fildName">字段名</param>
        /// <param name="fildNameIndex">字段名列索引（SQLSERVER[2],MSACCESS[3]）</param>
        /// <param name="fildLengthIndex">字段长度列索引（SQLSERVER[6],MSACCESS[13]）</param>
        /// <returns>字段长度</returns>
        public virtual int GetFildMaxLeng(string tableName, string fildName, int fildNameIndex, int fildLengthIndex)
        {
            // The result stays 0 when the table or column is not found, when the length cell is
            // not int or Int64, or when any exception occurs.
            int leng = 0;
            try
            {
                Design.OpenConnection();
                // The restriction array leaves catalog and schema null and filters on the table
                // name only.
                DataTable metaInfo = Design.Connection.GetSchema("columns", new string[3] { null, null, tableName });
                DataRowCollection rows = metaInfo.Rows;
                foreach (DataRow item in rows)
                {
                    // Both names are lowercased before comparing, so "Name" matches "NAME".
                    if (item[fildNameIndex].ToString().ToLower() == fildName.ToLower())
                    {
                        // Cells of other types, such as DBNull for non-text columns, leave 0 and
                        // the scan continues. An Int64 above int's range fails int.Parse and ends
                        // in the catch with 0.
                        if (item[fildLengthIndex] is int || item[fildLengthIndex] is Int64)
                        {
                            leng = int.Parse(item[fildLengthIndex].ToString());
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Returning from the catch still runs the finally block, which closes the
                // connection unless a batch is running.
                return leng;
            }
            finally
            {
                Design.CloseConnection();
            }
            return leng;
        }
        #endregion

        /// <summary>
        /// 执行一个无返回值结果集 如：Insert Update Delete
        /// </summary>
        /// <param name="sqlName">执行的sqlMap Id</param>
        /// <param name="obj">嵌套对象</param>
        /// <returns>受影响的行数</returns>
        public abstract int ExecuteNonQuery(string sqlName, object obj);

        /// <summary>
        /// The null argument makes the parameter fill return the SQL unchanged.
        /// </summary>
        public int ExecuteNonQuery(string sqlName)
        {
            return ExecuteNonQuery(sqlName, null);
        }

        /// <summary>
        /// 执行一个无返回值结果集 如：Insert Update Delete
        /// </summary>
        /// <param name="sqlName">执行的sqlMap Id</param>
        /// <param name="obj">嵌套对象</param>
        /// <param name="isShowMessage">是否重新抛出异常 ，如果true 取得异常信息并弹出MessageBox信息 ，如果false重新抛出异常，</param>
        /// <returns>受影响的行数</returns>
        public abstract int ExecuteNonQuery(string sqlName, object obj, bool isShowMessage);
        /// <summary>
        /// 查询结果集 返回List
        /// </summary>
        /// <typeparam name="T">类型实体</typeparam>
        /// <param name="sqlName">执行的sqlMap Id</param>
        /// <param name="obj">嵌套对象，类对象</param>
        /// <returns>返回List</returns>
        public abstract IList<T> QueryForList<T>(string sqlName, object obj) where T : new();

        /// <summary>
        /// Same as the ExecuteNonQuery overload above: the SQL runs without any substitution.
        /// </summary>
        public IList<T> QueryForList<T>(string sqlName) where T : new()
        {
            return QueryForList<T>(sqlName, null);
        }

        /// <summary>
        /// 查询数据结果集  返回DataTable对象
        /// </summary>
        /// <param name="sqlName">执行的sqlMap Id</param>
        /// <param name="obj">嵌套对象</param>
        /// <returns></returns>
        public abstract DataTable QueryForDataTable(string sqlName, object obj);

        /// <summary>
        /// 查询对象 返回一个Entity对象
        /// </summary>
        /// <typeparam name="T">类型实体</typeparam>
        /// <param name="sqlName">执行的sqlMap Id</param>
        /// <param name="obj">嵌套对象，类对象</param>
        /// <returns>T类型对象</returns>
        public abstract T QueryForModel<T>(string sqlName, object obj) where T : new();
       
        /// <summary>
        /// 查询单个值，一个聚合函数 如COUNT MAX MIN
        /// </summary>
        /// <typeparam name="T">泛型 一般为字符 数字 日期 bool值</typeparam>
        /// <param name="sqlName">执行的sqlMap Id</param>
        /// <param name="obj">嵌套对象，类对象</param>
        /// <returns>泛型</returns>
        public abstract T QueryForObject<T>(string sqlName, object obj) where T : new();

    }

}
