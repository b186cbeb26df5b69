/*
 * A dialog that passes the VID and PID typed into its two boxes to the frmMain it was given, then
 * closes; Cancel closes without calling frmMain.
 */
using System;
using System.Windows.Forms;

namespace AT42X
{
    public partial class frmCommunicationSet : Form
    {
        private frmMain frmmain;

        public frmCommunicationSet(frmMain frmmain)
        {
            InitializeComponent();
            this.frmmain = frmmain;
        }

        //以新的VID、PID重新联机
        private void btnOK_Click(object sender, EventArgs e)
        {
            frmmain.CommunicationSet(txtVID.Text, txtPID.Text);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
