/*
 * Describes one whole-batch stock count: its number, the user and warehouse, a note, a status
 * code, the creation time and a count type. Only CheckStockNO, Message and AddDate carry ModelTag
 * labels.
 */
using System;
using WMS.MyAttribute;

namespace WMS.Model
{
    /// <summary>
    /// 整批盘点
    /// </summary>
    [Serializable]
    public class CheckStockModel
    {
        private string checkStockNO;
        [ModelTag(Tag = "盘点单号")]
        public string CheckStockNO
        {
            get { return checkStockNO; }
            set { checkStockNO = value; }
        }

        private int userId;
        /// <summary>
        /// 用户Id
        /// </summary>
        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        private int wareHouseId;
        /// <summary>
        /// 仓库Id
        /// </summary>
        public int WareHouseId
        {
            get { return wareHouseId; }
            set { wareHouseId = value; }
        }
        private string message;
        [ModelTag(Tag = "盘点备注")]
        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        /// <summary>
        /// A new instance starts at 0, the first code in the list above, because nothing else
        /// assigns it. Values outside the listed codes are not checked here.
        /// </summary>
        private int status;
        /// <summary>
        /// 0正常，1已完成，2取消盘点
        /// </summary>
        public int Status
        {
            get { return status; }
            set { status = value; }
        }


        /// <summary>
        /// Set to DateTime.Now at construction, so an unsaved count is stamped with the moment the
        /// object was created.
        /// </summary>
        private DateTime addDate = DateTime.Now;
        [ModelTag(Tag = "盘点时间")]
        public DateTime AddDate
        {
            get { return addDate; }
            set { addDate = value; }
        }

        /// <summary>
        /// Like Status, this starts at 0, which the code list names as a stock count rather than a
        /// shelving count.
        /// </summary>
        private int checkStockType;
        /// <summary>
        /// 盘点类型(0库存盘点,1上架盘点)
        /// </summary>
        public int CheckStockType
        {
            get { return checkStockType; }
            set { checkStockType = value; }
        }
    }
}
