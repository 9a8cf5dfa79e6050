/*
 * A serializable data holder for one check-in detail line: identifiers, CheckInNO, BarCode,
 * quantities, a price, optional dates and an optional cell. Each property reads and writes its own
 * backing field with no checks, so any value, including negative numbers or null strings, is
 * stored as given.
 */
using System;

namespace WMS.Model
{
    [Serializable]
    public class CheckInDetailModel
    {
        public int CheckInDetailId
        {
            get { return checkInDetailId; }
            set { checkInDetailId = value; }
        }

        /// <summary>
        /// Starts at 0 until assigned, so a new unsaved instance can be told apart only if stored
        /// ids are non-zero.
        /// </summary>
        private int checkInDetailId = 0;

        /// <summary>
        /// Defaults to the string "0" rather than null, so code testing for null will not see an
        /// unassigned CheckInNO.
        /// </summary>
        private string checkInNO = "0";

        public string CheckInNO
        {
            get { return checkInNO; }
            set { checkInNO = value; }
        }
        private string barCode;

        public string BarCode
        {
            get { return barCode; }
            set { barCode = value; }
        }

        /// <summary>
        /// Nullable, so "no value" is kept apart from 0; a fresh instance holds null.
        /// </summary>
        private int? checkInWareOldAndNewWidthId = null;

        public int? CheckInWareOldAndNewWidthId
        {
            get { return checkInWareOldAndNewWidthId; }
            set { checkInWareOldAndNewWidthId = value; }
        }
        /// <summary>
        /// The checked-in quantity, separate from ProcuremenNumber; both start at 0 and nothing
        /// here keeps them in step.
        /// </summary>
        private int checkInNumber = 0;

        public int CheckInNumber
        {
            get { return checkInNumber; }
            set { checkInNumber = value; }
        }

        /// <summary>
        /// A double, so sums of prices can pick up binary rounding error.
        /// </summary>
        private double price = 0;

        public double Price
        {
            get { return price; }
            set { price = value; }
        }
        /// <summary>
        /// CreateDate and UseDate are nullable and stay null until set.
        /// </summary>
        private DateTime? createDate = null;

        public DateTime? CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }
        private DateTime? useDate = null;

        public DateTime? UseDate
        {
            get { return useDate; }
            set { useDate = value; }
        }
        private string createNumber = null;

        public string CreateNumber
        {
            get { return createNumber; }
            set { createNumber = value; }
        }
        /// <summary>
        /// Kept alongside CheckInNumber so the two quantities can be compared; no relation between
        /// them is enforced.
        /// </summary>
        private int procuremenNumber = 0;

        public int ProcuremenNumber
        {
            get { return procuremenNumber; }
            set { procuremenNumber = value; }
        }

        /// <summary>
        /// Null means no cell has been assigned.
        /// </summary>
        private int? cellId=null;

        public int? CellId
        {
            get { return cellId; }
            set { cellId = value; }
        }
    }
}
