/*
 * Issues document numbers by reading a per-type counter row, advancing it, and formatting it as a
 * prefix, then today's date as yyyyMMdd, then a zero-padded sequence. SelectMaxNO does the read
 * and the advance inside one Helper batch. It restarts the count at 1 when the stored date is from
 * an earlier day. It writes the counter back only when asked. GetMaxNO builds the final string
 * from that model. The remaining methods load and update the counter rows for configuration
 * screens.
 */
using System;
using System.Collections.Generic;
using WMS.Library;
using WMS.Model;

namespace WMS.DAL
{
    /// <summary>
    /// 单据号码表
    /// </summary>
   public class DateNumberDAL:IDAL
    {
       public DateNumberDAL() { }

       public DateNumberDAL(DBHelper helper) { this.Helper = helper; }

       /// <summary>
       /// 查询单据最大编号(例如：T101 8位)
       /// </summary>
       /// <param name="type">单据类型</param>
       /// <param name="isToAdd">是否累加</param>
       /// <returns></returns>
       public DateNumberModel SelectMaxNO(int type,bool isToAdd)
       {
           // Declared outside the delegate so the value set inside the batch can be returned
           // afterwards.
           DateNumberModel model = null;

           this.Helper.ExecuteBatch(
               delegate()
               {
                   model = this.Helper.QueryForModel<DateNumberModel>("DateNumberMap.SelectMaxNO", type);
                   DateTime dt = model.DateNow;

                   //目前日期  小于  当前日期
                   if (DateTime.Parse(dt.ToString("yyyy-MM-dd 00:00:00")) < DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")))
                   {
                    
                       // The date is refreshed together with the reset so the next call on the
                       // same day increments instead of resetting again.
                       model.DateNO = 1;//号码从1开始
                       model.DateNow = DateTime.Now;
                   }
                   else
                   {

                       model.DateNO += 1;
                   }
                   // Without isToAdd the advanced number is only a preview and the stored counter
                   // is unchanged. Repeated calls then return the same number.
                   if (isToAdd)
                   {
                       this.MaxToAdd(model);
                   }
               });


           return model;
       }
       /// <summary>
       /// 查询单据最大编号(例如：T101 8位)
       /// </summary>
       ///<param name="type">单据类型</param>
       /// <param name="isToAdd">是否累加</param>
       /// <returns></returns>
       public string GetMaxNO(int type,bool isToAdd)
       {
           DateNumberModel model = this.SelectMaxNO(type,isToAdd);
           // The date part uses DateTime.Now, not model.DateNow. For StartStr "T", DateNO 7 and
           // MaxLong 4, the result is "T", then today's eight-digit date, then "0007".
           return string.Format("{0}{1}{2}", model.StartStr, DateTime.Now.ToString("yyyyMMdd"), GetFormatNO(model.DateNO, model.MaxLong));
       }

        /// <summary>
        /// 生成单号 如0000000001
        /// </summary>
        /// <param name="no"></param>
        /// <param name="maxLong"></param>
        /// <returns></returns>
        private string GetFormatNO(int no, int maxLong)
        {
            // Left-pads with zeros up to maxLong digits. For example, 42 with maxLong 5 gives
            // "00042". A number already that long or longer is returned unchanged: 123456 with 4
            // stays "123456".
            string noStr = no.ToString();
            int noLen = no.ToString().Length;
            if (noLen < maxLong)
            {
                for (int i = noLen; i < maxLong; i++)
                {
                    noStr = string.Format("{0}{1}", 0, noStr);
                }
            }
            return noStr;
        }

        /// <summary>
        /// 最大号码累加
        /// </summary>
        /// <param name="model"></param>
        private void MaxToAdd(DateNumberModel model)
        {
                //机械累加
                this.Helper.ExecuteNonQuery("DateNumberMap.MaxToAdd", model);
        }
        #region 系统参数配置所需方法
        /// <summary>
        /// 加载单据号码表数据
        /// </summary>
        /// <returns></returns>
        public IList<DateNumberModel> SelectAll()
        {
            // Passes no parameter and returns every counter row.
            return this.Helper.QueryForList<DateNumberModel>("DateNumberMap.SelectAll", null);
        }
        /// <summary>
        /// 由使用类型查询修改的记录
        /// </summary>
        /// <param name="useType"></param>
        /// <returns></returns>
        public DateNumberModel SelectForUseType(int useType)
        {
            return this.Helper.QueryForModel<DateNumberModel>("DateNumberMap.SelectForUseType", useType);
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Update(DateNumberModel model)
        {
            // Returns the affected row count from the statement.
            return this.Helper.ExecuteNonQuery("DateNumberMap.Update", model);
        }
        #endregion
    }
}
