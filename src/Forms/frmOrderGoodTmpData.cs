/*
 * Lists one project's out-of-stock goods in a grid. The user can refresh the list, delete all of
 * the project's rows, or zero a quantity on the selected row. Callers set the user and project
 * through the setters before showing the form, because Load reads tUser.username and
 * tProject.ProjectCode. Load formats the grid, fills it through LoadData from TOrderGoodNum using
 * the project code, and writes an entry log line. Each toolbar action asks for confirmation, calls
 * TOrderGoodNum, then reloads the grid so it shows the stored state. Each handler catches
 * exceptions, shows the message and appends it to the error log file.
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
    public class frmOrderGoodTmpData : System.Windows.Forms.Form
    {
        /// <summary>
        /// Defaults to false and changes only through SetGetStatus.
        /// </summary>
        private bool isGetStatus = false;
        /// <summary>
        /// 操作者信息
        /// </summary>
        private TUser tUser;
        /// <summary>
        /// 工程信息
        /// </summary>
        private TProject tProject;
        private com.PelraVo.Common.TConfigFile configFile;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip pToolStrip;
        private System.Windows.Forms.ToolStripButton tBtnRefresh;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dg1;
        private System.Windows.Forms.ToolStripButton tBtnDeleteAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tBtnDeleteSelect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tBtnDeleteSelect1;
        public delegate void TransfDelegate(string value);
        public frmOrderGoodTmpData()
        {
            InitializeComponent();
            // Placeholder user and project objects keep Load and the delete handlers from
            // dereferencing null when the setters are skipped.
            this.tUser = new TUser();
            this.tProject = new TProject();
            this.configFile = com.PelraVo.Common.TConfigFile.Instance;
            // Gives the toolbar a renderer built from this strip and the shared configuration.
            this.pToolStrip.Renderer = new ZenraTor.ToolStripColorRenderer(this.pToolStrip, this.configFile);
        }
        /// <summary>
        /// 设置状态
        /// </summary>
        /// <param name="_isGetStatus"></param>
        public void SetGetStatus(Boolean _isGetStatus)
        {
            isGetStatus = _isGetStatus;
        }
        /// <summary>
        /// 设置用户信息
        /// </summary>
        /// <param name="user">用户信息</param>
        public void SetUserInfo(TUser user)
        {
            tUser = user;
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
        /// 加载数据
        /// </summary>
        private void LoadData()
        {
            // Rebinds the whole grid to a fresh table for the current project code. Rebinding
            // fires DataBindingComplete, which switches columns to fill mode, and RowStateChanged,
            // which renumbers the row headers. A failure is rethrown, so each calling handler
            // shows and logs it.
            try
            {
                dg1.DataSource = TOrderGoodNum.ToDataTableList(tProject.ProjectCode);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region 事件方法
        /// <summary>
        /// 窗体加载完成
        /// </summary>
        /// <param name="sender">发送对象</param>
        /// <param name="e">事件</param>
        private void frmOrderGoodTmpData_Load(object sender, System.EventArgs e)
        {
            try
            {
                com.PelraVo.Common.TFormUtil.SetFormSetting(this, configFile);
                this.Text = com.PelraVo.Common.TConst.ProgramName + "商品缺货查看";
                com.PelraVo.Common.TFormUtil.FormatDataGridView(dg1, configFile, false);
                //加载数据
                LoadData();
                // The logged action is LogActionNameEnter followed by the title with the program
                // name removed. For example, a title of ProgramName + "商品缺货查看" contributes
                // "商品缺货查看". This runs after LoadData, so no entry is logged if loading throws.
                com.PelraVo.Common.TLogHelper.LogInfo(tUser.username, this.Name, tProject.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), tProject.isStartLog);
            }
            catch (Exception ex)
            {
                // The message box is shown first, then a log record is written to
                // TConst.LogFileName with this form's title as the page name.
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender">发送对象</param>
        /// <param name="e">事件</param>
        private void tBtnRefresh_Click(object sender, System.EventArgs e)
        {
            try
            {
                LoadData();
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// 鼠标双击
        /// </summary>
        /// <param name="sender">发送对象</param>
        /// <param name="e">事件</param>
        private void dg1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }
        /// <summary>
        /// 绑定完成单元格
        /// </summary>
        /// <param name="sender">发送对象</param>
        /// <param name="e">事件</param>
        private void dg1_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
            //数据表格自动填充整个单元格区域
            dg1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// 全部删除
        /// </summary>
        /// <param name="sender">发送对象</param>
        /// <param name="e">事件</param>
        private void tBtnDeleteAll_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Only a Yes answer proceeds. Every row stored for this project code is removed,
                // then the grid is reloaded.
                if (TMsgBox.showAskTip("是要删除缺货本单据的所有数据吗？") == DialogResult.Yes)
                {
                    TOrderGoodNum.DeleteOneProjectData(tProject.ProjectCode);
                    //加载数据
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// 删除所选记录
        /// </summary>
        /// <param name="sender">发送对象</param>
        /// <param name="e">事件</param>
        private void tBtnDeleteSelect_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (TMsgBox.showAskTip("是要删除【所选记录】数据吗？") == DialogResult.Yes)
                {
                    // The key passed is the first cell of the current row, as a string. An empty
                    // grid (no current row) or a null first cell throws, and the catch below
                    // reports it without changing any data.
                    TOrderGoodNum.SetOrderedGoodNumZero(dg1.Rows[dg1.CurrentRow.Index].Cells[0].Value.ToString(), tProject.ProjectCode);
                    //加载数据
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// 删除所选记录
        /// </summary>
        /// <param name="sender">发送对象</param>
        /// <param name="e">事件</param>
        private void tBtnDeleteSelect_Click1(object sender, EventArgs e)
        {
            try
            {
                if (TMsgBox.showAskTip("是要删除【所选记录】数据吗？") == DialogResult.Yes)
                {
                    // Uses the same row-key lookup and empty-grid behaviour as the other
                    // delete-selected handler, but calls SetOrderNeededGoodNumZero instead of
                    // SetOrderedGoodNumZero.
                    TOrderGoodNum.SetOrderNeededGoodNumZero(dg1.Rows[dg1.CurrentRow.Index].Cells[0].Value.ToString(), tProject.ProjectCode);
                    //加载数据
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// 自动加载行头
        /// </summary>
        /// <param name="sender">发送对象</param>
        /// <param name="e">事件</param>
        private void dataGridView1_RowStateChanged(object sender, System.Windows.Forms.DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Writes a 1-based number into the row header, so row index 0 shows "1". The event
                // fires on every row state change, such as selection, so headers are rewritten
                // often with the same value.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        #endregion

        #region 窗体设计
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components before the base form disposes its controls.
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
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrderGoodTmpData));
            this.pToolStrip = new System.Windows.Forms.ToolStrip();
            this.tBtnDeleteAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tBtnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tBtnDeleteSelect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tBtnDeleteSelect1 = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dg1 = new System.Windows.Forms.DataGridView();
            this.pToolStrip.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.SuspendLayout();
            // 
            // pToolStrip
            // 
            this.pToolStrip.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.pToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tBtnDeleteAll,
            this.toolStripSeparator1,
            this.tBtnRefresh,
            this.toolStripSeparator2,
            this.tBtnDeleteSelect,
            this.toolStripSeparator3,
            this.tBtnDeleteSelect1});
            this.pToolStrip.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip.Name = "pToolStrip";
            this.pToolStrip.Size = new System.Drawing.Size(783, 49);
            this.pToolStrip.TabIndex = 2;
            this.pToolStrip.Text = "pToolStrip";
            // 
            // tBtnDeleteAll
            // 
            this.tBtnDeleteAll.Image = Resources.DeleteAll;
            this.tBtnDeleteAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtnDeleteAll.Name = "tBtnDeleteAll";
            this.tBtnDeleteAll.Size = new System.Drawing.Size(60, 46);
            this.tBtnDeleteAll.Text = "全部删除";
            this.tBtnDeleteAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtnDeleteAll.Click += new System.EventHandler(this.tBtnDeleteAll_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // tBtnRefresh
            // 
            this.tBtnRefresh.Image = Resources.Refresh;
            this.tBtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtnRefresh.Name = "tBtnRefresh";
            this.tBtnRefresh.Size = new System.Drawing.Size(36, 46);
            this.tBtnRefresh.Text = "刷新";
            this.tBtnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtnRefresh.ToolTipText = "刷新";
            this.tBtnRefresh.Click += new System.EventHandler(this.tBtnRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // tBtnDeleteSelect
            // 
            this.tBtnDeleteSelect.Image = Resources.DeleteSelect;
            this.tBtnDeleteSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtnDeleteSelect.Name = "tBtnDeleteSelect";
            this.tBtnDeleteSelect.Size = new System.Drawing.Size(60, 46);
            this.tBtnDeleteSelect.Text = "删除所选";
            this.tBtnDeleteSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtnDeleteSelect.Click += new System.EventHandler(this.tBtnDeleteSelect_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
            // 
            // tBtnDeleteSelect1
            // 
            this.tBtnDeleteSelect1.Image = Resources.DeleteNeeded;
            this.tBtnDeleteSelect1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtnDeleteSelect1.Name = "tBtnDeleteSelect1";
            this.tBtnDeleteSelect1.Size = new System.Drawing.Size(60, 46);
            this.tBtnDeleteSelect1.Text = "删除所需";
            this.tBtnDeleteSelect1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtnDeleteSelect1.Click += new System.EventHandler(this.tBtnDeleteSelect_Click1);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dg1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(783, 287);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "缺货商品列表";
            // 
            // dg1
            // 
            alternatingCellStyle.BackColor = System.Drawing.Color.PaleGreen;
            alternatingCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dg1.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dg1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.SkyBlue;
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg1.DefaultCellStyle = defaultCellStyle;
            this.dg1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg1.Location = new System.Drawing.Point(3, 17);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 23;
            this.dg1.Size = new System.Drawing.Size(777, 267);
            this.dg1.TabIndex = 0;
            this.dg1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dg1_DataBindingComplete);
            this.dg1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView1_RowStateChanged);
            this.dg1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dg1_MouseDoubleClick);
            // 
            // frmOrderGoodTmpData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(783, 336);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmOrderGoodTmpData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品缺货查看";
            this.Load += new System.EventHandler(this.frmOrderGoodTmpData_Load);
            this.pToolStrip.ResumeLayout(false);
            this.pToolStrip.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
