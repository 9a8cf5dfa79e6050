/*
 * Serializable province record with an ID, a name and an ordering number, all plain get/set
 * properties.
 */
using System;

namespace WMS.Model
{
    /// <summary>
    /// 省份实体类
    /// </summary>
    [Serializable]
    public class ProvinceModel
    {
        private int provinceId;
        private string provinceName;
        /// <summary>
        /// Ordering value for the province; this class only stores it and does not sort anything by
        /// it.
        /// </summary>
        private int provinceOrderBy;

        /// <summary>
        /// 获取或设置省份ID
        /// </summary>
        public int ProvinceId
        {
            get { return provinceId; }
            set { provinceId = value; }
        }

        /// <summary>
        /// 获取或设置省份名称
        /// </summary>
        public string ProvinceName
        {
            get { return provinceName; }
            set { provinceName = value; }
        }

        /// <summary>
        /// 获取或设置省份顺序
        /// </summary>
        public int ProvinceOrderBy
        {
            get { return provinceOrderBy; }
            set { provinceOrderBy = value; }
        }
        /// <summary>
        /// Empty constructor, so every field keeps its default: 0 for the ints and null for the
        /// name.
        /// </summary>
        public ProvinceModel()
        {
        }
    }
}
