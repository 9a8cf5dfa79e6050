 /*
  * Wraps one base-type data access object so that every insert, update, delete, lookup and
  * existence check is scoped to the type name held by this instance. Callers set TypeName first.
  * Each operation then copies that name onto the model it sends to the DAL, so one DAL can serve
  * several kinds of type records. LabelName is only stored and returned, for display by callers.
  */
 namespace WMS.BLL
{
    using System.Collections.Generic;
    using WMS.DAL;
    using WMS.Model;

    /// <summary>
    /// 描述： 基础类型业务BLL类
    /// </summary>
    public class BaseTypeBLL
    {
        /// <summary>
        /// 描述：基础类型数据访问层
        /// </summary>
        private readonly BaseTypeDAL _dal = new BaseTypeDAL();

        /// <summary>
        /// 储位类型
        /// </summary>
        private string typeName="";

        /// <summary>
        /// 显示标签
        /// 由于继承了本类的类很多,只能提示给外部的使用类了,类对象的标签显示
        /// </summary>
        private string labelName;

        /// <summary>
        /// 描述:增加储位类型
        /// </summary>
        /// <param name="model">储位类型模型</param>
        /// <returns>成功返回1,否则返回0</returns>
        public int Insert(BaseTypeModel model)
        {
            // The instance's TypeName replaces whatever the caller put on the model, so the insert
            // always targets the current type.
            model.TypeName=this.TypeName;
            return this._dal.Insert(model);
        }

        /// <summary>
        /// 描述：IType类型
        /// </summary>
        public string TypeName {
            get { return typeName; }
            set { typeName = value; }
        }

        /// <summary>
        /// 描述:修改指定储位类型
        /// </summary>
        /// <param name="model">储位类型模型</param>
        /// <returns>成功返回修改成功的条数,否则返回0</returns>
        public int Update(BaseTypeModel model)
        {
            // Reads the backing field directly, which holds the same value as the TypeName
            // property used in Insert.
            model.TypeName = this.typeName;
            return this._dal.Update(model);
        }

        /// <summary>
        /// 描述:删除指定类型
        /// </summary>
        /// <param name="id">储位类型ID</param>
        /// <returns>成功返回删除成功的条数,否则返回0</returns>
        public int Delete(int id)
        {
            // Builds a fresh model carrying only Id and the current type name, so the DAL receives
            // both as the delete key.
            BaseTypeModel model = new BaseTypeModel();
            model.Id = id;
            model.TypeName = typeName;
            return this._dal.Delete(model);
        }

        /// <summary>
        /// 描述:检索所有储位类型
        /// </summary>
        /// <returns>成功返回储位类型集,否则返回null</returns>
        public IList<BaseTypeModel> SelectAll()
        {

            // The model carries nothing but the type name, so it acts purely as a filter for the
            // DAL.
            BaseTypeModel model = new BaseTypeModel();
            model.TypeName = typeName;
            return this._dal.SelectAll(model);
        }

        /// <summary>
        /// 描述:选择性的检索储位类型
        /// </summary>
        /// <param name="id">储位类型ID</param>
        /// <returns>成功返回储位类型,否则返回null</returns>
        public BaseTypeModel SelectOne(int id)
        {
            BaseTypeModel model = new BaseTypeModel();
            model.Id = id;
            model.TypeName = typeName;
            return this._dal.SelectOne(model);
        }

        /// <summary>
        /// 描述：判断储位类型是否存在
        /// </summary>
        /// <param name="model">储位类型</param>
        /// <returns>返回是否存在</returns>
        public bool IsExits(BaseTypeModel model)
        {
            // Changes the caller's model in place by stamping the current type name on it before
            // the check.
            model.TypeName = this.typeName;
            bool flag = false;
            // Any positive count from the DAL means the type exists; zero or a negative value
            // leaves flag false.
            if (this._dal.IsExits(model) > 0)
            {
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// 描述：显示标签
        /// </summary>
        public string LabelName {
            get { return labelName; }
            set { labelName = value; }
        }

    }
}
