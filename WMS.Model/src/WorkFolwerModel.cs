/*
 * Pairs an integer value with an integer type code through two plain properties; both start at 0
 * and are never checked.
 */
namespace WMS.Model
{
    public class WorkFolwerModel
    {
        #region model
        private int workFolwerValue;
        private int workFolwerType;
        public int WorkFolwerValue
        {
            set { workFolwerValue = value; }
            get { return workFolwerValue; }
        }
        public int WorkFolwerType
        {
            set { workFolwerType = value; }
            get { return workFolwerType; }
        }
        #endregion model

    }
}
