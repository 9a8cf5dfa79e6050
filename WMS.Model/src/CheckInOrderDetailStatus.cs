namespace WMS.Model
{
    /// <summary>
    /// 入库小票状态
    /// </summary>
    public enum CheckInOrderDetailStatus
    {
        等待上传 = 0
    }
}
