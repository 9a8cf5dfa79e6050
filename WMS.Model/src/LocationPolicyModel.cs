/*
 * Describes one location policy: its id, a tag, the field and table it uses, a sort position, an
 * integer YN flag, a TypeSqlNOSymbol, an update time, an order-by string and DenounceNO. The
 * properties only store values.
 */
using System;
using WMS.Library;
using WMS.MyAttribute;

namespace WMS.Model
{
    public class LocationPolicyModel
    {
        private int policyId = 0;

        public int PolicyId
        {
            get { return policyId; }
            set { policyId = value; }
        }
        private string policyTag;

        public string PolicyTag
        {
            get { return policyTag; }
            set { policyTag = value; }
        }

        private string policyField;

        public string PolicyField
        {
            get { return policyField; }
            set { policyField = value; }
        }

        private string policyFieldTable;

        public string PolicyFieldTable
        {
            get { return policyFieldTable; }
            set { policyFieldTable = value; }
        }

        /// <summary>
        /// An integer sort position starting at 0; ties are not resolved here.
        /// </summary>
        private int policyOrderBy = 0;

        public int PolicyOrderBy
        {
            get { return policyOrderBy; }
            set { policyOrderBy = value; }
        }


        /// <summary>
        /// An int rather than a bool, so any value besides 0 and 1 is stored as given.
        /// </summary>
        private int yn = 0;

        public int YN
        {
            get { return yn; }
            set { yn = value; }
        }

        /// <summary>
        /// Each instance gets its own new TypeSqlNOSymbol, so Symbol is non-null until someone
        /// assigns null.
        /// </summary>
        private TypeSqlNOSymbol symbol = new TypeSqlNOSymbol();

        public TypeSqlNOSymbol Symbol
        {
            get { return symbol; }
            set { symbol = value; }
        }

        private DateTime updateTime = default(DateTime);

        public DateTime UpdateTime
        {
            get { return updateTime; }
            set { updateTime = value; }
        }

        /// <summary>
        /// Kept as a plain string next to PolicyField; nothing here derives one from the other.
        /// </summary>
        private string filedOrderByStr;

        public string FiledOrderByStr
        {
            get { return filedOrderByStr; }
            set { filedOrderByStr = value; }
        }

        private int denounceNO = 0;
        public int DenounceNO
        {
            get { return denounceNO; }
            set { denounceNO = value; }
        }

    }
}
