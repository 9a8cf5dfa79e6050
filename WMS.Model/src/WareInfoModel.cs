/*
 * Describes a ware item: barcode, names, type ids, colour, volume, weight, stock limits, default
 * prices, shelf-life days, maker, and integer flags for valuable, hazardous, fragile, shelf-life
 * tracking and batch tracking. Most stored properties are plain field wrappers with ModelTag
 * captions. Five read-only string properties turn the flags into yes/no labels by comparing each
 * flag with the integer value of EnumIsHazardous.是. The labels are recomputed on every read, so
 * they always match the current flags. WareInfoDetailModel and WareInfoWhereModel derive from this
 * class.
 */
using WMS.Library;
using WMS.MyAttribute;
namespace WMS.Model
{
    public class WareInfoModel
    {
        #region model
        private int id;
        public int Id
        {
            set { id = value; }
            get { return id; }
        }
        private string barCode;
        [ModelTag(Tag = "商品条码")]
        public string BarCode
        {
            set { barCode = value; }
            get { return barCode; }
        }
        private string wareName;
        [ModelTag(Tag = "商品名称")]
        public string WareName
        {
            set { wareName = value; }
            get { return wareName; }
        }
        private int wareTypeId;
        public int WareTypeId
        {
            set { wareTypeId = value; }
            get { return wareTypeId; }
        }
        /// <summary>
        /// _WareTypeId1 and _WareTypeId2 hold two more type ids beside WareTypeId; this class never
        /// fills one from another, so each must be set on its own.
        /// </summary>
        private int wareTypeId1;
        public int _WareTypeId1
        {
            set { wareTypeId1 = value; }
            get { return wareTypeId1; }
        }

        private int wareTypeId2;
        public int _WareTypeId2
        {
            set { wareTypeId2 = value; }
            get { return wareTypeId2; }
        }
        /// <summary>
        /// The type name is stored separately from the type ids and is not looked up from them
        /// here.
        /// </summary>
        private string wareTypeName;
        [ModelTag(Tag = "商品类别")]
        public string WareTypeName
        {
            set { wareTypeName = value; }
            get { return wareTypeName; }
        }
        private string wareColor;
        [ModelTag(Tag = "颜色")]
        public string WareColor
        {
            set { wareColor = value; }
            get { return wareColor; }
        }
        private double wareVolume;
        [ModelTag(Tag = "体积")]
        public double WareVolume
        {
            set { wareVolume = value; }
            get { return wareVolume; }
        }
        private double wareWeight;
        [ModelTag(Tag = "重量")]
        public double WareWeight
        {
            set { wareWeight = value; }
            get { return wareWeight; }
        }
        private string wareAlias;
        [ModelTag(Tag = "商品别名")]
        public string WareAlias
        {
            set { wareAlias = value; }
            get { return wareAlias; }
        }
        /// <summary>
        /// MaxStock and MinStock are independent ints; nothing here checks that the minimum does
        /// not exceed the maximum.
        /// </summary>
        private int maxStock;
        [ModelTag(Tag = "最大库存")]
        public int MaxStock
        {
            set { maxStock = value; }
            get { return maxStock; }
        }

        private double checkInPrice;
        [ModelTag(Tag = "预入库价")]
        public double CheckInPrice
        {
            set { checkInPrice = value; }
            get { return checkInPrice; }
        }

        private double checkOutPrice;
        [ModelTag(Tag = "预出库价")]
        public double CheckOutPrice
        {
            set { checkOutPrice = value; }
            get { return checkOutPrice; }
        }
        private int minStock;
        [ModelTag(Tag = "最小库存")]
        public int MinStock
        {
            set { minStock = value; }
            get { return minStock; }
        }
        /// <summary>
        /// The three flags are plain ints; any value is accepted, and the string properties below
        /// only test for equality with one enum value.
        /// </summary>
        private int isDear;
        public int IsDear
        {
            set { isDear = value; }
            get { return isDear; }
        }
        private int isHazardous;
        public int IsHazardous
        {
            set { isHazardous = value; }
            get { return isHazardous; }
        }
        private int isFragile;
        public int IsFragile
        {
            set { isFragile = value; }
            get { return isFragile; }
        }
        /// <summary>
        /// Returns 是 only when IsDear equals the integer value of EnumIsHazardous.是; every other
        /// value gives 否.
        /// </summary>
        [ModelTag(Tag = "贵重品")]
        public string IsDearString
        {
            get
            {
                string str = "否";
                if (IsDear == (int)EnumIsHazardous.是)
                {
                    str = "是";
                }
                return str;
            }

        }
        [ModelTag(Tag = "危险品")]
        public string IsHazardousString
        {
            get
            {
                string str = "否";
                if (IsHazardous == (int)EnumIsHazardous.是)
                {
                    str = "是";
                }
                return str;
            }

        }
        /// <summary>
        /// IsUseDateString and IsCreateNumberString apply the same comparison to the shelf-life and
        /// batch flags and, unlike the other three labels, carry no ModelTag caption.
        /// </summary>
        public string IsUseDateString
        {
            get
            {
                string str = "否";
                if (IsUseDate == (int)EnumIsHazardous.是)
                {
                    str = "是";
                }
                return str;
            }

        }
        public string IsCreateNumberString
        {
            get
            {
                string str = "否";
                if (IsCreateNumber == (int)EnumIsHazardous.是)
                {
                    str = "是";
                }
                return str;
            }

        }
        [ModelTag(Tag = "易碎品")]
        public string IsFragileString
        {
            get
            {
                string str = "否";
                if (IsFragile == (int)EnumIsHazardous.是)
                {
                    str = "是";
                }
                return str;
            }

        }
        /// <summary>
        /// The shelf-life length is stored as a whole number of days; this class does not derive an
        /// expiry date from it.
        /// </summary>
        [ModelTag(Tag = "保质天数")]
        public int UseDays
        {
            get { return useDays; }
            set { useDays = value; }
        }
        private int useDays;
        /// <summary>
        /// 生产厂家
        /// </summary>
        public string CreateFactory
        {
            get { return createFactory; }
            set { createFactory = value; }
        }
        private string createFactory;
        /// <summary>
        /// 是否记录时效期
        /// </summary>
        public int IsUseDate
        {
            get { return isUseDate; }
            set { isUseDate = value; }
        }
        private int isUseDate;
        /// <summary>
        /// 是否记录员批号
        /// </summary>
        public int IsCreateNumber
        {
            get { return isCreateNumber; }
            set { isCreateNumber = value; }
        }
        private int isCreateNumber;


        #endregion model
    }
}
