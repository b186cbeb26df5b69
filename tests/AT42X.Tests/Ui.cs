using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using AT42X;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AT42X.Tests
{
    /// <summary>Runs frmMain as Program builds it, on a UI thread of its own, and works it as a user would.</summary>
    public class Ui
    {
        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        // vstest runs the tests in the SDK's testhost, so Application.StartupPath would name the SDK's
        // folder. The program's files lie beside AT42X.exe: make that the startup path, as when it starts.
        static Ui()
        {
            mono_runtime_set_main_args(1, new[] { Path.Combine(Folder, "AT42X.exe") });
        }

        public frmMain Form;
        private static Exception failure;

        /// <summary>Plugs in the instrument named by hid (null: none), starts with an empty t_test and runs test.</summary>
        public static void Run(string hid, Action<Ui> test, string fetc = null)
        {
            Environment.SetEnvironmentVariable("APPLENT_HID", hid);
            Environment.SetEnvironmentVariable("APPLENT_HID_FETC", fetc);
            File.Copy(Path.Combine(Folder, "db_default.mdb"), Path.Combine(Folder, "db_at42X.mdb"), true);
            failure = null;
            Thread thread = new Thread(() =>
            {
                Ui ui = new Ui { Form = new frmMain() };
                try
                {
                    ui.Form.Show();
                    ui.Pump(100);
                    test(ui);
                }
                catch (Exception e) { failure = e; }
                finally { if (!ui.Form.IsDisposed) ui.Form.Close(); ui.Pump(50); }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public string Status(string name)
        {
            return Get<StatusStrip>("stsStateBar").Items[name].Text;
        }

        public ctlAT42XCommunication.ctlAT42X Device { get { return Get<ctlAT42XCommunication.ctlAT42X>("ctlAT42X"); } }
        public AxiPlotLibrary.AxiPlotX Chart { get { return Get<AxiPlotLibrary.AxiPlotX>("iptMain"); } }
        public DataGridView Grid(string name) { return Get<DataGridView>(name); }

        /// <summary>Clicks the 曲线 cell of a grdData row, as the grid raises it for a mouse click.</summary>
        public void ClickCurve(int row)
        {
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Grid("grdData"), new object[] { new DataGridViewCellEventArgs(1, row) });
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
            Pump(50);
        }

        public void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do { Application.DoEvents(); Thread.Sleep(10); } while (DateTime.Now < end);
        }

        public void WaitFor(Func<bool> done, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < end) Pump(20);
            Assert.True(done(), "timed out");
        }

        /// <summary>Acts on the next window that match picks, once it is shown (a dialog's own loop runs the timer).</summary>
        public static void WhenShown(Func<Form, bool> match, Action<Form> act)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (shown == null) return;
                timer.Stop();
                try { act(shown); }
                catch (Exception e) { failure = e; shown.Close(); }
            };
            timer.Start();
        }

        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            WhenShown(f => f is T, f => act((T)f));
        }

        /// <summary>Answers the next message box and hands on its text.</summary>
        public static void WhenMessage(Action<string> seen)
        {
            WhenShown(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                seen((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                f.Controls.OfType<Button>().First().PerformClick();
            });
        }

        /// <summary>Answers the next file dialog with path, or cancels it when path is null.</summary>
        public static void WhenSaveAs(string path)
        {
            WhenShown(f => f.GetType().Name == "DialogForm", f =>
            {
                if (path != null) f.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.Text.StartsWith("20")).Text = path;
                f.Controls.OfType<Button>().Single(b => b.Text == (path == null ? "Cancel" : "Save")).PerformClick();
            });
        }

        /// <summary>Records one sample as 手动保存 does with auto sampling off.</summary>
        public void SaveOneSample()
        {
            Form.ATAuto = "OFF";
            Form.DeviceSet();
            Click("btnSwitch");
            Click("btnSave");
            WaitFor(() => Grid("grdView").RowCount == 1);
        }

        public static void Press(Form form, string button)
        {
            ((Button)form.Controls.Find(button, true).Single()).PerformClick();
        }

        public static void Type(Form form, string control, string text)
        {
            form.Controls.Find(control, true).Single().Text = text;
        }

        /// <summary>The rows of t_test in the live database.</summary>
        public static DataTable Rows()
        {
            return DbHelperACE.Query("SELECT * FROM t_test").Tables[0];
        }
    }
}
