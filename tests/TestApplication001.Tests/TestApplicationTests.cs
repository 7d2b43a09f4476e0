/*
 * Exercises 001's test groups, speed check and report upload against live local servers, and
 * checks which measure types get recorded rather than how long they took. Run hands a fresh list
 * to a Tests instance with repeat count 1 and returns what was collected. AssertMeasured compares
 * the distinct measure types as sorted sets. CallForm1 builds a Form1 without running its
 * constructor, puts the list into its private _measuredTimes field and invokes a private method by
 * name with the server address.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using TestApplication;
using Xunit;

namespace TestApplication001Tests
{
    /// <summary>
    /// Runs 001's own test groups, speed check and report against the servers that run-tests.sh
    /// starts on this machine; the WCF client reads its endpoints from 001's App.config.
    /// </summary>
    public class TestApplicationTests
    {
        const string Ip = "127.0.0.1";

        static List<MeasuredTime> Run(Action<Tests> group)
        {
            List<MeasuredTime> measuredTimes = new List<MeasuredTime>();
            group(new Tests(Ip, 1, measuredTimes));
            return measuredTimes;
        }

        static void AssertMeasured(List<MeasuredTime> measuredTimes, params string[] measureTypes)
        {
            // Distinct makes the check about which types appear, not how often; sorting both sides
            // lets the group record them in any order, while a missing or extra type still fails.
            Assert.Equal(measureTypes.OrderBy(t => t), measuredTimes.Select(m => m.MeasureType).Distinct().OrderBy(t => t));
        }

        static object CallForm1(string method, List<MeasuredTime> measuredTimes)
        {
            // Form1's own methods, on a form that is never shown, so no display is needed.
            Form1 form = (Form1)FormatterServices.GetUninitializedObject(typeof(Form1));
            // GetUninitializedObject skips the constructor, so no control is created; only fields
            // set here by reflection hold values, and every other field stays null or zero.
            typeof(Form1).GetField("_measuredTimes", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, measuredTimes);
            // Both methods called here take the server address as their only argument; anything
            // they throw arrives wrapped in TargetInvocationException, which the failing-report
            // test relies on.
            return typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { Ip });
        }

        [Fact]
        public void WebAPIFormatTestRecordsJsonAndXmlOfEachFormat()
        {
            List<MeasuredTime> measuredTimes = Run(t => t.WebAPIFormatTest());
            AssertMeasured(measuredTimes, "WebAPI-Format1-JSON", "WebAPI-Format5-JSON", "WebAPI-Format10-JSON", "WebAPI-Format20-JSON", "WebAPI-Format40-JSON",
                "WebAPI-Format1-XML", "WebAPI-Format5-XML", "WebAPI-Format10-XML", "WebAPI-Format20-XML", "WebAPI-Format40-XML");
            // The total is checked as well as the types: 50 entries across the 10 types.
            Assert.Equal(50, measuredTimes.Count);
        }

        [Fact]
        public void WebAPIBinaryTestRecordsEachSize()
        {
            AssertMeasured(Run(t => t.WebAPIBinaryTest()),
                "WebAPI-Binary-50000-JSON", "WebAPI-Binary-100000-JSON", "WebAPI-Binary-500000-JSON", "WebAPI-Binary-1000000-JSON",
                "WebAPI-Binary-50000-XML", "WebAPI-Binary-100000-XML", "WebAPI-Binary-500000-XML", "WebAPI-Binary-1000000-XML");
        }

        [Fact]
        public void WebAPIFileUploadTestRecordsBothWaysForEachSize()
        {
            AssertMeasured(Run(t => t.WebAPIFileUploadTest()),
                "WebAPI-Upload-50000-AsParameter", "WebAPI-Upload-100000-AsParameter", "WebAPI-Upload-500000-AsParameter", "WebAPI-Upload-1000000-AsParameter",
                "WebAPI-Upload-50000-MultiPart", "WebAPI-Upload-100000-MultiPart", "WebAPI-Upload-500000-MultiPart", "WebAPI-Upload-1000000-MultiPart");
        }

        [Fact]
        public void SpeedCheckGivesARepeatCountFromSpeedtestJpg()
        {
            // The list is passed as null because only the returned repeat count is checked, and it
            // must come out positive.
            Assert.True((int)CallForm1("DetermineTimes", null) > 0);
        }

        [Fact]
        public void ReportReachesTheServerWithOneSectionPerMeasureType()
        {
            // The server's reports are found through a path relative to this test's output folder,
            // so the two build output layouts must stay in step.
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../004_WebAPIServerClasses/host/bin/Debug/net48/results");
            // The files present beforehand are remembered so the one new report can be picked out;
            // Single fails if the upload wrote no report or several.
            string[] before = Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0];
            List<MeasuredTime> measuredTimes = new List<MeasuredTime>() {
                new MeasuredTime() { MeasureType = "WebAPI-Format1-JSON", Milliseconds = 12 },
                new MeasuredTime() { MeasureType = "WebAPI-Format1-JSON", Milliseconds = 14 },
                new MeasuredTime() { MeasureType = "WCF-Upload-1000000-netTcp-Buffering", Milliseconds = 7 } };
            CallForm1("UploadData", measuredTimes);
            string report = File.ReadAllText(Directory.GetFiles(folder).Except(before).Single());
            // The report is split on the dashed line together with its surrounding newlines; 137
            // pieces means 136 sections, each followed by a separator, plus the empty remainder
            // after the last one.
            string[] sections = report.Split(new[] { Environment.NewLine + "-------------------------" + Environment.NewLine }, StringSplitOptions.None);
            Assert.Equal(136 + 1, sections.Length);
            // The average is the mean of the values, (12 + 14) / 2 = 13, and each value follows on
            // its own line in the order it was recorded.
            Assert.StartsWith("WebAPI-Format1-JSON" + Environment.NewLine + "Average:13 Values: " + Environment.NewLine + "12" + Environment.NewLine + "14" + Environment.NewLine, report);
            // Element 135 is the last full section; its single value 7 gives an average of 7.
            Assert.Equal("WCF-Upload-1000000-netTcp-Buffering" + Environment.NewLine + "Average:7 Values: " + Environment.NewLine + "7" + Environment.NewLine, sections[135]);
        }

        [Fact]
        public void ReportThatTheServerCannotStoreFailsTheRun()
        {
            // A file where the server keeps its reports: UploadResults answers 500.
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../004_WebAPIServerClasses/host/bin/Debug/net48/results");
            // CreateDirectory first, so that Move cannot fail on a missing folder; the real folder
            // is moved aside and restored in finally, so earlier reports survive.
            Directory.CreateDirectory(folder);
            Directory.Move(folder, folder + "-kept");
            try
            {
                // A plain file at the folder's path makes the server's Directory.CreateDirectory
                // throw, so UploadResults answers with an error status.
                File.WriteAllText(folder, "");
                TargetInvocationException ex = Assert.Throws<TargetInvocationException>(() => CallForm1("UploadData", new List<MeasuredTime>()));
                // The inner HttpRequestException shows that the client turns the failed status
                // into an exception instead of carrying on.
                Assert.IsType<System.Net.Http.HttpRequestException>(ex.InnerException);
            }
            finally
            {
                // The blocking file has to be deleted before the kept folder can move back to its
                // name.
                File.Delete(folder);
                Directory.Move(folder + "-kept", folder);
            }
        }

        [Fact]
        public void WCFClientAnswersEveryFieldThroughBasicHttp()
        {
            // The endpoint name selects a client configuration from 001's App.config, in this case
            // basic HTTP.
            TestApplication.ServiceReference1.WCFTestClient client = new TestApplication.ServiceReference1.WCFTestClient("basicHttpBinding-default");
            TestApplication.ServiceReference1.ReturnFormat40 r = client.Return40();
            // Data1 to Data40 are read by reflection and joined in order, so any field that is
            // swapped or lost on the way changes the string.
            Assert.Equal("-ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890-.{}", string.Concat(Enumerable.Range(1, 40).Select(i => r.GetType().GetProperty("Data" + i).GetValue(r))));
            // A million-byte array must come back whole, so the configured message size limits
            // have to allow a message of that size.
            Assert.Equal(1000000, client.ReturnBinaryData(1000000).BinaryData.Length);
            client.Close();
        }
    }
}
