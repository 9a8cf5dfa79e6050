/*
 * Holds one connection and at most one transaction, shared by every command a helper creates, plus
 * two flags. IsTransaction asks for a transaction to be begun lazily, and IsBatch keeps the
 * connection open between commands. The Transaction getter begins a transaction the first time it
 * is read while the flag is set and the connection is open. ExecuteTransaction and
 * RollBackTransaction finish that transaction and clear both it and the flag, and BatchEnd closes
 * the connection and clears IsBatch.
 */
using System.Data;
using System.Data.Common;
using System.Data.OleDb;

namespace WMS.Library
{
    /// <summary>
    /// 处理连接和 事务类
    /// </summary>
    public abstract class DBHelperDesign
    {
        /// <summary>
        /// Assigned by subclasses through this protected field; the public setter of Connection is
        /// private.
        /// </summary>
        protected DbConnection connection;
        private DbTransaction transaction;


        /// <summary>
        /// 数据库链接对象
        /// </summary>
        public DbConnection Connection
        {
            get { return connection; }
            private set { connection = value; }
        }

        /// <summary>
        /// 事务
        /// </summary>
        public DbTransaction Transaction
        {
            // For example, with IsTransaction true, the connection open and no transaction yet,
            // the first read begins one and later reads return the same one. With the connection
            // closed, the getter returns null and commands run without a transaction.
            get
            {
                //获取逻辑 判断是否开启事务遇满足条件
                if (IsTransaction && transaction == null && Connection.State == ConnectionState.Open)
                {
                    transaction = Connection.BeginTransaction();
                }
                return transaction;
            }
            private set { transaction = value; }
        }

        /// <summary>
        /// 是否开启数据库事务
        /// </summary>
        private bool isTransaction;
        public bool IsTransaction
        {
            get { return isTransaction; }
            set { isTransaction = value; }
        }

        /// <summary>
        /// 链接数据库
        /// </summary>
        public void OpenConnection()
        {
            // With no connection assigned, opening is silently skipped.
            if (Connection == null)
            {
                return;
            }
            // An already open connection is not reopened, so commands inside a batch reuse it.
            if (Connection.State != ConnectionState.Open)
                Connection.Open();
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        public void CloseConnection()
        {
            // While IsBatch is true the connection stays open; BatchEnd is the call that closes
            // it.
            if (Connection != null && !IsBatch) connection.Close();
        }

        /// <summary>
        /// 是否标记为批量执行SQL,如果true不关闭连接 反之关闭连接
        /// </summary>
        private bool isBatch;
        public bool IsBatch
        {
            get { return isBatch; }
            set { isBatch = value; }
        }

        /// <summary>
        /// 批量执行完成
        /// </summary>
        public void BatchEnd()
        {
            // Closes the connection even during a batch and clears the flag, so later
            // CloseConnection calls behave normally again.
            if (Connection == null) { return; }
            Connection.Close();
            IsBatch = false;
        }

        /// <summary>
        /// 执行事务
        /// </summary>
        public void ExecuteTransaction()
        {
            // Reading Transaction here can itself begin a transaction if IsTransaction is set and
            // the connection is open, and that transaction is then committed straight away.
            if (Transaction != null)
            {
                Transaction.Commit();
            }
            //置为为空
            Transaction = null;
            // With the flag cleared, later commands outside a new batch run without a transaction.
            IsTransaction = false;//事务提交 事务开关置为false
        }

        /// <summary>
        /// 回滚事务
        /// </summary>
        public void RollBackTransaction()
        {
            // Finishes like ExecuteTransaction but rolls back; both the stored transaction and the
            // flag are cleared afterwards.
            if (Transaction != null) { Transaction.Rollback(); }
            //置为空
            Transaction = null;
            IsTransaction = false;
        }

        /// <summary>
        /// 填充参数
        /// </summary>
        /// <param name="cmd">Command对象</param>
        /// <param name="sp">数据参数数组</param>
        public void FillParameter(DbCommand cmd, DbParameter[] sp)
        {
            // A null array adds no parameters.
            if (sp == null) return;
            foreach (DbParameter temp in sp)
                cmd.Parameters.Add(temp);
        }

        /// <summary>
        /// 关闭数据集
        /// </summary>
        /// <param name="dr"></param>
        public void CloseDataReader(DbDataReader dr)
        {
            // Only a reader that is still open is closed.
            if (dr != null && !dr.IsClosed)
            {
                dr.Close();
                dr = null;
            }
        }
    }
}
