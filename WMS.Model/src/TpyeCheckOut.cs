namespace WMS.Model
{
    /// <summary>
    /// 出库流程状态
    /// </summary>
    public enum TpyeCheckOut
    {
        IsLibraryStatusOK = 6
    }
}
