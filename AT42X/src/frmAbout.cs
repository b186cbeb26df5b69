/*
 * A fixed dialog that shows the program's name and revision; its OK button only closes it.
 */
using System;
using System.Windows.Forms;

namespace AT42X
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
