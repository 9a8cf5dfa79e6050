/*
 * Stock search criteria: inherits every ViewStockModel field and adds ranges for batch number,
 * production date and expiry date, two TypeSqlNOSymbol comparison holders, an available-quantity
 * value, a Top count, three ware type levels, and warehouse, area and pallet IDs. All additions
 * are plain properties over their own fields. The inherited single-value fields such as
 * CreateNumber and UseDate sit beside the new range fields, so a caller can fill either form; this
 * class does not choose between them.
 */
using System;
using WMS.Library;

namespace WMS.Model
{
    /// <summary>
    /// 库存视图查询字段实体类
    /// </summary>
    [Serializable]
    public class ViewStockWhereModel : ViewStockModel
    {
        /// <summary>
        /// The batch range bounds start as null, so a null check is needed before using them.
        /// </summary>
        private string createNumberStart;
        private string createNumberEnd;
        /// <summary>
        /// The four date bounds are non-nullable, so they default to DateTime.MinValue.
        /// </summary>
        private DateTime createDateStart;
        private DateTime createDateEnd;
        private DateTime useDateStart;
        private DateTime useDateEnd;
        /// <summary>
        /// Both symbol holders are created up front, so Symbol and UseSymbol are non-null until a
        /// caller assigns null; their summaries tie one to the batch number and the other to the
        /// expiry date.
        /// </summary>
        private TypeSqlNOSymbol symbol = new TypeSqlNOSymbol();
        private TypeSqlNOSymbol useSymbol = new TypeSqlNOSymbol();
        /// <summary>
        /// useNumber is separate from the inherited StockUseNumber; both default to 0 and nothing
        /// links them.
        /// </summary>
        private int useNumber;
        private int top;
        private int wareTypeId1;
        private int wareTypeId2;
        private int wareTypeId3;
        /// <summary>
        /// Warehouse, area and pallet IDs are independent ints defaulting to 0; none is checked
        /// against the others or against the inherited CellId.
        /// </summary>
        private int wareHouseId;
        private int areaId;
        private int palletId;

        /// <summary>
        /// 获取或设置商品生产批号(起始）
        /// </summary>
        public string CreateNumberStart
        {
            get { return createNumberStart; }
            set { createNumberStart = value; }
        }

        /// <summary>
        /// 获取或设置商品生产批号(结束）
        /// </summary>
        public string CreateNumberEnd
        {
            get { return createNumberEnd; }
            set { createNumberEnd = value; }
        }

        /// <summary>
        /// 获取或设置商品生产日期(起始）
        /// </summary>
        public DateTime CreateDateStart
        {
            get { return createDateStart; }
            set { createDateStart = value; }
        }

        /// <summary>
        /// 获取或设置商品生产日期(结束）
        /// </summary>
        public DateTime CreateDateEnd
        {
            get { return createDateEnd; }
            set { createDateEnd = value; }
        }

        /// <summary>
        /// 获取或设置商品有效日期(起始）
        /// </summary>
        public DateTime UseDateStart
        {
            get { return useDateStart; }
            set { useDateStart = value; }
        }

        /// <summary>
        /// 获取或设置商品有效日期(结束）
        /// </summary>
        public DateTime UseDateEnd
        {
            get { return useDateEnd; }
            set { useDateEnd = value; }
        }

        /// <summary>
        /// 获取或设置生产批号查询符号
        /// </summary>
        public TypeSqlNOSymbol Symbol
        {
            get { return symbol; }
            set { symbol = value; }
        }

        /// <summary>
        /// 获取或设置有效日期查询符号
        /// </summary>
        public TypeSqlNOSymbol UseSymbol
        {
            get { return useSymbol; }
            set { useSymbol = value; }
        }

        /// <summary>
        /// 获取或设置可用数量
        /// </summary>
        public int UseNumber
        {
            get { return useNumber; }
            set { useNumber = value; }
        }

        /// <summary>
        /// 查询记录个数
        /// </summary>
        public int Top
        {
            get { return top; }
            set { top = value; }
        }
        
        /// <summary>
        /// 一级类型ID
        /// </summary>
        public int WareTypeId1
        {
            get { return wareTypeId1; }
            set { wareTypeId1 = value; }
        }

        /// <summary>
        /// 二级类型ID
        /// </summary>
        public int WareTypeId2
        {
            get { return wareTypeId2; }
            set { wareTypeId2 = value; }
        }

        /// <summary>
        /// 三级类型ID
        /// </summary>
        public int WareTypeId3
        {
            get { return wareTypeId3; }
            set { wareTypeId3 = value; }
        }

        /// <summary>
        /// 仓库ID
        /// </summary>
        public int WareHouseId
        {
            get { return wareHouseId; }
            set { wareHouseId = value; }
        }

        /// <summary>
        /// 区域ID
        /// </summary>
        public int AreaId
        {
            get { return areaId; }
            set { areaId = value; }
        }

        /// <summary>
        /// 托盘ID
        /// </summary>
        public int PalletId
        {
            get { return palletId; }
            set { palletId = value; }
        }

       
    }
}
