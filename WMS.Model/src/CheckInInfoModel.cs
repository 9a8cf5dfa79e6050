/*
 * Carries one inbound receipt for display: receipt, warehouse and purchase order numbers, buyer,
 * keeper and supplier names, type and status text, three timestamps and a numeric status Id. Every
 * property except CheckInStatusId carries a ModelTag label, so eleven values are tagged and the Id
 * stays unlabelled.
 */
using System;
using WMS.MyAttribute;

namespace WMS.Model
{
    public class CheckInInfoModel
    {
        /// <summary>
        /// 入库单编号
        /// </summary>
        private string checkInNO;
        [ModelTag(Tag = "入库单号")]
        public string CheckInNO
        {
            get { return checkInNO; }
            set { checkInNO = value; }
        }
		/// <summary>
		/// 仓库编号
		/// </summary>
		private string wareHouseNO;
        [ModelTag(Tag = "仓库")]
        public string WareHouseNO
        {
            get { return wareHouseNO; }
            set { wareHouseNO = value; }
        }

        /// <summary>
        /// 采购员
        /// </summary>
        private string getWareUserName;
        [ModelTag(Tag = "采购员")]
        public string GetWareUserName
        {
            get { return getWareUserName; }
            set { getWareUserName = value; }
        }

        /// <summary>
        /// 库管员
        /// </summary>
        private string gatherUserName;
        [ModelTag(Tag = "库管员")]
        public string GatherUserName
        {
            get { return gatherUserName; }
            set { gatherUserName = value; }
        }

        /// <summary>
        /// 入库类型
        /// </summary>
        private string checkInTypeName;
        [ModelTag(Tag = "入库类型")]
        public string CheckInTypeName
        {
            get { return checkInTypeName; }
            set { checkInTypeName = value; }
        }

        /// <summary>
        /// 供应商
        /// </summary>
        private string supplyName;
        [ModelTag(Tag = "供应商")]
        public string SupplyName
        {
            get { return supplyName; }
            set { supplyName = value; }
        }

        /// <summary>
        /// 入库时间
        /// </summary>
        private DateTime checkInDate=DateTime.Now;
        [ModelTag(Tag = "入库时间")]
        public DateTime CheckInDate
        {
            get { return checkInDate; }
            set { checkInDate = value; }
        }

        /// <summary>
        /// 采购时间
        /// </summary>
        private DateTime gatherDate=DateTime.Now;
        [ModelTag(Tag="采购时间")]
        public DateTime GatherDate
        {
            get { return gatherDate; }
            set { gatherDate = value; }
        }

        /// <summary>
        /// 录入时间
        /// </summary>
        private DateTime addDate=DateTime.Now;
        [ModelTag(Tag = "录入时间")]
        public DateTime AddDate
        {
            get { return addDate; }
            set { addDate = value; }
        }

        /// <summary>
        /// Holds the status as display text. It is independent of checkInStatusId below, and
        /// setting one does not change the other.
        /// </summary>
        private string checkInStatusName;
        /// <summary>
        /// 状态
        /// </summary>
        [ModelTag(Tag = "状态")]
        public string CheckInStatusName
        {
            get { return checkInStatusName; }
            set { checkInStatusName = value; }
        }
        private string procuremenNO;
        /// <summary>
        /// 采购单号
        /// </summary>
        [ModelTag(Tag = "采购单号")]
        public string ProcuremenNO
        {
            get { return procuremenNO; }
            set { procuremenNO = value; }
        }

        /// <summary>
        /// Numeric form of the status, kept apart from CheckInStatusName and left without a
        /// ModelTag. It is 0 until assigned.
        /// </summary>
        private int checkInStatusId;
        /// <summary>
        /// 入库状态Id
        /// </summary>
        public int CheckInStatusId
        {
            get { return checkInStatusId; }
            set { checkInStatusId = value; }
        }
    }
}
