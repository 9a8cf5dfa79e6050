 namespace WMS.BLL
{
    using System;
    using System.Collections.Generic;
    using WMS.DAL;
    using WMS.Model;
  
    /// <summary>
    /// 描述:时间编号业务BLL类
    /// </summary>
    public class DateNumberBLL:IReadMaxBarCode
    {
        /// <summary>
        /// 描述：时间编号数据操作层对像
        /// </summary>
        private readonly DateNumberDAL _dal = new DateNumberDAL();

        #region 接口方法实现
        /// <summary>
        ///描述：根据使用类型获取最大编码
        /// </summary>
        /// <param name="type">使用类型</param>
        /// <param name="isToAdd">是否对编号进行加</param>
        /// <returns>返回编码字符串</returns>
        public string GetMaxNO(int type, bool isToAdd)
        {
            // Builds the number as the model prefix, then today's date as yyyyMMdd, then the
            // padded counter.
            // When isToAdd is true the data layer is asked to advance the counter; when false the
            // current value is only read.
            DateNumberModel model = this._dal.SelectMaxNO(type, isToAdd);
            // A null model from the data layer throws here. Example: prefix "CK", date 20240105,
            // counter 7 with length 4 gives CK202401050007.
            return string.Format("{0}{1}{2}", model.StartStr, DateTime.Now.ToString("yyyyMMdd"), this.GetFormatNO(model.DateNO, model.MaxLong));
        }

        /// <summary>
        /// 描述：返回进行加后的使用编号
        /// </summary>
        /// <param name="type">使用类型</param>
        /// <returns>返回编码字符串</returns>
        public string GetMaxNO(int type)
        {
            // Advances the counter; repeated calls give different numbers.
            return this.GetMaxNO(type, true);
        }

        /// <summary>
        /// 描述：得到格式化的字符
        /// </summary>
        /// <param name="no">编号</param>
        /// <param name="maxLong">数据库中记录的编号长度</param>
        /// <returns>格式化后的编号</returns>
        private string GetFormatNO(int no, int maxLong)
        {
            // A negative number keeps its "-" sign, and zeros are then placed in front of the
            // sign.
            string str = no.ToString();
            int length = no.ToString().Length;
            // Numbers already maxLong digits or longer are returned unpadded and never cut.
            if (length < maxLong)
            {
                for (int i = length; i < maxLong; i++)
                {
                    // Adds one leading zero per pass; for example, 42 with maxLong 5 gives 00042.
                    str = string.Format("{0}{1}",0,str);    
                }
            }
            return str;
        }

        /// <summary>
        /// 描述：检索所有时间编号
        /// </summary>
        /// <returns>执行成功返回时间编号模型集，否则返回null</returns>
        public IList<DateNumberModel> SelectAll()
        {
            return this._dal.SelectAll();
        }

        /// <summary>
        /// Returns the number setting for one use type, or null if it is not found.
        /// </summary>
        public DateNumberModel SelectForUseType(int useType)
        {
            return this._dal.SelectForUseType(useType);
        }

        /// <summary>
        /// 描述：返回正准备使用的使用编号
        /// </summary>
        /// <param name="useType">使用类型</param>
        /// <returns>执行成功返回使用编号,否则返回null</returns>
        public string SelectUsedBarCode(int useType)
        {
            // Reads the next number without advancing it, so two calls give the same value until
            // it is advanced.
            return this.GetMaxNO(useType, false);
        }

        /// <summary>
        /// 描述：更新时间编号
        /// </summary>
        /// <param name="model">时间编号模型</param>
        /// <returns>执行成功返回true,否则返回false;</returns>
        public bool Update(DateNumberModel model)
        {
            // Exactly one updated row means success.
            return this._dal.Update(model) == 1;
        }
        #endregion

        /// <summary>
        /// 描述：获取最大编码
        /// </summary>
        /// <param name="useType">使用类型</param>
        /// <returns>返回最大编码</returns>
        public string GetMaxBarCode(int useType)
        {
            // Only reads the number, so each call leaves the stored counter unchanged.
            return this.SelectUsedBarCode(useType);
        }
    }
}
