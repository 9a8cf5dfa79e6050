using System;

namespace WMS.Model
{
    /// <summary>
    /// 货架视图实体类（仓库、区域、货架编号）
    /// </summary>
    [Serializable]
    public class PalletViewModel : PalletInfoViewModel
    {
    }
}
