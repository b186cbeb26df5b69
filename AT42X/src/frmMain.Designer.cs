namespace AT42X
{
    partial class frmMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlMenu = new DevComponents.DotNetBar.PanelEx();
            this.btnCommunicationSet = new DevComponents.DotNetBar.ButtonX();
            this.btnOpenDevice = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnAbout = new DevComponents.DotNetBar.ButtonX();
            this.ctlAT42X = new ctlAT42XCommunication.ctlAT42X();
            this.btnHistoryData = new DevComponents.DotNetBar.ButtonX();
            this.btnDeviceSet = new DevComponents.DotNetBar.ButtonX();
            this.pnlGrid = new DevComponents.DotNetBar.PanelEx();
            this.grdData = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.CH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Spline = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Temp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnPack = new DevComponents.DotNetBar.ButtonX();
            this.lblZhouqi = new DevComponents.DotNetBar.LabelX();
            this.btnSwitch = new DevComponents.DotNetBar.ButtonX();
            this.cmbTime = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem35 = new DevComponents.Editors.ComboItem();
            this.comboItem34 = new DevComponents.Editors.ComboItem();
            this.comboItem33 = new DevComponents.Editors.ComboItem();
            this.comboItem32 = new DevComponents.Editors.ComboItem();
            this.comboItem31 = new DevComponents.Editors.ComboItem();
            this.comboItem30 = new DevComponents.Editors.ComboItem();
            this.comboItem29 = new DevComponents.Editors.ComboItem();
            this.comboItem28 = new DevComponents.Editors.ComboItem();
            this.comboItem27 = new DevComponents.Editors.ComboItem();
            this.comboItem26 = new DevComponents.Editors.ComboItem();
            this.comboItem25 = new DevComponents.Editors.ComboItem();
            this.comboItem24 = new DevComponents.Editors.ComboItem();
            this.comboItem23 = new DevComponents.Editors.ComboItem();
            this.comboItem22 = new DevComponents.Editors.ComboItem();
            this.comboItem21 = new DevComponents.Editors.ComboItem();
            this.comboItem20 = new DevComponents.Editors.ComboItem();
            this.comboItem19 = new DevComponents.Editors.ComboItem();
            this.comboItem18 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.lblZhouqiS = new DevComponents.DotNetBar.LabelX();
            this.pnlChart = new DevComponents.DotNetBar.PanelEx();
            this.iptMain = new AxiPlotLibrary.AxiPlotX();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.comboItem15 = new DevComponents.Editors.ComboItem();
            this.comboItem16 = new DevComponents.Editors.ComboItem();
            this.comboItem17 = new DevComponents.Editors.ComboItem();
            this.timTime = new System.Windows.Forms.Timer(this.components);
            this.tslDeviceState = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslDeviceInfomation = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.stsStateBar = new System.Windows.Forms.StatusStrip();
            this.tslSoftInfomation = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnlTitle = new DevComponents.DotNetBar.PanelEx();
            this.grdView = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.pnlMenu.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.pnlChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iptMain)).BeginInit();
            this.stsStateBar.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.SuspendLayout();
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.OfficeMobile2014;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(163)))), ((int)(((byte)(26))))));
            // 
            // pnlMenu
            // 
            this.pnlMenu.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlMenu.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2012Light;
            this.pnlMenu.Controls.Add(this.btnCommunicationSet);
            this.pnlMenu.Controls.Add(this.btnOpenDevice);
            this.pnlMenu.Controls.Add(this.btnClose);
            this.pnlMenu.Controls.Add(this.btnAbout);
            this.pnlMenu.Controls.Add(this.ctlAT42X);
            this.pnlMenu.Controls.Add(this.btnHistoryData);
            this.pnlMenu.Controls.Add(this.btnDeviceSet);
            this.pnlMenu.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlMenu.Margin = new System.Windows.Forms.Padding(6);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(2412, 120);
            this.pnlMenu.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlMenu.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlMenu.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlMenu.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlMenu.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlMenu.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlMenu.Style.GradientAngle = 90;
            this.pnlMenu.TabIndex = 0;
            this.pnlMenu.Click += new System.EventHandler(this.pnlMenu_Click);
            // 
            // btnCommunicationSet
            // 
            this.btnCommunicationSet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCommunicationSet.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnCommunicationSet.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCommunicationSet.Image = ((System.Drawing.Image)(resources.GetObject("btnCommunicationSet.Image")));
            this.btnCommunicationSet.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCommunicationSet.Location = new System.Drawing.Point(234, 12);
            this.btnCommunicationSet.Margin = new System.Windows.Forms.Padding(6);
            this.btnCommunicationSet.Name = "btnCommunicationSet";
            this.btnCommunicationSet.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
            this.btnCommunicationSet.Size = new System.Drawing.Size(180, 92);
            this.btnCommunicationSet.Style = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2012Light;
            this.btnCommunicationSet.TabIndex = 2;
            this.btnCommunicationSet.Text = "通讯设置";
            this.btnCommunicationSet.Click += new System.EventHandler(this.btnCommunicationSet_Click);
            // 
            // btnOpenDevice
            // 
            this.btnOpenDevice.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOpenDevice.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnOpenDevice.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOpenDevice.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenDevice.Image")));
            this.btnOpenDevice.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnOpenDevice.Location = new System.Drawing.Point(24, 12);
            this.btnOpenDevice.Margin = new System.Windows.Forms.Padding(6);
            this.btnOpenDevice.Name = "btnOpenDevice";
            this.btnOpenDevice.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
            this.btnOpenDevice.Size = new System.Drawing.Size(180, 92);
            this.btnOpenDevice.Style = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2012Light;
            this.btnOpenDevice.TabIndex = 1;
            this.btnOpenDevice.Text = "重新联机";
            this.btnOpenDevice.Click += new System.EventHandler(this.btnOpenDevice_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnClose.Location = new System.Drawing.Point(1080, 12);
            this.btnClose.Margin = new System.Windows.Forms.Padding(6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
            this.btnClose.Size = new System.Drawing.Size(180, 92);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2012Light;
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关闭软件";
            this.btnClose.Visible = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAbout
            // 
            this.btnAbout.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAbout.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnAbout.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAbout.Image = ((System.Drawing.Image)(resources.GetObject("btnAbout.Image")));
            this.btnAbout.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnAbout.Location = new System.Drawing.Point(866, 14);
            this.btnAbout.Margin = new System.Windows.Forms.Padding(6);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
            this.btnAbout.Size = new System.Drawing.Size(180, 92);
            this.btnAbout.Style = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2012Light;
            this.btnAbout.TabIndex = 5;
            this.btnAbout.Text = "关于软件";
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // ctlAT42X
            // 
            this.ctlAT42X.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ctlAT42X.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ctlAT42X.Location = new System.Drawing.Point(1984, 28);
            this.ctlAT42X.Margin = new System.Windows.Forms.Padding(12);
            this.ctlAT42X.Name = "ctlAT42X";
            this.ctlAT42X.PID = "0826";
            this.ctlAT42X.Size = new System.Drawing.Size(132, 90);
            this.ctlAT42X.TabIndex = 0;
            this.ctlAT42X.VID = "0825";
            this.ctlAT42X.Visible = false;
            this.ctlAT42X.ChangeState += new ctlAT42XCommunication.ctlAT42X.ChangeStateEventHandle(this.ctlAT42X_ChangeState);
            // 
            // btnHistoryData
            // 
            this.btnHistoryData.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHistoryData.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnHistoryData.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnHistoryData.Image = ((System.Drawing.Image)(resources.GetObject("btnHistoryData.Image")));
            this.btnHistoryData.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnHistoryData.Location = new System.Drawing.Point(654, 14);
            this.btnHistoryData.Margin = new System.Windows.Forms.Padding(6);
            this.btnHistoryData.Name = "btnHistoryData";
            this.btnHistoryData.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
            this.btnHistoryData.Size = new System.Drawing.Size(180, 92);
            this.btnHistoryData.Style = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2012Light;
            this.btnHistoryData.TabIndex = 4;
            this.btnHistoryData.Text = "历史数据";
            this.btnHistoryData.Click += new System.EventHandler(this.btnHistoryData_Click);
            // 
            // btnDeviceSet
            // 
            this.btnDeviceSet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeviceSet.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnDeviceSet.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDeviceSet.Image = ((System.Drawing.Image)(resources.GetObject("btnDeviceSet.Image")));
            this.btnDeviceSet.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDeviceSet.Location = new System.Drawing.Point(444, 14);
            this.btnDeviceSet.Margin = new System.Windows.Forms.Padding(6);
            this.btnDeviceSet.Name = "btnDeviceSet";
            this.btnDeviceSet.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
            this.btnDeviceSet.Size = new System.Drawing.Size(180, 92);
            this.btnDeviceSet.Style = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2012Light;
            this.btnDeviceSet.TabIndex = 3;
            this.btnDeviceSet.Text = "仪器设置";
            this.btnDeviceSet.Click += new System.EventHandler(this.btnDeviceSet_Click);
            // 
            // pnlGrid
            // 
            this.pnlGrid.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlGrid.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2012Light;
            this.pnlGrid.Controls.Add(this.grdData);
            this.pnlGrid.Controls.Add(this.panelEx1);
            this.pnlGrid.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlGrid.Location = new System.Drawing.Point(1840, 120);
            this.pnlGrid.Margin = new System.Windows.Forms.Padding(6);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(572, 756);
            this.pnlGrid.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlGrid.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlGrid.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlGrid.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlGrid.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlGrid.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlGrid.Style.GradientAngle = 90;
            this.pnlGrid.TabIndex = 19;
            // 
            // grdData
            // 
            this.grdData.AllowUserToAddRows = false;
            this.grdData.AllowUserToDeleteRows = false;
            this.grdData.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdData.ColumnHeadersHeight = 40;
            this.grdData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CH,
            this.Spline,
            this.Temp});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Consolas", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdData.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdData.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.grdData.Location = new System.Drawing.Point(0, 72);
            this.grdData.Margin = new System.Windows.Forms.Padding(6);
            this.grdData.Name = "grdData";
            this.grdData.ReadOnly = true;
            this.grdData.RowHeadersVisible = false;
            this.grdData.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grdData.RowTemplate.Height = 40;
            this.grdData.Size = new System.Drawing.Size(572, 684);
            this.grdData.StandardTab = true;
            this.grdData.TabIndex = 0;
            this.grdData.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdData_CellContentClick);
            this.grdData.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdData_DataError);
            // 
            // CH
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CH.DefaultCellStyle = dataGridViewCellStyle3;
            this.CH.HeaderText = "通道";
            this.CH.Name = "CH";
            this.CH.ReadOnly = true;
            this.CH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CH.Width = 80;
            // 
            // Spline
            // 
            this.Spline.HeaderText = "曲线";
            this.Spline.Name = "Spline";
            this.Spline.ReadOnly = true;
            this.Spline.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Spline.Width = 80;
            // 
            // Temp
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "N1";
            dataGridViewCellStyle4.NullValue = null;
            this.Temp.DefaultCellStyle = dataGridViewCellStyle4;
            this.Temp.HeaderText = "温度(℃)";
            this.Temp.Name = "Temp";
            this.Temp.ReadOnly = true;
            this.Temp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Temp.Width = 150;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2012Light;
            this.panelEx1.Controls.Add(this.btnSave);
            this.panelEx1.Controls.Add(this.btnPack);
            this.panelEx1.Controls.Add(this.lblZhouqi);
            this.panelEx1.Controls.Add(this.btnSwitch);
            this.panelEx1.Controls.Add(this.cmbTime);
            this.panelEx1.Controls.Add(this.lblZhouqiS);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(6);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(572, 72);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 6;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Location = new System.Drawing.Point(180, 16);
            this.btnSave.Margin = new System.Windows.Forms.Padding(6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(188, 46);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2012Light;
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "手动保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPack
            // 
            this.btnPack.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPack.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnPack.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPack.Location = new System.Drawing.Point(398, 16);
            this.btnPack.Margin = new System.Windows.Forms.Padding(6);
            this.btnPack.Name = "btnPack";
            this.btnPack.Size = new System.Drawing.Size(150, 46);
            this.btnPack.Style = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2012Light;
            this.btnPack.TabIndex = 6;
            this.btnPack.Text = "打包数据";
            this.btnPack.Click += new System.EventHandler(this.btnPack_Click);
            // 
            // lblZhouqi
            // 
            this.lblZhouqi.AutoSize = true;
            // 
            // 
            // 
            this.lblZhouqi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblZhouqi.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblZhouqi.Location = new System.Drawing.Point(144, 16);
            this.lblZhouqi.Margin = new System.Windows.Forms.Padding(6);
            this.lblZhouqi.Name = "lblZhouqi";
            this.lblZhouqi.Size = new System.Drawing.Size(79, 43);
            this.lblZhouqi.TabIndex = 2;
            this.lblZhouqi.Text = "周期";
            this.lblZhouqi.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnSwitch
            // 
            this.btnSwitch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSwitch.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnSwitch.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSwitch.Location = new System.Drawing.Point(12, 16);
            this.btnSwitch.Margin = new System.Windows.Forms.Padding(6);
            this.btnSwitch.Name = "btnSwitch";
            this.btnSwitch.Size = new System.Drawing.Size(120, 46);
            this.btnSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2012Light;
            this.btnSwitch.TabIndex = 5;
            this.btnSwitch.Text = "开始";
            this.btnSwitch.Click += new System.EventHandler(this.btnSwitch_Click);
            // 
            // cmbTime
            // 
            this.cmbTime.DisplayMember = "Text";
            this.cmbTime.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTime.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbTime.FormattingEnabled = true;
            this.cmbTime.ItemHeight = 17;
            this.cmbTime.Items.AddRange(new object[] {
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8,
            this.comboItem9,
            this.comboItem10,
            this.comboItem18,
            this.comboItem19,
            this.comboItem20,
            this.comboItem21,
            this.comboItem22,
            this.comboItem23,
            this.comboItem24,
            this.comboItem25,
            this.comboItem26,
            this.comboItem27,
            this.comboItem28,
            this.comboItem29,
            this.comboItem30,
            this.comboItem31,
            this.comboItem32,
            this.comboItem33,
            this.comboItem34,
            this.comboItem35});
            this.cmbTime.Location = new System.Drawing.Point(230, 16);
            this.cmbTime.Margin = new System.Windows.Forms.Padding(6);
            this.cmbTime.Name = "cmbTime";
            this.cmbTime.Size = new System.Drawing.Size(116, 23);
            this.cmbTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2012Light;
            this.cmbTime.TabIndex = 3;
            this.cmbTime.Leave += new System.EventHandler(this.cmbTime_Leave);
            // 
            // comboItem35
            // 
            this.comboItem35.Text = "3600";
            // 
            // comboItem34
            // 
            this.comboItem34.Text = "3300";
            // 
            // comboItem33
            // 
            this.comboItem33.Text = "3000";
            // 
            // comboItem32
            // 
            this.comboItem32.Text = "2700";
            // 
            // comboItem31
            // 
            this.comboItem31.Text = "2400";
            // 
            // comboItem30
            // 
            this.comboItem30.Text = "2100";
            // 
            // comboItem29
            // 
            this.comboItem29.Text = "1800";
            // 
            // comboItem28
            // 
            this.comboItem28.Text = "1500";
            // 
            // comboItem27
            // 
            this.comboItem27.Text = "1200";
            // 
            // comboItem26
            // 
            this.comboItem26.Text = "900";
            // 
            // comboItem25
            // 
            this.comboItem25.Text = "600";
            // 
            // comboItem24
            // 
            this.comboItem24.Text = "540";
            // 
            // comboItem23
            // 
            this.comboItem23.Text = "480";
            // 
            // comboItem22
            // 
            this.comboItem22.Text = "420";
            // 
            // comboItem21
            // 
            this.comboItem21.Text = "360";
            // 
            // comboItem20
            // 
            this.comboItem20.Text = "300";
            // 
            // comboItem19
            // 
            this.comboItem19.Text = "240";
            // 
            // comboItem18
            // 
            this.comboItem18.Text = "180";
            // 
            // comboItem10
            // 
            this.comboItem10.Text = "120";
            // 
            // comboItem9
            // 
            this.comboItem9.Text = "90";
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "60";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "30";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "20";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "10";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "5";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "2";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "1";
            // 
            // lblZhouqiS
            // 
            this.lblZhouqiS.AutoSize = true;
            // 
            // 
            // 
            this.lblZhouqiS.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblZhouqiS.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblZhouqiS.Location = new System.Drawing.Point(356, 14);
            this.lblZhouqiS.Margin = new System.Windows.Forms.Padding(6);
            this.lblZhouqiS.Name = "lblZhouqiS";
            this.lblZhouqiS.Size = new System.Drawing.Size(33, 49);
            this.lblZhouqiS.TabIndex = 4;
            this.lblZhouqiS.Text = "S";
            this.lblZhouqiS.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // pnlChart
            // 
            this.pnlChart.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlChart.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2012Light;
            this.pnlChart.Controls.Add(this.iptMain);
            this.pnlChart.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChart.Location = new System.Drawing.Point(0, 120);
            this.pnlChart.Margin = new System.Windows.Forms.Padding(6);
            this.pnlChart.Name = "pnlChart";
            this.pnlChart.Size = new System.Drawing.Size(1840, 756);
            this.pnlChart.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlChart.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlChart.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlChart.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlChart.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlChart.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlChart.Style.GradientAngle = 90;
            this.pnlChart.TabIndex = 20;
            // 
            // iptMain
            // 
            this.iptMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iptMain.Enabled = true;
            this.iptMain.Location = new System.Drawing.Point(0, 0);
            this.iptMain.Margin = new System.Windows.Forms.Padding(6);
            this.iptMain.Name = "iptMain";
            this.iptMain.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("iptMain.OcxState")));
            this.iptMain.Size = new System.Drawing.Size(1840, 756);
            this.iptMain.TabIndex = 1;
            this.iptMain.OnClick += new System.EventHandler(this.iptMain_OnClick);
            // 
            // comboItem11
            // 
            this.comboItem11.Text = "p";
            // 
            // comboItem12
            // 
            this.comboItem12.Text = "n";
            // 
            // comboItem13
            // 
            this.comboItem13.Text = "μ";
            // 
            // comboItem14
            // 
            this.comboItem14.Text = "m";
            // 
            // comboItem16
            // 
            this.comboItem16.Text = "K";
            // 
            // comboItem17
            // 
            this.comboItem17.Text = "M";
            // 
            // timTime
            // 
            this.timTime.Enabled = true;
            this.timTime.Tick += new System.EventHandler(this.timTime_Tick);
            // 
            // tslDeviceState
            // 
            this.tslDeviceState.AutoSize = false;
            this.tslDeviceState.Name = "tslDeviceState";
            this.tslDeviceState.Size = new System.Drawing.Size(250, 33);
            this.tslDeviceState.Text = "toolStripStatusLabel1";
            this.tslDeviceState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tslDeviceInfomation
            // 
            this.tslDeviceInfomation.AutoSize = false;
            this.tslDeviceInfomation.Name = "tslDeviceInfomation";
            this.tslDeviceInfomation.Size = new System.Drawing.Size(450, 33);
            this.tslDeviceInfomation.Text = "toolStripStatusLabel1";
            this.tslDeviceInfomation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tslTime
            // 
            this.tslTime.AutoSize = false;
            this.tslTime.Name = "tslTime";
            this.tslTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tslTime.Size = new System.Drawing.Size(150, 33);
            this.tslTime.Text = "toolStripStatusLabel1";
            this.tslTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // stsStateBar
            // 
            this.stsStateBar.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.stsStateBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslDeviceState,
            this.tslDeviceInfomation,
            this.tslSoftInfomation,
            this.tslTime});
            this.stsStateBar.Location = new System.Drawing.Point(0, 1392);
            this.stsStateBar.Name = "stsStateBar";
            this.stsStateBar.Padding = new System.Windows.Forms.Padding(2, 0, 28, 0);
            this.stsStateBar.Size = new System.Drawing.Size(2412, 38);
            this.stsStateBar.TabIndex = 4;
            this.stsStateBar.Text = "statusStrip1";
            // 
            // tslSoftInfomation
            // 
            this.tslSoftInfomation.AutoSize = false;
            this.tslSoftInfomation.Name = "tslSoftInfomation";
            this.tslSoftInfomation.Size = new System.Drawing.Size(250, 33);
            this.tslSoftInfomation.Text = "欢迎使用AT42X数据采集软件";
            this.tslSoftInfomation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTitle
            // 
            this.pnlTitle.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2012Light;
            this.pnlTitle.Controls.Add(this.grdView);
            this.pnlTitle.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTitle.Location = new System.Drawing.Point(0, 876);
            this.pnlTitle.Margin = new System.Windows.Forms.Padding(6);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(2412, 516);
            this.pnlTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlTitle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlTitle.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlTitle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlTitle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlTitle.Style.GradientAngle = 90;
            this.pnlTitle.TabIndex = 1;
            // 
            // grdView
            // 
            this.grdView.AllowUserToAddRows = false;
            this.grdView.AllowUserToDeleteRows = false;
            this.grdView.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial Narrow", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ST,
            this.TT,
            this.CH1,
            this.CH2,
            this.CH3,
            this.CH4,
            this.CH5,
            this.CH6,
            this.CH7,
            this.CH8});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial Narrow", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdView.DefaultCellStyle = dataGridViewCellStyle6;
            this.grdView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.grdView.Location = new System.Drawing.Point(0, 0);
            this.grdView.Margin = new System.Windows.Forms.Padding(6);
            this.grdView.Name = "grdView";
            this.grdView.ReadOnly = true;
            this.grdView.RowTemplate.Height = 25;
            this.grdView.Size = new System.Drawing.Size(2412, 516);
            this.grdView.TabIndex = 0;
            // 
            // ST
            // 
            this.ST.HeaderText = "System Time";
            this.ST.Name = "ST";
            this.ST.ReadOnly = true;
            this.ST.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ST.Width = 120;
            // 
            // TT
            // 
            this.TT.HeaderText = "Interval(S)";
            this.TT.Name = "TT";
            this.TT.ReadOnly = true;
            this.TT.Width = 120;
            // 
            // CH1
            // 
            dataGridViewCellStyle7.Format = "N1";
            dataGridViewCellStyle7.NullValue = null;
            this.CH1.DefaultCellStyle = dataGridViewCellStyle7;
            this.CH1.HeaderText = "CH1";
            this.CH1.Name = "CH1";
            this.CH1.ReadOnly = true;
            this.CH1.Width = 120;
            // 
            // CH2
            // 
            dataGridViewCellStyle8.Format = "N1";
            dataGridViewCellStyle8.NullValue = null;
            this.CH2.DefaultCellStyle = dataGridViewCellStyle8;
            this.CH2.HeaderText = "CH2";
            this.CH2.Name = "CH2";
            this.CH2.ReadOnly = true;
            this.CH2.Width = 120;
            // 
            // CH3
            // 
            dataGridViewCellStyle9.Format = "N1";
            dataGridViewCellStyle9.NullValue = null;
            this.CH3.DefaultCellStyle = dataGridViewCellStyle9;
            this.CH3.HeaderText = "CH3";
            this.CH3.Name = "CH3";
            this.CH3.ReadOnly = true;
            this.CH3.Width = 120;
            // 
            // CH4
            // 
            dataGridViewCellStyle10.Format = "N1";
            dataGridViewCellStyle10.NullValue = null;
            this.CH4.DefaultCellStyle = dataGridViewCellStyle10;
            this.CH4.HeaderText = "CH4";
            this.CH4.Name = "CH4";
            this.CH4.ReadOnly = true;
            this.CH4.Width = 120;
            // 
            // CH5
            // 
            dataGridViewCellStyle11.Format = "N1";
            dataGridViewCellStyle11.NullValue = null;
            this.CH5.DefaultCellStyle = dataGridViewCellStyle11;
            this.CH5.HeaderText = "CH5";
            this.CH5.Name = "CH5";
            this.CH5.ReadOnly = true;
            this.CH5.Width = 120;
            // 
            // CH6
            // 
            dataGridViewCellStyle12.Format = "N1";
            dataGridViewCellStyle12.NullValue = null;
            this.CH6.DefaultCellStyle = dataGridViewCellStyle12;
            this.CH6.HeaderText = "CH6";
            this.CH6.Name = "CH6";
            this.CH6.ReadOnly = true;
            this.CH6.Width = 120;
            // 
            // CH7
            // 
            dataGridViewCellStyle13.Format = "N1";
            dataGridViewCellStyle13.NullValue = null;
            this.CH7.DefaultCellStyle = dataGridViewCellStyle13;
            this.CH7.HeaderText = "CH7";
            this.CH7.Name = "CH7";
            this.CH7.ReadOnly = true;
            this.CH7.Width = 120;
            // 
            // CH8
            // 
            dataGridViewCellStyle14.Format = "N1";
            dataGridViewCellStyle14.NullValue = null;
            this.CH8.DefaultCellStyle = dataGridViewCellStyle14;
            this.CH8.HeaderText = "CH8";
            this.CH8.Name = "CH8";
            this.CH8.ReadOnly = true;
            this.CH8.Width = 120;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(2412, 1430);
            this.Controls.Add(this.pnlChart);
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.stsStateBar);
            this.Controls.Add(this.pnlMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AT42X数据采集软件 Rev.B2";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.pnlMenu.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.pnlChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iptMain)).EndInit();
            this.stsStateBar.ResumeLayout(false);
            this.stsStateBar.PerformLayout();
            this.pnlTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.StyleManager styleManager1;
        private ctlAT42XCommunication.ctlAT42X ctlAT42X;
        private System.Threading.Thread thGetData;
        private DevComponents.DotNetBar.PanelEx pnlMenu;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.ButtonX btnAbout;
        private DevComponents.DotNetBar.ButtonX btnHistoryData;
        private DevComponents.DotNetBar.ButtonX btnDeviceSet;
        private DevComponents.DotNetBar.ButtonX btnCommunicationSet;
        private DevComponents.DotNetBar.ButtonX btnOpenDevice;
        private DevComponents.DotNetBar.PanelEx pnlGrid;
        private DevComponents.DotNetBar.Controls.DataGridViewX grdData;
        private DevComponents.DotNetBar.PanelEx pnlChart;
        private System.Windows.Forms.Timer timTime;
        private System.Windows.Forms.ToolStripStatusLabel tslDeviceState;
        private System.Windows.Forms.ToolStripStatusLabel tslDeviceInfomation;
        private System.Windows.Forms.ToolStripStatusLabel tslTime;
        private System.Windows.Forms.StatusStrip stsStateBar;
        private System.Windows.Forms.ToolStripStatusLabel tslSoftInfomation;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.Editors.ComboItem comboItem13;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.Editors.ComboItem comboItem15;
        private DevComponents.Editors.ComboItem comboItem16;
        private DevComponents.Editors.ComboItem comboItem17;
        private DevComponents.DotNetBar.PanelEx pnlTitle;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.DataGridViewX grdView;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ST;
        private System.Windows.Forms.DataGridViewTextBoxColumn TT;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH3;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH4;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH5;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH6;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH7;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH8;
        private DevComponents.DotNetBar.ButtonX btnPack;
        private DevComponents.DotNetBar.LabelX lblZhouqi;
        private DevComponents.DotNetBar.ButtonX btnSwitch;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTime;
        private DevComponents.DotNetBar.LabelX lblZhouqiS;
        private DevComponents.Editors.ComboItem comboItem35;
        private DevComponents.Editors.ComboItem comboItem34;
        private DevComponents.Editors.ComboItem comboItem33;
        private DevComponents.Editors.ComboItem comboItem32;
        private DevComponents.Editors.ComboItem comboItem31;
        private DevComponents.Editors.ComboItem comboItem30;
        private DevComponents.Editors.ComboItem comboItem29;
        private DevComponents.Editors.ComboItem comboItem28;
        private DevComponents.Editors.ComboItem comboItem27;
        private DevComponents.Editors.ComboItem comboItem26;
        private DevComponents.Editors.ComboItem comboItem25;
        private DevComponents.Editors.ComboItem comboItem24;
        private DevComponents.Editors.ComboItem comboItem23;
        private DevComponents.Editors.ComboItem comboItem22;
        private DevComponents.Editors.ComboItem comboItem21;
        private DevComponents.Editors.ComboItem comboItem20;
        private DevComponents.Editors.ComboItem comboItem19;
        private DevComponents.Editors.ComboItem comboItem18;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private AxiPlotLibrary.AxiPlotX iptMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn Temp;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Spline;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH;
    }
}
