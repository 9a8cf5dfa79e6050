namespace WMS.Model
{
    /// <summary>
    /// 树接口
    /// </summary>
    public interface ITreeViewModel
    {
        /// <summary>
        /// 获取ID
        /// </summary>
        int GetID();
        /// <summary>
        /// 获取名称
        /// </summary>
        string GetName();
        /// <summary>
        /// 获取父ID
        /// </summary>
        int GetParentsId();
    }
}
