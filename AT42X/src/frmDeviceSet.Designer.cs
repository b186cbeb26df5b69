namespace AT42X
{
    partial class frmDeviceSet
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
            this.lblModel = new DevComponents.DotNetBar.LabelX();
            this.lblBeep = new DevComponents.DotNetBar.LabelX();
            this.lblTemp = new DevComponents.DotNetBar.LabelX();
            this.lblAuto = new DevComponents.DotNetBar.LabelX();
            this.txtModel = new System.Windows.Forms.TextBox();
            this.cmbBeep = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbTemp = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbAuto = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItemBeepOn = new DevComponents.Editors.ComboItem();
            this.comboItemBeepOff = new DevComponents.Editors.ComboItem();
            this.comboItemC = new DevComponents.Editors.ComboItem();
            this.comboItemF = new DevComponents.Editors.ComboItem();
            this.comboItemK = new DevComponents.Editors.ComboItem();
            this.comboItemAutoOn = new DevComponents.Editors.ComboItem();
            this.comboItemAutoOff = new DevComponents.Editors.ComboItem();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lblModel
            // 
            this.lblModel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblModel.Location = new System.Drawing.Point(20, 20);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(90, 28);
            this.lblModel.TabIndex = 0;
            this.lblModel.Text = "显示模式";
            // 
            // lblBeep
            // 
            this.lblBeep.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBeep.Location = new System.Drawing.Point(20, 60);
            this.lblBeep.Name = "lblBeep";
            this.lblBeep.Size = new System.Drawing.Size(90, 28);
            this.lblBeep.TabIndex = 2;
            this.lblBeep.Text = "蜂鸣报警";
            // 
            // lblTemp
            // 
            this.lblTemp.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTemp.Location = new System.Drawing.Point(20, 100);
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.Size = new System.Drawing.Size(90, 28);
            this.lblTemp.TabIndex = 4;
            this.lblTemp.Text = "温度单位";
            // 
            // lblAuto
            // 
            this.lblAuto.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAuto.Location = new System.Drawing.Point(20, 140);
            this.lblAuto.Name = "lblAuto";
            this.lblAuto.Size = new System.Drawing.Size(90, 28);
            this.lblAuto.TabIndex = 6;
            this.lblAuto.Text = "自动采样";
            // 
            // txtModel
            // 
            this.txtModel.Location = new System.Drawing.Point(120, 20);
            this.txtModel.Name = "txtModel";
            this.txtModel.Size = new System.Drawing.Size(120, 25);
            this.txtModel.TabIndex = 1;
            // 
            // cmbBeep
            // 
            this.cmbBeep.DisplayMember = "Text";
            this.cmbBeep.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBeep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBeep.FormattingEnabled = true;
            this.cmbBeep.ItemHeight = 17;
            this.cmbBeep.Items.AddRange(new object[] {
            this.comboItemBeepOn,
            this.comboItemBeepOff});
            this.cmbBeep.Location = new System.Drawing.Point(120, 60);
            this.cmbBeep.Name = "cmbBeep";
            this.cmbBeep.Size = new System.Drawing.Size(120, 23);
            this.cmbBeep.Style = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2012Light;
            this.cmbBeep.TabIndex = 3;
            // 
            // comboItemBeepOn
            // 
            this.comboItemBeepOn.Text = "ON";
            // 
            // comboItemBeepOff
            // 
            this.comboItemBeepOff.Text = "OFF";
            // 
            // cmbTemp
            // 
            this.cmbTemp.DisplayMember = "Text";
            this.cmbTemp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTemp.FormattingEnabled = true;
            this.cmbTemp.ItemHeight = 17;
            this.cmbTemp.Items.AddRange(new object[] {
            this.comboItemC,
            this.comboItemF,
            this.comboItemK});
            this.cmbTemp.Location = new System.Drawing.Point(120, 100);
            this.cmbTemp.Name = "cmbTemp";
            this.cmbTemp.Size = new System.Drawing.Size(120, 23);
            this.cmbTemp.Style = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2012Light;
            this.cmbTemp.TabIndex = 5;
            // 
            // comboItemC
            // 
            this.comboItemC.Text = "C";
            // 
            // comboItemF
            // 
            this.comboItemF.Text = "F";
            // 
            // comboItemK
            // 
            this.comboItemK.Text = "K";
            // 
            // cmbAuto
            // 
            this.cmbAuto.DisplayMember = "Text";
            this.cmbAuto.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAuto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAuto.FormattingEnabled = true;
            this.cmbAuto.ItemHeight = 17;
            this.cmbAuto.Items.AddRange(new object[] {
            this.comboItemAutoOn,
            this.comboItemAutoOff});
            this.cmbAuto.Location = new System.Drawing.Point(120, 140);
            this.cmbAuto.Name = "cmbAuto";
            this.cmbAuto.Size = new System.Drawing.Size(120, 23);
            this.cmbAuto.Style = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2012Light;
            this.cmbAuto.TabIndex = 7;
            // 
            // comboItemAutoOn
            // 
            this.comboItemAutoOn.Text = "ON";
            // 
            // comboItemAutoOff
            // 
            this.comboItemAutoOff.Text = "OFF";
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnOK.Location = new System.Drawing.Point(40, 180);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 32);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2012Light;
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnCancel.Location = new System.Drawing.Point(150, 180);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 32);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2012Light;
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmDeviceSet
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(270, 230);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.txtModel);
            this.Controls.Add(this.lblBeep);
            this.Controls.Add(this.cmbBeep);
            this.Controls.Add(this.lblTemp);
            this.Controls.Add(this.cmbTemp);
            this.Controls.Add(this.lblAuto);
            this.Controls.Add(this.cmbAuto);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDeviceSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "仪器设置";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.LabelX lblModel;
        private DevComponents.DotNetBar.LabelX lblBeep;
        private DevComponents.DotNetBar.LabelX lblTemp;
        private DevComponents.DotNetBar.LabelX lblAuto;
        private System.Windows.Forms.TextBox txtModel;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBeep;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTemp;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAuto;
        private DevComponents.Editors.ComboItem comboItemBeepOn;
        private DevComponents.Editors.ComboItem comboItemBeepOff;
        private DevComponents.Editors.ComboItem comboItemC;
        private DevComponents.Editors.ComboItem comboItemF;
        private DevComponents.Editors.ComboItem comboItemK;
        private DevComponents.Editors.ComboItem comboItemAutoOn;
        private DevComponents.Editors.ComboItem comboItemAutoOff;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
