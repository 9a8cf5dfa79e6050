/*
 * Serializable record of a pallet rack: number, Id, type Id, area Id, number of cells, a note, a
 * sort order and a RowCount value. Several backing fields are declared after the property that
 * uses them, which C# allows for instance fields.
 */
using System;
 
 

 

namespace WMS.Model
{
	/// <summary>
	/// 货位架表
	/// </summary>
	[Serializable]
	public class PalletModel
	{
		
		/// <summary>
		/// The empty constructor leaves every field at its default: null for strings and zero for
		/// ints.
		/// </summary>
		public PalletModel()
		{}
		#region Model

		private string palletNO;
        /// <summary>
        /// 货位架编号
        /// </summary>
		public string PalletNO
		{
			set{ palletNO=value;}
			get{return palletNO;}
		}
		/// <summary>
		/// 货位架Id
		/// </summary>
		public int PalletId
		{
			set{ palletId=value;}
			get{return palletId;}
		}
		private int palletId;
		/// <summary>
		/// 货位架类型
		/// </summary>
		public int PalletTypeId
		{
			set{ palletTypeId=value;}
			get{return palletTypeId;}
		}
        private int palletTypeId;

		/// <summary>
		/// 区域Id
		/// </summary>
		public int AreaId
		{
			set{ areaId=value;}
			get{return areaId;}
		}
        private int areaId;

		/// <summary>
		/// 货位数量
		/// </summary>
		public int CellNumber
		{
			set{ cellNumber=value;}
			get{return cellNumber;}
		}
        private int cellNumber;

		/// <summary>
		/// 备注
		/// </summary>
		public string Message
		{
			set{ message=value;}
			get{return message;}
		}
        private string message;

        /// <summary>
        /// 排序
        /// </summary>
        public int OrderBy
        {
            set { orderBy = value; }
            get { return orderBy; }
        }
        private int orderBy;

        private int rowCount;

        public int RowCount
        {
            get { return rowCount; }
            set { rowCount = value; }
        }



		#endregion Model

	}
}
