namespace WMS.Model
{
    /// <summary>
    /// 单号类型（DateNumber的UseType）
    /// </summary>
    public enum TypeDateNumber
    {
        LibraryOrderNO = 4
    }
}
