/*
 * Reads every barcode-use-object row through the Helper's mapped statement and returns them all as
 * one list, with no filter and no batch.
 */
using System.Collections.Generic;
using WMS.Model;

namespace WMS.DAL
{
    /// <summary>
    /// 条码使用对象数据访问层
    /// </summary>
    public class BarCodeUseObjectDAL : IDAL
    {
        /// <summary>
        /// 得到所有条码使用对象
        /// </summary>
        public IList<BarCodeUseObjectModel> SelectAllBarCodeUseObject()
        {
            return this.Helper.QueryForList<BarCodeUseObjectModel>("BarCodeUseObjdectMap.SelectBarCodeUseObjdectAll");
        }

    }
}
