/*
 * Tests NestReportHelp and the report functions over a sample Reportinfo.xml placed beside the
 * test assembly. CreatePartInfoTable and DoTable both turn each Result row's PartInfo list into a
 * PartInfo table with one row per entry, in order. Each row copies the matching Part row and
 * computes Quantity. DoTable parses thickness without stripping unit text. Functions covers
 * FastReport registration, time and length formatting, and StandardReport's name-to-title table.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using FastReport.Utils;
using NestReport;
using Xunit;

namespace NestReport.Tests
{
    public class PartInfoTableTests
    {
        /// <summary>
        /// Each call gives a fresh DataSet, since the helpers add a PartInfo table to the set they
        /// are given.
        /// </summary>
        static DataSet ReadReportInfo()
        {
            var ds = new DataSet();
            ds.ReadXml(Path.Combine(Path.GetDirectoryName(typeof(PartInfoTableTests).Assembly.Location), "Data", "Reportinfo.xml"));
            return ds;
        }

        [Fact]
        public void CreatePartInfoTable_ExpandsEachResultsPartInfoInOrder()
        {
            DataSet ds = ReadReportInfo();

            NestReportHelp.CreatePartInfoTable(ds);

            DataRow[] rows = ds.Tables["PartInfo"].Rows.Cast<DataRow>().ToArray();
            // Zone ids 11 and 0 come from result 1 and 12 from result 2, so rows follow the
            // results and then each result's list.
            Assert.Equal(new[] { "11", "0", "12" }, rows.Select(r => r["PartZoneID"].ToString()));
            Assert.Equal(new[] { "1", "1", "2" }, rows.Select(r => r["ResultID"].ToString()));
            // A part row copies its Part row; Quantity is density times the result's thickness, unit text stripped.
            Assert.Equal("Flange", rows[0]["PartName"]);
            Assert.Equal("3", rows[0]["PartCount"]);
            Assert.Equal("20", rows[0]["Quantity"]);
            Assert.Equal("15.7", rows[2]["Quantity"]);
            // "0" is an empty sheet: placeholders, no Part lookup.
            Assert.Equal("", rows[1]["PartName"]);
            Assert.Equal("0", rows[1]["PartID"]);
            Assert.Equal("0", rows[1]["Quantity"]);
        }

        [Fact]
        public void DoTable_ExpandsLikeCreatePartInfoTable_ButParsesThicknessRaw()
        {
            DataSet ds = ReadReportInfo();
            // Only the first result's thickness is set to a plain "2.5". The untouched file makes
            // DoTable throw FormatException, as checked below.
            ds.Tables["Result"].Rows[0]["AdobeThickness"] = "2.5";

            NestReportHelp.DoTable(ds);

            DataRow[] rows = ds.Tables["PartInfo"].Rows.Cast<DataRow>().ToArray();
            Assert.Equal(new[] { "11", "0", "12" }, rows.Select(r => r["PartZoneID"].ToString()));
            Assert.Equal("Bracket", rows[2]["PartName"]);
            Assert.Equal("5", rows[2]["PartCount"]);
            Assert.Equal("20", rows[0]["Quantity"]);

            DataSet withUnit = ReadReportInfo();
            Assert.Throws<FormatException>(() => NestReportHelp.DoTable(withUnit));
        }

        [Fact]
        public void DoTable_WithoutPartTable_GivesTheFallbackColumnsForEmptySheets()
        {
            var ds = new DataSet();
            DataTable result = ds.Tables.Add("Result");
            result.Columns.Add("ResultID");
            result.Columns.Add("PartInfo");
            // The PartInfo column holds a JSON array, and zone "0" marks an empty sheet, so no
            // Part lookup is needed.
            result.Rows.Add("1", "[{\"PartZoneId\":\"0\",\"PartCount\":\"1\"}]");

            NestReportHelp.DoTable(ds);

            DataTable partInfo = ds.Tables["PartInfo"];
            Assert.True(partInfo.Columns.Contains("Density"));
            Assert.True(partInfo.Columns.Contains("Quantity"));
            Assert.Equal("1", Assert.Single(partInfo.Rows.Cast<DataRow>())["ResultID"]);
        }
    }

    public class FunctionsTests
    {
        [Fact]
        public void RegisterFunction_RegistersFunctionsOnce()
        {
            NestReportHelp.RegisterFunction();
            // The second call must not throw, and Functions ends up registered with FastReport.
            NestReportHelp.RegisterFunction();

            Assert.True(RegisteredObjects.IsTypeRegistered(typeof(Functions)));
        }

        [Fact]
        public void SecondsToTime_GivesHoursMinutesSeconds_WithoutWrappingAtADay()
        {
            Assert.Equal("01:02:05", Functions.SecondsToTime(3725));
            // 90000 seconds is 25 hours, printed as 25 rather than wrapped to 01.
            Assert.Equal("25:00:00", Functions.SecondsToTime(90000));
        }

        [Fact]
        public void StringFormatLength_AppendsTheSystemUnit()
        {
            // SystemUnit is static text, "0" for millimetres and "1" for inches. It is restored in
            // finally.
            string unit = Functions.SystemUnit;
            try
            {
                Functions.SystemUnit = "0";
                Assert.Equal("12.5 mm", Functions.StringFormatLength("12.5"));
                Functions.SystemUnit = "1";
                Assert.Equal("12.5 in", Functions.StringFormatLength("12.5"));
            }
            finally
            {
                Functions.SystemUnit = unit;
            }
        }

        [Fact]
        public void StandardReport_MapsTheSixFileNamesToTheirTitles()
        {
            var names = new StandardReport().ht;

            Assert.Equal(6, names.Count);
            Assert.Equal("生产报告单(总)", names["Nest Product Report(Group)"]);
            Assert.Equal("价格报告单(分)", names["Nest Price Report"]);
        }
    }
}
