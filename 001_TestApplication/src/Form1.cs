/*
 * Runs six network tests against a server whose address comes from application settings, on a
 * BackgroundWorker so the form stays responsive, and then uploads a text summary of the collected
 * timings. A button click disables the button and starts the worker. DoWork first sets a repeat
 * count by timing one download, then calls each test inside its own try, so a failing test is
 * reported and the rest still run. Progress reports carry increments that the UI adds to the bar,
 * plus a status text for the label. The timings sit in a list shared with the Tests object and
 * read back by UploadData, and the form closes when the worker ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace TestApplication
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Server host name or address, read once from settings in the constructor and used for the
        /// download probe, the tests and the upload.
        /// </summary>
        private string _ip;
        /// <summary>
        /// Repeat count from DetermineTimes, computed again on every run and passed to Tests.
        /// </summary>
        private int _repeatTimes;
        /// <summary>
        /// Created anew in each DoWork and handed to Tests; UploadData groups whatever entries it
        /// holds by MeasureType.
        /// </summary>
        private List<MeasuredTime> _measuredTimes;
        public Form1()
        {
            InitializeComponent();

            _ip = Properties.Settings.Default.ServerIP;

        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // Disabling the button first keeps a second click from calling RunWorkerAsync while
            // the worker is busy, which would throw InvalidOperationException.
            ChangeStateToRun();
            bworker.RunWorkerAsync();    
        }

        /// <summary>
        /// Runs on the UI thread once DoWork ends, whether it finished, threw or was cancelled. The
        /// form closes in every case, after showing the error of a run that threw.
        /// </summary>
        private void bworker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The bar goes back to 0 and the button is enabled again before any message box
            // appears.
            ChangeStateToStop();
            if (e.Cancelled)
            {
                TestCancelled();
            }
            else if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            Close();
        }

        private void ChangeStateToRun()
        {
            btnStart.Enabled = false;
        }

        private void TestCancelled()
        {
            MessageBox.Show("Test has been cancelled by user");
            labelStatus.Text = "";
        }

        private void ChangeStateToStop()
        {
            progressBar.Value = 0;
            btnStart.Enabled = true;
        }

        private void bworker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Reports carry increments, not absolute percentages: 0, 25, 10, 15, 15, 30 and 5 add
            // up to 100, the bar's default maximum, after the final report.
            progressBar.Value += e.ProgressPercentage;
            // UserState is always a string here: a test label, an exception message or the closing
            // text.
            labelStatus.Text = (string)e.UserState;
        }

        private void bworker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The capacity of 40000 only presizes the list; it still grows if more entries are
            // added.
            _measuredTimes = new List<MeasuredTime>(40000);
            // This runs outside any try, so a failed probe download throws out of DoWork and no
            // test runs.
            _repeatTimes = DetermineTimes(_ip);

            Tests t = new Tests(_ip, _repeatTimes, _measuredTimes);
            
            // A report of 0 only changes the label; each later report moves the bar by the amount
            // given and names the next test.
            bworker.ReportProgress(0, "Test 1 / 6");
            try
            {
                t.WebAPIFormatTest();
            }
            catch (Exception ex)
            {
                // An error report moves the bar by 0 and puts the message in the label; the
                // five-second sleep keeps it there before the next report replaces it and the next
                // test starts.
                bworker.ReportProgress(0, ex.Message);
                Thread.Sleep(5000);
            }


            bworker.ReportProgress(25, "Test 2 / 6");
            try
            {
                t.WCFFormatTest();
            }
            catch (Exception ex)
            {
                bworker.ReportProgress(0, ex.Message);
                Thread.Sleep(5000);
            }
            bworker.ReportProgress(10, "Test 3 / 6");
            try
            {
                t.WebAPIBinaryTest();
            }
            catch (Exception ex)
            {
                bworker.ReportProgress(0, ex.Message);
                Thread.Sleep(5000);
            }
            bworker.ReportProgress(15, "Test 4 / 6");
            try
            {
                t.WCFBinaryTest();
            }
            catch (Exception ex)
            {
                bworker.ReportProgress(0, ex.Message);
                Thread.Sleep(5000);
            }
            
            bworker.ReportProgress(15, "Test 5 / 6");
            try
            {
                t.WebAPIFileUploadTest();
            }
            catch (Exception ex)
            {
                bworker.ReportProgress(0, ex.Message);
                Thread.Sleep(5000);
            }
            bworker.ReportProgress(30, "Test 6 / 6");
            try
            {
                t.WCFFileUploadTest();
            }
            catch (Exception ex)
            {
                bworker.ReportProgress(0, ex.Message);
                Thread.Sleep(5000);
            }

            // This runs outside any try. A failure here ends the worker, and RunWorkerCompleted
            // shows it and still closes the form.
            UploadData(_ip);
            // The last 5 takes the bar to 100, and it is reported only after the upload succeeds.
            bworker.ReportProgress(5, "Testy dokončeny. Program se zavře.");
        }

        /// <summary>
        /// Sets the repeat count from one timed download of speedtest.jpg: bytes per millisecond,
        /// times 8, divided by 1049, all in integers. For example, 1,000,000 bytes in 500 ms gives
        /// 2000 bytes/ms, then 16000 / 1049 = 15. A slow link gives 0: 100 bytes/ms gives 800 /
        /// 1049 = 0.
        /// </summary>
        private int DetermineTimes(string ip)
        {
            WebClientExtended client = new WebClientExtended();
            client.BaseAddress = "http://" + ip + ":63282/";
            DateTime start = Tests.PreciseNow;
            byte[] result = client.DownloadData("speedtest.jpg");
            DateTime end = Tests.PreciseNow;

            TimeSpan time = end - start;
            // The cast truncates toward zero, so a rate below 1 byte per millisecond becomes 0.
            int avgBytesPerMilliseconds = (int)(result.Length / time.TotalMilliseconds);
            int imageToSend = 1049;
            // The division inside is integer division, so the fraction is dropped there: 16000 /
            // 1049 is 15, not 15.25.
            int expectedTimeToRun = (int)Math.Floor((double)((avgBytesPerMilliseconds * 8) / imageToSend));
            return expectedTimeToRun;
        }

        /// <summary>
        /// Builds a plain-text report with one block per name in uniqueFormats, in that order, and
        /// posts it to api/Test/UploadResults on the same host and port as the probe download.
        /// </summary>
        private void UploadData(string ip)
        {

            // Names are matched against MeasureType with exact, case-sensitive string equality. An
            // entry whose MeasureType is not in this list is left out of the report, and the list
            // order fixes the block order.
            string[] uniqueFormats = new string[]{
                "WebAPI-Format1-JSON", "WebAPI-Format5-JSON", "WebAPI-Format10-JSON","WebAPI-Format20-JSON","WebAPI-Format40-JSON",
                "WebAPI-Format1-XML", "WebAPI-Format5-XML", "WebAPI-Format10-XML","WebAPI-Format20-XML","WebAPI-Format40-XML",

                "WebAPI-Binary-50000-JSON","WebAPI-Binary-100000-JSON","WebAPI-Binary-500000-JSON","WebAPI-Binary-1000000-JSON",
                "WebAPI-Binary-50000-XML","WebAPI-Binary-100000-XML","WebAPI-Binary-500000-XML","WebAPI-Binary-1000000-XML",


                "WCF-Format1-basicHttp-default", "WCF-Format5-basicHttp-default", "WCF-Format10-basicHttp-default","WCF-Format20-basicHttp-default","WCF-Format40-basicHttp-default",
                "WCF-Format1-basicHttp-transportSecurity", "WCF-Format5-basicHttp-transportSecurity", "WCF-Format10-basicHttp-transportSecurity","WCF-Format20-basicHttp-transportSecurity","WCF-Format40-basicHttp-transportSecurity",
                "WCF-Format1-basicHttp-mtom", "WCF-Format5-basicHttp-mtom", "WCF-Format10-basicHttp-mtom","WCF-Format20-basicHttp-mtom","WCF-Format40-basicHttp-mtom",
                "WCF-Format1-wsHttp-default", "WCF-Format5-wsHttp-default", "WCF-Format10-wsHttp-default","WCF-Format20-wsHttp-default","WCF-Format40-wsHttp-default",
                "WCF-Format1-wsHttp-transportSecurity", "WCF-Format5-wsHttp-transportSecurity", "WCF-Format10-wsHttp-transportSecurity","WCF-Format20-wsHttp-transportSecurity","WCF-Format40-wsHttp-transportSecurity",
                "WCF-Format1-wsHttp-noSecurity", "WCF-Format5-wsHttp-noSecurity", "WCF-Format10-wsHttp-noSecurity","WCF-Format20-wsHttp-noSecurity","WCF-Format40-wsHttp-noSecurity",
                "WCF-Format1-wsHttp-reliableNoSecurity", "WCF-Format5-wsHttp-reliableNoSecurity", "WCF-Format10-wsHttp-reliableNoSecurity","WCF-Format20-wsHttp-reliableNoSecurity","WCF-Format40-wsHttp-reliableNoSecurity",
                "WCF-Format1-wsHttp-defaultWithReliable", "WCF-Format5-wsHttp-defaultWithReliable", "WCF-Format10-wsHttp-defaultWithReliable","WCF-Format20-wsHttp-defaultWithReliable","WCF-Format40-wsHttp-defaultWithReliable",
                "WCF-Format1-netTcp-default", "WCF-Format5-netTcp-default", "WCF-Format10-netTcp-default","WCF-Format20-netTcp-default","WCF-Format40-netTcp-default",
                "WCF-Format1-netTcp-defaultWithReliable", "WCF-Format5-netTcp-defaultWithReliable", "WCF-Format10-netTcp-defaultWithReliable","WCF-Format20-netTcp-defaultWithReliable","WCF-Format40-netTcp-defaultWithReliable",


                "WCF-Binary-50000-basicHttp-default","WCF-Binary-100000-basicHttp-default","WCF-Binary-500000-basicHttp-default","WCF-Binary-1000000-basicHttp-default",
                "WCF-Binary-50000-basicHttp-transportSecurity","WCF-Binary-100000-basicHttp-transportSecurity","WCF-Binary-500000-basicHttp-transportSecurity","WCF-Binary-1000000-basicHttp-transportSecurity",
                "WCF-Binary-50000-basicHttp-mtom","WCF-Binary-100000-basicHttp-mtom","WCF-Binary-500000-basicHttp-mtom","WCF-Binary-1000000-basicHttp-mtom",
                "WCF-Binary-50000-wsHttp-default","WCF-Binary-100000-wsHttp-default","WCF-Binary-500000-wsHttp-default","WCF-Binary-1000000-wsHttp-default",
                "WCF-Binary-50000-wsHttp-transportSecurity","WCF-Binary-100000-wsHttp-transportSecurity","WCF-Binary-500000-wsHttp-transportSecurity","WCF-Binary-1000000-wsHttp-transportSecurity",
                "WCF-Binary-50000-wsHttp-noSecurity","WCF-Binary-100000-wsHttp-noSecurity","WCF-Binary-500000-wsHttp-noSecurity","WCF-Binary-1000000-wsHttp-noSecurity",
                "WCF-Binary-50000-wsHttp-reliableNoSecurity","WCF-Binary-100000-wsHttp-reliableNoSecurity","WCF-Binary-500000-wsHttp-reliableNoSecurity","WCF-Binary-1000000-wsHttp-reliableNoSecurity",
                "WCF-Binary-50000-wsHttp-defaultWithReliable","WCF-Binary-100000-wsHttp-defaultWithReliable","WCF-Binary-500000-wsHttp-defaultWithReliable","WCF-Binary-1000000-wsHttp-defaultWithReliable",
                "WCF-Binary-50000-netTcp-default","WCF-Binary-100000-netTcp-default","WCF-Binary-500000-netTcp-default","WCF-Binary-1000000-netTcp-default",
                "WCF-Binary-50000-netTcp-defaultWithReliable","WCF-Binary-100000-netTcp-defaultWithReliable","WCF-Binary-500000-netTcp-defaultWithReliable","WCF-Binary-1000000-netTcp-defaultWithReliable",

                "WebAPI-Upload-50000-AsParameter","WebAPI-Upload-100000-AsParameter","WebAPI-Upload-500000-AsParameter","WebAPI-Upload-1000000-AsParameter","WebAPI-Upload-50000-MultiPart","WebAPI-Upload-100000-MultiPart","WebAPI-Upload-500000-MultiPart","WebAPI-Upload-1000000-MultiPart",
                "WCF-Upload-50000-basicHttp-Streaming","WCF-Upload-100000-basicHttp-Streaming","WCF-Upload-500000-basicHttp-Streaming","WCF-Upload-1000000-basicHttp-Streaming","WCF-Upload-50000-basicHttp-StreamingWithMTOM","WCF-Upload-100000-basicHttp-StreamingWithMTOM","WCF-Upload-500000-basicHttp-StreamingWithMTOM","WCF-Upload-1000000-basicHttp-StreamingWithMTOM","WCF-Upload-50000-basicHttp-Buffering","WCF-Upload-100000-basicHttp-Buffering","WCF-Upload-500000-basicHttp-Buffering","WCF-Upload-1000000-basicHttp-Buffering",
                "WCF-Upload-50000-netTcp-Streaming","WCF-Upload-100000-netTcp-Streaming","WCF-Upload-500000-netTcp-Streaming","WCF-Upload-1000000-netTcp-Streaming","WCF-Upload-50000-netTcp-Buffering","WCF-Upload-100000-netTcp-Buffering","WCF-Upload-500000-netTcp-Buffering","WCF-Upload-1000000-netTcp-Buffering"


            };
            string result = "";
            foreach (string uniqueformat in uniqueFormats)
            {
                result += uniqueformat + Environment.NewLine;
                // Sum is a double and Count an int, so this is floating-point division, done
                // before the string concatenation. A name with no entries gives 0.0 / 0, which
                // prints as NaN, and its block lists no values.
                result += "Average:" + _measuredTimes.Where(i => i.MeasureType == uniqueformat).Select(i => i.Milliseconds).Sum() / _measuredTimes.Where(i => i.MeasureType == uniqueformat).Count() + " Values: " + Environment.NewLine;
                // Values are written in list order, one per line.
                foreach (var item in _measuredTimes.Where(i => i.MeasureType == uniqueformat).Select(i => i.Milliseconds))
                {
                    result += item + Environment.NewLine;
                }
                // Each block ends with a blank line followed by a dashed separator line.
                result += Environment.NewLine+ "-------------------------";
                result += Environment.NewLine;
            }
            // The report text is encoded as UTF-8, and these bytes, not the string, are posted as
            // the JSON body.
            var data = System.Text.Encoding.UTF8.GetBytes(result);
            HttpClient httpClient = new HttpClient();
            httpClient.BaseAddress = new Uri("http://" + ip + ":63282/");
            httpClient.Timeout = new TimeSpan(1, 0, 0);
            // .Result blocks the worker thread until the server answers or the one-hour timeout
            // passes.
            var response = httpClient.PostAsJsonAsync("api/Test/UploadResults", data).Result;
            // Any non-success status throws here, ending DoWork with an error before the final
            // progress report.
            response.EnsureSuccessStatusCode();
        }
    }
}
