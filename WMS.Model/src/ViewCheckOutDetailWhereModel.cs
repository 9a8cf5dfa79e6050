/*
 * Search criteria for the check-out detail view: inherits every field of ViewCheckOutDetailModel
 * and adds a production batch number range, three levels of ware type ID and a Top count.
 */
namespace WMS.Model
{
   /// <summary>
    /// 出库单详细视图查询模型
   /// </summary>
    public class ViewCheckOutDetailWhereModel : ViewCheckOutDetailModel
    {
        /// <summary>
        /// The range bounds start as empty strings rather than null, so an unset bound can be
        /// tested for emptiness without a null check.
        /// </summary>
        string createNumberStart = "";
        string createNumberEnd = "";
        /// <summary>
        /// Top is the requested record count; it defaults to 0 and no range is enforced here.
        /// </summary>
        int top;

        /// <summary>
        /// 查询记录个数
        /// </summary>
        public int Top
        {
            set { top = value; }
            get { return top; }
        }

        /// <summary>
        /// 获取或设置开始生产批号
        /// </summary>
        public string CreateNumberStart
        {
            get { return createNumberStart; }
            set { createNumberStart = value; }
        }

        /// <summary>
        /// 获取或设置结束生产批号
        /// </summary>
        public string CreateNumberEnd
        {
            get { return createNumberEnd; }
            set { createNumberEnd = value; }
        }

        /// <summary>
        /// 一级类型ID
        /// </summary>
        int wareTypeId1;
        /// <summary>
        /// 二级类型ID
        /// </summary>
        int wareTypeId2;
        /// <summary>
        /// 三级类型ID
        /// </summary>
        int wareTypeId3;


        /// <summary>
        /// 一级类型ID
        /// </summary>
        public int WareTypeId1
        {
            // The three type levels are independent ints defaulting to 0; nothing here requires a
            // lower level to belong to the level above it.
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

    }
}
