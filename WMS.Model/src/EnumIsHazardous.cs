namespace WMS.Model
{
    /// <summary>
    /// 是否标志（危险品、贵重品等）
    /// </summary>
    public enum EnumIsHazardous
    {
        否 = 0,
        是 = 1
    }
}
