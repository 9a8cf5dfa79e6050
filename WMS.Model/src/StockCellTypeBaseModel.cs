/*
 * A serializable id and name pair. The name starts as an empty string, not null, and the id starts
 * at zero.
 */
using System;

namespace WMS.Model
{
    /// <summary>
    /// 仓库、储区、货架、储位类型的公共基类
    /// </summary>
    [Serializable]
    public class StockCellTypeBaseModel
    {
        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private string name = "";
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}
