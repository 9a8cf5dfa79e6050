/*
 * Supplier search criteria: inherits every display field of SupplyDetailModel and adds ID filters
 * for type, credit rank, staff member, city and province, plus a Top result count. All additions
 * are int fields defaulting to 0 and exposed through plain properties.
 */
namespace WMS.Model
{
    /// <summary>
    /// 供应商详细信息查询字段实体类
    /// </summary>
    public class SupplyDetailWhereModel : SupplyDetailModel
    {
        private int supplyTypeId;
        private int creditRankId;
        private int userId;
        /// <summary>
        /// City and province now exist both as IDs here and as the inherited CityName and
        /// ProvinceName, and nothing keeps each pair consistent.
        /// </summary>
        private int cityid;
        private int provinceId;
        /// <summary>
        /// Top is the requested record count and defaults to 0; no range is enforced here.
        /// </summary>
        private int top;
        /// <summary>  
        /// 获取或设置供应商类别ID  
        /// </summary>  
        public int SupplyTypeId
        { 
            get { return supplyTypeId; }
            set { supplyTypeId = value; }
        }

        public int Top
        {
            get { return top; }
            set { top = value; }
        }
     
        /// <summary>  
        /// 获取或设置供应商信誉级别ID  
        /// </summary>  
        public int CreditRankId
        { 
            get { return creditRankId; }
            set { creditRankId = value; }
        }
       
        /// <summary>  
        /// 获取或设置职员ID  
        /// </summary>  
        public int UserId
        { 
            get { return userId; }
            set { userId = value; }
        }

        /// <summary>  
        /// 获取或设置城市ID  
        /// </summary>  
        public int CityId
        { 
            get { return cityid; }
            set { cityid = value; }
        }

        /// <summary>  
        /// 获取或设置省份ID  
        /// </summary>  
        public int ProvinceId
        { 
            get { return provinceId; }
            set { provinceId = value; }
        }
    }
}
