/*
 * Before the namespace's tests run, Start empties the scratch folder, writes a red and a blue 64
 * by 48 PNG page into Pages, starts the Python stub with Store as its argument and waits for its
 * first line; Stop kills it and deletes the scratch folder.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using NUnit.Framework;

namespace TwainScanner.Tests
{
    // Starts the stub server of stubs/ (records web service and upload API) as the program's HTTP proxy,
    // and makes the scratch folder the tests work in.
    [SetUpFixture]
    public class StubServer
    {
        public static readonly string Scratch = Path.Combine(Path.GetTempPath(), "twainscanner_tests");
        public static readonly string Store = Path.Combine(Scratch, "store");
        public static readonly string Pages = Path.Combine(Scratch, "pages");
        private Process server;

        [SetUp]
        public void Start()
        {
            if (Directory.Exists(Scratch))
                Directory.Delete(Scratch, true);
            Directory.CreateDirectory(Pages);
            SavePage(Path.Combine(Pages, "page1.png"), Color.Red);
            SavePage(Path.Combine(Pages, "page2.png"), Color.Blue);
            // The script sits three folders above the test binaries' folder, under stubs.
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "stubs", "server.py");
            var start = new ProcessStartInfo("python3", string.Format("\"{0}\" \"{1}\"", script, Store)) { UseShellExecute = false, RedirectStandardOutput = true };
            server = Process.Start(start);
            // ReadLine blocks until the stub prints a line; null, when it exits first, becomes an
            // empty string so the assertion fails with its message.
            StringAssert.StartsWith("stub server on", server.StandardOutput.ReadLine() ?? "", "the stub server did not start (is port 8085 taken?)");
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:8085");
        }

        [TearDown]
        public void Stop()
        {
            server.Kill();
            server.WaitForExit();
            Directory.Delete(Scratch, true);
        }

        public static void SavePage(string file, Color color)
        {
            using (var page = new Bitmap(64, 48))
            {
                using (Graphics g = Graphics.FromImage(page))
                    g.Clear(color);
                page.Save(file, ImageFormat.Png);
            }
        }
    }
}
