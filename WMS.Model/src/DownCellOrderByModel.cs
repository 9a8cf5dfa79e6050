/*
 * Describes one sort rule: a field, its table and table alias, a direction code and an on/off
 * code, plus the edit time. FiledOrderByStr holds a ready ORDER BY fragment, but the class never
 * builds it from the other properties, so it stays null until set directly. No property checks its
 * value.
 */
using System;

using WMS.Library;

namespace WMS.Model
{
    public class DownCellOrderByModel
    {
        #region 字段
        private int policyId;
        /// <summary>
        /// 实体编号
        /// </summary>
        public int PolicyId
        {
            get { return policyId; }
            set { policyId = value; }
        }
        private string policyTag;
        /// <summary>
        /// 标签说明
        /// </summary>
        public string PolicyTag
        {
            get { return policyTag; }
            set { policyTag = value; }
        }
        private string policyField;
        /// <summary>
        /// 对应字段（数据库对应或属性名称）
        /// </summary>
        public string PolicyField
        {
            get { return policyField; }
            set { policyField = value; }
        }
        private string policyFieldTable;
        /// <summary>
        /// 对应数据表（务必写全名，如db_CSTCellType）
        /// </summary>
        public string PolicyFieldTable
        {
            get { return policyFieldTable; }
            set { policyFieldTable = value; }
        }
        /// <summary>
        /// Like YN below, any int is accepted; this class does not restrict it to the documented
        /// codes.
        /// </summary>
        private int policyOrderBy;
        /// <summary>
        /// 排序方式（1=ASC，2=DESC）
        /// </summary>
        public int PolicyOrderBy
        {
            get { return policyOrderBy; }
            set { policyOrderBy = value; }
        }
        private int yn;
        /// <summary>
        /// 是否使用（1=使用，2=停用）
        /// </summary>
        public int YN
        {
            get { return yn; }
            set { yn = value; }
        }
        /// <summary>
        /// Starts as a fresh TypeSqlNOSymbol, so Symbol is non-null until a caller assigns null.
        /// </summary>
        private TypeSqlNOSymbol symbol = new TypeSqlNOSymbol();
        /// <summary>
        /// 表名缩写（如cstct.IsUsed此段内容则是cstct）
        /// </summary>
        public TypeSqlNOSymbol Symbol
        {
            get { return symbol; }
            set { symbol = value; }
        }
        /// <summary>
        /// new DateTime() equals DateTime.MinValue, which is what UpdateTime returns until a real
        /// edit time is assigned.
        /// </summary>
        private DateTime updateTime = new DateTime();
        /// <summary>
        /// 最后编辑时间
        /// </summary>
        public DateTime UpdateTime
        {
            get { return updateTime; }
            set { updateTime = value; }
        }
        #endregion

        #region 扩展字段
        private string filedOrderByStr;
        /// <summary>
        /// 提供拼接SQL字串排序使用（如cstct.IsUsed ASC）的属性
        /// </summary>
        public string FiledOrderByStr
        {
            get { return filedOrderByStr; }
            set { filedOrderByStr = value; }
        }

        
        #endregion
}
}
