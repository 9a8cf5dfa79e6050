/*
 * Holds a Tary record: its number, an int status id with a separate status name, the using order's
 * number, type id and type name, a use date, an add date and a create type. The display properties
 * carry Chinese ModelTag labels, while the id and type fields carry none.
 */
using System;
using WMS.MyAttribute;
namespace WMS.Model
{
    [Serializable]
    public class TaryModel
    {
        private string taryNO;
        [ModelTag(Tag = "托盘号")]
        public string TaryNO
        {
            get { return taryNO; }
            set { taryNO = value; }
        }
        private int taryStatusId;
        public int TaryStatusId
        {
            get { return taryStatusId; }
            set { taryStatusId = value; }
        }

        private string usedOrderNO;
        [ModelTag(Tag = "占用单据")]
        public string UsedOrderNO
        {
            get { return usedOrderNO; }
            set { usedOrderNO = value; }
        }

        private int? useOrderType;
        public int? UseOrderType
        {
            get { return useOrderType; }
            set { useOrderType = value; }
        }
        /// <summary>
        /// Nullable and initialized to null, so a Tary that is not in use can report no use date
        /// instead of DateTime.MinValue.
        /// </summary>
        private DateTime? useDate = null;
        [ModelTag(Tag = "占用时间")]
        public DateTime? UseDate
        {
            get { return useDate; }
            set { useDate = value; }
        }

        private string taryStatusName;
        [ModelTag(Tag = "托盘状态")]
        public string TaryStatusName
        {
            get
            {
                return taryStatusName;
            }

            set
            {
                taryStatusName = value;
            }
        }
        /// <summary>
        /// UseOrderTypeName is a separate string from UseOrderType, so both must be set for them to
        /// agree.
        /// </summary>
        private string useOrderTypeName;
          [ModelTag(Tag = "占用单据类型")]
        public string UseOrderTypeName
        {
            get
            {
                return useOrderTypeName;
            }
            set
            {
                useOrderTypeName = value;
            }
        }
          /// <summary>
          /// Unlike UseDate, AddDate is not nullable and has no initializer, so it reads
          /// DateTime.MinValue until set.
          /// </summary>
          private DateTime addDate;
          [ModelTag(Tag = "创建时间")]
          public DateTime AddDate
          {
              get { return addDate; }
              set { addDate = value; }
          }

          private int createType;

          public int CreateType
          {
              get { return createType; }
              set { createType = value; }
          }
    }
}
