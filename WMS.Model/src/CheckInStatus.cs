/*
 * Gives names to two check-in status numbers, 3 and 5.
 */
namespace WMS.Model
{
    /// <summary>
    /// 入库单状态，与ReprotsMonitorBLL的0-5一致
    /// </summary>
    public enum CheckInStatus
    {
        生成入库单并上传WMS = 3,
        上架完成 = 5
    }
}
