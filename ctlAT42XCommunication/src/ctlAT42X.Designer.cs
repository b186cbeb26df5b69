using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ctlAT42XCommunication
{
    partial class ctlAT42X
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed; the HID object is not released here, so
            // CloseDevice must be called separately.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lbTitle.Location = new System.Drawing.Point(6, 14);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(53, 16);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "AT42X";
            // 
            // ctlAT42X
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.lbTitle);
            this.Name = "ctlAT42X";
            this.Size = new System.Drawing.Size(58, 42);
            this.ResumeLayout(false);
            this.PerformLayout();
            this.Visible = false;
        }

        #endregion

        /// <summary>
        /// Shows the fixed text "AT42X"; the control sets itself invisible at the end of
        /// initialisation, so this label is seen only if a host makes it visible.
        /// </summary>
        private System.Windows.Forms.Label lbTitle;
    }
}
