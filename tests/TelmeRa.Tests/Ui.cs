using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TelmeRa;
using TelmeRa.Common;
using Xunit;

namespace TelmeRa.Tests
{
    /// <summary>
    /// Runs the program's forms on one STA thread and answers its modal dialogs in the order the
    /// test queued the answers; a dialog nobody expected is recorded, closed and fails the test.
    /// </summary>
    internal static class Ui
    {
        private static readonly Control s_Invoker;
        private static readonly Queue<Tuple<Func<Form, bool>, Action<Form>>> s_Answers = new Queue<Tuple<Func<Form, bool>, Action<Form>>>();
        private static readonly List<string> s_Unexpected = new List<string>();

        static Ui()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            Control invoker = null;
            Thread thread = new Thread(() =>
            {
                invoker = new Control();
                invoker.CreateControl();
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += AnswerDialog;
                timer.Start();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            s_Invoker = invoker;
        }

        /// <summary>Runs the action on the UI thread and waits until it and its dialogs are done.</summary>
        public static void Run(Action action, int timeoutSeconds = 60)
        {
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            lock (s_Answers) { s_Unexpected.Clear(); }
            s_Invoker.BeginInvoke((MethodInvoker)(() =>
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
                finally { done.Set(); }
            }));
            Assert.True(done.WaitOne(timeoutSeconds * 1000), "UI action timed out");
            if (error != null)
            {
                throw new Exception("UI action failed", error);
            }
            lock (s_Answers)
            {
                string[] unexpected = s_Unexpected.ToArray();
                int unanswered = s_Answers.Count;
                s_Answers.Clear();
                Assert.Empty(unexpected);
                Assert.Equal(0, unanswered);
            }
        }

        /// <summary>Answers the next dialog, which must be a T, with the action.</summary>
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            lock (s_Answers)
            {
                s_Answers.Enqueue(Tuple.Create<Func<Form, bool>, Action<Form>>(f => f is T, f => answer((T)f)));
            }
        }

        /// <summary>Answers the next dialog, which must be a T, with its named button.</summary>
        public static void Answer<T>(string button) where T : Form
        {
            Answer<T>(f => Click(f, button));
        }

        /// <summary>Answers the next dialog, which must be a W10_Dialog with this message, with its named button.</summary>
        public static void AnswerMessage<T>(string message, string button) where T : W10_Dialog
        {
            Answer<T>(f =>
            {
                Assert.Equal(message, Find<Label>(f, "lblMessage").Text);
                Click(f, button);
            });
        }

        /// <summary>Answers the next file dialog with this path.</summary>
        public static void AnswerFile(string path)
        {
            lock (s_Answers)
            {
                s_Answers.Enqueue(Tuple.Create<Func<Form, bool>, Action<Form>>(f => f.GetType().FullName.Contains("CommonDialog"), f =>
                {
                    Control[] controls = f.Controls.Cast<Control>().ToArray();
                    controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    Button ok = controls.OfType<Button>().First(b => b.Text != "Cancel" && b.Text != "Help");
                    f.BeginInvoke((MethodInvoker)ok.PerformClick);
                }));
            }
        }

        /// <summary>Clicks the named button after the current event is done.</summary>
        public static void Click(Control parent, string button)
        {
            Button target = Find<Button>(parent, button);
            parent.BeginInvoke((MethodInvoker)target.PerformClick);
        }

        /// <summary>Clicks the control at the point through the messages the button's real click sends.</summary>
        public static void Mouse(Control control, Point point, MouseButtons button)
        {
            int down = button == MouseButtons.Left ? 0x201 : 0x204;
            IntPtr at = (IntPtr)((point.Y << 16) | point.X);
            Send(control, down, (IntPtr)(button == MouseButtons.Left ? 1 : 2), at);
            Send(control, down + 1, IntPtr.Zero, at);
        }

        /// <summary>Types the text into the control as the characters that the keyboard sends.</summary>
        public static void Type(Control control, string text)
        {
            foreach (char c in text)
            {
                Send(control, 0x102, (IntPtr)c, IntPtr.Zero);
            }
        }

        /// <summary>Hands the window message to the control's own WndProc.</summary>
        private static void Send(Control control, int msg, IntPtr wParam, IntPtr lParam)
        {
            Message message = Message.Create(control.Handle, msg, wParam, lParam);
            control.WindowTarget.OnMessage(ref message);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>A private field of the program's classes, as the program holds it.</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Opens the item's menu, as the user does before choosing it, then chooses it.</summary>
        public static void ClickMenu(FrmMain form, string menu)
        {
            ToolStripMenuItem item = Field<ToolStripMenuItem>(form, menu);
            ToolStripMenuItem parent = (ToolStripMenuItem)item.OwnerItem;
            parent.ShowDropDown();
            parent.HideDropDown();
            item.PerformClick();
        }

        /// <summary>Starts the program's main window as Program.Main does, choosing the mode with the named button.</summary>
        public static FrmMain Start(string modeButton)
        {
            FrmMain form = null;
            Answer<S01_ModeSelect>(modeButton);
            Run(() =>
            {
                // A form left open by a failed test goes first.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                {
                    open.Dispose();
                }
                GTI.SystemIni = new SystemIni();
                GTI.LangFile = new LangFile();
                GTI.LangFile.LoadLangFile(GTI.SystemIni.LANGMODE);
                GTI.UnitData = new UnitData();
                form = new FrmMain();
                form.Show();
            });
            return form;
        }

        public static void Close(FrmMain form)
        {
            Run(form.Dispose);
        }

        private static Form s_Top;
        private static DateTime s_TopSince;
        private static DateTime s_LastAnswer;

        private static void AnswerDialog(object sender, EventArgs e)
        {
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (top != s_Top)
            {
                s_Top = top;
                s_TopSince = DateTime.Now;
            }
            // An answer's click runs after this tick: give it time before the next answer.
            // The progress dialog closes itself when the transfer ends.
            if (top == null || top is W06_Progress || DateTime.Now - s_LastAnswer < TimeSpan.FromMilliseconds(500))
            {
                return;
            }
            lock (s_Answers)
            {
                if (s_Answers.Count > 0 && s_Answers.Peek().Item1(top))
                {
                    s_LastAnswer = DateTime.Now;
                    try
                    {
                        s_Answers.Dequeue().Item2(top);
                        return;
                    }
                    catch (Exception ex)
                    {
                        s_Unexpected.Add(ex.Message);
                    }
                }
                else if (DateTime.Now - s_TopSince < TimeSpan.FromSeconds(3))
                {
                    return;
                }
                else
                {
                    s_Unexpected.Add(top.GetType().Name + ": " + string.Join(" / ", top.Controls.Cast<Control>().Select(c => c.Text)));
                }
            }
            s_TopSince = DateTime.Now;
            top.BeginInvoke((MethodInvoker)top.Close);
        }
    }
}
