/*
 * Search criteria for passed differences: difference ID, the user who passed it, the pass value
 * ID, a pass-date range and a Top count, each a plain property over its own field.
 */
using System;

namespace WMS.Model
{
    /// <summary>
    /// 通过差异的视图实体查询类 
    /// </summary>
    public class ViewDifferncePassWhereModel
    {
        /// <summary>  
        /// 获取或设置差异ID  
        /// </summary>  

        private string differnceId = "";
        /// <summary>
        /// differnceId is a string that starts as empty text rather than null, while the int
        /// filters start at 0.
        /// </summary>
        public string DiffernceId
        {
            get { return differnceId; }
            set { differnceId = value; }
        }


        /// <summary>  
        /// 获取或设置差异通过人  
        /// </summary>  
        private int userId;
        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        /// <summary>  
        /// 获取或设置差异通过值
        /// </summary>  
        private int differncePassValueId;
        public int DifferncePassValueId
        {
            get { return differncePassValueId; }
            set { differncePassValueId = value; }
        }

        /// <summary>  
        /// 获取或设置差异通过日期开始 
        /// </summary>  
        private DateTime passDateStart;
        /// <summary>
        /// Both pass-date bounds default to DateTime.MinValue, and no order between them is
        /// checked.
        /// </summary>
        public DateTime PassDateStart
        {
            get { return passDateStart; }
            set { passDateStart = value; }
        }

        /// <summary>  
        /// 获取或设置差异通过日期结束
        /// </summary>  
        private DateTime passDateEnd;
        public DateTime PassDateEnd
        {
            get { return passDateEnd; }
            set { passDateEnd = value; }
        }


        /// <summary>
        /// Top has no summary; it is an int defaulting to 0 with no range check.
        /// </summary>
        private int top;
        public int Top
        {
            get { return top; }
            set { top = value; }
        }


    }
}
