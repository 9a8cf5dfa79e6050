/*
 * Resolves conditional fragments written as <if id="name" operate="op" value="v">...</if> inside
 * SQL text. WhereIf finds the block for one parameter name and compares the parameter's value with
 * the tag's value. It then either keeps the inner text without the tags or drops the whole block.
 * SqlServerDBParameterFill calls it once per parameter, before placeholders are filled.
 */
using System;
using System.Text.RegularExpressions;


namespace WMS.Library
{
    public class Where
    {
        /// <summary>
        /// None of these patterns uses Singleline, so a block must sit on one line; matching is
        /// case-insensitive.
        /// </summary>
        private const string selectAllStr = "<if*\\s*id={0}.*?</if>";
        private const string selectTitleStr = "<if*\\s*id={0}.*value=.*?>";
        private const string selectEndTag = "</if>";

        public string WhereIf(string objName, object obj , string sql)
        {
            string name = string.Format("\"{0}\"", objName);
            if( Regex.IsMatch(sql, string.Format(selectAllStr ,name) , RegexOptions.IgnoreCase))
            {
                MatchCollection matchs = Regex.Matches(sql, string.Format(selectAllStr, name), RegexOptions.IgnoreCase);
                // Only the first block's operator and value are read, but the final replacement
                // rewrites every block with this id to the same result.
                string matchStr = matchs[0].Value;
                string operateStr = GetOperate(matchStr);
                string resultStr = "";

                string value = GetValue(matchStr);

                //如果符合条件取掉注释标记 否则取掉整行注解的
                if (Operate(operateStr, obj, value))
                {
                    // With <if id="Type" operate="==" value="1"> and Type=@Type</if>, a Type of 1
                    // leaves " and Type=@Type", while a Type of 2 removes the block.
                    resultStr = Regex.Replace(matchStr, string.Format(selectTitleStr , name), "", RegexOptions.IgnoreCase);
                    resultStr = resultStr.Replace(selectEndTag, "");
               }
                else
                {
                    resultStr = Regex.Replace(matchStr, string.Format(selectAllStr, name), "", RegexOptions.IgnoreCase);
                }

                sql = Regex.Replace(sql, string.Format(selectAllStr, name), resultStr, RegexOptions.IgnoreCase);
                // A single pass, so three spaces become two and four become two.
                sql = sql.Replace("  ", " ");
            }

            return sql;

        }
        

        //替换标签
        private string ReplaceSybol(string str)
        {
            // &LS and &RS stand for < and > in a tag value, because a literal > would end the
            // opening-tag match.
            str = str.Replace("&LS", "<");
            str = str.Replace("&RS", ">");
            return str;
        }

        /// <summary>
        /// 字符串比较
        /// </summary>
        /// <param name="operateStr">操作符</param>
        /// <param name="obj">对象</param>
        /// <param name="value">值</param>
        /// <returns></returns>
        private bool Operate(string operateStr, object obj, string value)
        {
            value = ReplaceSybol(value);
            bool isOperateResult = false;

            // A null parameter always fails, so its block is removed whatever the operator.
            if (obj == null)
            {
                return isOperateResult;
            }

            // == and != compare the ToString text exactly; any operator other than these four
            // yields false.
            if (operateStr == "==")
            {
                if (obj.ToString() == value)
                {
                    isOperateResult = true;
                }
            }
            else if (operateStr == "!=")
            {
                if (obj.ToString() != value)
                {
                    isOperateResult = true;
                }
            }
                //注:对数字比较请保证值不小于数据库默认值
            else if (operateStr == ">")
            {
                // Dates compare against DateTime.Parse(value); other values go through
                // double.Parse on both sides, which throws FormatException for non-numeric text.
                if (obj is DateTime)
                {
                    if ((DateTime)obj > DateTime.Parse(value))
                    {
                        isOperateResult = true;
                    }
                }
                else if (double.Parse(obj.ToString()) > double.Parse(value))
                {
                    isOperateResult = true;
                }
            }
            else if (operateStr == "<")
            {
                if (obj is DateTime)
                {
                    if ((DateTime)obj < DateTime.Parse(value))
                    {
                        isOperateResult = true;
                    }
                }
                else if (double.Parse(obj.ToString()) < double.Parse(value))
                {
                    isOperateResult = true;
                }
            }
            return isOperateResult;
        }


        //得到比较的value值
        private string GetValue(string tag)
        {
            string str = tag.Substring(tag.IndexOf("value=\"") + "value=\"".Length);
            str = str.Substring(0, str.IndexOf("\""));

            return str;
        }

        //得到比较的操作符
        private string GetOperate(string tag)
        {
             string str = tag.Substring(tag.IndexOf("operate=\"") + "operate=\"".Length);
             str = str.Substring(0, str.IndexOf("\""));

            return str;
        }

        //判断是否包含IF标签
        public bool IsExitsIf(string sql)
        {
            // A quick gate that lets callers skip the regex work when no <if appears.
            bool isExitsIf = false;
            if (sql.IndexOf("<if") >= 0)
            {
                isExitsIf = true;
            }

            return isExitsIf;
        }
    }
}
