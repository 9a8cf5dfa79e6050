namespace WMS.Model
{
    /// <summary>
    /// 储区用途
    /// </summary>
    public enum TYpeWareHouseArea
    {
        LibraryArea = 1
    }
}
