/*
 * Hands out the next serial bar code number: it reads the stored maximum, raises it to at least
 * 690001, adds one and writes the new value back, all inside one ExecuteBatch call.
 */
using WMS.Library;

namespace WMS.DAL
{
    public class WareBarCodeCreateDAL : IDAL
    {
        /// <summary>
        /// 流水码开始值
        /// </summary>
        private const long startBarCode = 690001;
        /// <summary>
        /// 查询最大编码!
        /// </summary>
        /// <returns></returns>
        public long SelectMaxBarCode()
        {
            long maxBarCodeValue = 0;
            Helper.ExecuteBatch(delegate()
                {
                    string value = SelectUsedBarCode();
                    maxBarCodeValue = long.Parse(value);
                    // Example: a stored 123 is raised to 690001 and the caller gets 690002; a
                    // stored 700000 gives 700001. The incremented value is both written back and
                    // returned.
                    if (maxBarCodeValue < startBarCode)
                    {
                        maxBarCodeValue = startBarCode;
                    }
                    InsertMaxBarCode(++maxBarCodeValue);
                });
            return maxBarCodeValue;
        }
        /// <summary>
        /// 插入最大值
        /// </summary>
        /// <param name="maxBarCode"></param>
        /// <returns></returns>
        private int InsertMaxBarCode(long maxBarCode)
        {
            return Helper.ExecuteNonQuery("WareBarCodeCreateMap.UpdateMaxBarCode", maxBarCode);
        }
        /// <summary>
        /// 查询条码最大值
        /// </summary>
        /// <returns></returns>
        public string SelectUsedBarCode()
        {
            return Helper.QueryForObject<object>("WareBarCodeCreateMap.SelectUsedBarCode",null).ToString();
        }
    }
}
