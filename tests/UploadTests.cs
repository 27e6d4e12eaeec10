/*
 * Tests the upload path: each test scans the two stub pages for a record id, clicks upload and
 * checks the messages, the grid's status column at the first message, the images stored under
 * Store and the removal of the greyscale scan files. Some tests replace WebRequest.DefaultWebProxy
 * with an unreachable port or with HoldingProxy, which keeps the first upload waiting so the test
 * can act mid-upload; SetUp saves the default proxy and TearDown restores it and empties Store.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace TwainScanner.Tests
{
    [TestFixture]
    public class UploadTests
    {
        private const string Done = "อัพโหลดรูปภาพเรียบร้อย";
        private const string Failed = "อัพโหลดไม่สำเร็จ";
        private static readonly string Record1 = Path.Combine(StubServer.Store, "edoc", "2569", "1001");
        private IWebProxy proxy;

        [SetUp]
        public void Pages()
        {
            Environment.SetEnvironmentVariable("TWAIN_PAGES", StubServer.Pages);
            proxy = WebRequest.DefaultWebProxy;
        }

        [TearDown]
        public void CleanUp()
        {
            WebRequest.DefaultWebProxy = proxy;
            for (int i = 1; i <= 2; i++)
                File.Delete(ScanAndImageTests.ScanFile(i));
            if (Directory.Exists(StubServer.Store))
                Directory.Delete(StubServer.Store, true);
        }

        private static ProgramRun ScanTwoPages(string recordId)
        {
            return new ProgramRun(recordId).Then(f => ProgramRun.Click(f.btnScan)).Then(f => f.Lv.Items.Count == 2);
        }

        private static void AssertScansDeleted()
        {
            Assert.IsFalse(File.Exists(ScanAndImageTests.ScanFile(1)) || File.Exists(ScanAndImageTests.ScanFile(2)), "greyscale temp files left");
        }

        [Test]
        public void UploadStoresImagesAfterTheRecordsLastFileAndCloses()
        {
            Directory.CreateDirectory(Record1);
            // With 1001_3.jpg already in the record, the two new pages must be numbered after it:
            // 1001_4 from the red page and 1001_5 from the blue one.
            File.WriteAllBytes(Path.Combine(Record1, "1001_3.jpg"), new byte[] { 1 });
            var watch = new TableWatch();
            var run = ScanTwoPages("1").Then(watch.Start).Then(f => ProgramRun.Click(f.btnUpload)).Run();
            Assert.AreEqual(new[] { Done }, run.Messages);
            // Both grid rows read 100 % when the done message appeared; no close step follows, as
            // the program closes by itself.
            Assert.AreEqual(new[] { "100 %", "100 %" }, run.StatusAtMessage[0]);
            Assert.AreEqual(0, watch.OffThread, "the upload grid's table was changed off the UI thread");
            ScanAndImageTests.AssertGreyJpeg(Path.Combine(Record1, "1001_4.jpg"), 76);
            ScanAndImageTests.AssertGreyJpeg(Path.Combine(Record1, "1001_5.jpg"), 29);
            AssertScansDeleted();
        }

        [Test]
        public void UploadWithEmptyListAsksForAScanAndSendsNothing()
        {
            var run = new ProgramRun("1");
            run.Then(f => ProgramRun.Click(f.btnUpload)).Then(f => run.Messages.Count == 1).Then(ProgramRun.Close).Run();
            Assert.AreEqual(new[] { "กรุณาสแกนอย่างน้อย 1 ภาพ" }, run.Messages);
            Assert.IsFalse(Directory.Exists(Record1));
        }

        [Test]
        public void UploadRefusedByServerShowsFailureAndCloses()
        {
            // Record id 2 is one the server refuses; after a second's wait no message form may
            // still be open.
            var run = ScanTwoPages("2").Then(f => ProgramRun.Click(f.btnUpload)).Run();
            Thread.Sleep(1000);
            Assert.AreEqual(new[] { Failed }, run.Messages);
            Assert.IsFalse(Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm"), "a message is still open after the program closed");
            Assert.IsFalse(Directory.Exists(Path.Combine(StubServer.Scratch, "outside")));
            AssertScansDeleted();
        }

        [Test]
        public void UploadWithUnreachableServerShowsFailureAndCloses()
        {
            var closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            // Binding to port 0 and stopping again yields a port with no listener, so the upload's
            // connection through it fails.
            int port = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            // The proxy is swapped inside the step, after the scan, so only the upload goes
            // through it.
            var run = ScanTwoPages("1").Then(f => { WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port); return ProgramRun.Click(f.btnUpload); }).Run();
            Assert.AreEqual(new[] { Failed }, run.Messages);
            AssertScansDeleted();
        }

        [Test]
        public void CancelledRowIsNotSent()
        {
            using (var holding = new HoldingProxy())
            {
                var run = ScanTwoPages("1")
                    .Then(f => { WebRequest.DefaultWebProxy = new WebProxy(holding.Address); return ProgramRun.Click(f.btnUpload); })
                    .Then(f => holding.Bodies.Count == 1 && CancelRow(f, 1) && holding.Release())
                    .Run();
                Assert.AreEqual(new[] { Done }, run.Messages);
                // The first row finished and the second shows Cancel; the one body received names
                // the first image, 1001_1.
                Assert.AreEqual(new[] { "100 %", "Cancel" }, run.StatusAtMessage[0]);
                Assert.AreEqual(1, holding.Bodies.Count, "the cancelled image was sent");
                StringAssert.Contains("&name=1001_1&", holding.Bodies[0]);
            }
        }

        [Test]
        public void DeleteAllDuringUploadShowsFailure()
        {
            using (var holding = new HoldingProxy())
            {
                var run = ScanTwoPages("1")
                    .Then(f => { WebRequest.DefaultWebProxy = new WebProxy(holding.Address); return ProgramRun.Click(f.btnUpload); })
                    .Then(f => holding.Bodies.Count == 1 && ProgramRun.Click(f.btnDelAll))
                    .Then(f => f.Lv.Items.Count == 0 && holding.Release())
                    .Run();
                Assert.AreEqual(new[] { Failed }, run.Messages);
                Assert.AreEqual(1, holding.Bodies.Count);
            }
        }

        // Counts the changes to the upload grid's table that are made off the program's UI thread.
        private class TableWatch
        {
            public int OffThread;
            private Thread ui;

            public bool Start(Form1 form)
            {
                // Start runs as a step, so the thread it runs on is taken as the program's UI
                // thread.
                ui = Thread.CurrentThread;
                ((DataTable)typeof(Form1).GetField("dt", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).ColumnChanged += Changed;
                return true;
            }

            private void Changed(object sender, DataColumnChangeEventArgs e)
            {
                // Changes on other threads are counted with Interlocked, since several can arrive
                // at once.
                if (Thread.CurrentThread != ui)
                    Interlocked.Increment(ref OffThread);
            }
        }

        // Clicks the status cell (column 0) of a row of the upload grid.
        private static bool CancelRow(Form1 form, int row)
        {
            // OnCellContentClick is protected, so it is invoked by reflection, on the calling
            // thread, for column 0 of the given row; row 1 is the second.
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form.DataGridView1, new object[] { new DataGridViewCellEventArgs(0, row) });
            return true;
        }

        [Test]
        public void CloseDeletesTheScansAndCloses()
        {
            var run = ScanTwoPages("1").Then(f => ProgramRun.Click(f.btnClose)).Run();
            Assert.IsEmpty(run.Messages);
            AssertScansDeleted();
        }

        // The tests' own HTTP proxy: answers each upload with 200, holding the first answer until Release().
        private class HoldingProxy : IDisposable
        {
            public readonly List<string> Bodies = new List<string>();
            private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            private readonly ManualResetEvent released = new ManualResetEvent(false);

            public HoldingProxy()
            {
                listener.Start();
                new Thread(Serve) { IsBackground = true }.Start();
            }

            public Uri Address
            {
                get { return new Uri("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port); }
            }

            public bool Release()
            {
                // Set returns true, so Release can end a step's && chain; the event stays set, so
                // later uploads are answered at once.
                return released.Set();
            }

            private void Serve()
            {
                // Stopping the listener makes AcceptTcpClient throw a SocketException, which ends
                // this loop.
                try
                {
                    while (true)
                    {
                        using (TcpClient client = listener.AcceptTcpClient())
                        {
                            NetworkStream stream = client.GetStream();
                            var head = new StringBuilder();
                            while (!head.ToString().EndsWith("\r\n\r\n"))
                                head.Append((char)stream.ReadByte());
                            // A client that sent Expect: 100-continue waits for this answer before
                            // sending its body.
                            if (head.ToString().IndexOf("100-continue", StringComparison.OrdinalIgnoreCase) >= 0)
                                Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
                            var body = new byte[int.Parse(Regex.Match(head.ToString(), @"Content-Length:\s*(\d+)", RegexOptions.IgnoreCase).Groups[1].Value)];
                            // Read can return fewer bytes than asked for, so it is repeated until
                            // the whole body is in.
                            for (int read = 0; read < body.Length; )
                                read += stream.Read(body, read, body.Length - read);
                            lock (Bodies)
                                Bodies.Add(Encoding.UTF8.GetString(body));
                            released.WaitOne();
                            // Connection: close makes the client open a new connection per upload,
                            // matching the one request read per accepted client.
                            Write(stream, "HTTP/1.1 200 OK\r\nContent-Length: 2\r\nConnection: close\r\n\r\nOK");
                        }
                    }
                }
                catch (SocketException)
                {
                }
            }

            private static void Write(NetworkStream stream, string text)
            {
                byte[] bytes = Encoding.ASCII.GetBytes(text);
                stream.Write(bytes, 0, bytes.Length);
            }

            public void Dispose()
            {
                // The event is set first so a held request is answered instead of left waiting,
                // then the listener stops.
                released.Set();
                listener.Stop();
            }
        }
    }
}
