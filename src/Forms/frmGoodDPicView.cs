/*
 * Shows one image filling the window and closes when the image is clicked. The image is zoomed to
 * fit. Callers pass the image with SetPic before the form is shown. The Load handler applies the
 * shared form settings, sets the title, and only then copies the stored image into the picture
 * box, so an image passed after Load has run is not displayed.
 */
using JXC.Models;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JXC.Properties;
using com.PelraVo.Common;

namespace JXC.Forms
{
    public class frmGoodDPicView : System.Windows.Forms.Form
    {
        private TProject tProject;
        /// <summary>
        /// Holds the image from SetPic until Load copies it into pClient; it stays null if SetPic
        /// is never called.
        /// </summary>
        private Image cPic;
        private com.PelraVo.Common.TConfigFile configFile;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pClient;
        public frmGoodDPicView()
        {
            InitializeComponent();
            // Starts with an empty project so tProject is never null, even when SetProjectInfo is
            // not called.
            this.tProject = new TProject();
            this.configFile = com.PelraVo.Common.TConfigFile.Instance;
        }
        /// <summary>
        /// 设置工程信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(TProject _tp)
        {
            tProject = _tp;
        }
        /// <summary>
        /// 设置显示的图片
        /// </summary>
        /// <param name="img"></param>
        public void SetPic(Image img)
        {
            cPic = img;
        }
        #region 事件方法
        /// <summary>
        /// 窗体加载完成
        /// </summary>
        /// <param name="sender">发送对象</param>
        /// <param name="e">事件</param>
        private void frmGoodDPicView_Load(object sender, System.EventArgs e)
        {
            com.PelraVo.Common.TFormUtil.SetFormSetting(this, configFile);
            this.Text = com.PelraVo.Common.TConst.ProgramName + " - 查看(没有ID)";
            // A null image leaves the picture box blank instead of clearing a designer image.
            if (cPic != null)
            {
                pClient.Image = cPic;
            }
        }
        /// <summary>
        /// 图片单击
        /// </summary>
        /// <param name="sender">发送对象</param>
        /// <param name="e">事件</param>
        private void frmGoodDPicView_Click(object sender, System.EventArgs e)
        {
            // This handler is attached to pClient, which docks to fill the client area, so a click
            // anywhere on the picture closes the form.
            this.Close();
        }
        #endregion

        #region 窗体设计
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are released here; the form never disposes cPic, so the
            // image passed in stays with the caller.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodDPicView));
            this.pClient = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pClient)).BeginInit();
            this.SuspendLayout();
            // 
            // pClient
            // 
            this.pClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pClient.Location = new System.Drawing.Point(0, 0);
            this.pClient.Name = "pClient";
            this.pClient.Size = new System.Drawing.Size(549, 384);
            this.pClient.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pClient.TabIndex = 0;
            this.pClient.TabStop = false;
            this.pClient.Click += new System.EventHandler(this.frmGoodDPicView_Click);
            // 
            // frmGoodDPicView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 384);
            this.Controls.Add(this.pClient);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmGoodDPicView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "查看图片";
            this.Load += new System.EventHandler(this.frmGoodDPicView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pClient)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
