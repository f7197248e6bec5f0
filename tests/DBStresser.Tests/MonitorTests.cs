using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DBStresser.Forms;
using MySqlConnector;
using Steema.TeeChart;
using Steema.TeeChart.Styles;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DBStresser.Tests
{
    public class MonitorTests
    {
        // The database and user that the README's setup and .ci/run create.
        const string MySql = "Server=localhost;User ID=dbstresser;Password=dbstresser;Database=dbstresser";
        /// <summary>
        /// Started once and shared by every test of the class.
        /// </summary>
        static readonly string MsSql = StartSqlServerStandIn();

        [Fact]
        public void MonitorPlotsEachQueryOnItsLineOnMySQL()
        {
            Seed();
            IList<Line> series = Monitor(MySql, true, null, "SELECT SUM(v) FROM monitor_test", "SELECT COUNT(*) FROM monitor_test");
            AllEqual(42, series[0]);
            AllEqual(3, series[1]);
        }

        [Fact]
        public void MonitorPlotsQueryOnMSSQLThroughTheStandIn()
        {
            Seed();
            AllEqual(42, Monitor(MsSql, false, null, "SELECT SUM(v) FROM monitor_test")[0]);
        }

        [Fact]
        public void QueryWithoutRowsIsPlottedAsZero()
        {
            Seed();
            // No seeded value is below zero, so the query yields no rows. The line must still get
            // points, because AllEqual demands at least one, and each point must be 0.
            AllEqual(0, Monitor(MySql, true, null, "SELECT v FROM monitor_test WHERE v < 0")[0]);
        }

        [Fact]
        public void FailingQueryShowsItsMessageAndStopStillEndsTheMonitor()
        {
            List<string> messages = new List<string>();
            // Monitor's timer closes the error box and keeps its text, and Monitor still requires
            // that Stop makes Start usable again.
            Monitor(MySql, true, messages, "SELECT v FROM no_such_table");
            Assert.StartsWith("MonitorLoop() : ", messages[0]);
            Assert.Contains("no_such_table' doesn't exist", messages[0]);
        }

        [Fact]
        public void DataMSSQLSelectThrowsMariaDBsError()
        {
            SqlException e = Assert.Throws<SqlException>(() => new DataMSSQL(MsSql).Select("SELECT v FROM no_such_table"));
            Assert.Contains("no_such_table' doesn't exist", e.Message);
        }

        [Fact]
        public void AddLineWarnsOnAnEmptyFieldAndAddsOnlyOnAdd()
        {
            FrmMain main = new FrmMain();
            main.Show();
            Find<Button>(main, "btnMonitor").PerformClick();
            // Single holds only while exactly one Monitor window is open; every test closes the
            // windows it opens.
            FrmMonitor monitor = Application.OpenForms.OfType<FrmMonitor>().Single();
            SeriesCollection series = Find<TChart>(monitor, "grphStatistic").Series;
            List<string> warnings = new List<string>();

            // These are (name, SQL, button) triples. An empty name and then an empty SQL are each
            // submitted and must warn. The valid third triple is cancelled, so no series may
            // appear.
            AddLineDialog(monitor, warnings, "", "SELECT 1", "btnAddLine", "sum", "", "btnAddLine", "sum", "SELECT 1", "btnCancel");
            Assert.Equal(new[] { "Enter line name!", "Enter SQL!" }, warnings);
            Assert.Empty(series);

            // One valid triple submitted with btnAddLine must add exactly one series, titled with
            // the entered name.
            AddLineDialog(monitor, warnings, "sum", "SELECT 1", "btnAddLine");
            Assert.Equal("sum", series.Single().Title);
            monitor.Close();
            main.Close();
        }

        /// <summary>
        /// Opens the Monitor window from a shown main window, adds the lines, monitors until each
        /// line has two points or a message box comes, then stops. Message boxes are closed and
        /// their texts kept in messages; where it is null, none may come.
        /// </summary>
        static IList<Line> Monitor(string connStr, bool mySql, List<string> messages, params string[] sqls)
        {
            // With no list from the caller, boxes are still closed and their texts kept here, so
            // the final Assert.Empty fails on any message at all.
            List<string> seen = messages ?? new List<string>();
            FrmMain main = new FrmMain();
            main.Show();
            Find<TextBox>(main, "txtConnectionString").Text = connStr;
            Find<RadioButton>(main, mySql ? "rbMySQL" : "rbMSSQL").Checked = true;
            Find<Button>(main, "btnMonitor").PerformClick();
            FrmMonitor monitor = Application.OpenForms.OfType<FrmMonitor>().Single();
            for (int i = 0; i < sqls.Length; i++)
                monitor.AddLine("line " + i, sqls[i]);
            Find<TextBox>(monitor, "txtThreadSleep").Text = "50";
            SeriesCollection series = Find<TChart>(monitor, "grphStatistic").Series;

            int addedOffTheUIThread;
            // The worker's message box waits for a click, also while Stop joins the worker.
            using (new System.Threading.Timer(_ => CloseMessageBoxes(seen), null, 0, 50))
            {
                Find<Button>(monitor, "btnMonitorStart").PerformClick();
                // Points reach the chart through the UI thread, so none come while it sleeps.
                Thread.Sleep(500);
                addedOffTheUIThread = series.Sum(s => s.YValues.Count);
                Stopwatch watch = Stopwatch.StartNew();
                // The wait is capped at 30 seconds and ends early once any box has been seen or
                // every series has two points. DoEvents lets points that travel through the UI
                // thread reach the chart.
                while (watch.Elapsed.TotalSeconds < 30 && SeenCount(seen) == 0 && series.Any(s => s.YValues.Count < 2))
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                // Mono disables the windows while a message box is open, and a disabled button
                // takes no click: Stop is clicked until it has ended the monitor.
                Button start = Find<Button>(monitor, "btnMonitorStart");
                for (watch.Restart(); !start.Enabled && watch.Elapsed.TotalSeconds < 30; Thread.Sleep(20))
                {
                    Find<Button>(monitor, "btnMonitorStop").PerformClick();
                    Application.DoEvents();
                }
            }
            // An enabled Start button is the sign that Stop ended the monitor.
            Assert.True(Find<Button>(monitor, "btnMonitorStart").Enabled);
            monitor.Close();
            main.Close();
            // These checks come after both windows are closed, so a failure here leaves no forms
            // open for the next test.
            Assert.Equal(0, addedOffTheUIThread);
            if (messages == null)
                Assert.Empty(seen);
            return series;
        }

        /// <summary>
        /// Clicks Add Line and, in the dialog, types each (name, SQL) and clicks the button named
        /// after them, closing the warnings that come.
        /// </summary>
        static void AddLineDialog(FrmMonitor monitor, List<string> warnings, params string[] fields)
        {
            // Index of the first field of the next triple; it advances by 3 for each triple
            // submitted.
            int next = 0;
            // This timer ticks on the UI thread during the message loop of the Add Line click at
            // 828, and it is disposed as soon as that click returns.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // If this tick closed a warning, the dialog is left alone until the next tick,
                    // so the next fields are typed only after the box is gone.
                    int closed = SeenCount(warnings);
                    CloseMessageBoxes(warnings);
                    SubFrmAddLine dialog = Application.OpenForms.OfType<SubFrmAddLine>().SingleOrDefault();
                    if (dialog == null || SeenCount(warnings) > closed)
                        return;
                    // All triples are used but the dialog is still open: closing it lets the Add
                    // Line click return.
                    if (next == fields.Length)
                    {
                        dialog.Close();
                        return;
                    }
                    Find<TextBox>(dialog, "txtLineName").Text = fields[next];
                    Find<TextBox>(dialog, "txtSQL").Text = fields[next + 1];
                    Button button = Find<Button>(dialog, fields[next + 2]);
                    next += 3;
                    // Mono runs no tick inside another, so the click comes after this tick and a
                    // warning's box is closed by the next one.
                    button.BeginInvoke(new MethodInvoker(button.PerformClick));
                };
                timer.Start();
                Find<Button>(monitor, "btnAddLine").PerformClick();
            }
        }

        /// <summary>Mono's message box is a form that keeps its text in msgbox_text.</summary>
        static void CloseMessageBoxes(List<string> texts)
        {
            // The array is a snapshot, because closing boxes changes OpenForms and this method
            // also runs on Monitor's thread-pool timer.
            foreach (Form box in Application.OpenForms.Cast<Form>().ToArray())
            {
                // Forms without this field are not message boxes and are skipped, as are boxes
                // that are not visible.
                FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text == null || !box.Visible)
                    continue;
                // The lock is needed because the thread-pool timer adds texts while the UI thread
                // counts them through SeenCount.
                lock (texts)
                    texts.Add((string)text.GetValue(box));
                // From the thread-pool timer the box is closed through BeginInvoke on its own
                // thread, which returns without waiting.
                if (box.InvokeRequired)
                    box.BeginInvoke(new MethodInvoker(box.Close));
                else
                    box.Close();
            }
        }

        static int SeenCount(List<string> texts)
        {
            lock (texts)
                return texts.Count;
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // Controls.Find with true also searches nested controls; Single fails the test if the
            // name is missing or not unique.
            return (T)parent.Controls.Find(name, true).Single();
        }

        static void AllEqual(double expected, Line line)
        {
            // Assert.All passes on an empty list, so this check is what makes a line without
            // points fail.
            Assert.NotEmpty(line.YValues);
            Assert.All(line.YValues, y => Assert.Equal(expected, y));
        }

        static void Seed()
        {
            using (MySqlConnection connection = new MySqlConnection(MySql))
            {
                connection.Open();
                // Creating the table if needed and then emptying it gives every test exactly the
                // three rows below.
                new MySqlCommand("CREATE TABLE IF NOT EXISTS monitor_test (v INT)", connection).ExecuteNonQuery();
                new MySqlCommand("DELETE FROM monitor_test", connection).ExecuteNonQuery();
                foreach (int v in new[] { 5, 7, 30 })
                {
                    MySqlCommand insert = new MySqlCommand("INSERT INTO monitor_test (v) VALUES (@v)", connection);
                    insert.Parameters.AddWithValue("@v", v);
                    insert.ExecuteNonQuery();
                }
            }
        }

        static string StartSqlServerStandIn()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            new Thread(() => SqlServerStandIn.Program.Serve(listener, MySql)) { IsBackground = true }.Start();
            return "Server=127.0.0.1," + ((IPEndPoint)listener.LocalEndpoint).Port + ";User ID=sa;Password=x;Database=dbstresser";
        }
    }
}
