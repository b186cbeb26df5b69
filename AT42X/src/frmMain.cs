/*
 * The main form talks to the instrument through ctlAT42X, learns its channel count and settings,
 * and takes readings either on a timed background thread or one at a time by a manual trigger.
 * Every reading reaches UpdateData on the UI thread. UpdateData adds a row to grdView, plots the
 * checked channels on iptMain, shows the latest values in grdData and inserts one row into t_test
 * through DbHelperACE. A run can only start while t_test is empty. If t_test has rows, copy()
 * first saves the database file to a chosen .mdb and empties the table. The fields count, id,
 * _intervaltime and _nextruntime tie these steps together.
 */
using System;
using System.Windows.Forms;
using AxiPlotLibrary;
using iPlotLibrary;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace AT42X
{
    public partial class frmMain : Form
    {
        #region 
        /// <summary>
        /// These settings are filled by OpenDevice and are public. DeviceSet sends whatever they
        /// hold at the moment it is called.
        /// </summary>
        public string ATModel = string.Empty;
        public string ATBeep = string.Empty;
        public string ATTemp = string.Empty;
        public string ATAuto = string.Empty;
        /// <summary>
        /// This is the number of channels in use. It drives the grdData rows, the chart channels
        /// and the CH columns in each INSERT. OpenDevice sets it to the field count of a fetch
        /// reply, at most 8, or to 8 when no device answers.
        /// </summary>
        public int count = 0;

        /// <summary>
        /// frmMain_Load indexes this array by chart channel number. It has 21 entries, more than
        /// the 8 channels count allows.
        /// </summary>
        public static readonly uint[] G_ColorDefault = new uint[] 
        {
            255u, 65280u, 65535u, 16763904u,
            26367u, 16711935u, 10066431u, 16737792u,
            16764057u, 32896u, 16751360u, 10498160u,
            10092441u, 10092543u, 6684927u,
            6736896u, 6684774u, 13260u, 10053171u,
            6737151u, 13434624u
        };
        #endregion

        #region 
        /// <summary>
        /// timeGetTime gives the millisecond counter that GetData uses to schedule samples.
        /// timeBeginPeriod(1) and timeEndPeriod(1) raise and restore the timer resolution.
        /// </summary>
        [DllImport("winmm")]
        private static extern uint timeGetTime();                  //取得系统时间          
        [DllImport("winmm")]
        private static extern void timeBeginPeriod(int t);         //设置定时器的刷新频率，最低为1ms          
        [DllImport("winmm")]
        private static extern void timeEndPeriod(int t);           //释放掉刷新定时器

        /// <summary>
        /// _intervaltime is the sample period in milliseconds. _nextruntime is the counter value
        /// when the next sample is due. A nonzero _nextruntime is also used as the sign that
        /// timeBeginPeriod(1) was called.
        /// </summary>
        private uint _intervaltime = 0;
        private uint _nextruntime = 0;
        /// <summary>
        /// This is the TTime value stored with each sample and shown in grdView column 1. It grows
        /// by the period after each sample and is reset to 0 on stop.
        /// </summary>
        private ulong id = 0;


        #endregion

        public frmMain()
        {
            InitializeComponent();
        }
        //退出应用程序
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The sampler is stopped first, so it posts no reading to the closed form.
            if (thGetData != null && thGetData.IsAlive) thGetData.Abort();
            ctlAT42X.CloseDevice();
            // The timer resolution is only restored if a sample loop has run, which is when
            // _nextruntime became nonzero.
            if (_nextruntime != 0)
            timeEndPeriod(1);
        }
        /// <summary>
        /// Any state other than "attached" counts as disconnected. The label text also serves as
        /// the connection flag that other handlers compare against.
        /// </summary>
        private void ctlAT42X_ChangeState(object sender, ctlAT42XCommunication.AT42XStateChangeEventArgs e)
        {
            if (e.State == "attached")
            {
                tslDeviceState.Text = "设备已连接";
            }
            else
            {
                tslDeviceState.Text = "设备未连接";
            }

        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The designer hides this button. If t_test still holds rows, the user is offered an
            // export first. The application exits even if that dialog is cancelled.
            string strsql = "SELECT * FROM t_test";
            if (AT42X.DbHelperACE.Query(strsql).Tables[0].Rows.Count != 0)
            {
                copy();
            }
            Application.Exit();
        }

        private void btnOpenDevice_Click(object sender, EventArgs e)
        {
            OpenDevice();
            // The status label, set by OpenDevice, decides whether device settings can be opened.
            if (tslDeviceState.Text == "设备已连接") btnDeviceSet.Enabled = true;
            
        }
        /// <summary>
        /// Converts mantissa-exponent text to a plain number, e.g. "1.5e3": str "1.5", strPow "3",
        /// giving 1.5 × 10^3 = "1500". The input must contain "e"; otherwise Substring(0, -1)
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private string StrToStr(string Str)
        {
            string str = string.Empty;
            string strPow = string.Empty;
            strPow = Str.Substring(Str.IndexOf("e") + 1);
            str = Str.Substring(0, Str.IndexOf("e"));
            Str = (double.Parse(str) * (Math.Pow(10, double.Parse(strPow)))).ToString();
            return Str;
        }
        /// <summary>
        /// Queries the instrument in a fixed order: identity, one fetch for the channel count, then
        /// display mode, beep and unit. A short sleep follows each query.
        /// </summary>
        private void OpenDevice()
        {
            if (ctlAT42X.OpenDevice())//检查设备是否存在
            {
                tslDeviceState.Text = "设备已连接";
                tslDeviceInfomation.Text = ctlAT42X.GetIDN();
                Thread.Sleep(10);

                string str = ctlAT42X.GetFetc();         //检查仪器有通道数
                Thread.Sleep(10);
                // The channel count is the number of comma-separated fields in one fetch reply,
                // e.g. "23.1,24.0,25.2" gives 3, at most the 8 channels that grdView and t_test hold.
                count = Math.Min(str.Split(',').Length, 8);
                // Rows are built only while grdData is empty, so a later call keeps the rows made
                // by the first one.
                if (grdData.RowCount == 0)
                {
                    for (int i = 0; i < count; i++)
                    {

                        grdData.Rows.Add();
                        using (DataGridViewRow row = grdData.Rows[grdData.Rows.Count - 1])
                        {
                            row.Cells["CH"].Value = "CH" + (i + 1);
                            row.Cells["Spline"].Value = true;
                            grdData.FirstDisplayedScrollingRowIndex = row.Index;
                        }
                    }
                }
                // grdView columns are ST, TT, then CH1 to CH8 at indexes 2 to 9. With count 5, i
                // runs 3, 2, 1 and hides columns 7, 8 and 9, which are CH6 to CH8.
                if (count != 8)
                {
                    for (int i = 8 - count; i > 0; i--)
                    {
                        grdView.Columns[10 - i].Visible = false;
                    }
                }


                ATModel = ctlAT42X.GetDispModel();     //读取仪器通道显示模式
                Thread.Sleep(20);
                ATBeep = ctlAT42X.GetBeep();           //读取仪器当前超阈值蜂鸣器设置信息
                Thread.Sleep(20);
                ATTemp = ctlAT42X.GetUnit();           //读取仪器当前温度单位
                Thread.Sleep(20);
                // The unit reply is reduced to one letter: "(F)" gives F, "(K)" gives K, and any
                // other reply gives C. DeviceSet later passes this letter to SetUnit.
                if (ATTemp == "(F)")
                    ATTemp = "F";
                else if (ATTemp == "(K)")
                    ATTemp = "K";
                else
                    ATTemp = "C";
                // Auto mode is set here rather than read from the instrument, so the period
                // controls are shown after every successful connect.
                ATAuto = "ON";                       //默认自动采样
                Thread.Sleep(20);
                btnSwitch.Enabled = true;
                CtrlSetByAuto();
            }
            else
            {
                tslDeviceState.Text = "设备未连接";
                // With no device, count is 8, so frmMain_Load still creates eight chart channels.
                count = 8;
                btnSwitch.Enabled = false;
                btnDeviceSet.Enabled = false;
            }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            btnSave.Visible = false;
            tslDeviceState.Text = "";
            tslDeviceInfomation.Text = "";
            cmbTime.Text = "1";
            btnSwitch.Text = "开始";
            id = 0;                  //数据编号用于绘制曲线标记
            // OpenDevice must run before the loop below, because it sets count.
            OpenDevice();            //开机自动搜索检查仪器在位情况

            // Chart channel i pairs with grdData row i and is titled CH(i+1). UpdateData and
            // grdData_CellContentClick rely on that index match.
            iptMain.RemoveAllChannels();
            for (int i = 0; i < count; i++)
            {
                iptMain.AddChannel();
                iptMain.get_Channel(i).PopupEnabled = false;
                iptMain.get_Channel(i).InterpolationStyle = (TxiPlotInterpolationStyle.iplInterpPCHIP);
                iptMain.get_Channel(i).TitleText = "CH" + (i + 1);
                iptMain.get_Channel(i).Color = G_ColorDefault[i];
            }

        }

        private void btnCommunicationSet_Click(object sender, EventArgs e)
        {
            // The dialog is modal and receives this form, so it can call CommunicationSet before
            // it returns.
            frmCommunicationSet form = new frmCommunicationSet(this);
            form.ShowDialog();
            if (tslDeviceState.Text == "设备已连接") btnDeviceSet.Enabled = true;
        }

        /// <summary>
        /// Stores the new USB identifiers on the control and reconnects through the same OpenDevice
        /// path used at start-up.
        /// </summary>
        public void CommunicationSet(string VID, string PID)
        {
            ctlAT42X.VID = VID;
            ctlAT42X.PID = PID;
            OpenDevice();
        }

        private void frmMain_Resize(object sender, EventArgs e)
        {
            // The chart takes half the panel height. The software-info label takes the status bar
            // width left after the other three labels, less 20.
            iptMain.Height = pnlChart.Height / 2;
            tslSoftInfomation.Width = stsStateBar.Width - tslDeviceState.Width - tslDeviceInfomation.Width - tslTime.Width - 20;
        }

        private void timTime_Tick(object sender, EventArgs e)
        {
            tslTime.Text = DateTime.Now.ToLongTimeString();
        }

        private void CtrlSetByAuto()
        {
            // The period label, combo and unit are only shown when ATAuto is "ON".
            if (ATAuto == "ON")
            {
                lblZhouqi.Visible = true;
                cmbTime.Visible = true;
                lblZhouqiS.Visible = true;
            }
            else
            {
                lblZhouqi.Visible = false;
                cmbTime.Visible = false;
                lblZhouqiS.Visible = false;
            }
        }

        /// <summary>
        /// Writes the four settings to the instrument in a fixed order, pausing 20 ms after each,
        /// then refreshes the period controls for ATAuto.
        /// </summary>
        public void DeviceSet()
        {
            ctlAT42X.SetModel(ATModel);
            Thread.Sleep(20);
            ctlAT42X.SetBeep(ATBeep);
            Thread.Sleep(20);
            ctlAT42X.SetUnit(ATTemp);
            Thread.Sleep(20);
            ctlAT42X.SetAuto(ATAuto);
            Thread.Sleep(20);
            CtrlSetByAuto();
        }
        private void btnDeviceSet_Click(object sender, EventArgs e)
        {
            frmDeviceSet frmDeviceSet = new frmDeviceSet(this);
            frmDeviceSet.ShowDialog();
        }
        private void cmbTime_Leave(object sender, EventArgs e)
        {
            uint tmp;
            // Text that is no non-negative whole number is replaced, since uint.Parse and
            // ulong.Parse read it later.
            if (!uint.TryParse(cmbTime.Text, out tmp)) cmbTime.Text = "1";
        }
        /// <summary>
        /// Runs on the background thread as a loop with no sleep, so it keeps polling timeGetTime
        /// until btnSwitch_Click aborts it or the process ends. On the first pass _nextruntime is 0
        /// or an old value, so a fetch happens at once. With a 5000 ms interval, later fetches
        /// follow about every 5 seconds.
        /// </summary>
        private void GetData()
        {
            uint nowtime;               //把定时器的ms数重新定义为uint
            string strCH = string.Empty;
            while (true)
            {
                
                nowtime = timeGetTime();
                if (nowtime > _nextruntime)
                {
                    // The next due time is set before the fetch, so the period is measured from
                    // the start of each fetch, not from its end.
                    _nextruntime = timeGetTime() + _intervaltime;//每次进入都刷新一次下次进入的时间，优化if代码
                    strCH = ctlAT42X.GetFetc();
                    // An empty reply is dropped and no row or id step is recorded.
                    if (strCH.Length > 0)
                    {
                        // The reply goes as sender, with EventArgs.Empty, so UpdateData reads it from o.
                        this.BeginInvoke(new EventHandler(UpdateData), new object[] { strCH, EventArgs.Empty });
                        //这里是关键，实现了线程的调用，不过this后的参数不是Form，而是数据交换，保证了多线程提取数据和UI的分离
                    }
                }
            }
        }

        /// <summary>
        /// o is the fetch reply, such as "23.1,24.0". For count 2 and id 0, the statement becomes
        /// INSERT INTO t_test(STime,TTime,CH1,CH2)VALUES('&lt;time&gt;','0','23.1','24.0'). Each
        /// value is preceded by "','" and the statement is closed with "')".
        /// </summary>
        private void UpdateData(object o, EventArgs e)
        {
            string tmpstr = string.Empty;
            double dtmp = 0;
            int iRow = grdView.Rows.Add();
            grdView.FirstDisplayedScrollingRowIndex = iRow;
            grdView.Rows[iRow].Cells[0].Value = DateTime.Now.ToLongTimeString();       //显示系统时间
            grdView.Rows[iRow].Cells[1].Value = id;        //运行时间
            string sql = string.Empty;
            sql = "INSERT INTO t_test(STime,TTime";
            for (int i = 0; i < count; i++)
            {
                sql = sql + ",CH" + (i + 1);
            }
            sql = sql + ")VALUES('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo) + "','" + id.ToString();
            // id is stepped after being written. With a period of 5, successive rows get 0, 5, 10
            // and so on.
            id += ulong.Parse(cmbTime.Text);


            for (int i = 0; i < count; i++)
            {
                // The reply must have at least count fields, and each must parse with double.Parse
                // under the current culture, or an exception is thrown on the UI thread.
                tmpstr = o.ToString().Split(',')[i];
                dtmp = double.Parse(tmpstr);
                // For the values -1000 and 10000, an empty value is stored and the chart and grid
                // cells for that channel are left unchanged.
                if (dtmp == -1000 || dtmp == 10000)      //检查温度超标,显示""
                {
                    sql = sql + "','";

                }
                else
                {
                    using (DataGridViewRow row = grdData.Rows[i])
                    {
                        // When a channel's curve box is unchecked, its value is still written to
                        // the database, but its grid cells are blanked and it is not plotted.
                        if (Convert.ToBoolean(row.Cells["Spline"].Value))
                        {
                            iptMain.get_Channel(i).AddYNow(dtmp);
                            grdView.Rows[iRow].Cells[i + 2].Value = dtmp;
                            row.Cells["Temp"].Value = dtmp;
                        }
                        else
                        {
                            row.Cells["Temp"].Value = "";
                            grdView.Rows[iRow].Cells[i + 2].Value = "";
                        }
                    }
                    sql = sql + "','" + dtmp;
                }
            }
            sql = sql + "')";


            DbHelperACE.ExecuteSql(sql);


        }
        /// <summary>
        /// Asks for a target file and deletes any existing one. It creates an empty Jet database
        /// there (Engine Type 5), then overwrites it with a copy of the working db_at42X.mdb and
        /// deletes every row of t_test. It returns 1 when a file was chosen and 0 when cancelled.
        /// </summary>
        public int copy()
        {

            string filename = "";
            string oldname = "";
            string respath = "";
            string resname = "";
            SaveFileDialog savedialog = new SaveFileDialog();
            savedialog.DefaultExt = "mdb";
            savedialog.Filter = "mdb file(*.mdb)|*.mdb|All files(*.*)|*.*";
            savedialog.Title = "拷贝数据库到......";
            savedialog.FileName = DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            if (savedialog.ShowDialog() == DialogResult.OK)
            {
                filename = savedialog.FileName;
                if (File.Exists(filename))
                {
                    File.Delete(filename);
                }


                // The chosen name is split at its last directory separator and rejoined with "\\"
                // to build the connection string.
                respath = filename.Substring(0, filename.LastIndexOf(Path.DirectorySeparatorChar));
                resname = filename.Substring(filename.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                ADOX.Catalog cat = new ADOX.Catalog();

               cat.Create("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + respath + "\\" + resname + ";Jet OLEDB:Engine Type=5");
               // Create leaves the catalog connected to the new file; that connection is closed here.
               ((ADODB.Connection)cat.ActiveConnection).Close();
                //当前数据库名
               oldname = Application.StartupPath + "\\" + "db_at42X.mdb";
               File.Copy(oldname, filename, true);
               string strsql = "delete * from t_test";
               DbHelperACE.ExecuteSql(strsql);
            }

            // A cancelled dialog leaves filename empty and returns 0; a chosen file returns 1.
            if (filename.Length == 0)
                return 0;
            else
                return 1;

        }

        private void btnSwitch_Click(object sender, EventArgs e)
        {
            if (btnSwitch.Text == "停止")
            {
                // A sampling thread only exists when the run started in auto mode.
                if (ATAuto == "ON")
                {
                    if (thGetData.IsAlive)
                    {
                        thGetData.Abort();
                    }
                }

                btnOpenDevice.Enabled = true;
                btnCommunicationSet.Enabled = true;
                btnDeviceSet.Enabled = true;
                btnHistoryData.Enabled = true;
                btnPack.Enabled = true;
                cmbTime.Enabled = true;
                btnSwitch.Text = "开始";
                // id goes back to 0, so the next run's TTime starts at 0 again.
                id = 0;

            }
            else
            {

                string strSQL = "SELECT * FROM t_test";
                string ResPath = string.Empty;
                string OldPath = string.Empty;
                // Leftover rows must be exported first. After a successful copy, the table, chart
                // and history grid are cleared, but sampling does not start until the button is
                // pressed again.
                if (DbHelperACE.Query(strSQL).Tables[0].Rows.Count != 0)
                {
                       MessageBox.Show("系统检测到有历史数据未打包保存,请进行数据打包!", "AT42X Software");
                     if (copy() == 1)
                      {
                          string strsql ="delete * from t_test ";
                          DbHelperACE.ExecuteSql(strsql);

                          iptMain.ClearAllData();

                          grdView.Rows.Clear();
                      }
                    else
                    {
                       
                    }

                    }
                else
                {

                    // Each run starts from a fresh database: db_default.mdb is copied over
                    // db_at42X.mdb.
                    ResPath = Application.StartupPath + "\\db_at42X.mdb";
                    OldPath = Application.StartupPath + "\\db_default.mdb";
                    File.Copy(OldPath, ResPath, true);

                        if (ATAuto == "ON")
                        {
                            btnSave.Visible = false;
                            // The timer resolution is raised only once, before any loop has set
                            // _nextruntime.
                            if (_nextruntime == 0) timeBeginPeriod(1);
                            // The period in seconds becomes milliseconds, e.g. "30" gives 30000.
                            _intervaltime = uint.Parse(cmbTime.Text) * 1000;
                            thGetData = new Thread(new ThreadStart(GetData));//用线程获取数据
                            thGetData.IsBackground = true;
                            thGetData.Start();
                            System.Threading.Thread.Sleep(0);//为优化线程代码，让线程启动
                        }
                        else btnSave.Visible = true;
                    btnSwitch.Text = "停止";
                    btnOpenDevice.Enabled = false;
                    btnCommunicationSet.Enabled = false;
                    btnDeviceSet.Enabled = false;
                    btnHistoryData.Enabled = false;
                    btnPack.Enabled = false;
                    // UpdateData reads the interval text on every sample, so it stays fixed while sampling.
                    cmbTime.Enabled = false;
                }
            }
        }
        private void btnHistoryData_Click(object sender, EventArgs e)
        {
            frmHistoryData frmHistoryData = new frmHistoryData(this);
            frmHistoryData.ShowDialog();
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            frmAbout frmAbout = new frmAbout();
            frmAbout.ShowDialog();
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            frmIplotSet frm = new frmIplotSet();
            frm.ShowDialog();
        }
        /// <summary>
        /// Having this handler stops the grid from showing its default error dialog.
        /// </summary>
        private void grdData_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (grdData.Rows[e.RowIndex].IsNewRow) { }
        }
        private void grdData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row -1 is the header. The row index is also the chart channel index.
            if (e.ColumnIndex == Spline.Index && e.RowIndex != -1)
            {
                // The column and grid are read-only, so a click does not change the cell by
                // itself. The value and the matching chart channel's visibility are toggled here.
                if (Convert.ToBoolean(grdData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value))
                {
                    grdData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = false;
                    iptMain.get_Channel(e.RowIndex).Visible = false;
                }
                else
                {
                    grdData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = true;
                    iptMain.get_Channel(e.RowIndex).Visible = true;
                }
            }
        }

        private void btnPack_Click(object sender, EventArgs e)
        {

            string strsql = "SELECT * FROM t_test";
            // copy() itself empties t_test, so only the chart and grid are cleared here.
            if (DbHelperACE.Query(strsql).Tables[0].Rows.Count != 0)
            {
                if (copy() == 1)
                {

                    iptMain.ClearAllData();

                    grdView.Rows.Clear();
                }
            }
            else MessageBox.Show("没有测试数据可以打包，请先测试！", "AT42X Software");



        }

        private void btnIplotx_Click(object sender, EventArgs e)
        {
            frmIplotSet frmIplotSet = new frmIplotSet();
            frmIplotSet.ShowDialog();
        }

        private void pnlMenu_Click(object sender, EventArgs e)
        {

        }

        private void iptMain_OnClick(object sender, EventArgs e)
        {

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            String strCH = String.Empty;
            // Takes one triggered reading on the UI thread, blocking it for 500 ms. The reply is
            // then passed to UpdateData through the same BeginInvoke path the sampling thread
            // uses.
            ctlAT42X.Trig();
            Thread.Sleep(500);
            strCH = ctlAT42X.GetFetc();

            if (strCH.Length > 0)
            {
                this.BeginInvoke(new EventHandler(UpdateData), new object[] { strCH, EventArgs.Empty });
            }

        }
    }
}
