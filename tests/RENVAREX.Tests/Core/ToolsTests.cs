/*
 * Calls the static Tools helpers directly, with no UI, to pin down the conversions and checks that
 * the screens rely on. Each test feeds boundary inputs and states the exact result, so a change in
 * rounding, date order or error detection shows up here.
 */
using System;
using System.Collections.Generic;
using RENVAREX.Entities.PR;
using RENVAREX.Silverlight.FixStrings;
using Xunit;
using Tools = RENVAREX.Silverlight.Tools;

namespace RENVAREX.Tests.Core
{
    /// <summary>
    /// The shared rules of the Silverlight part's Tools that the screens rest on: reading a service reply as an
    /// error code or "CONTINUE", the Nvl conversions, the date texts between the screen and yyyyMMdd, and the
    /// closed-month check.
    /// </summary>
    public class ToolsTests
    {
        /// <summary>
        /// The reply holds a nullable number, a plain number and a string, so the test can show how
        /// IsErrorEntity weighs each kind of member.
        /// </summary>
        private sealed class Reply
        {
            public decimal? Acc_Id { get; set; }
            public long Vchr_Num { get; set; }
            public string Acc_Name { get; set; }
        }

        [Fact]
        public void AReplyOfOneNegativeCodeIsThatErrorAndAnythingElseContinues()
        {
            // When every number equals -5 and the name is empty, the reply reads as error -5. A
            // differing number, a filled name or two different codes read as CONTINUE.
            Assert.Equal(RENVAREXMessages.DicError[-5], Tools.IsErrorEntity(new Reply { Acc_Id = -5, Vchr_Num = -5, Acc_Name = "" }));
            Assert.Equal("CONTINUE", Tools.IsErrorEntity(new Reply { Acc_Id = -5, Vchr_Num = 7 }));
            Assert.Equal("CONTINUE", Tools.IsErrorEntity(new Reply { Acc_Id = -5, Vchr_Num = -5, Acc_Name = "Cash" }));
            Assert.Equal("CONTINUE", Tools.IsErrorEntity(new Reply { Acc_Id = -3, Vchr_Num = -5 }));

            // A bare negative number, or negative numeric text, is its own error code; null, 12
            // and non-numeric text continue.
            Assert.Equal(RENVAREXMessages.DicError[-3], Tools.IsErrorEntity(-3m));
            Assert.Equal("CONTINUE", Tools.IsErrorEntity((decimal?)null));
            Assert.Equal("CONTINUE", Tools.IsErrorEntity(12));
            Assert.Equal(RENVAREXMessages.DicError[-1], Tools.IsErrorEntity("-1"));
            Assert.Equal("CONTINUE", Tools.IsErrorEntity("abc"));

            // Keys -1 and -2 agreeing on -2 give error -2, even beside an ordinary ACC_ID.
            // Disagreeing values, or a row made only of empty cells, continue.
            Assert.Equal(RENVAREXMessages.DicError[-2], Tools.IsErrorEntity(new Dictionary<string, object> { { "-1", -2 }, { "-2", -2 }, { "ACC_ID", 9 } }));
            Assert.Equal("CONTINUE", Tools.IsErrorEntity(new Dictionary<string, object> { { "-1", -2 }, { "-2", -4 } }));
            Assert.Equal("CONTINUE", Tools.IsErrorEntity(new Dictionary<string, object> { { "ACC_ID", DataStrings.EmptyCellDic }, { "ACC_NAME", DataStrings.EmptyCellDic } }));
        }

        [Fact]
        public void NvlGivesTheDefaultForNothingAndConvertsTheRest()
        {
            // Null, DBNull and blank text all give the default.
            Assert.Equal(7, Tools.Nvl(null, 7));
            Assert.Equal(7, Tools.Nvl(DBNull.Value, 7));
            Assert.Equal(7, Tools.Nvl("  ", 7));
            // Numbers are rounded, not cut: 12.7 gives 13, while 2.5 gives 2.
            Assert.Equal(13, Tools.Nvl("12.7", 0));
            Assert.Equal(2, Tools.Nvl("2.5", 0));
            Assert.Equal(1.5m, Tools.Nvl("1.5", 0m));
            Assert.Equal("x", Tools.Nvl("", "x"));
            Assert.True(Tools.Nvl(null, true));
        }

        [Fact]
        public void DatesGoBetweenTheScreenTextAndYearMonthDay()
        {
            Assert.Equal("2010/01/10", Tools.Char_To_Date("20100110"));
            Assert.Equal("", Tools.Char_To_Date(" "));
            // Slashed text with the year last is read day first, so 10/1/2010 is 10 January. A
            // leading year is read as year, month, day, and any time part is dropped.
            Assert.Equal("20100110", Tools.Date_To_Char("10/1/2010"));
            Assert.Equal("20100110", Tools.Date_To_Char("2010/1/10"));
            Assert.Equal("20100110", Tools.Date_To_Char("2010/01/10 12:00:00"));
            // 0 is no date and gives empty text, just as blank input does for Char_To_Date.
            Assert.Equal("", Tools.Date_To_Char("0"));
            Assert.Equal(new DateTime(2010, 1, 10), Tools.Char_To_DateTime("2010-01-10"));
            // Char_To_DateTime needs a two-digit month and day; 2010-1-5 gives the default
            // DateTime.
            Assert.Equal(new DateTime(1, 1, 1), Tools.Char_To_DateTime("2010-1-5"));
            Assert.Equal(new DateTime(2024, 2, 29), Tools.CharToDataTime("20240229"));

            // CheckDate2 knows leap years and month lengths. 29 February 2024 passes, while 29
            // February 2023 and 31 April fail. Empty text passes.
            Assert.True(Tools.CheckDate2("2024/02/29"));
            Assert.False(Tools.CheckDate2("2023/02/29"));
            Assert.False(Tools.CheckDate2("2023/04/31"));
            Assert.True(Tools.CheckDate2(""));

            // The span crosses midnight: 22:50 to 01:10 the next day is 2 hours 20 minutes.
            Assert.Equal("2:20", Tools.GetDifferenceHour(new DateTime(2020, 1, 1, 22, 50, 0), new DateTime(2020, 1, 2, 1, 10, 0)));
            // Age counts whole years: on 10 May 2020 someone born 10 May 2000 is 20, and one day
            // earlier 19.
            Assert.Equal(20, Tools.CalculateAge("20200510", "20000510"));
            Assert.Equal(19, Tools.CalculateAge("20200509", "20000510"));
        }

        [Fact]
        public void AMonthIsClosedWhenAClosedRangeOverlapsThePeriod()
        {
            List<PrCloseMonth> months = new List<PrCloseMonth>
            {
                new PrCloseMonth { Close_Date_From = "20100101", Close_Date_To = "20100131", Close_Flag = 1 },
                new PrCloseMonth { Close_Date_From = "20100301", Close_Date_To = "20100331", Close_Flag = 0 },
            };
            // 25 January to 5 February overlaps the closed January range, so it is closed.
            // February has no range. March's range has Close_Flag 0, so it closes nothing. A null
            // list means no month is closed.
            Assert.True(Tools.MonthIsClosed("20100125", "20100205", months));
            Assert.False(Tools.MonthIsClosed("20100201", "20100228", months));
            Assert.False(Tools.MonthIsClosed("20100310", "20100312", months));
            Assert.False(Tools.MonthIsClosed("20100110", "20100112", null));
        }
    }
}
