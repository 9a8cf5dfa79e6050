namespace WMS.Model
{
    /// <summary>
    /// 托盘状态，0为空闲
    /// </summary>
    public enum TaryStatus
    {
        完成 = 1
    }
}
