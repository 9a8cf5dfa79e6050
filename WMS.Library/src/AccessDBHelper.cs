/*
 * Runs the DBHelper operations against an Access database through OLE DB. Every public call turns
 * a SQL map id into text in GetCommand, which opens the shared connection held by design, attaches
 * design's current transaction and fills the placeholders from the argument object, and then the
 * call executes. On failure the transaction is rolled back and batch mode is ended, and a new
 * Exception carrying the message and stack trace is thrown. The finally block always asks design
 * to close the connection, and design skips the close while a batch is running, so calls inside
 * ExecuteBatch share one connection and one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace WMS.Library
{
    /// <summary>
    /// 创建AccessDBHelper对象
    /// </summary>
    public class AccessDBHelper : DBHelper
    {
        /// <summary>
        /// The design object is built from conString and owns the connection for this helper. The
        /// base sqlMaps field initializer has already run, so the SQL map is loaded before the
        /// first query.
        /// </summary>
        public AccessDBHelper(string conString)
        {
            design = new AccessDBHelperDesign(conString);
        }

        #region DBHelper抽象类的重写
        /// <summary>
        /// 执行sql 无返回值方法
        /// </summary>
        /// <param name="sqlName">执行的sqlMap Id</param>
        /// <param name="obj">执行操作嵌套的语句对象</param>
        /// <returns>int 受影响的行数</returns>
        public override int ExecuteNonQuery(string sqlName, object obj)
        {
            // Passes isShowMessage as true, so the one provider error handled with a message box
            // does not throw from this overload.
            return ExecuteNonQuery(sqlName, obj, true);
        }

        /// <summary>
        /// 执行一个无返回值结果集 如：Insert Update Delete
        /// </summary>
        /// <param name="sqlName">执行的sqlMap Id</param>
        /// <param name="obj">嵌套对象</param>
        /// <param name="isShowMessage">是否重新抛出异常 ，如果true 取得异常信息并弹出MessageBox信息 ，如果false重新抛出异常，</param>
        /// <returns>受影响的行数</returns>
        public override int ExecuteNonQuery(string sqlName, object obj, bool isShowMessage)
        {
            // retint stays 0 when the error is only shown in a message box, so the caller gets 0
            // affected rows and no exception.
            int retint = 0;
            try
            {
                // The inner catch handles only OleDbException. Anything it rethrows reaches the
                // outer catch, which wraps it a second time, so the final message contains the
                // first message and both stack traces.
                try
                {
                    OleDbCommand cmd = GetCommand(sqlName, obj);
                    retint = cmd.ExecuteNonQuery();
                }
                catch (OleDbException oe)
                {
                    // The rollback and BatchEnd run before the message decision, so the whole
                    // batch is undone and the connection closed even when the error is only
                    // displayed.
                    design.RollBackTransaction();
                    design.BatchEnd();
                    if (isShowMessage)
                    {
                        // This native error code is the only case answered with a message box and
                        // a return value of 0. Every other OleDbException is rethrown.
                        if (oe.Errors[0].NativeError == -534971980)
                        {
                            MessageBox.Show("该数据已经被使用无法删除");
                        }
                        else
                        {
                            throw new Exception(oe.Message + oe.StackTrace);
                        }
                    }
                    else throw new Exception(oe.Message + oe.StackTrace);
                }
            }
            catch (Exception oe)
            {
                // When this catch follows the inner one, RollBackTransaction finds no transaction
                // to roll back: IsTransaction was already reset, so the Transaction getter cannot
                // begin a new one.
                design.RollBackTransaction();
                design.BatchEnd();
                throw new Exception(oe.Message + oe.StackTrace);
            }
            finally
            {
                // Inside ExecuteBatch, CloseConnection leaves the connection open, so the next
                // command reuses it and its transaction. After BatchEnd it closes normally.
                design.CloseConnection();
            }
            return retint;
        }

        /// <summary>
        /// 返回一个数据库表的一个Table实例
        /// </summary>
        /// <param name="sqlName">执行的sqlMap Id</param>
        /// <param name="obj">嵌套对象 字典Dictionary 类对象，值对象</param>
        /// <returns></returns>
        public override DataTable QueryForDataTable(string sqlName, object obj)
        {
            DataTable ret = new DataTable();
            try
            {
                OleDbCommand cmd = GetCommand(sqlName, obj);
                OleDbDataAdapter adp = new OleDbDataAdapter(cmd);
                // Fill runs on the connection that GetCommand already opened. An empty result
                // gives an empty table with the query's columns.
                adp.Fill(ret);
            }
            catch (Exception oe)
            {
                design.RollBackTransaction();
                design.BatchEnd();
                throw new Exception(oe.Message + oe.StackTrace);
            }
            finally
            {
                design.CloseConnection();
            }
            return ret;
        }

        /// <summary>
        /// 查询结果集 返回List
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="sqlName">执行的sqlMap Id</param>
        /// <param name="obj">嵌套对象 字典Dictionary 类对象，值对象</param>
        /// <returns>IList<T></returns>
        public override IList<T> QueryForList<T>(string sqlName, object obj)
        {
            DBAdapter<T> adapter = new DBAdapter<T>();
            IList<T> list = new List<T>();
            OleDbDataReader dr = null;//返回数据流
            try
            {
                OleDbCommand cmd = GetCommand(sqlName, obj);
                dr = cmd.ExecuteReader();
                // GetList maps each row onto a new T by column name. A query with no rows returns
                // an empty list.
                list = adapter.GetList(dr);
            }
            catch (Exception oe)
            {
                design.RollBackTransaction();
                design.BatchEnd();
                throw new Exception(oe.Message + oe.StackTrace);
            }
            finally
            {
                design.CloseConnection();
            }
            return list;
        }



        /// <summary>
        /// 查询对象 返回一个Entity对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="sqlName">执行的sqlMap Id</param>
        /// <param name="obj">嵌套对象 字典Dictionary 类对象，值对象</param>
        /// <returns></returns>
        public override T QueryForModel<T>(string sqlName, object obj)
        {
            DBAdapter<T> adapter = new DBAdapter<T>();
            // model stays default(T) (null for a class) when the query returns no row.
            T model = default(T);
            OleDbDataReader dr = null;//返回数据流
            try
            {
                OleDbCommand cmd = GetCommand(sqlName, obj);
                dr = cmd.ExecuteReader();
                model = adapter.GetModel(dr);
            }
            catch (Exception oe)
            {
                design.RollBackTransaction();
                design.BatchEnd();
                throw new Exception(oe.Message + oe.StackTrace);
            }
            finally
            {
                design.CloseConnection();
            }
            return model;
        }

        /// <summary>
        /// MicrosoftAccess 中SUM AVG COUNT等方法只能用 int double INT64 Int32，如果拼接前要进行转换
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="sqlName">执行的sqlMap Id</param>
        /// <param name="obj">嵌套对象 字典Dictionary 类对象，值对象</param>
        /// <returns></returns>
        public override T QueryForObject<T>(string sqlName, object obj)
        {
            int retint = 0;//返回int值
            T retobj = default(T);  //初始化返回类型
            // -10000 is the value returned for T = int when the scalar is null or DBNull. Other
            // types get default(T) in that case.
            object noResultValue = -10000;
            // default(T) is boxed before the test, so it is true only for T = int. For int? and
            // reference types default(T) is null, so the test is false.
            if (retobj is Int32)
            {
                retobj = (T)noResultValue;//处理没有查询结果返回的情况
            }
            try
            {
                OleDbCommand cmd = GetCommand(sqlName, obj);
                object objValue = cmd.ExecuteScalar();
                if (objValue != null && !(objValue is DBNull))//处理取得的值是否为null
                {
                    if (retobj is Int32)//针对不同的操作数据库方法返回值类型
                    {
                        // Numeric results arrive as Double, Int16 or Int32 and go through their
                        // text. For example, a Double 3 becomes "3" and then 3. A fractional value
                        // such as 2.5 fails int.Parse, and the catch below wraps that error.
                        if (objValue is Double || objValue is Int16 || objValue is Int32)
                        {
                            retint = int.Parse(objValue.ToString().Trim());
                            retobj = (T)(object)retint;
                            // Returning from inside try still runs the finally block, so the
                            // connection is closed on this path too.
                            return retobj;
                        }
                    }
                    // Every other case is a direct unboxing cast, which needs the exact runtime
                    // type. An Int64 result with T = int skips the branch above and throws
                    // InvalidCastException here, and that error is then wrapped.
                    retobj = (T)objValue;
                }
            }
            catch (Exception oe)
            {
                design.RollBackTransaction();
                design.BatchEnd();
                throw new Exception(oe.Message + oe.StackTrace);
            }
            finally
            {
                design.CloseConnection();
            }
            return retobj;
        }
        #endregion

        /// <summary>
        /// 通过参数名获取Command对象
        /// </summary>
        /// <param name="sqlName">执行的sqlMap Id</param>
        /// <param name="obj">要解析的类型,包含区对应的其它类型，所以要传任意类型的对象</param>
        /// <returns>OleDbCommand对象</returns>
        private OleDbCommand GetCommand(string sqlName, object obj)
        {
            //ini文件中取得的sql语句
            sqlName = this.sqlMaps.SqlMaps[sqlName];
            //实例化OleDbCommand
            OleDbCommand cmd = (OleDbCommand)design.Connection.CreateCommand();
            // At this point sqlName holds the SQL text; an unknown id would already have thrown
            // KeyNotFoundException. The connection is opened before Transaction is read because
            // the getter only begins a transaction on an open connection, so the first command of
            // a batch starts it and later commands reuse it.
            design.OpenConnection();
            //执行事务
            cmd.Transaction = (OleDbTransaction)design.Transaction;
            //转换参数，处理sql
            cmd.CommandText = new AccessDBParameterFill().ModelConvertParameter(obj, sqlName);
            // Values are written into the command text by AccessDBParameterFill, so the command
            // carries no OleDbParameter objects.
            return cmd;
        }

        /// <summary>
        /// 24.获取数据库表字段属性
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="fildName"></param>
        /// <returns>字段长度</returns>
        public override int GetFildMaxLeng(string tableName, string fildName)
        {
            // Passes the Access positions of the name and length columns in the schema rows to the
            // shared lookup in DBHelper.
            return base.GetFildMaxLeng(tableName, fildName, 3, 13);
        }
    }
}
