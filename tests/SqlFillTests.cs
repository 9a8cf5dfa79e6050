/*
 * Checks the SQL parameter filler, which turns a SQL template plus a model, hashtable or single
 * value into final SQL text, and the adapter that sets data reader rows onto models. Each test
 * builds one input, runs one conversion and compares the exact string or the result. Every test
 * reuses the one filler field.
 */
using System;
using System.Collections;
using System.Data;
using WMS.Library;
using WMS.Model;
using Xunit;

namespace WMS.Tests
{
    /// <summary>
    /// The SQL text every statement is built from: values replace @names, if-blocks keep or drop clauses; result rows
    /// are set on models.
    /// </summary>
    public class SqlFillTests
    {
        private readonly SqlServerDBParameterFill fill = new SqlServerDBParameterFill();

        [Fact]
        public void ModelValuesAreQuotedByType()
        {
            CheckInModel model = new CheckInModel { CheckInNO = "R'K1", CheckInStatusId = 3 };
            string sql = fill.ModelConvertParameter(model, "select @CheckInNO, @CheckInStatusId");
            // The single quote inside the string value is dropped, not doubled, while the int
            // value is written bare.
            Assert.Equal("select 'RK1', 3", sql);
        }

        [Fact]
        public void DictionaryPlainValueNullAndRawSymbol()
        {
            Hashtable dic = new Hashtable();
            dic["Name"] = "a&Quotes&b";
            dic["Missing"] = null;
            dic["Order"] = new TypeSqlNOSymbol { Str = "order by Id desc" };
            // The & sequence stays as it is, a null entry becomes the word null, and a
            // TypeSqlNOSymbol is inserted raw with no quotes.
            Assert.Equal("'a&Quotes&b' null order by Id desc", fill.ModelConvertParameter(dic, "@Name @Missing @Order"));
            // A bare value fills @value: a double goes in bare, a string is quoted, and a null
            // input leaves the template unchanged.
            Assert.Equal("x=12.5", fill.ModelConvertParameter(12.5, "x=@value"));
            Assert.Equal("x='12'", fill.ModelConvertParameter("12", "x=@value"));
            Assert.Equal("x=@value", fill.ModelConvertParameter(null, "x=@value"));
        }

        [Fact]
        public void ANameThatStartsAnotherAndAPrefixedKeyAreReplacedWhole()
        {
            CheckOutModel model = new CheckOutModel { Status = 1, StatusName = "新" };
            Hashtable dic = new Hashtable();
            dic["Name"] = "a&Quotes&b";
            // The SQL Server and the Access fillers must give the same text for both cases.
            foreach (Func<object, string, string, string> convert in new Func<object, string, string, string>[] { fill.ModelConvertParameter, new AccessDBParameterFill().ModelConvertParameter })
            {
                // @Status must not replace the front of @StatusName, or the second name would come
                // out as 1 followed by Name.
                Assert.Equal("1 '新'", convert(model, "@Status @StatusName", ""));
                // With the prefix p, @p.Name takes the hashtable key Name.
                Assert.Equal("'a&Quotes&b'", convert(dic, "@p.Name", "p"));
            }
        }

        [Fact]
        public void RowsAreSetOnModelsAndAWrongColumnTypeFails()
        {
            DataTable table = new DataTable();
            table.Columns.Add("UserName", typeof(string));
            table.Columns.Add("Extra", typeof(int));
            table.Rows.Add("u", 1);
            // The Extra column has no matching property and is ignored.
            Assert.Equal("u", new DBAdapter<UsersModel>().GetModel(table.CreateDataReader()).UserName);
            table.Columns.Add("UserId", typeof(string));
            table.Rows[0]["UserId"] = "x";
            // The string x in the UserId column does not fit the model's property, so GetList
            // throws.
            Assert.ThrowsAny<Exception>(() => new DBAdapter<UsersModel>().GetList(table.CreateDataReader()));
        }

        [Fact]
        public void IfBlocksKeepOrDropTheirClause()
        {
            Hashtable dic = new Hashtable();
            dic["A"] = 5;
            dic["B"] = "x";
            dic["C"] = -1;
            dic["D"] = 2;
            string sql = "1=1 <if id=\"A\" operate=\">\" value=\"3\">and a=@A</if>"
                + " <if id=\"B\" operate=\"==\" value=\"y\">and b=@B</if>"
                + " <if id=\"C\" operate=\"!=\" value=\"-1\">and c=@C</if>"
                + " <if id=\"D\" operate=\"<\" value=\"3\">and d=@D</if>";
            // Trace: A is 5 > 3, so it is kept. B is x, not y, so it is dropped. C is -1 and the
            // test is != -1, so it is dropped. D is 2 < 3, so it is kept. Trim is needed because
            // the spaces around the dropped blocks stay.
            Assert.Equal("1=1 and a=5 and d=2", fill.ModelConvertParameter(dic, sql).Trim());
        }
    }
}
