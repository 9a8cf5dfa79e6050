/*
 * Extends ViewWareType2Model with a third-level ware type ID and name, so one row carries all
 * three levels; the added members are plain wrappers laid out like those in the base.
 */
namespace WMS.Model
{
    /// <summary>
    /// 包含三级类型的类型视图
    /// </summary>
    public class ViewWareType3Model:ViewWareType2Model
    {
        /// <summary>
        /// 用于获取或设置类型(三级类型）ID
        /// </summary>
        private int wareTypeId3;
        public int WareTypeId3
        {
            set { wareTypeId3 = value; }
            get { return wareTypeId3; }
        }

        /// <summary>
        /// 用于获取或设置类型(三级类型）名称
        /// </summary>
        private string wareTypeName3;
        public string WareTypeName3
        {
            set { wareTypeName3 = value; }
            get { return wareTypeName3; }
        }
    }
}
