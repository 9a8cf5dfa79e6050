/*
 * Checks dated document numbers, each a prefix, today's date and a four-digit counter. GetMaxNO
 * hands out the next number and moves the counter, while GetMaxBarCode and SelectUsedBarCode only
 * show what the next number would be. All tests share one database, so no test assumes a starting
 * counter value, and the test that moves the date back restores the saved row afterwards.
 */
using System;
using System.Linq;
using WMS.BLL;
using WMS.DAL;
using WMS.Library;
using WMS.Model;
using Xunit;

namespace WMS.Tests
{
    /// <summary>
    /// J9/J10: dated document numbers, through BLL -> DAL -> SqlServerDBHelper -> stand-in.
    /// </summary>
    public class DateNumberTests : StandIn
    {
        private readonly DateNumberBLL bll = new DateNumberBLL();

        [Fact]
        public void GetMaxNOCountsUpPaddedAndPeekDoesNotMove()
        {
            string today = DateTime.Now.ToString("yyyyMMdd");
            string first = bll.GetMaxNO(3);
            Assert.Matches("^PD" + today + "\\d{4}$", first);
            // If the first number ends in 0041, the peek must end in 0042 and so must the next
            // GetMaxNO, which shows that peeking did not move the counter.
            int n = int.Parse(first.Substring(first.Length - 4));
            Assert.Equal(string.Format("PD{0}{1:0000}", today, n + 1), bll.GetMaxBarCode(3));
            Assert.Equal(bll.GetMaxBarCode(3), bll.SelectUsedBarCode(3));
            Assert.Equal(string.Format("PD{0}{1:0000}", today, n + 1), bll.GetMaxNO(3));
        }

        [Fact]
        public void CounterRestartsOnANewDay()
        {
            DateNumberDAL dal = new DateNumberDAL();
            DateNumberModel model = dal.SelectForUseType(1);
            // This makes the counter look last used yesterday at 57, so today's next number must
            // restart at 0001 rather than 0058.
            DateNumberModel yesterday = new DateNumberModel { UseType = 1, DateNO = 57, DateNow = DateTime.Now.AddDays(-1) };
            dal.Helper.ExecuteNonQuery("DateNumberMap.MaxToAdd", yesterday);
            Assert.Equal("RK" + DateTime.Now.ToString("yyyyMMdd") + "0001", bll.GetMaxNO(1));
            // Writes back the row saved before the test, so other tests see the counter as it was.
            dal.Helper.ExecuteNonQuery("DateNumberMap.MaxToAdd", model);
        }

        [Fact]
        public void SettingsAreListedAndUpdated()
        {
            Assert.Contains(bll.SelectAll(), m => m.UseType == (int)TypeDateNumber.LibraryOrderNO);
            DateNumberModel model = bll.SelectForUseType(2);
            model.PrintName = "PDF";
            Assert.True(bll.Update(model));
            Assert.Equal("PDF", bll.SelectForUseType(2).PrintName);
        }

        [Fact]
        public void FailedBatchRollsBack()
        {
            DateNumberDAL dal = new DateNumberDAL();
            int before = dal.SelectForUseType(9).DateNO;
            // The write runs inside the batch before the throw, so the unchanged value read
            // afterwards shows that the exception undid it.
            Assert.ThrowsAny<Exception>(() => dal.Helper.ExecuteBatch(delegate
            {
                dal.Helper.ExecuteNonQuery("DateNumberMap.MaxToAdd", new DateNumberModel { UseType = 9, DateNO = before + 5, DateNow = DateTime.Now });
                throw new InvalidOperationException();
            }));
            Assert.Equal(before, dal.SelectForUseType(9).DateNO);
        }
    }
}
