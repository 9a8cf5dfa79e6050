/*
 * Reads and writes storage cell rows through named mapped statements on the inherited Helper, with
 * most public methods wrapping a single statement. The two list methods, InsertsCell and
 * UpdateCellList, call those single-row methods inside one Helper.ExecuteBatch delegate, so the
 * single-row methods must keep using this instance's Helper. UpdateCellList applies its changes in
 * a fixed order: inserts first, then deletes, then changes to the enabled state.
 */
using System;
using System.Collections.Generic;
using WMS.Model;

namespace WMS.DAL
{
    public class CellDAL : IDAL
    {

        public int InsertOneCell(CellModel model)
        {
            return Helper.ExecuteNonQuery("CellMap.InsertOneCell", model);
        }

        public IList<CellModel> SelectAll()
        {
            return Helper.QueryForList<CellModel>("CellMap.SelectAll", null);
        }

        /// <summary>
        /// Inserts each cell in list order and returns the sum of the row counts from
        /// InsertOneCell; an empty list returns 0. The delegate captures rowCount, so the total is
        /// read only after ExecuteBatch returns.
        /// </summary>
        public int InsertsCell(IList<CellModel> models)
        {
            int rowCount = 0;
            Helper.ExecuteBatch(delegate
             {
                 foreach (CellModel model in models)
                 {
                     rowCount += InsertOneCell(model);
                 }
             }
            );
            return rowCount;
        }

        /// <summary>
        /// insertList新建的库位， deleteList一些被删除的库位，updateList减速状态发生变化的库位
        /// </summary>
        /// <param name="insertList"></param>
        /// <param name="deleteList"></param>
        /// <param name="updateList"></param>
        public bool UpdateCellList(IList<CellModel> insertList, IList<CellModel> deleteList, IList<CellModel> updateList)
        {
            bool isOK = false;
            Helper.ExecuteBatch(delegate
            {
                //插入
                foreach (CellModel model in insertList)
                {
                    this.InsertOneCell(model);
                }
                //删除
                foreach (CellModel model in deleteList)
                {
                    // A delete that affects no row throws with the cell number as its message.
                    // That stops the remaining deletes and enabled-state updates in the delegate
                    // and leaves isOK false.
                    if (this.Delete(model) == 0)
                    {
                        throw new Exception(model.CellNO);
                    }
                }
                //修改启用状态
                foreach (CellModel model in updateList)
                {
                    this.UpdateIsUsed(model);
                }
                // isOK is set only when every insert, delete and update step above has run without
                // throwing.
                isOK = true;
            }
            );
            return isOK;
        }

        //删除
        public int Delete(CellModel cellModel)
        {
            return Helper.ExecuteNonQuery("CellMap.Delete", cellModel, false);
        }

        //修改是否屏蔽
        public int UpdateIsUsed(CellModel cellModel)
        {
            return Helper.ExecuteNonQuery("CellMap.UpdateIsUsed", cellModel);
        }


        public IList<CellModel> SelectOneAllCell(PalletModel palletModel)
        {
            return Helper.QueryForList<CellModel>("CellMap.SelectOneAllCell", palletModel);
        }


        public int Update(CellModel cellModel)
        {
            return Helper.ExecuteNonQuery("CellMap.Update", cellModel);
        }

        public CellModel SelectOneCell(string cellNO)
        {
            return Helper.QueryForModel<CellModel>("CellMap.SelectOneCell", cellNO);
        }

        /// <summary>
        /// Looks a cell up by its numeric id, using a different statement from the cell-number
        /// overload above; both return whatever QueryForModel yields when nothing matches.
        /// </summary>
        public CellModel SelectOneCell( int cellId)
        {
            return Helper.QueryForModel<CellModel>("CellMap.SelectOneCellForId", cellId);
        }


        public int SelectCellCountForPallet(int id)
        {
            return Helper.QueryForObject<int>("CellMap.SelectCellCountForPallet",id);
        }

        public int DeleteCellForWareArea(int id)
        {
            return Helper.ExecuteNonQuery("CellMap.DeleteCellForWareArea", id);
        }

        /// <summary>
        /// 获得最后一次新建库位库位编号
        /// </summary>
        /// <returns></returns>
        public CellModel SelectedLastCreateCell()
        {
            // Passes no parameter object, so the statement alone decides which cell counts as the
            // last one created.
            return Helper.QueryForModel<CellModel>("CellMap.SelectedLastCreateCellNO", null);
        }

    }
}
