/*
 * A bare form whose constructor sets only its title; it holds no controls.
 */
using System.Windows.Forms;

namespace AT42X
{
    /// <summary>
    /// 曲线设置窗口：打开它的两个按钮处理函数未连接到任何控件
    /// </summary>
    public class frmIplotSet : Form
    {
        public frmIplotSet()
        {
            this.Text = "曲线设置";
        }
    }
}
