/*
 * View row holding a first-level ware type and one second-level type, each as an ID and name pair;
 * ViewWareType3Model extends it with a third level. The summaries sit above the private fields,
 * and each property is a plain wrapper over the field just above it.
 */
namespace WMS.Model
{
    /// <summary>
    /// 包含二级类型的类型视图
    /// </summary>
    public class ViewWareType2Model
    {
        /// <summary>
        /// 用于获取或设置类型(一级类型）ID
        /// </summary>
        private int wareTypeId1;
        public int WareTypeId1
        {
            set { wareTypeId1 = value; }
            get { return wareTypeId1; }
        }

        /// <summary>
        /// 用于获取或设置类型(一级类型）名称
        /// </summary>
        private string wareTypeName1;
        public string WareTypeName1
        {
            set { wareTypeName1 = value; }
            get { return wareTypeName1; }
        }

        /// <summary>
        /// 用于获取或设置类型(二级类型）ID
        /// </summary>
        private int wareTypeId2;
        /// <summary>
        /// Nothing here ties the second-level ID to the first-level one.
        /// </summary>
        public int WareTypeId2
        {
            set { wareTypeId2 = value; }
            get { return wareTypeId2; }
        }

        /// <summary>
        /// 用于获取或设置类型(二级类型）名称
        /// </summary>
        private string wareTypeName2;
        public string WareTypeName2
        {
            set { wareTypeName2 = value; }
            get { return wareTypeName2; }
        }
    }
}
