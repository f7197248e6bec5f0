using System;
using System.Windows.Forms;

namespace DBStresser.Forms
{
    public partial class FrmMain : Form
    {
        public FrmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each Monitor window reads the connection string and backend once, when it opens.
        /// </summary>
        private void btnMonitor_Click(object sender, EventArgs e)
        {
            new FrmMonitor(this).Show();
        }

    }
}
