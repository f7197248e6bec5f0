/*
 * Dialog that collects a line name and its SQL. Add refuses to close until both fields are
 * non-empty, then returns OK. Cancel returns Cancel. The caller reads LineName and SQL after
 * ShowDialog.
 */
using System;
using System.Windows.Forms;

namespace DBStresser.Forms
{
    public partial class SubFrmAddLine : Form
    {
        public SubFrmAddLine()
        {
            InitializeComponent();
        }

        private void btnAddLine_Click(object sender, System.EventArgs e)
        {
            // Only an empty string is rejected; text made only of spaces passes.
            if (txtLineName.Text == string.Empty)
            {
                MessageBox.Show("Enter line name!", "Warning",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (txtSQL.Text == string.Empty)
            {
                MessageBox.Show("Enter SQL!", "Warning",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

    }
}
