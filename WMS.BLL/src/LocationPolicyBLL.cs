/*
 * Wraps location-policy reads, updates and order allocation around one data-access object. Updates
 * become bools by checking affected-row counts, while allocation results pass through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class LocationPolicyBLL
    {
        /// <summary>
        /// 更新两个策略的执行顺序，一次只能执行两个策略
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool UpdateOrderBy(LocationPolicyModel model)
        {
            // Swapping the order of two policies touches two rows, so success requires exactly 2;
            // a count of 1 means only one side changed and yields false.
            return _dal.UpdateOrderBy(model) == 2;
        }

        /// <summary>
        /// 修改行的YN值，一次修改一条
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool UpdateYN(LocationPolicyModel model)
        {
            // Any positive count is success here, unlike the exact-count check in UpdateOrderBy.
            return _dal.UpdateYN(model) > 0;
        }

        /// <summary>
        /// 查询是否启用的策略
        /// </summary>
        /// <param name="yn">0：未启用，1启用，-1查询所有</param>
        /// <returns></returns>
        public IList<LocationPolicyModel> Select(int yn)
        {
            return _dal.Select(yn);
        }


        /// <summary>
        /// 穿框订单之前的调用之间单个订单的方法
        /// </summary>
        /// <returns>0：没有分配到库位，1：分配到了库位，-1：有错误</returns>
        public int DoLocation(CheckOutModel checkOutModel)
        {
            return _dal.DoLocation(checkOutModel);
        }

        /// <summary>
        /// 订单按策略分单
        /// </summary>
        /// <param name="checkOutModelList">订单明细，已经存入数据库的</param>
        /// <param name="orderCount">策略共匹配到多少个订单</param>
        /// <param name="okList">给分配到库位的订单装箱用的</param>
        /// <returns>返回是否匹配到库位，>0就是匹配到了，-1代表没有匹配到库位</returns>
        public int DoLocation(IList<CheckOutModel> checkOutModelList, ref int orderCount, IList<String> okList)
        {
            // orderCount is passed by ref, so the value set by the data layer reaches the caller.
            // okList is the caller's own list object, so anything the data layer adds to it is
            // visible afterwards.
            return _dal.DoLocation(checkOutModelList, ref orderCount, okList);
        }

        private readonly LocationPolicyDAL _dal = new LocationPolicyDAL();
    }
}
