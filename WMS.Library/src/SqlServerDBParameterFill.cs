/*
 * Produces the final SQL text by writing parameter values directly into it, in a way chosen by the
 * kind of object supplied. A System-namespace value or TypeSqlNOSymbol fills @value. A dictionary
 * fills @key names, and any other object fills @Property names, each optionally preceded by a
 * prefix and a dot. For dictionaries and objects, Where first resolves each name's <if> blocks,
 * and only then is that name's placeholder replaced.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Collections;
using System.Text.RegularExpressions;

namespace WMS.Library
{
    //用于将sql中的参数转换成实际的值
    public class SqlServerDBParameterFill
    {
        //模型填充sql参数，参数的写法 全名.参数名
        public string ModelConvertParameter(object obj, string sql, string prefix)
        {
            // A null argument leaves every placeholder and <if> block untouched.
            if (obj == null)
            {
                return sql;
            }

            PropertyInfo[] properties = obj.GetType().GetProperties();

            //基础类型包括System的命名空间与TypeSqlNOSymbol
            if (obj.GetType().Namespace == "System" || obj is TypeSqlNOSymbol)
            {
                sql = ModelConvertParameterValue(obj, sql);
            }
            //字典类型
            else if (obj is IDictionary)
            {
                sql = ModelConvertParameterDictionary((IDictionary)obj, sql, prefix);
            }
            //实体类
            else
            {
                sql = ModelConvertParameterObject(obj, sql, properties, prefix);
            }

            return sql;
        }

        public string ModelConvertParameter(object obj, string sql)
        {
            return ModelConvertParameter(obj, sql, "");
        }

        #region 私有方法
        //基础类型转换成sql
        string ModelConvertParameterValue(object obj, string sql)
        {
            // Plain Replace, so every @value occurrence gets the same literal.
            return sql.Replace("@value", string.Format(GetSqlString(obj), Filter(obj)));
        }

        //对象类型转换成sql
        string ModelConvertParameterObject(object obj, string sql, PropertyInfo[] properties, string prefix)
        {
            bool isExitsIf = where.IsExitsIf(sql);
            foreach (PropertyInfo property in properties)
            {
                object value = property.GetValue(obj, null);
                // With prefix "User" and property UserName the placeholder is @User.UserName; an
                // empty prefix gives @UserName.
                string parameterName = string.Format("{0}{1}{2}", prefix, (prefix == "" ? "" : "."), property.Name);
                if (isExitsIf)
                {
                    sql = where.WhereIf(parameterName, value, sql);
                }

                // The trailing \b stops @User.Name from matching inside @User.NameEx, and doubling
                // $ keeps a value such as $5 from being read as a regex group reference.
                sql = Regex.Replace(sql, "@" + Regex.Escape(parameterName) + @"\b", string.Format(GetSqlString(value), Filter(value)).Replace("$", "$$"));
            }
            return sql;
        }

        //字典类型转换成sql
        string ModelConvertParameterDictionary(IDictionary dic, string sql, string prefix)
        {
            bool isExitsIf = where.IsExitsIf(sql);
            string parameterName;
            foreach (DictionaryEntry parameter in dic)
            {
                parameterName = string.Format("{0}{1}{2}", prefix, (prefix == "" ? "" : "."), parameter.Key);
                if (isExitsIf)
                {
                    sql = where.WhereIf(parameterName, parameter.Value, sql);
                }
                sql = Regex.Replace(sql, "@" + Regex.Escape(parameterName) + @"\b", string.Format(GetSqlString(parameter.Value), Filter(parameter.Value)).Replace("$", "$$"));
            }
            return sql;
        }

        //对sql中的参数值进行安全过滤，以防止SQL注入
        string Filter(object obj)
        {
            // Null becomes the bare word null, and every single quote is dropped, so O'Brien is
            // inserted as 'OBrien'.
            string str = "null";
            if (obj != null)
            {
                str = obj.ToString();

                str = str.Replace("'", "");

                //only raw SQL (TypeSqlNOSymbol) turns the marker into a quote; a value keeps it as text
                if (obj is TypeSqlNOSymbol)
                {
                    str = str.Replace("&Quotes&", "'");
                }
            }
            return str;
        }

        string GetSqlString(object obj)
        {
            string sqlStr = "'{0}'";
            // Only these types and null go in unquoted; strings, dates, short and bool are wrapped
            // in single quotes, so 5 gives 5 but true gives 'True'.
            if (obj is Int32 || obj is float || obj is double || obj is decimal || obj is long || obj is byte || obj == null || obj is TypeSqlNOSymbol)
            {
                sqlStr = "{0}";
            }
            return sqlStr;
        }
        #endregion


        private readonly Where where = new Where();
    }
}
