using System;

namespace WMS.Model
{
    /// <summary>
    /// 商品大小类型表
    /// </summary>
    [Serializable]
    public class WareType2Model :WareTypeModelBase
    {
        
        
    }
}
