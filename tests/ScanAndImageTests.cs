/*
 * Drives the whole program from NUnit: each test starts a ProgramRun with command-line arguments
 * and chains steps that receive Form1 and return a bool, either acting on its buttons or checking
 * a condition such as two list items. It then checks the messages shown, the list view items and
 * the greyscale JPEG files written. The scanner reads its pages from the folder named by
 * TWAIN_PAGES, which SetUp points at the red and blue pages of StubServer.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
using NUnit.Framework;

namespace TwainScanner.Tests
{
    [TestFixture]
    public class ScanAndImageTests
    {
        /// <summary>
        /// Title that lblTitle must show once the program starts with record id 1.
        /// </summary>
        public const string Title1 = "หนังสือรับ เลขที่ 1001/2569";

        // Where Form1 writes the greyscale JPEG of a scanned page that is image N of its image list
        // (image 0 is the list's icon, so a first scan's pages are 1 and 2).
        public static string ScanFile(int number)
        {
            // For example ScanFile(3) gives the My Documents path followed by \3_1.jpg.
            return SpecialDirectories.MyDocuments + "\\" + string.Format("{0}_1.{1}", number, "jpg");
        }

        // A greyscale JPEG whose first pixel is about the given grey level.
        public static void AssertGreyJpeg(string file, int grey)
        {
            Assert.IsTrue(File.Exists(file), file + " is missing");
            // Loading from a copy of the bytes holds no handle on the file, so it can still be
            // deleted afterwards.
            using (var image = new Bitmap(new MemoryStream(File.ReadAllBytes(file))))
            {
                Assert.AreEqual(ImageFormat.Jpeg, image.RawFormat, file + " is not a JPEG");
                Color pixel = image.GetPixel(image.Width / 2, image.Height / 2);
                // Equal channels within the tolerance mean grey: for grey 76 each of R, G and B
                // must lie between 72 and 80, which leaves room for JPEG loss.
                Assert.That(new[] { pixel.R, pixel.G, pixel.B }, Has.All.InRange(grey - 4, grey + 4), file + ": " + pixel);
            }
        }

        [SetUp]
        public void Pages()
        {
            Environment.SetEnvironmentVariable("TWAIN_PAGES", StubServer.Pages);
        }

        [TearDown]
        public void DeleteScans()
        {
            // Numbers 1 to 4 cover the test that scans twice; File.Delete does nothing for a file
            // that does not exist.
            for (int i = 1; i <= 4; i++)
                File.Delete(ScanFile(i));
        }

        [Test]
        public void StartWithRecordIdShowsItsTitle()
        {
            string title = null;
            // The title is read inside a step, while the form is still open, and the same step
            // closes it.
            new ProgramRun("1").Then(f => { title = f.lblTitle.Text; return ProgramRun.Close(f); }).Run();
            Assert.AreEqual(Title1, title);
        }

        [TestCase("")]
        [TestCase("abc")]
        public void StartWithoutWholeNumberShowsCannotConnectAndCloses(string arg)
        {
            // The empty case starts with no argument at all; both cases must end with only the
            // cannot-connect message and no close step.
            var run = new ProgramRun(arg == "" ? new string[0] : new[] { arg }).Run();
            Assert.AreEqual(new[] { "ไม่สามารถเชื่อมต่อเครื่องสแกนได้\r\nกรุณากดสแกนใหม่อีกครั้ง" }, run.Messages);
        }

        [Test]
        public void SelectScannerSavesTheAnswerInScanSetting()
        {
            // Cleared first so that the step checking for a non-empty setting only passes after
            // the selection has written it.
            My.MySettings.Default.scan = "";
            new ProgramRun("1").Then(f => ProgramRun.Click(f.btnSelectScan))
                .Then(f => My.MySettings.Default.scan != "").Then(ProgramRun.Close).Run();
            Assert.AreEqual("True", My.MySettings.Default.scan);
        }

        [Test]
        public void ScanListsTwoPagesAndWritesGreyscaleJpegs()
        {
            var run = new ProgramRun("1").Then(f => ProgramRun.Click(f.btnScan))
                .Then(f => f.Lv.Items.Count == 2).Then(ProgramRun.Close).Run();
            Assert.AreEqual(new[] { ScanFile(1), ScanFile(2) }, run.Form.Lv.Items.Cast<ListViewItem>().Select(i => i.Tag).ToArray());
            AssertGreyJpeg(ScanFile(1), 76);
            AssertGreyJpeg(ScanFile(2), 29);
            Assert.IsEmpty(run.Messages);
        }

        [Test]
        public void ScanTwiceKeepsTheFirstPagesFilesAndPictures()
        {
            var run = new ProgramRun("1").Then(f => ProgramRun.Click(f.btnScan)).Then(f => f.Lv.Items.Count == 2)
                .Then(f => ProgramRun.Click(f.btnScan)).Then(f => f.Lv.Items.Count == 4).Then(ProgramRun.Close).Run();
            ListViewItem[] items = run.Form.Lv.Items.Cast<ListViewItem>().ToArray();
            Assert.AreEqual(new[] { ScanFile(1), ScanFile(2), ScanFile(3), ScanFile(4) }, items.Select(i => i.Tag).ToArray());
            // Distinct keys show that the second scan added pictures of its own instead of reusing
            // those of pages 1 and 2.
            Assert.AreEqual(4, items.Select(i => i.ImageKey).Distinct().Count(), "pages share a picture");
            // Page 1 still holds the red page's grey and page 4 the blue page's, so the second
            // scan did not overwrite the first scan's files.
            AssertGreyJpeg(ScanFile(1), 76);
            AssertGreyJpeg(ScanFile(4), 29);
        }

        [Test]
        public void ScanWithoutScannerShowsTheMessage()
        {
            // Null removes the variable for this process, leaving the scanner no pages; the only
            // message must name TWAIN_PAGES.
            Environment.SetEnvironmentVariable("TWAIN_PAGES", null);
            var run = new ProgramRun("1");
            run.Then(f => ProgramRun.Click(f.btnScan)).Then(f => run.Messages.Count == 1).Then(ProgramRun.Close).Run();
            StringAssert.Contains("TWAIN_PAGES", run.Messages[0]);
            Assert.AreEqual(0, run.Form.Lv.Items.Count);
        }

        [Test]
        public void ChooseFilesAddsTwoItemsWithGreyscaleCopies()
        {
            string folder = Path.Combine(StubServer.Scratch, "picked.files");
            Directory.CreateDirectory(folder);
            string a = Path.Combine(folder, "a.png"), b = Path.Combine(folder, "b.png");
            StubServer.SavePage(a, Color.Red);
            StubServer.SavePage(b, Color.Blue);
            // Both names are quoted and separated by a space, the form the dialog's name box takes
            // for several files.
            var run = new ProgramRun("1").Then(f => ProgramRun.Click(f.btnSelectFile))
                .Then(f => FillOpenFileDialog(string.Format("\"{0}\" \"{1}\"", a, b)))
                .Then(f => f.Lv.Items.Count == 2).Then(ProgramRun.Close).Run();
            // The copies are written beside the picked files with _1 added to the name, and keep
            // the .png extension although AssertGreyJpeg requires JPEG data.
            string a1 = Path.Combine(folder, "a_1.png"), b1 = Path.Combine(folder, "b_1.png");
            Assert.AreEqual(new[] { a1, b1 }, run.Form.Lv.Items.Cast<ListViewItem>().Select(i => i.Tag).ToArray());
            AssertGreyJpeg(a1, 76);
            AssertGreyJpeg(b1, 29);
        }

        // Types the names into the open-file dialog's file name box and presses its Open button.
        private static bool FillOpenFileDialog(string names)
        {
            // Returns false until a form other than Form1 that has an AcceptButton, the open-file
            // dialog, is open.
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.AcceptButton != null && !(f is Form1));
            if (dialog == null)
                return false;
            ComboBox box = dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            box.Text = names;
            // The click is posted to the dialog's thread so this step returns before the dialog
            // handles it.
            dialog.BeginInvoke((MethodInvoker)dialog.AcceptButton.PerformClick);
            return true;
        }

        [Test]
        public void DeleteSelectedThenAllRemovesItemsAndTheirFiles()
        {
            bool secondKept = false;
            new ProgramRun("1").Then(f => ProgramRun.Click(f.btnScan)).Then(f => f.Lv.Items.Count == 2)
                .Then(f => { f.Lv.Items[0].Focused = true; return ProgramRun.Click(f.btnDelSel); })
                .Then(f => f.Lv.Items.Count == 1)
                .Then(f => { secondKept = !File.Exists(ScanFile(1)) && File.Exists(ScanFile(2)) && (string)f.Lv.Items[0].Tag == ScanFile(2); return ProgramRun.Click(f.btnDelAll); })
                .Then(f => f.Lv.Items.Count == 0).Then(ProgramRun.Close).Run();
            Assert.IsTrue(secondKept, "delete selected must remove the first page and its file only");
            Assert.IsFalse(File.Exists(ScanFile(2)));
        }

        [Test]
        public void PreviewLeavesTheListAsItIs()
        {
            var run = new ProgramRun("1").Then(f => ProgramRun.Click(f.btnScan)).Then(f => f.Lv.Items.Count == 2)
                .Then(f => { f.Lv.Items[1].Focused = true; return ProgramRun.Click(f.btnPreview); })
                .Then(f => DoubleClick(f.Lv)).Then(ProgramRun.Close).Run();
            Assert.AreEqual(2, run.Form.Lv.Items.Count);
            Assert.IsTrue(File.Exists(ScanFile(2)));
            Assert.IsEmpty(run.Messages);
        }

        private static bool DoubleClick(ListView list)
        {
            // OnMouseDoubleClick is protected, so it is found by reflection and raised through
            // BeginInvoke with a left-button double click at 10,10.
            MethodInfo raise = typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
            list.BeginInvoke((MethodInvoker)(() => raise.Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0) })));
            return true;
        }
    }
}
