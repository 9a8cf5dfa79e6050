/*
 * Gives names to three check-out status numbers: 1, 5 and 7.
 */
namespace WMS.Model
{
    /// <summary>
    /// 出库单状态，与ReprotsMonitorBLL的0-6一致，取消不在监控之列
    /// </summary>
    public enum CheckOutStatus
    {
        分配明细 = 1,
        清点明细 = 5,
        取消 = 7
    }
}
