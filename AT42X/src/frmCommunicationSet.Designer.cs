namespace AT42X
{
    partial class frmCommunicationSet
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblVID = new DevComponents.DotNetBar.LabelX();
            this.lblPID = new DevComponents.DotNetBar.LabelX();
            this.txtVID = new System.Windows.Forms.TextBox();
            this.txtPID = new System.Windows.Forms.TextBox();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lblVID
            // 
            this.lblVID.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVID.Location = new System.Drawing.Point(20, 20);
            this.lblVID.Name = "lblVID";
            this.lblVID.Size = new System.Drawing.Size(60, 28);
            this.lblVID.TabIndex = 0;
            this.lblVID.Text = "VID";
            // 
            // lblPID
            // 
            this.lblPID.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPID.Location = new System.Drawing.Point(20, 60);
            this.lblPID.Name = "lblPID";
            this.lblPID.Size = new System.Drawing.Size(60, 28);
            this.lblPID.TabIndex = 2;
            this.lblPID.Text = "PID";
            // 
            // txtVID
            // 
            this.txtVID.Location = new System.Drawing.Point(90, 20);
            this.txtVID.Name = "txtVID";
            this.txtVID.Size = new System.Drawing.Size(150, 25);
            this.txtVID.TabIndex = 1;
            this.txtVID.Text = "0825";
            // 
            // txtPID
            // 
            this.txtPID.Location = new System.Drawing.Point(90, 60);
            this.txtPID.Name = "txtPID";
            this.txtPID.Size = new System.Drawing.Size(150, 25);
            this.txtPID.TabIndex = 3;
            this.txtPID.Text = "0826";
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnOK.Location = new System.Drawing.Point(40, 110);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 32);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2012Light;
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnCancel.Location = new System.Drawing.Point(150, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 32);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2012Light;
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmCommunicationSet
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(270, 160);
            this.Controls.Add(this.lblVID);
            this.Controls.Add(this.txtVID);
            this.Controls.Add(this.lblPID);
            this.Controls.Add(this.txtPID);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCommunicationSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "通讯设置";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.LabelX lblVID;
        private DevComponents.DotNetBar.LabelX lblPID;
        private System.Windows.Forms.TextBox txtVID;
        private System.Windows.Forms.TextBox txtPID;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
