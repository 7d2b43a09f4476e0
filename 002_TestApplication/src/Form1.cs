/*
 * Runs a timing benchmark of WebAPI and WCF tests from a WinForms window and exports the collected
 * timings. Start copies the IP text and repeat count into fields, switches the controls to a
 * running state and starts the background worker. DoWork builds a fresh measurement list, hands it
 * with those values to Tests, and runs six test groups in a fixed order, checking for a stop
 * request before each one and reporting progress with a status text. ProgressChanged adds each
 * reported amount to the bar. RunWorkerCompleted restores the idle controls and then shows an
 * error, enables export or reports the cancellation. Export looks up the collected entries under a
 * fixed list of measure names, writes two text files and opens them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace TestApplication
{
    public partial class Form1 : Form
    {
        #region Private fields

        /// <summary>
        /// Copied from the text box on the UI thread before the worker starts, so DoWork never
        /// reads a control from its pool thread.
        /// </summary>
        private string _ip;
        /// <summary>
        /// Taken from inputRepeatTimes, whose designer range is 1 to 10000, so the value is always
        /// in that range when the run starts.
        /// </summary>
        private int _repeatTimes;
        /// <summary>
        /// Replaced with a new list at the start of every run and read by the export after the run
        /// completes. It is null until the first run, which is why export starts out disabled.
        /// </summary>
        private List<MeasuredTime> _measuredTimes;

        #endregion

        #region Form stuff

        /// <summary>
        /// Nothing has run yet, so Stop has nothing to cancel and Export would read a null
        /// measurement list.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            btnStop.Enabled = false;
            btnExport.Enabled = false;
        }

        /// <summary>
        /// Only one run can be active: ChangeStateToRun disables Start before RunWorkerAsync.
        /// Calling RunWorkerAsync again while the worker is busy would throw
        /// InvalidOperationException.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            ChangeStateToRun();

            // Snapshot the inputs now. ChangeStateToRun has already locked these controls, so they
            // cannot change during the run.
            _ip = inputIP.Text;
            _repeatTimes = (int)inputRepeatTimes.Value;
            // Runs DoWork on a thread-pool thread. ProgressChanged and RunWorkerCompleted come
            // back on this UI thread.
            bworker.RunWorkerAsync();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Only sets CancellationPending. DoWork looks at it before each test group, so a test
            // that is already running finishes before the run stops.
            bworker.CancelAsync();
        }

        /// <summary>
        /// Runs after every run, whether it succeeded, threw or was cancelled. An exception thrown
        /// by any test in DoWork arrives here as e.Error.
        /// </summary>
        private void bworker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The controls are reset before the message boxes, so the window is idle again while a
            // dialog is shown. This also disables Export until success is confirmed below.
            ChangeStateToStop();

            // Export is offered only when the run neither threw nor was cancelled, so a partly
            // filled _measuredTimes is never exported.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            // Reached only with no error. Cancelled is true only when DoWork set e.Cancel, meaning
            // a stop was seen before one of the six groups. A stop pressed during the last group
            // is not seen, so that run counts as completed.
            if(!e.Cancelled)
            {
                btnExport.Enabled = true;
                return;
            }

            // On cancellation the last status text is cleared. On error it is left showing the
            // step that was running.
            TestCancelled();
        }

        /// <summary>
        /// Locks the inputs and the two group boxes, which in the designer hold only labels, for
        /// the length of the run. Stop is the only active button.
        /// </summary>
        private void ChangeStateToRun()
        {
            inputIP.Enabled = false;
            inputRepeatTimes.Enabled = false;
            groupWebAPI.Enabled = false;
            groupWCF.Enabled = false;
            btnStart.Enabled = false;
            btnStop.Enabled = true;
            // Turned off here as well, so a successful earlier run cannot be exported while the
            // new run is replacing _measuredTimes.
            btnExport.Enabled = false;
        }

        private void TestCancelled()
        {
            MessageBox.Show("Test has been cancelled by user");

            // Clears the name of the step that was running when the run was cancelled.
            labelStatus.Text = "";
        }

        /// <summary>
        /// Undoes ChangeStateToRun. It is called on every completion path, before
        /// RunWorkerCompleted decides whether Export may be turned back on.
        /// </summary>
        private void ChangeStateToStop()
        {
            // Resetting the bar to zero is required, because progress is added to the current
            // value rather than assigned.
            progressBar.Value = 0;
            inputIP.Enabled = true;
            inputRepeatTimes.Enabled = true;
            groupWebAPI.Enabled = true;
            groupWCF.Enabled = true;
            btnStart.Enabled = true;
            btnStop.Enabled = false;
            btnExport.Enabled = false;
        }

        /// <summary>
        /// Runs on the UI thread for each ReportProgress call in DoWork.
        /// </summary>
        private void bworker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The worker reports increments, not totals. The six amounts reported in DoWork add up
            // the bar as 0, 25, 35, 50, 65, 95 and 100, which is the bar's default maximum. If the
            // amounts summed to more than the maximum, this assignment would throw.
            progressBar.Value += e.ProgressPercentage;
            // Every ReportProgress call in DoWork passes a string as the user state, so the cast
            // holds.
            labelStatus.Text = (string)e.UserState;
        }

        /// <summary>
        /// Runs off the UI thread and touches no control directly. All feedback goes through
        /// ReportProgress, and the outcome goes back through e.Cancel or an exception.
        /// </summary>
        private void bworker_DoWork(object sender, DoWorkEventArgs e)
        {
            // A new list is created per run, so results from an earlier run are never mixed in.
            // The capacity only reserves space and does not limit how many entries the list can
            // hold.
            _measuredTimes = new List<MeasuredTime>(40000);
            // Tests receives the same list object that the export later reads, so the export sees
            // whatever measurements end up in it.
            var tests = new Tests(_ip, _repeatTimes, _measuredTimes);

            #region WebAPI


            // test JSON serializace
            if (bworker.CancellationPending) { e.Cancel = true; return; }
            // Zero is reported so that only the status text changes. The bar moves by each amount
            // when the next step starts, so it trails the step that is running.
            bworker.ReportProgress(0, "Testing WebAPI (JSON/XML) Serialization");
            tests.WebAPIFormatTest();

            #endregion

            #region WCF

            // test WCF serializace
            if (bworker.CancellationPending) { e.Cancel = true; return; }
            // Adds 25 when the first group has finished. The bar now shows 25 while the WCF
            // serialization test runs.
            bworker.ReportProgress(25, "Testing WCF Serialization");
            tests.WCFFormatTest();

            #endregion

            #region WebAPI

            // test WebAPI - odesla binarni data jako JSON/XML, velikost pole = 1,5,10,50,100,500,1000,5000,10 000, 50tis, 100tis, 500tis, 1mil, 5mil, 10mil
            if (bworker.CancellationPending) { e.Cancel = true; return; }
            // Bar total 35.
            bworker.ReportProgress(10, "Testing WebAPI (JSON/XML) Binary data transfer");
            tests.WebAPIBinaryTest();

            #endregion

            #region WCF

            // test WCF - odesla binarni data serializovat jako SOAP
            if (bworker.CancellationPending) { e.Cancel = true; return; }
            // Bar total 50.
            bworker.ReportProgress(15, "Testing WCF Binary data transfer");
            tests.WCFBinaryTest();

            #endregion


            #region WebAPI

            // test WebAPI - odesla soubor v pozadovane velikosti
            if (bworker.CancellationPending) { e.Cancel = true; return; }
            // Bar total 65.
            bworker.ReportProgress(15, "Testing WebAPI File Upload");
            tests.WebAPIFileUploadTest();

            #endregion


            #region WCF

            // test WCF - odesla souboru v pozadovane velikosti
            if (bworker.CancellationPending) { e.Cancel = true; return; }
            // Adds 30, so the bar shows 95 while the final WCF upload test runs. No cancellation
            // check follows this test.
            bworker.ReportProgress(30, "Testing WCF File Upload");
            tests.WCFFileUploadTest();

            #endregion

            // The last 5 brings the bar to exactly 100. The "Tests done" text stays after a
            // successful run, because only cancellation clears it.
            bworker.ReportProgress(5, "Tests done");
        }

        #endregion

        #region Export Results

        /// <summary>
        /// Enabled only after a run that completed without error or cancellation, so _measuredTimes
        /// holds the results of that run. Both files are written to the working directory under
        /// fixed names, and any existing copies are overwritten.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The order of this array sets the order of sections in both files. Measurements whose
            // MeasureType matches none of these names are never written. Each name must equal the
            // MeasureType string stored for that measurement exactly, including case.
            string[] typeOfMeasure =
            {
                "WebAPI-Format1-JSON",
                "WebAPI-Format5-JSON",
                "WebAPI-Format10-JSON",
                "WebAPI-Format20-JSON",
                "WebAPI-Format40-JSON",

                "WebAPI-Format1-XML",
                "WebAPI-Format5-XML",
                "WebAPI-Format10-XML",
                "WebAPI-Format20-XML",
                "WebAPI-Format40-XML",

                "WebAPI-Binary-1-JSON",
                "WebAPI-Binary-5-JSON",
                "WebAPI-Binary-10-JSON",
                "WebAPI-Binary-50-JSON",
                "WebAPI-Binary-100-JSON",
                "WebAPI-Binary-500-JSON",
                "WebAPI-Binary-1000-JSON",
                "WebAPI-Binary-5000-JSON",
                "WebAPI-Binary-10000-JSON",
                "WebAPI-Binary-50000-JSON",
                "WebAPI-Binary-100000-JSON",
                "WebAPI-Binary-500000-JSON",
                "WebAPI-Binary-1000000-JSON",
                "WebAPI-Binary-5000000-JSON",
                "WebAPI-Binary-10000000-JSON",

                "WebAPI-Binary-1-XML",
                "WebAPI-Binary-5-XML",
                "WebAPI-Binary-10-XML",
                "WebAPI-Binary-50-XML",
                "WebAPI-Binary-100-XML",
                "WebAPI-Binary-500-XML",
                "WebAPI-Binary-1000-XML",
                "WebAPI-Binary-5000-XML",
                "WebAPI-Binary-10000-XML",
                "WebAPI-Binary-50000-XML",
                "WebAPI-Binary-100000-XML",
                "WebAPI-Binary-500000-XML",
                "WebAPI-Binary-1000000-XML",
                "WebAPI-Binary-5000000-XML",
                "WebAPI-Binary-10000000-XML",

                "WCF-Format1-basicHttp-default",
                "WCF-Format5-basicHttp-default",
                "WCF-Format10-basicHttp-default",
                "WCF-Format20-basicHttp-default",
                "WCF-Format40-basicHttp-default",

                "WCF-Format1-basicHttp-transportSecurity",
                "WCF-Format5-basicHttp-transportSecurity",
                "WCF-Format10-basicHttp-transportSecurity",
                "WCF-Format20-basicHttp-transportSecurity",
                "WCF-Format40-basicHttp-transportSecurity",

                "WCF-Format1-basicHttp-mtom",
                "WCF-Format5-basicHttp-mtom",
                "WCF-Format10-basicHttp-mtom",
                "WCF-Format20-basicHttp-mtom",
                "WCF-Format40-basicHttp-mtom",

                "WCF-Format1-wsHttp-default",
                "WCF-Format5-wsHttp-default",
                "WCF-Format10-wsHttp-default",
                "WCF-Format20-wsHttp-default",
                "WCF-Format40-wsHttp-default",

                "WCF-Format1-wsHttp-transportSecurity",
                "WCF-Format5-wsHttp-transportSecurity",
                "WCF-Format10-wsHttp-transportSecurity",
                "WCF-Format20-wsHttp-transportSecurity",
                "WCF-Format40-wsHttp-transportSecurity",

                "WCF-Format1-wsHttp-noSecurity",
                "WCF-Format5-wsHttp-noSecurity",
                "WCF-Format10-wsHttp-noSecurity",
                "WCF-Format20-wsHttp-noSecurity",
                "WCF-Format40-wsHttp-noSecurity",

                "WCF-Format1-wsHttp-reliableNoSecurity",
                "WCF-Format5-wsHttp-reliableNoSecurity",
                "WCF-Format10-wsHttp-reliableNoSecurity",
                "WCF-Format20-wsHttp-reliableNoSecurity",
                "WCF-Format40-wsHttp-reliableNoSecurity",

                "WCF-Format1-wsHttp-defaultWithReliable",
                "WCF-Format5-wsHttp-defaultWithReliable",
                "WCF-Format10-wsHttp-defaultWithReliable",
                "WCF-Format20-wsHttp-defaultWithReliable",
                "WCF-Format40-wsHttp-defaultWithReliable",

                "WCF-Format1-netTcp-default",
                "WCF-Format5-netTcp-default",
                "WCF-Format10-netTcp-default",
                "WCF-Format20-netTcp-default",
                "WCF-Format40-netTcp-default",

                "WCF-Format1-netTcp-defaultWithReliable",
                "WCF-Format5-netTcp-defaultWithReliable",
                "WCF-Format10-netTcp-defaultWithReliable",
                "WCF-Format20-netTcp-defaultWithReliable",
                "WCF-Format40-netTcp-defaultWithReliable",

                "WCF-Format1-netTcp-noSecurity",
                "WCF-Format5-netTcp-noSecurity",
                "WCF-Format10-netTcp-noSecurity",
                "WCF-Format20-netTcp-noSecurity",
                "WCF-Format40-netTcp-noSecurity",

                "WCF-Format1-udp-default",
                "WCF-Format5-udp-default",
                "WCF-Format10-udp-default",
                "WCF-Format20-udp-default",
                "WCF-Format40-udp-default",

                "WCF-Binary-1-basicHttp-default",
                "WCF-Binary-5-basicHttp-default",
                "WCF-Binary-10-basicHttp-default",
                "WCF-Binary-50-basicHttp-default",
                "WCF-Binary-100-basicHttp-default",
                "WCF-Binary-500-basicHttp-default",
                "WCF-Binary-1000-basicHttp-default",
                "WCF-Binary-5000-basicHttp-default",
                "WCF-Binary-10000-basicHttp-default",
                "WCF-Binary-50000-basicHttp-default",
                "WCF-Binary-100000-basicHttp-default",
                "WCF-Binary-500000-basicHttp-default",
                "WCF-Binary-1000000-basicHttp-default",
                "WCF-Binary-5000000-basicHttp-default",
                "WCF-Binary-10000000-basicHttp-default",

                "WCF-Binary-1-basicHttp-transportSecurity",
                "WCF-Binary-5-basicHttp-transportSecurity",
                "WCF-Binary-10-basicHttp-transportSecurity",
                "WCF-Binary-50-basicHttp-transportSecurity",
                "WCF-Binary-100-basicHttp-transportSecurity",
                "WCF-Binary-500-basicHttp-transportSecurity",
                "WCF-Binary-1000-basicHttp-transportSecurity",
                "WCF-Binary-5000-basicHttp-transportSecurity",
                "WCF-Binary-10000-basicHttp-transportSecurity",
                "WCF-Binary-50000-basicHttp-transportSecurity",
                "WCF-Binary-100000-basicHttp-transportSecurity",
                "WCF-Binary-500000-basicHttp-transportSecurity",
                "WCF-Binary-1000000-basicHttp-transportSecurity",
                "WCF-Binary-5000000-basicHttp-transportSecurity",
                "WCF-Binary-10000000-basicHttp-transportSecurity",

                "WCF-Binary-1-basicHttp-mtom",
                "WCF-Binary-5-basicHttp-mtom",
                "WCF-Binary-10-basicHttp-mtom",
                "WCF-Binary-50-basicHttp-mtom",
                "WCF-Binary-100-basicHttp-mtom",
                "WCF-Binary-500-basicHttp-mtom",
                "WCF-Binary-1000-basicHttp-mtom",
                "WCF-Binary-5000-basicHttp-mtom",
                "WCF-Binary-10000-basicHttp-mtom",
                "WCF-Binary-50000-basicHttp-mtom",
                "WCF-Binary-100000-basicHttp-mtom",
                "WCF-Binary-500000-basicHttp-mtom",
                "WCF-Binary-1000000-basicHttp-mtom",
                "WCF-Binary-5000000-basicHttp-mtom",
                "WCF-Binary-10000000-basicHttp-mtom",

                "WCF-Binary-1-wsHttp-default",
                "WCF-Binary-5-wsHttp-default",
                "WCF-Binary-10-wsHttp-default",
                "WCF-Binary-50-wsHttp-default",
                "WCF-Binary-100-wsHttp-default",
                "WCF-Binary-500-wsHttp-default",
                "WCF-Binary-1000-wsHttp-default",
                "WCF-Binary-5000-wsHttp-default",
                "WCF-Binary-10000-wsHttp-default",
                "WCF-Binary-50000-wsHttp-default",
                "WCF-Binary-100000-wsHttp-default",
                "WCF-Binary-500000-wsHttp-default",
                "WCF-Binary-1000000-wsHttp-default",
                "WCF-Binary-5000000-wsHttp-default",
                "WCF-Binary-10000000-wsHttp-default",

                "WCF-Binary-1-wsHttp-transportSecurity",
                "WCF-Binary-5-wsHttp-transportSecurity",
                "WCF-Binary-10-wsHttp-transportSecurity",
                "WCF-Binary-50-wsHttp-transportSecurity",
                "WCF-Binary-100-wsHttp-transportSecurity",
                "WCF-Binary-500-wsHttp-transportSecurity",
                "WCF-Binary-1000-wsHttp-transportSecurity",
                "WCF-Binary-5000-wsHttp-transportSecurity",
                "WCF-Binary-10000-wsHttp-transportSecurity",
                "WCF-Binary-50000-wsHttp-transportSecurity",
                "WCF-Binary-100000-wsHttp-transportSecurity",
                "WCF-Binary-500000-wsHttp-transportSecurity",
                "WCF-Binary-1000000-wsHttp-transportSecurity",
                "WCF-Binary-5000000-wsHttp-transportSecurity",
                "WCF-Binary-10000000-wsHttp-transportSecurity",

                "WCF-Binary-1-wsHttp-noSecurity",
                "WCF-Binary-5-wsHttp-noSecurity",
                "WCF-Binary-10-wsHttp-noSecurity",
                "WCF-Binary-50-wsHttp-noSecurity",
                "WCF-Binary-100-wsHttp-noSecurity",
                "WCF-Binary-500-wsHttp-noSecurity",
                "WCF-Binary-1000-wsHttp-noSecurity",
                "WCF-Binary-5000-wsHttp-noSecurity",
                "WCF-Binary-10000-wsHttp-noSecurity",
                "WCF-Binary-50000-wsHttp-noSecurity",
                "WCF-Binary-100000-wsHttp-noSecurity",
                "WCF-Binary-500000-wsHttp-noSecurity",
                "WCF-Binary-1000000-wsHttp-noSecurity",
                "WCF-Binary-5000000-wsHttp-noSecurity",
                "WCF-Binary-10000000-wsHttp-noSecurity",

                "WCF-Binary-1-wsHttp-reliableNoSecurity",
                "WCF-Binary-5-wsHttp-reliableNoSecurity",
                "WCF-Binary-10-wsHttp-reliableNoSecurity",
                "WCF-Binary-50-wsHttp-reliableNoSecurity",
                "WCF-Binary-100-wsHttp-reliableNoSecurity",
                "WCF-Binary-500-wsHttp-reliableNoSecurity",
                "WCF-Binary-1000-wsHttp-reliableNoSecurity",
                "WCF-Binary-5000-wsHttp-reliableNoSecurity",
                "WCF-Binary-10000-wsHttp-reliableNoSecurity",
                "WCF-Binary-50000-wsHttp-reliableNoSecurity",
                "WCF-Binary-100000-wsHttp-reliableNoSecurity",
                "WCF-Binary-500000-wsHttp-reliableNoSecurity",
                "WCF-Binary-1000000-wsHttp-reliableNoSecurity",
                "WCF-Binary-5000000-wsHttp-reliableNoSecurity",
                "WCF-Binary-10000000-wsHttp-reliableNoSecurity",

                "WCF-Binary-1-wsHttp-defaultWithReliable",
                "WCF-Binary-5-wsHttp-defaultWithReliable",
                "WCF-Binary-10-wsHttp-defaultWithReliable",
                "WCF-Binary-50-wsHttp-defaultWithReliable",
                "WCF-Binary-100-wsHttp-defaultWithReliable",
                "WCF-Binary-500-wsHttp-defaultWithReliable",
                "WCF-Binary-1000-wsHttp-defaultWithReliable",
                "WCF-Binary-5000-wsHttp-defaultWithReliable",
                "WCF-Binary-10000-wsHttp-defaultWithReliable",
                "WCF-Binary-50000-wsHttp-defaultWithReliable",
                "WCF-Binary-100000-wsHttp-defaultWithReliable",
                "WCF-Binary-500000-wsHttp-defaultWithReliable",
                "WCF-Binary-1000000-wsHttp-defaultWithReliable",
                "WCF-Binary-5000000-wsHttp-defaultWithReliable",
                "WCF-Binary-10000000-wsHttp-defaultWithReliable",

                "WCF-Binary-1-netTcp-default",
                "WCF-Binary-5-netTcp-default",
                "WCF-Binary-10-netTcp-default",
                "WCF-Binary-50-netTcp-default",
                "WCF-Binary-100-netTcp-default",
                "WCF-Binary-500-netTcp-default",
                "WCF-Binary-1000-netTcp-default",
                "WCF-Binary-5000-netTcp-default",
                "WCF-Binary-10000-netTcp-default",
                "WCF-Binary-50000-netTcp-default",
                "WCF-Binary-100000-netTcp-default",
                "WCF-Binary-500000-netTcp-default",
                "WCF-Binary-1000000-netTcp-default",
                "WCF-Binary-5000000-netTcp-default",
                "WCF-Binary-10000000-netTcp-default",


                "WCF-Binary-1-netTcp-defaultWithReliable",
                "WCF-Binary-5-netTcp-defaultWithReliable",
                "WCF-Binary-10-netTcp-defaultWithReliable",
                "WCF-Binary-50-netTcp-defaultWithReliable",
                "WCF-Binary-100-netTcp-defaultWithReliable",
                "WCF-Binary-500-netTcp-defaultWithReliable",
                "WCF-Binary-1000-netTcp-defaultWithReliable",
                "WCF-Binary-5000-netTcp-defaultWithReliable",
                "WCF-Binary-10000-netTcp-defaultWithReliable",
                "WCF-Binary-50000-netTcp-defaultWithReliable",
                "WCF-Binary-100000-netTcp-defaultWithReliable",
                "WCF-Binary-500000-netTcp-defaultWithReliable",
                "WCF-Binary-1000000-netTcp-defaultWithReliable",
                "WCF-Binary-5000000-netTcp-defaultWithReliable",
                "WCF-Binary-10000000-netTcp-defaultWithReliable",


                "WCF-Binary-1-netTcp-noSecurity",
                "WCF-Binary-5-netTcp-noSecurity",
                "WCF-Binary-10-netTcp-noSecurity",
                "WCF-Binary-50-netTcp-noSecurity",
                "WCF-Binary-100-netTcp-noSecurity",
                "WCF-Binary-500-netTcp-noSecurity",
                "WCF-Binary-1000-netTcp-noSecurity",
                "WCF-Binary-5000-netTcp-noSecurity",
                "WCF-Binary-10000-netTcp-noSecurity",
                "WCF-Binary-50000-netTcp-noSecurity",
                "WCF-Binary-100000-netTcp-noSecurity",
                "WCF-Binary-500000-netTcp-noSecurity",
                "WCF-Binary-1000000-netTcp-noSecurity",
                "WCF-Binary-5000000-netTcp-noSecurity",
                "WCF-Binary-10000000-netTcp-noSecurity",

                "WCF-Binary-1-udp-default",
                "WCF-Binary-5-udp-default",
                "WCF-Binary-10-udp-default",
                "WCF-Binary-50-udp-default",
                "WCF-Binary-100-udp-default",
                "WCF-Binary-500-udp-default",
                "WCF-Binary-1000-udp-default",
                "WCF-Binary-5000-udp-default",
                "WCF-Binary-10000-udp-default",

                "WebAPI-Upload-500000-AsParameter",
                "WebAPI-Upload-1000000-AsParameter",
                "WebAPI-Upload-5000000-AsParameter",
                "WebAPI-Upload-10000000-AsParameter",

                "WebAPI-Upload-500000-MultiPart",
                "WebAPI-Upload-1000000-MultiPart",
                "WebAPI-Upload-5000000-MultiPart",
                "WebAPI-Upload-10000000-MultiPart",

                "WCF-Upload-500000-basicHttp-Streaming",
                "WCF-Upload-1000000-basicHttp-Streaming",
                "WCF-Upload-5000000-basicHttp-Streaming",
                "WCF-Upload-10000000-basicHttp-Streaming",

                "WCF-Upload-500000-basicHttp-StreamingWithMTOM",
                "WCF-Upload-1000000-basicHttp-StreamingWithMTOM",
                "WCF-Upload-5000000-basicHttp-StreamingWithMTOM",
                "WCF-Upload-10000000-basicHttp-StreamingWithMTOM",

                "WCF-Upload-500000-basicHttp-Buffering",
                "WCF-Upload-1000000-basicHttp-Buffering",
                "WCF-Upload-5000000-basicHttp-Buffering",
                "WCF-Upload-10000000-basicHttp-Buffering",



                "WCF-Upload-500000-netTcp-Streaming",
                "WCF-Upload-1000000-netTcp-Streaming",
                "WCF-Upload-5000000-netTcp-Streaming",
                "WCF-Upload-10000000-netTcp-Streaming",


                "WCF-Upload-500000-netTcp-Buffering",
                "WCF-Upload-1000000-netTcp-Buffering",
                "WCF-Upload-5000000-netTcp-Buffering",
                "WCF-Upload-10000000-netTcp-Buffering",
            };


            // export for excel
            using (var sw = new System.IO.StreamWriter("data.txt"))
            {
                // The data.txt layout is: a name line, an average line, then all values on one
                // line separated by semicolons, each followed by a semicolon.
                foreach (var mt in typeOfMeasure)
                {
                    sw.WriteLine(mt);
                    // The average is the sum of the matching Milliseconds divided by the number of
                    // matches. For values 10, 20 and 30, this gives 60 / 3, written as
                    // "Average:20". Every listed name needs at least one matching entry, because
                    // the count is the divisor.
                    sw.WriteLine($"Average:{_measuredTimes.Where(i => i.MeasureType == mt).Select(i => i.Milliseconds).Sum() / _measuredTimes.Where(i => i.MeasureType == mt).Count()}");
                    // Values come out in list order, so they appear in the order they were added
                    // to _measuredTimes.
                    foreach (var i in _measuredTimes.Where(i => i.MeasureType == mt).Select(i => i.Milliseconds))
                    {
                        // Values 10, 20 and 30 produce the line "10;20;30;" with a trailing
                        // separator, which the WriteLine("") below then ends.
                        sw.Write(i + ";");
                    }
                    sw.WriteLine("");
                    sw.WriteLine("-------------------------");
                    sw.WriteLine("");
                }
            }

            // export for human
            using (var sw = new System.IO.StreamWriter("data-export.txt"))
            {
                // Same sections and order as data.txt, but each value goes on its own line for
                // reading.
                foreach (var mt in typeOfMeasure)
                {
                    sw.WriteLine(mt);
                    // Uses the same average formula as data.txt, with " Values:" added to head the
                    // list that follows.
                    sw.WriteLine($"Average:{_measuredTimes.Where(i => i.MeasureType == mt).Select(i => i.Milliseconds).Sum() / _measuredTimes.Where(i => i.MeasureType == mt).Count()} Values:");
                    foreach (var i in _measuredTimes.Where(i => i.MeasureType == mt).Select(i => i.Milliseconds))
                    {
                        // One value per line, for example 10, 20 and 30 on three lines.
                        sw.WriteLine(i);
                    }
                    sw.WriteLine("");
                    sw.WriteLine("-------------------------");
                    sw.WriteLine("");
                }
            }

            // Both writers have been disposed by their using blocks, so the files are complete and
            // closed when they are handed to Process.Start to open.
            System.Diagnostics.Process.Start("data.txt");
            System.Diagnostics.Process.Start("data-export.txt");
        }
        #endregion
    }
}
