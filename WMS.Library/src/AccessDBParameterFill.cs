/*
 * Turns SQL map text containing @name placeholders into final SQL by writing literal values into
 * it. A plain System value or TypeSqlNOSymbol replaces only @value. A dictionary supplies names
 * from its keys, and any other object supplies names from its public properties, each optionally
 * written as "prefix.name". Every value is quoted by GetSqlString and cleaned by Filter. When
 * Where.IsExitsIf reports true for the text, Where.WhereIf receives each name and value before
 * that placeholder is replaced.
 */
using System;
using System.Text.RegularExpressions;

namespace WMS.Library
{
    /// <summary>
    /// MsAccess数据类型转换工厂
    /// </summary>
    public class AccessDBParameterFill
    {
        /// <summary>
        /// One Where instance serves every conversion made by this object.
        /// </summary>
        private readonly Where where = new Where();//where类

        /// <summary>
        /// 自定义Model类型,并转换参数
        /// </summary>
        /// <param name="obj">类型对象</param>
        /// <param name="sql">sql语句</param>
        /// <param name="prefix">类型前缀</param>
        /// <returns>返回像SQLCommand对象的int,string,byte,double等类型数据</returns>
        public string ModelConvertParameter(object obj, string sql, string prefix)
        {
            // A null argument leaves the text unchanged, so the parameterless overloads of
            // DBHelper run their SQL as written.
            if (obj == null) { return sql; }
            System.Reflection.PropertyInfo[] properties = obj.GetType().GetProperties();
            // The namespace test catches int, string, DateTime, decimal and other System types.
            // For example, obj 5 turns "id=@value" into "id=5". A Dictionary<,> is in
            // System.Collections.Generic, so it fails this test and goes to the IDictionary
            // branch.
            if (obj.GetType().Namespace == "System" || obj is TypeSqlNOSymbol)
            {
                sql = ModelConvertParameterValue(obj, sql);
            }
            else if (obj is System.Collections.IDictionary)
            {
                sql = ModelConvertParameterDictionary((System.Collections.IDictionary)obj, sql, prefix);
            }
            else
            {
                sql = ModelConvertParameterObject(obj, sql, properties, prefix);
            }
            return sql;
        }

        /// <summary>
        /// 自定义Model类型,并转换参数
        /// </summary>
        /// <param name="obj">类型对象</param>
        /// <param name="sql">sql语句</param>
        /// <returns>返回像SQLCommand对象的int,string,byte,double等类型数据</returns>
        public string ModelConvertParameter(object obj, string sql)
        {
            // With an empty prefix, names are matched bare, for example @Name instead of @m.Name.
            return this.ModelConvertParameter(obj, sql, "");
        }

        /// <summary>
        /// value类型数据转换
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        private string ModelConvertParameterValue(object obj, string sql)
        {
            // Every "@value" in the text is replaced. For example, "ab'c" becomes 'abc' after
            // Filter removes the quote and GetSqlString adds the outer quotes.
            return sql.Replace("@value", string.Format(GetSqlString(obj), Filter(obj)));
        }

        /// <summary>
        /// 用类对象方式转换类型
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="sql"></param>
        /// <param name="properties"></param>
        /// <param name="prefix"></param>
        /// <returns></returns>
        private string ModelConvertParameterObject(object obj, string sql, System.Reflection.PropertyInfo[] properties, string prefix)
        {
            // The test runs once on the incoming text, before any substitution changes it.
            bool isWhere = where.IsExitsIf(sql);
            object value;
            string parameterName;
            foreach (System.Reflection.PropertyInfo item in properties)
            {
                value = item.GetValue(obj, null);
                // For example, prefix "m" and property Code give "m.Code", and an empty prefix
                // gives "Code".
                parameterName = string.Format("{0}{1}{2}", prefix, prefix == "" ? "" : ".", item.Name);
                // WhereIf sees the text before the placeholder is replaced. In the replacement, \b
                // stops @Id from matching inside @IdList, and "$" is doubled so a value such as
                // "$1" is inserted literally instead of being read as a group reference.
                if (isWhere)
                {
                    sql = where.WhereIf(parameterName, value, sql);
                }
                //替换 sql语句的变量
                sql = Regex.Replace(sql, "@" + Regex.Escape(parameterName) + @"\b", string.Format(GetSqlString(value), Filter(value)).Replace("$", "$$"));
            }
            return sql;
        }

        /// <summary>
        /// 用字典方式填充对象的值
        /// </summary>
        /// <param name="dic">字典</param>
        /// <param name="sql">sql语句</param>
        /// <param name="prefix">前缀</param>
        /// <returns>返回已经填充的sql语句</returns>
        private string ModelConvertParameterDictionary(System.Collections.IDictionary dic, string sql, string prefix)
        {
            // Dictionary entries follow the same steps as properties. Each key is turned into text
            // by string.Format, so non-string keys work through ToString.
            bool isWhere = where.IsExitsIf(sql);
            string parameterName;
            foreach (System.Collections.DictionaryEntry item in dic)
            {
                parameterName = string.Format("{0}{1}{2}", prefix, prefix == "" ? "" : ".", item.Key);
                if (isWhere)
                {
                    sql = where.WhereIf(parameterName, item.Value, sql);
                }
                sql = Regex.Replace(sql, "@" + Regex.Escape(parameterName) + @"\b", string.Format(GetSqlString(item.Value), Filter(item.Value)).Replace("$", "$$"));
            }
            return sql;
        }

        /// <summary>
        /// 过滤特殊字符
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private string Filter(object obj)
        {
            // A null value becomes the bare word null in the SQL, because GetSqlString also picks
            // the unquoted format for null.
            string returnValue = "null";
            if (obj != null)
            {
                //过滤特殊字符
                returnValue = obj.ToString();
                // Single quotes are removed from every value, so "O'Neil" is written as ONeil.
                returnValue = returnValue.Replace("'", "");
                //only raw SQL (TypeSqlNOSymbol) turns the marker into a quote; a value keeps it as text
                if (obj is TypeSqlNOSymbol)
                {
                    returnValue = returnValue.Replace("&Quotes&", "'");
                }
            }
            return returnValue;
        }

        /// <summary>
        /// 根据不同对象获取对应的sql格式
        /// </summary>
        /// <param name="obj">类型</param>
        /// <returns>返回对应的格式化数据类型</returns>
        private string GetSqlString(object obj)
        {
            // For example, 7 gives 7, "a" gives 'a', and a DateTime gives #…# using its default
            // ToString. A short, bool or Guid is not listed, so it falls to the quoted default,
            // for example '5' or 'True'.
            string format = "'{0}'";//默认字符串格式字符串 如果为float int byte char 格式为{0}
            if (obj is int || obj is float || obj is double || obj is decimal || obj is long || obj is byte || obj == null || obj is TypeSqlNOSymbol)
            {
                format = "{0}";
            }
            else if (obj is DateTime) { format = "#{0}#"; }
            return format;
        }
    }
}
