/*
 * Checks how the grid converters turn a row or entity plus a property name, passed as the
 * converter parameter, into what a cell shows. It covers a search row's four-digit time, an
 * entity's yyyyMMdd date and 0/1 flag, and a dictionary cell. Each case is one call and one
 * assertion, so a failure points at a single input.
 */
using System.Collections.Generic;
using RENVAREX.Silverlight.Utilities;
using Xunit;

namespace RENVAREX.Tests.Core
{
    /// <summary>
    /// The converters the screens' grids bind entity columns through: a yyyyMMdd property shown as a screen date, a
    /// 0/1 property as a check, a dictionary cell by its key; a missing row or property shows nothing.
    /// </summary>
    public class ConverterTests
    {
        /// <summary>
        /// A minimal entity for the generic converters. The property named by the converter
        /// parameter is the value they read.
        /// </summary>
        private sealed class VoucherLine
        {
            public string Vchr_Date { get; set; }
            public decimal? Vchr_Closed { get; set; }
        }

        [Fact]
        public void ASearchRowsNoonTimeIsShownAsPm()
        {
            // "1230" is read as hour 12 and minute 30. Noon counts as PM, and the marker is
            // written before the time.
            Assert.Equal("PM 12:30", new SearchConverterTime().Convert(new RowDic(null, new Dictionary<string, object> { { "TIME", "1230" } }), typeof(string), "TIME", null));
        }

        [Fact]
        public void ASearchRowWithoutATimeShowsItBlank()
        {
            Assert.Equal("", new SearchConverterTime().Convert(new RowDic(null, new Dictionary<string, object> { { "NAME", "Visit" }, { "TIME", null } }), typeof(string), "TIME", null));
        }

        [Fact]
        public void EntityPropertiesAreShownAsScreenDatesAndChecks()
        {
            DateConverter<VoucherLine> date = new DateConverter<VoucherLine>();
            Assert.Equal("2024/03/05", date.Convert(new VoucherLine { Vchr_Date = "20240305" }, typeof(string), "Vchr_Date", null));
            // The results split three ways. An empty date property gives an empty string. A null
            // row or an unknown property name gives null. So a blank cell and a cell with nothing
            // to read come out differently.
            Assert.Equal("", date.Convert(new VoucherLine(), typeof(string), "Vchr_Date", null));
            Assert.Null(date.Convert(null, typeof(string), "Vchr_Date", null));
            Assert.Null(date.Convert(new VoucherLine(), typeof(string), "Acc_Date", null));

            CheckBoxConverter<VoucherLine> check = new CheckBoxConverter<VoucherLine>();
            Assert.Equal(true, check.Convert(new VoucherLine { Vchr_Closed = 1 }, typeof(bool?), "Vchr_Closed", null));
            Assert.Equal(false, check.Convert(new VoucherLine { Vchr_Closed = 0 }, typeof(bool?), "Vchr_Closed", null));
            // A null flag reads as unchecked, the same as 0.
            Assert.Equal(false, check.Convert(new VoucherLine(), typeof(bool?), "Vchr_Closed", null));

            Assert.Equal("Cash", new HSearchConverter().Convert(new Dictionary<string, string> { { "ACC_NAME", "Cash" } }, typeof(string), "ACC_NAME", null));
        }
    }
}
