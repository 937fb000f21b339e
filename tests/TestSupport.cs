using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GoodsAnalysis.Tests
{
    /// <summary>
    /// The data a test writes for the server stand-in: the sample's schema, rows of the test's own, dates counted back
    /// from today. The test config points DataFile at TestData.xml and UserID at "tester".
    /// </summary>
    static class TestData
    {
        public static readonly string[] AllRights = { "BrowseDpPrice", "BrowseDiscountPrice", "Agoods_Brand", "Agoods_Season", "Agoods_Year" };

        private static string Dir
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        public static DataSet Empty()
        {
            DataSet ds = new DataSet();
            ds.ReadXmlSchema(Path.Combine(Dir, "SampleData.xml"));
            return ds;
        }

        public static void Save(DataSet ds)
        {
            ds.WriteXml(Path.Combine(Dir, "TestData.xml"), XmlWriteMode.WriteSchema);
        }

        public static void Break()
        {
            File.WriteAllText(Path.Combine(Dir, "TestData.xml"), "not a data file");
        }

        public static DateTime Day(int daysAgo)
        {
            return DateTime.Today.AddDays(-daysAgo);
        }

        public static void Grant(DataSet ds, params string[] rights)
        {
            foreach (string right in rights)
                ds.Tables["UserRight"].Rows.Add("tester", right);
        }
    }

    /// <summary>
    /// Drives Windows Forms from a test: pumps messages on the test's thread and answers modal boxes.
    /// </summary>
    static class Ui
    {
        /// <summary>Background workers report back on this thread, as they do on the program's UI thread.</summary>
        public static void Start()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public static void PumpUntil(Func<bool> done, int timeoutMs = 30000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!done())
            {
                if (DateTime.Now > end) throw new TimeoutException("the screen did not reach the expected state");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs the action; each modal box it opens is handed to onModal, which must close it. Returns the boxes' texts
        /// (caption, then the message label's text where the box has one).
        /// </summary>
        public static List<string> WithModal(Action action, Action<Form> onModal)
        {
            List<string> seen = new List<string>();
            HashSet<Form> handled = new HashSet<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !handled.Contains(f));
                if (box == null) return;
                handled.Add(box);
                Control[] label = box.Controls.Find("lblMessage", true);
                seen.Add(box.Text + (label.Length > 0 ? ":" + label[0].Text : ""));
                onModal(box);
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>Shows the view filling a form of its own, as a tab page holds it; disposing the form disposes it.</summary>
        public static Form Host(Control view)
        {
            Form form = new Form { Size = new System.Drawing.Size(1300, 800) };
            view.Dock = DockStyle.Fill;
            form.Controls.Add(view);
            form.Show();
            Pump(100);
            return form;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }
    }
}
