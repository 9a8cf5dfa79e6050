/*
 * Serializable record that pairs a barcode use object's integer ID with its name, each exposed as
 * a plain get/set wrapper over a private field with no checks.
 */
using System;

namespace WMS.Model
{
    /// <summary>
    /// 条码使用对象实体类
    /// </summary>
    [Serializable]
    public class BarCodeUseObjectModel
    {
        /// <summary>  
        /// 获取或设置使用对象ID  
        /// </summary>  
        public int ObjectId
        { 
            get{ return objectId;}
            set{ objectId=value;}
        }
  
        /// <summary>  
        /// 获取或设置使用对象名称  
        /// </summary>  
        public string ObjectName
        { 
            get{ return objectName;}
            set{ objectName=value;}
        }


        /// <summary>
        /// Defaults to 0, and objectName defaults to null, until a caller sets them.
        /// </summary>
        private int objectId;

        private string objectName;

    }
}
