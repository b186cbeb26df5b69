/*
 * A dialog that edits the instrument settings held on frmMain. The constructor copies the model,
 * beep, temperature unit and auto-sampling values into its controls, and OK copies them back
 * before asking frmMain to send them to the instrument.
 */
using System;
using System.Windows.Forms;

namespace AT42X
{
    public partial class frmDeviceSet : Form
    {
        private frmMain frmmain;

        public frmDeviceSet(frmMain frmmain)
        {
            InitializeComponent();
            this.frmmain = frmmain;
            //显示仪器当前设置
            txtModel.Text = frmmain.ATModel;
            cmbBeep.Text = frmmain.ATBeep;
            cmbTemp.Text = frmmain.ATTemp;
            cmbAuto.Text = frmmain.ATAuto;
        }

        //写回设置并下发到仪器
        private void btnOK_Click(object sender, EventArgs e)
        {
            frmmain.ATModel = txtModel.Text;
            frmmain.ATBeep = cmbBeep.Text;
            frmmain.ATTemp = cmbTemp.Text;
            frmmain.ATAuto = cmbAuto.Text;
            // All four fields are written before DeviceSet runs, so it works from the values just
            // edited rather than the old ones.
            frmmain.DeviceSet();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
