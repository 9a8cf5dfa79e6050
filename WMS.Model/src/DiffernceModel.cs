/*
 * Holds the header of a difference document: its id, the CheckInNO and TaryNO it refers to, the
 * requesting user, an integer status, and the add and submit times. Labelled fields carry ModelTag
 * tags. ViewDiffernceModel and ViewDiffernceWhereModel extend it.
 */
using System;
using WMS.MyAttribute;

namespace WMS.Model
{
    public class DiffernceModel
    {
        private string differnceId = null;
        [ModelTag(Tag = "差异单号")]
        public string DiffernceId
        {
            get { return differnceId; }
            set { differnceId = value; }
        }

        private string checkInNO = null;
        [ModelTag(Tag = "入库单号")]
        public string CheckInNO
        {
            get { return checkInNO; }
            set { checkInNO = value; }
        }

        /// <summary>
        /// default(DateTime) is DateTime.MinValue, so an unsubmitted document reads 0001-01-01 here
        /// and in SubmitDate, not null.
        /// </summary>
        private DateTime addDate = default(DateTime);
        [ModelTag(Tag = "创建日期")]
        public DateTime AddDate
        {
            get { return addDate; }
            set { addDate = value; }
        }

        private string taryNO = null;
        [ModelTag(Tag = "托盘号")]
        public string TaryNO
        {
            get { return taryNO; }
            set { taryNO = value; }
        }

        /// <summary>
        /// UserId and Status carry no ModelTag and start at 0.
        /// </summary>
        private int userId = 0;

        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        private int status = 0;

        public int Status
        {
            get { return status; }
            set { status = value; }
        }
        private DateTime submitDate = default(DateTime);
        [ModelTag(Tag = "提交时间")]
        public DateTime SubmitDate
        {
            get { return submitDate; }
            set { submitDate = value; }
        }
    }
}
