/*
 * Read model describing a supplier for display: the names of its type, credit rank and buyer,
 * contact details and location names, keyed by SupplyId. Most properties carry ModelTag captions;
 * SupplyId, ProvinceName and CityName do not, and the derived Area property is tagged instead,
 * combining city and province into one string. Every property except Area is a plain field
 * wrapper, and Area has no setter. SupplyDetailWhereModel derives from this class to add filter
 * IDs.
 */
using WMS.MyAttribute;

namespace WMS.Model
{
    /// <summary>
    /// 供应商详细信息实体类
    /// </summary>
    public class SupplyDetailModel
    {
        private string supplyName;
        private string supplyTypeName;
        private string supplyCreditRankName;
        private string supplyUserName;
        private string linkMan;
        private string tel;
        private string mobile;
        /// <summary>
        /// provinceName and cityName feed Area, so changing either through its property changes
        /// what Area returns on the next read.
        /// </summary>
        private string provinceName;
        private string cityName;
        private string email;
        private int supplyId;

        /// <summary>  
        /// 获取或设置供应商名  
        /// </summary>  
        [ModelTag(Tag = "供应商名")]
        public string SupplyName
        { 
            get { return supplyName; }
            set { supplyName = value; }
        }
        
        public int SupplyId
        { 
            get { return supplyId; }
            set { supplyId = value; }
        }
      
        /// <summary>  
        /// 获取或设置供应商类别名称  
        /// </summary>  
        [ModelTag(Tag = "供应商类别")]
        public string SupplyTypeName
        { 
            get { return supplyTypeName; }
            set { supplyTypeName = value; }
        }

        /// <summary>  
        /// 获取或设置供应商信誉级别名称  
        /// </summary>  
        [ModelTag(Tag = "供应商信誉级别")]
        public string SupplyCreditRankName
        {
            get { return supplyCreditRankName; }
            set { supplyCreditRankName = value; }
        }

        /// <summary>  
        /// 获取或设置采购员  
        /// </summary>  
        [ModelTag(Tag = "采购员")]
        public string SupplyUserName
        {
            get { return supplyUserName; }
            set { supplyUserName = value; }
        }

        /// <summary>  
        /// 获取供应商地区  
        /// </summary>  
        [ModelTag(Tag = "区域")]
        public string Area
        {
            // City comes first and province second, so city "A" and province "B" give "A-B";
            // string.Format writes null arguments as empty text, so both unset gives "-".
            get { return string.Format("{0}-{1}",cityName,provinceName); }
        }

        /// <summary>  
        /// 获取或设置联系人  
        /// </summary>  
        [ModelTag(Tag = "联系人")]
        public string LinkMan
        { 
            get { return linkMan; }
            set { linkMan = value; }
        }

        /// <summary>  
        /// 获取或设置联系电话  
        /// </summary>  
        [ModelTag(Tag = "联系电话")]
        public string Tel
        { 
            // Tel and Mobile are separate free-text fields; neither is validated or formatted
            // here.
            get { return tel; }
            set { tel = value; }
        }
     
        /// <summary>  
        /// 获取或设置手机  
        /// </summary>  
        [ModelTag(Tag = "手机")]
        public string Mobile
        { 
            get { return mobile; }
            set { mobile = value; }
        }

        /// <summary>
        /// Set these instead of Area, which only reads them.
        /// </summary>
        public string ProvinceName
        {
            get { return provinceName; }
            set { provinceName = value; }
        }

        public string CityName
        {
            get { return cityName; }
            set { cityName = value; }
        }


        /// <summary>  
        /// 获取或设置供应商邮箱地址  
        /// </summary>  
        [ModelTag(Tag = "Email")]
        public string Email
        { 
            get{ return email; }
            set{ email = value; }
        }
    }
}
