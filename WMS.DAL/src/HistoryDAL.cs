/*
 * Moves outbound, inbound and stock-count records with their related tables into history tables,
 * and copies base tables into a history database. Each move runs inside one batch: first it copies
 * every related table, then it deletes the originals in exactly the reverse order of the copies,
 * so all copy statements run while the source rows still exist. The outbound move also creates a
 * temporary library-order table before copying and deletes it at the end. The base-table copy
 * reads the list of tables, stamps each entry with the history database name, deletes matching
 * rows there, then inserts.
 */
using System.Collections.Generic;
using WMS.Model;
using WMS.Library;

namespace WMS.DAL
{
    /// <summary>
    /// 历史表数据存储
    /// </summary>
    public class HistoryDAL :IDAL
    {
        /// <summary>
        /// 把出库单主表及其相关的表转到历史表
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public int CheckOutToHistory(IDictionary<string, object> parameter)
        {           
            // The return value adds up the counts from every statement, including the
            // temporary-table creation and removal.
            int row = 0;
            Helper.ExecuteBatch(()=> {
                // Must run first, because the copy and delete statements after it take the same
                // parameter and may read this temporary table.
                row=Helper.ExecuteNonQuery("HistoryMap.CreateLibraryOrderTempTable",parameter);
                row += Helper.ExecuteNonQuery("HistoryMap.LibraryOrderToHistory", parameter);
                row += Helper.ExecuteNonQuery("HistoryMap.CheckOutToHistory", parameter);
                row += Helper.ExecuteNonQuery("HistoryMap.CheckOutClientToHistory", parameter);
                row += Helper.ExecuteNonQuery("HistoryMap.CheckOutDetailToHistory", parameter);
                row += Helper.ExecuteNonQuery("HistoryMap.ToLocationToHistory", parameter);
                row += Helper.ExecuteNonQuery("HistoryMap.CheckOrderToHistory", parameter);
                row += Helper.ExecuteNonQuery("HistoryMap.CheckOrderDetailToHistory", parameter);
                row += Helper.ExecuteNonQuery("HistoryMap.PackToHistory", parameter);
                row += Helper.ExecuteNonQuery("HistoryMap.InvoiceToHistory", parameter);
                //删除原始表数据 
                row += Helper.ExecuteNonQuery("HistoryMap.InvoiceDelete", parameter);
                row += Helper.ExecuteNonQuery("HistoryMap.PackToDelete", parameter);
                row += Helper.ExecuteNonQuery("HistoryMap.CheckOrderDetailToDelete", parameter);
                row += Helper.ExecuteNonQuery("HistoryMap.CheckOrderToDelete", parameter);
                row += Helper.ExecuteNonQuery("HistoryMap.ToLocationToDelete", parameter);
                row += Helper.ExecuteNonQuery("HistoryMap.CheckOutDetailToDelete", parameter);
                row += Helper.ExecuteNonQuery("HistoryMap.CheckOutClientToDelete", parameter);
                row += Helper.ExecuteNonQuery("HistoryMap.CheckOutToDelete", parameter);
                row += Helper.ExecuteNonQuery("HistoryMap.LibraryOrderToDelete", parameter);
                //删除临时表信息
                row += Helper.ExecuteNonQuery("HistoryMap.DeleteLibraryOrderTempTable", parameter);               
            });
            return row;
        }
        /// <summary>
        /// 把入库单主表及其相关的表转到历史表
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public int CheckInToHistory(IDictionary<string, object> parameter)
        {
            int row = 0;
            Helper.ExecuteBatch(() => {
                // Copies the inbound header, details, inbound orders, to-cell rows and the three
                // difference tables; the deletes that follow run in the reverse order.
                row = Helper.ExecuteNonQuery("HistoryMap.CheckInToHistory", parameter);             
                row += Helper.ExecuteNonQuery("HistoryMap.CheckInDetailToHistory", parameter);   
                row += Helper.ExecuteNonQuery("HistoryMap.CheckInOrderToHistory", parameter);   
                row += Helper.ExecuteNonQuery("HistoryMap.ToCellToHistory", parameter);
                row += Helper.ExecuteNonQuery("HistoryMap.DiffernceToHistory", parameter);
                row += Helper.ExecuteNonQuery("HistoryMap.DiffernceDetailToHistory", parameter);
                row += Helper.ExecuteNonQuery("HistoryMap.DifferncePassToHistory", parameter);
                // The first delete matches the last copy, so a table added to this flow needs both
                // a copy here and a delete at the mirrored position.
                row += Helper.ExecuteNonQuery("HistoryMap.DifferncePassToDelete", parameter);
                row += Helper.ExecuteNonQuery("HistoryMap.DiffernceDetailToDelete", parameter);
                row += Helper.ExecuteNonQuery("HistoryMap.DiffernceToDelete", parameter);
                row += Helper.ExecuteNonQuery("HistoryMap.ToCellToDelete", parameter);                
                row += Helper.ExecuteNonQuery("HistoryMap.CheckInOrderToDelete", parameter); 
                row += Helper.ExecuteNonQuery("HistoryMap.CheckInDetailToDelete", parameter);                              
                row += Helper.ExecuteNonQuery("HistoryMap.CheckInToDelete", parameter);
            });
            return row;
        }
        /// <summary>
        /// 把盘点单主表及其相关的表转到历史表
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public int CheckStockToHistory(IDictionary<string, object> parameter)
        {
            
            int row = 0;
            Helper.ExecuteBatch(() => {
                // Copies the header, details and pass rows, then deletes them in the reverse
                // order: pass, details, header.
                row = Helper.ExecuteNonQuery("HistoryMap.CheckStockToHistory", parameter);
                row += Helper.ExecuteNonQuery("HistoryMap.CheckStockDetailToHistory", parameter);
                row += Helper.ExecuteNonQuery("HistoryMap.CheckStockPassToHistory", parameter);
                row += Helper.ExecuteNonQuery("HistoryMap.CheckStockPassToDelete", parameter);
                row += Helper.ExecuteNonQuery("HistoryMap.CheckStockDetailToDelete", parameter);
                row += Helper.ExecuteNonQuery("HistoryMap.CheckStockToDelete", parameter);
            });
            return row;
        }
        /// <summary>
        /// 把基础数据转移到备份库中
        /// </summary>
        /// <param name="selectToHistoryBaseTables"></param>
        /// <returns></returns>
        public int ToHistoryBaseTablesInsert(IList<ToHistoryBaseTablesModel> selectToHistoryBaseTables)
        {
            int row = 0;
            Helper.ExecuteBatch(() => {
                // Runs one insert per base-table entry and returns the summed counts; an empty
                // list gives 0.
                foreach (ToHistoryBaseTablesModel model in selectToHistoryBaseTables)
                { 
                    row += Helper.ExecuteNonQuery("HistoryMap.ToHistoryBaseTablesInsert",model);
                }
            });
            return row;
        }        
        
      
        /// <summary>
        /// 把基础数据转移到备份库中
        /// </summary>
        /// <param name="historyDBName"></param>
        /// <returns></returns>
        public int ToHistoryBaseTables(TypeSqlNOSymbol historyDBName)
        {
            int row = 0;           
            // Reads the list of base tables outside any batch, before the delete and insert
            // batches.
            IList<ToHistoryBaseTablesModel> selectToHistoryBaseTables = Helper.QueryForList<ToHistoryBaseTablesModel>("HistoryMap.SelectToHistoryBaseTables",null);
            foreach (ToHistoryBaseTablesModel model in selectToHistoryBaseTables)
            {
                // Every entry carries the target database name, so both the delete and insert
                // statements address that history database.
                model.HistoryDBName =historyDBName;
            }
            //先删除历史库中的重复数据，再复制基础数据
            row = new HistoryDALToHistoryBaseTablesDelete().ToHistoryBaseTablesDelete(selectToHistoryBaseTables);
            row += ToHistoryBaseTablesInsert(selectToHistoryBaseTables);
            return row;
        }
    }
    /// <summary>
    /// Runs the base-table deletes through the Helper inherited from IDALHistory instead of IDAL's.
    /// </summary>
    public class HistoryDALToHistoryBaseTablesDelete :IDALHistory
    {
        public int ToHistoryBaseTablesDelete(IList<ToHistoryBaseTablesModel> selectToHistoryBaseTables)
        {
            int row = 0;
            Helper.ExecuteBatch(() => {
                foreach (ToHistoryBaseTablesModel model in selectToHistoryBaseTables)
                {
                    // Runs one delete per base-table entry and adds the counts; an empty list
                    // gives 0.
                    row += Helper.ExecuteNonQuery("HistoryMap.ToHistoryBaseTablesDelete", model);
                }
            });
            return row;
        }
    }
   

}  
