/*
 * A key/value pair used as a drop-down item, where Key is the shown text source and Value is the
 * submitted value.
 */
namespace Model.PublicModel
{
    public class PublicSelectModel
    {
        /// <summary>
        /// 用于下拉框的数据源对象
        /// </summary>
        public string Key
        {
            get { return key; }
            set { key = value; }
        }
        /// <summary>
        /// 用于下拉框的GET的值对象
        /// </summary>
        public string Value
        {
            // Inside a getter there is no implicit value parameter, so this name reads the field.
            get { return value; }

            // In a setter the bare name is the implicit parameter, so this.value is needed to
            // reach the field.
            set { this.value = value; }
        }

        private string key = null;
        private string value = null;
    }
}
