/*
 * Drives 002's Tests groups and Form1 handlers against the local servers and checks what they
 * record and write. Form builds a Form1 without running its constructor and sets its measurement
 * list. Set and Call reach private fields and event handlers by reflection, so each test supplies
 * by hand only the state that the handler under test reads. The cases cover a full one-pass run,
 * stopping a background run, and the two export files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using TestApplication;
using Xunit;

namespace TestApplication002Tests
{
    /// <summary>
    /// Drives 002's own Tests and Form1 handlers against the servers that run-tests.sh starts on
    /// this machine. Form1 is never shown, so no display is needed.
    /// </summary>
    public class TestApplicationTests
    {
        const string Ip = "127.0.0.1";

        static Form1 Form(List<MeasuredTime> measuredTimes)
        {
            Form1 form = (Form1)FormatterServices.GetUninitializedObject(typeof(Form1));
            Set(form, "_measuredTimes", measuredTimes);
            return form;
        }

        static void Set(Form1 form, string field, object value)
        {
            // GetField returns null for a misspelt or renamed field, and SetValue then throws
            // NullReferenceException.
            typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);
        }

        static void Call(Form1 form, string method, object sender, EventArgs e)
        {
            // Handlers take (sender, EventArgs); anything they throw comes back wrapped in
            // TargetInvocationException.
            typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { sender, e });
        }

        [Fact]
        public void RunWithRepeatTimesOneRecordsTheWebAPIMeasureTypes()
        {
            List<MeasuredTime> measuredTimes = new List<MeasuredTime>();
            Tests tests = new Tests(Ip, 1, measuredTimes);
            tests.WebAPIFormatTest();
            tests.WebAPIBinaryTest();
            tests.WebAPIFileUploadTest();
            // Binary sizes run from 1 byte to 10000000 bytes; upload sizes start at 500000.
            int[] sizes = { 1, 5, 10, 50, 100, 500, 1000, 5000, 10000, 50000, 100000, 500000, 1000000, 5000000, 10000000 };
            int[] uploadSizes = { 500000, 1000000, 5000000, 10000000 };
            IEnumerable<string> expected = new[] { 1, 5, 10, 20, 40 }.SelectMany(n => new[] { "WebAPI-Format" + n + "-JSON", "WebAPI-Format" + n + "-XML" })
                .Concat(sizes.SelectMany(s => new[] { "WebAPI-Binary-" + s + "-JSON", "WebAPI-Binary-" + s + "-XML" }))
                .Concat(uploadSizes.SelectMany(s => new[] { "WebAPI-Upload-" + s + "-AsParameter", "WebAPI-Upload-" + s + "-MultiPart" }));
            // Duplicates count here, unlike the Distinct check in 001: each type must appear
            // exactly once, so with repeat count 1 the three groups make 10 + 30 + 8 = 48 records.
            Assert.Equal(expected.OrderBy(t => t), measuredTimes.Select(m => m.MeasureType).OrderBy(t => t));
        }

        [Fact]
        public void StopDuringARunEndsItAsCancelled()
        {
            Form1 form = Form(null);
            // Progress reporting and cancellation are switched on; without
            // WorkerSupportsCancellation, BackgroundWorker.CancelAsync throws
            // InvalidOperationException.
            BackgroundWorker worker = new BackgroundWorker() { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            Set(form, "bworker", worker);
            Set(form, "_ip", Ip);
            Set(form, "_repeatTimes", 1);
            // DoWork runs Form1's own handler on a pool thread, with the worker as sender.
            worker.DoWork += (s, e) => Call(form, "bworker_DoWork", s, e);
            RunWorkerCompletedEventArgs result = null;
            ManualResetEvent completed = new ManualResetEvent(false);
            worker.RunWorkerCompleted += (s, e) => { result = e; completed.Set(); };
            // With no synchronization context, RunWorkerCompleted is raised on a pool thread
            // instead of waiting for a UI message loop that never runs; that handler then releases
            // the wait.
            SynchronizationContext.SetSynchronizationContext(null);
            worker.RunWorkerAsync();
            // Stop is pressed at once, while the run has barely begun; the 60-second wait sets how
            // long the run may take to notice.
            Call(form, "btnStop_Click", null, EventArgs.Empty);
            Assert.True(completed.WaitOne(60000));
            Assert.Null(result.Error);
            // A stopped run must end as cancelled, not with an error and not as a finished run.
            Assert.True(result.Cancelled);
        }

        [Fact]
        public void ExportWritesBothFilesWithOneSectionPerMeasureType()
        {
            // A fresh temporary folder becomes the current directory because the export writes its
            // files by relative name.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            string previous = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(folder);
            try
            {
                Form1 form = Form(new List<MeasuredTime>() {
                    new MeasuredTime() { MeasureType = "WebAPI-Format1-JSON", Milliseconds = 12 },
                    new MeasuredTime() { MeasureType = "WebAPI-Format1-JSON", Milliseconds = 14 } });
                try
                {
                    Call(form, "btnExport_Click", null, EventArgs.Empty);
                }
                catch (TargetInvocationException ex) when (ex.InnerException is Win32Exception)
                {
                    // Mono 6.8 cannot open a document with its viewer (README); both files are written before.
                }
                string nl = Environment.NewLine;
                string data = File.ReadAllText(Path.Combine(folder, "data.txt"));
                string export = File.ReadAllText(Path.Combine(folder, "data-export.txt"));
                // data.txt puts the values on one line, separated by semicolons, after the
                // average; a type with no values shows Average:NaN, the mean of an empty set in
                // double arithmetic (0.0 / 0).
                Assert.StartsWith("WebAPI-Format1-JSON" + nl + "Average:13" + nl + "12;14;" + nl + "-------------------------" + nl + nl + "WebAPI-Format5-JSON" + nl + "Average:NaN" + nl + nl, data);
                // data-export.txt puts each value on its own line after "Average:13 Values:".
                Assert.StartsWith("WebAPI-Format1-JSON" + nl + "Average:13 Values:" + nl + "12" + nl + "14" + nl + nl + "-------------------------" + nl + nl + "WebAPI-Format5-JSON" + nl, export);
                // Each file holds 302 separators: one section for every measure type the export
                // knows, including types that were never measured.
                Assert.Equal(302, data.Split(new[] { "-------------------------" }, StringSplitOptions.None).Length - 1);
                Assert.Equal(302, export.Split(new[] { "-------------------------" }, StringSplitOptions.None).Length - 1);
            }
            finally
            {
                // The working directory belongs to the whole process, so it is restored before the
                // temporary folder is deleted, since a folder still in use as the current
                // directory may not delete.
                Directory.SetCurrentDirectory(previous);
                Directory.Delete(folder, true);
            }
        }
    }
}
