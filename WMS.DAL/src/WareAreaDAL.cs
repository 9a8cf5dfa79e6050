/*
 * Maintains storage area and shed records, forwarding each call to a WareAreaMap statement on the
 * shared Helper. Insert is the only multi-step method. It runs the insert and then reads the new
 * key with MaxId in one batch, and writes that key back onto the caller's model. The count queries
 * return a plain int that callers use to test for duplicates or links before changing data.
 */
using System.Collections.Generic;
using WMS.Library;
using WMS.Model;

namespace WMS.DAL
{
    public class WareAreaDAL : IDAL
    {
        #region 插入  ===================================
        /// <summary>
        /// 插入一个新的货棚或区域
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public WareAreaModel Insert(WareAreaModel model)
        {
            // Running the insert and the key read in one batch on the same Helper keeps the MaxId
            // read next to this insert.
            this.Helper.ExecuteBatch(
                delegate()
                {
                    this.Helper.ExecuteNonQuery("WareAreaMap.InsertOneCellArea", model);
                    // Overwrites AreaId on the passed instance. The returned object is that same
                    // instance with its new key.
                    model.AreaId = new MaxId(Helper).GetMaxId();
                });
            // Returns the caller's own model.
            return model;
        }
        #endregion
        #region 更新=======================================
        /// <summary>
        /// 更新一个货棚对象
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Update(WareAreaModel model)
        {
            return this.Helper.ExecuteNonQuery("WareAreaMap.Update", model);
        }
        #endregion
        #region 查询区域 ===========================
        /// <summary>
        /// 根据ID来查询
        /// </summary>
        /// <param name="areaId"></param>
        /// <returns></returns>
        public WareAreaModel SelectOneArea(int areaId)
        {
            return this.Helper.QueryForModel<WareAreaModel>("WareAreaMap.SelectOneArea", areaId);
        }
        #endregion
        #region  查询区域是否存在同类型和同编码 ====================
        /// <summary>
        /// 如果存在则返回1 不存在则返回0
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int AreaNoCount(WareAreaModel model)
        {
            // Per the summary, 1 means an area with the same type and code exists. Call it before
            // Insert or Update to avoid duplicates.
            return this.Helper.QueryForObject<int>("WareAreaMap.SelectAreaNoCount", model);
        }
        #endregion
        #region 查询区域类型是否关联仓库  =============================
        /// <summary>
        /// 如果存在则返回1， 不存在则返回0
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int SelectAreaCountForWareHouse(int id)
        {
            // Returns the linked-count result for the given id. A non-zero value means the area
            // type is in use by a warehouse.
            return this.Helper.QueryForObject<int>("WareAreaMap.SelectHouseAllArea", id);
        }
        #endregion
        #region  删除区域 ===========================
        /// <summary>
        ///根据ID来删除 
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int Delete(int id)
        {
            // Nothing here checks links first. Callers use SelectAreaCountForWareHouse for that.
            return this.Helper.ExecuteNonQuery("WareAreaMap.Delete",id);
        }
        #endregion

        #region 查询货位等于区域  ==============
        /// <summary>
        /// 查询货位等于区域
        /// </summary>
        /// <returns></returns>
        public IList<PalletViewModel> SelectAllWareAreaView()
        { 
             // Unfiltered, with a null parameter, and returns every area view row.
             return this.Helper.QueryForList<PalletViewModel>("WareAreaMap.SelectAllWareAreaView", null);
        }
        /// <summary>
        /// 查询货位等于区域
        /// </summary>
        /// <param name="wareHouseId"></param>
        /// <returns></returns>
        public IList<PalletViewModel> SelectWareAreaViewForWareHouseId(int wareHouseId)
        {
            // Same view as above, limited to one warehouse id.
            return this.Helper.QueryForList<PalletViewModel>("WareAreaMap.SelectWareAreaViewForWareHouseId", wareHouseId);
        }

        #endregion


    }
}
