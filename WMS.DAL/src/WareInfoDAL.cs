/*
 * Looks up barcode ware information, either as a filtered list or as one detail record. For the
 * detail record it also reads the cell's number through a CellDAL that shares this Helper, inside
 * the same ExecuteBatch call.
 */
using System.Collections.Generic;

using WMS.Model;

namespace WMS.DAL
{
    /// <summary>
    /// 条码管理数据库访问类
    /// </summary>
    public class WareInfoDAL : IDAL
    {
        /// <summary>
        /// 得到条码信息
        /// </summary>
        /// <param name="where">查询条件</param>
        public IList<WareInfoModel> Select(WareInfoWhereModel where)
        {
            return this.Helper.QueryForList<WareInfoModel>("WareInfoMap.Select", where);
        }

        /// <summary>
        /// 得到指定的条码信息
        /// </summary>
        /// <param name="barCode">条码</param>
        public WareInfoDetailModel SelectOneWareInfo(string barCode)
        {
            CellDAL cellDal = new CellDAL();
            cellDal.Helper = this.Helper;
            WareInfoDetailModel wareInfoDetail = new WareInfoDetailModel();
            this.Helper.ExecuteBatch(delegate
            {
                // This replaces the empty model created above, so when the query returns null,
                // null is returned.
                wareInfoDetail = this.Helper.QueryForModel<WareInfoDetailModel>("WareInfoMap.SelectOneWareInfo", barCode);
                if (wareInfoDetail != null)
                {
                    // A CellId of 0 means no cell is assigned, so CellNO stays as the query left
                    // it; otherwise SelectOneCell must find the cell, because its result is
                    // dereferenced.
                    if (wareInfoDetail.CellId != 0)
                    {
                        wareInfoDetail.CellNO = cellDal.SelectOneCell(wareInfoDetail.CellId).CellNO;
                    }
                }
            });
            return wareInfoDetail;
        }

    }
}
