using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace TwainScanner.Tests
{
    // Runs the program from its own Main on a thread of its own, as `mono TwainScanner.exe <args>` does,
    // and drives its window from a Windows Forms timer on that thread. Message boxes are read and closed
    // with OK; the upload grid's status column is read as each one appears.
    internal class ProgramRun
    {
        public readonly List<string> Messages = new List<string>();
        public readonly List<string[]> StatusAtMessage = new List<string[]>();
        public Form1 Form;
        private readonly string[] args;
        private readonly Queue<Func<Form1, bool>> steps = new Queue<Func<Form1, bool>>();
        private readonly HashSet<Form> closing = new HashSet<Form>();

        public ProgramRun(params string[] args)
        {
            this.args = args;
        }

        // A step runs on the program's UI thread at each tick until it returns true.
        public ProgramRun Then(Func<Form1, bool> step)
        {
            steps.Enqueue(step);
            return this;
        }

        public static bool Click(Button button)
        {
            button.BeginInvoke((MethodInvoker)button.PerformClick);
            return true;
        }

        public static bool Close(Form1 form)
        {
            form.BeginInvoke((MethodInvoker)form.Close);
            return true;
        }

        // Runs the program until it closes by itself; fails when it is still open after the timeout.
        public ProgramRun Run(int seconds = 60)
        {
            var thread = new Thread(Body);
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(seconds * 1000))
            {
                if (Form != null && !Form.IsDisposed)
                    Form.BeginInvoke((MethodInvoker)Form.Close);
                thread.Join(10000);
                Assert.Fail("the program did not close; {0} step(s) left; messages: {1}", steps.Count, string.Join(" | ", Messages));
            }
            return this;
        }

        private void Body()
        {
            // Mono's WindowsFormsSynchronizationContext posts (BackgroundWorker's completion) to one static control
            // made on the first UI thread of the process: make it anew on this thread, as in a process of its own.
            new WindowsFormsSynchronizationContext().Dispose();
            var invokeControl = new Control();
            invokeControl.CreateControl();
            typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, invokeControl);
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += Tick;
            timer.Start();
            My.MyApplication.Main(args);
            timer.Stop();
        }

        private void Tick(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    if (closing.Add(form))
                    {
                        Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                        StatusAtMessage.Add(Status());
                        form.BeginInvoke((MethodInvoker)form.Close);
                    }
                    return;
                }
                if (form is Form1)
                    Form = (Form1)form;
            }
            if (Form != null && Form.Visible && steps.Count > 0 && steps.Peek()(Form))
                steps.Dequeue();
        }

        // The upload grid's status column (colName, bound to "Done"), top to bottom.
        public string[] Status()
        {
            if (Form == null)
                return new string[0];
            return Form.DataGridView1.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["colName"].Value)).ToArray();
        }
    }
}
