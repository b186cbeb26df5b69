/*
 * A window that loads every row of the t_test table into its read-only grid when it opens, and
 * exports that grid through CommonCode.DataTabletoExcel; it takes frmMain's icon.
 */
using System;
using System.Windows.Forms;

namespace AT42X
{
    public partial class frmHistoryData : Form
    {
        public frmHistoryData(frmMain frmmain)
        {
            InitializeComponent();
            this.Icon = frmmain.Icon;
        }

        //显示数据库中的测试数据
        private void frmHistoryData_Load(object sender, EventArgs e)
        {
            grdHistory.DataSource = DbHelperACE.Query("SELECT * FROM t_test").Tables[0];
        }

        //导出到Excel
        private void btnExport_Click(object sender, EventArgs e)
        {
            CommonCode.DataTabletoExcel(grdHistory);
        }
    }
}
