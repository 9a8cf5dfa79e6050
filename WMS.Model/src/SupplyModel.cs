/*
 * Serializable supplier record: an ID, a name, a type ID and three optional foreign IDs for credit
 * rank, city and staff member.
 */
using System;

namespace WMS.Model
{
    /// <summary>
    /// 供应商实体类
    /// </summary>
    [Serializable]
    public class SupplyModel
    {
        private int supplyId;
        /// <summary>
        /// These three are int?, so an unset link reads as null rather than 0 and can be told apart
        /// from ID 0; supplyTypeId is a plain int that defaults to 0.
        /// </summary>
        private int? creditRankId;
        private int? cityId;
        private int? userId;
        private int supplyTypeId;
        /// <summary>
        /// The name defaults to null, and no emptiness or length check is made.
        /// </summary>
        private string supplyName;

        #region 属性

        /// <summary>
        /// 用于获取和设置供应商ID
        /// </summary>
        public int SupplyId
        {
            get { return supplyId; }
            set { supplyId = value; }
        }

        /// <summary>
        /// 用于获取和设置供应商信誉级别ID
        /// </summary>
        public int? CreditRankId
        {
            get { return creditRankId; }
            set { creditRankId = value; }
        }

        /// <summary>
        /// 用于获取和设置供应商城市ID
        /// </summary>
        public int? CityId
        {
            get { return cityId; }
            set { cityId = value; }
        }

        /// <summary>
        /// 用于获取和设置供应商联系人（职员）ID
        /// </summary>
        public int? UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        /// <summary>
        /// 用于获取和设置供应商类别ID
        /// </summary>
        public int SupplyTypeId
        {
            get { return supplyTypeId; }
            set { supplyTypeId = value; }
        }

        /// <summary>
        /// 用于获取和设置供应商名称
        /// </summary>
        public string SupplyName
        {
            get { return supplyName; }
            set { supplyName = value; }
        }
        #endregion
    }
}
