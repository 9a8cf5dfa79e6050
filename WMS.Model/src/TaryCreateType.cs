namespace WMS.Model
{
    /// <summary>
    /// 托盘生成方式
    /// </summary>
    public enum TaryCreateType
    {
        虚拟 = 1
    }
}
