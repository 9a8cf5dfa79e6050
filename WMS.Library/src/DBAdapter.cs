/*
 * Maps rows from a DbDataReader onto new instances of T by matching each column name to a public
 * instance property, ignoring case. GetList builds one object per row, and GetModel reads only the
 * first row. Columns that hold DBNull or have no matching property are skipped, so those
 * properties keep the values T's constructor gave them. Any SetValue failure is rethrown wrapped
 * with its message and stack trace. Neither method closes the reader.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Data.Common;

namespace WMS.Library
{
    /// <summary>
    /// 数据库对象（DataReader）到Model实体的适配器工厂
    /// </summary>
    public class DBAdapter<T> where T : new()
    {
        /// <summary>
        /// 根据不同的数据流生成对应的集合
        /// </summary>
        /// <param name="dr">数据流</param>
        /// <returns>返回的集合</returns>
        public IList<T> GetList(DbDataReader dr)
        {
            // A null reader gives an empty list instead of an error.
            IList<T> retList = new List<T>();
            if (dr != null)
            {
                try
                {

                    while (dr.Read())
                    {
                        T t = new T();
                        for (int i = 0; i < dr.FieldCount; i++)
                        {
                            if (dr[i] != DBNull.Value)
                            {
                                // Matching ignores case, so a column ITEM_NAME fills a property
                                // Item_Name. SetValue needs a compatible type, so an Int16 column
                                // read into an int property throws, and the catch below wraps that
                                // error.
                                PropertyInfo property = t.GetType().GetProperty(dr.GetName(i),
                                    BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public);
                                if (property != null)
                                    property.SetValue(t, dr[i], null);
                            }
                        }
                        retList.Add(t);
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("实体赋值时发生错误" + ex.Message + ex.StackTrace);
                }
            }
            return retList;
        }

        /// <summary>
        /// 根据不同的数据流生成对应的集合
        /// </summary>
        /// <param name="dr">数据流</param>
        /// <returns>返回的集合</returns>
        public T GetModel(DbDataReader dr)
        {
            // The result stays default(T) when the reader is null or returns no row.
            T model = default(T);
            if (dr != null)
            {
                try
                {
                    // Only the first row is mapped; any further rows are left unread.
                    if (dr.Read())
                    {
                        model = new T();
                        for (int i = 0; i < dr.FieldCount; i++)
                        {
                            if (!(dr[i] is DBNull))
                            {
                                // The null-conditional call skips columns that have no matching
                                // property.
                                model.GetType().
                                    GetProperty(dr.GetName(i), BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public)
                                    ?.SetValue(model, dr[i], null);//链射赋值 
                            }
                        }

                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("实体赋值时发生错误" + ex.Message + ex.StackTrace);
                }
            }
            return model;
        }
    }
}
