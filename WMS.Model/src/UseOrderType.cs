namespace WMS.Model
{
    /// <summary>
    /// 托盘使用单据类型（1入库单 2出库单 3采购单）
    /// </summary>
    public enum UseOrderType
    {
        入库单 = 1
    }
}
