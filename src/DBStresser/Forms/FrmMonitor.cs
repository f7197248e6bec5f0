/*
 * Polls a set of SQL queries on a background thread and plots each query's first result value
 * against time as its own line on the chart. AddLine pairs a chart series with a query by index in
 * two shared lists, and MonitorLoop walks both lists by that index on every pass. Each query runs
 * through either the MySQL or the MSSQL data class, chosen once from the parent form's flag.
 * AddPoint hands each value to the UI thread. Start sets the alive flag and launches the thread;
 * Stop and form closing clear the flag and join the thread.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Threading;
using System.Data;

namespace DBStresser.Forms
{
    public partial class FrmMonitor : Form
    {

        /// <summary>
        /// The connection string and database flag are copied from the parent once, so later
        /// changes on the parent are not seen by this form.
        /// </summary>
        public FrmMonitor(FrmMain p)
        {
            parent = p;
            connStr = parent.ConnectionString;
            isMySQL = parent.IsMySQL;
            
            InitializeComponent();
        }

        private void btnMonitorStart_Click(object sender, EventArgs e)
        {
            alive = true;
            // The interval is read before the thread starts so the first pass already has a value
            // to sleep on.
            threadSleep = txtThreadSleep.Text;
            monitorThread = new Thread(new ThreadStart(MonitorLoop));
            monitorThread.Start();
            btnMonitorStart.Enabled = false;
            btnMonitorStop.Enabled = true;
        }

        private void btnMonitorStop_Click(object sender, EventArgs e)
        {
            // With alive cleared, the loop finishes its current pass and pause, then exits; Join
            // blocks the UI thread until the connection is closed, so a restart never overlaps an
            // old worker.
            alive = false;
            btnMonitorStart.Enabled = true;
            btnMonitorStop.Enabled = false;
            if (monitorThread != null && monitorThread.IsAlive)
                monitorThread.Join();
            monitorThread = null;
        }


        private void MonitorLoop()
        {
            DataSet ds = null;
            
            // The data object is created on the worker thread, which is the only thread that uses
            // and closes it.
            if(isMySQL)
                data = new Data(connStr);
            else
                datamssql = new DataMSSQL(connStr);


            while (alive)
            {
                try
                {
                    // Count is re-read on every iteration, so a line added mid-pass is picked up
                    // at once, and index i of SQLs always matches Lines[i].
                    for (int i = 0; i < SQLs.Count; i++)
                    {
                        if(isMySQL)
                            ds = data.Select((string)SQLs[i]);
                        else
                            ds = datamssql.Select((string)SQLs[i]);

                        // Only the first column of the first row is plotted; a result of "42"
                        // plots 42, and a null or empty result plots 0, so every line gets one
                        // point per pass.
                        if( ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                            AddPoint((Steema.TeeChart.Styles.Line)Lines[i],
                                    Convert.ToDouble(ds.Tables[0].Rows[0][0].ToString()));
                        }
                        else
                        {
                            AddPoint((Steema.TeeChart.Styles.Line)Lines[i], 0);
                        }
                        ds?.Clear();
                        ds?.Dispose();
                        
                    }
                }
                catch (Exception exception)
                {
                    // An exception ends the pass early and skips the remaining queries, but the
                    // loop keeps running.
                    MessageBox.Show("MonitorLoop() : " + exception.Message);
                }
                try
                {
                    // The interval in milliseconds, which txtThreadSleep_TextChanged keeps, is re-read
                    // every pass, so edits apply without a restart. Non-numeric text skips the pause.
                    Thread.Sleep(Convert.ToInt32(threadSleep));
                }
                catch { }
            }

            if(isMySQL)
                data.CloseConnection();
            else
                datamssql.CloseConnection();
            
        }

        /// <summary>
        /// The point is taken now and added on the UI thread, which owns the chart.
        /// </summary>
        private void AddPoint(Steema.TeeChart.Styles.Line line, double y)
        {
            // The timestamp is taken here on the worker, so x is the query time rather than when
            // the UI thread gets to run the delegate.
            DateTime x = DateTime.Now;
            BeginInvoke(new MethodInvoker(delegate { line.Add(x, y); }));
        }

        private void txtThreadSleep_TextChanged(object sender, EventArgs e)
        {
            threadSleep = txtThreadSleep.Text;
        }

        public void AddLine(string name, string sql)
        {
            // Seeding from the millisecond means two lines added within the same millisecond get
            // the same colours; Next(0, 255) yields 0 to 254.
            Random rnd = new Random(DateTime.Now.Millisecond);

            Steema.TeeChart.Styles.Line line = new Steema.TeeChart.Styles.Line();
            line.Brush.Color = System.Drawing.Color.FromArgb(rnd.Next(0, 255), rnd.Next(0, 255), rnd.Next(0, 255));
            line.LinePen.Color = System.Drawing.Color.FromArgb(rnd.Next(0, 255), rnd.Next(0, 255), rnd.Next(0, 255));
            line.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            line.Marks.Callout.ArrowHeadSize = 8;
            line.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            line.Marks.Callout.Distance = 0;
            line.Marks.Callout.Draw3D = false;
            line.Marks.Callout.Length = 10;
            line.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            line.Marks.Font.Shadow.Visible = false;
            line.Marks.Font.Unit = System.Drawing.GraphicsUnit.World;
            line.Pointer.Brush.Color = System.Drawing.Color.FromArgb(rnd.Next(0, 255), rnd.Next(0, 255), rnd.Next(0, 255));
            line.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            line.Title = name;
            line.XValues.DataMember = "X";
            line.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            line.YValues.DataMember = "Y";

            // Lines is filled before SQLs because the worker bounds its loop by SQLs.Count, so
            // Lines[i] already exists for any i it reaches.
            this.Lines.Add(line);
            this.SQLs.Add(sql);
            this.grphStatistic.Series.Add(line);
        }

        private void Monitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs the same shutdown as the stop button so the worker does not outlive the form or
            // call BeginInvoke on it afterwards.
            alive = false;
            btnMonitorStart.Enabled = true;
            btnMonitorStop.Enabled = false;
            if (monitorThread != null && monitorThread.IsAlive)
                monitorThread.Join();
            monitorThread = null;
        }

        private void btnAddLine_Click(object sender, EventArgs e)
        {
            using (SubFrmAddLine frmAddLine = new SubFrmAddLine())
            {
                // A line is added only when the dialog returns OK; the using block disposes the
                // dialog either way.
                if (frmAddLine.ShowDialog(this) == DialogResult.OK)
                    AddLine(frmAddLine.LineName, frmAddLine.SQL);   
            }
        }



        #region Stats
        /// <summary>
        /// The lists are synchronized because the UI thread adds to them while the worker reads
        /// them.
        /// </summary>
        private ArrayList Lines = ArrayList.Synchronized(new ArrayList());
        private ArrayList SQLs = ArrayList.Synchronized(new ArrayList());
        #endregion Stats

        private FrmMain parent;
        private Thread monitorThread;
        private Data data;
        private DataMSSQL datamssql;
        private string connStr;
        private bool isMySQL;
        private bool alive;
        private string threadSleep;

    }
}
