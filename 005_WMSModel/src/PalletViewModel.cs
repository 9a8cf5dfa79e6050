using System;

namespace WMS.Model
{
    /// <summary>
    /// 货架视图实体类
    /// </summary>
    [Serializable]
    public class PalletViewModel
    {
    }
}
