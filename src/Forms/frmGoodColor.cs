/*
 * Shows the colour records in a read-only grid and lets the user add, delete and reload them. Each
 * path ends in ShowGoodColorList, which pulls a fresh table from TGoodColor.GetDataForDGV and
 * rebinds the grid. Refreshing the grid triggers the column sizing and row numbering handlers. The
 * user and project are passed on to the add dialog, so SetUserInfo and SetProjectInfo should be
 * called before the form is shown. When SetGetStatus(true) has been called, closing the form
 * reports DialogResult.OK to whoever opened it.
 */
using com.PelraVo.Common;
using JXC.Models;
using JXC.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JXC.Forms
{
    public class frmGoodColor : Form
    {

        public delegate void TransfDelegate(String value);


        private TConfigFile configFile;
        /// <summary>
        /// Set only by SetGetStatus and read in frmGoodColor_FormClosing to decide whether the
        /// close reports OK.
        /// </summary>
        private Boolean lsGeted = false;
        /// <summary>
        /// Starts as an empty TUser so the add dialog still receives an object if SetUserInfo is
        /// never called; the same holds for _tp.
        /// </summary>
        private TUser _user;
        private TProject _tp;

        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton btnAdd;
        private ToolStripButton btnDel;
        private ToolStripButton btnIN;
        private ToolStripSeparator separator1;
        private ToolStripSeparator separator2;
        private ToolStripSeparator separator3;
        private ToolStripButton btnQuit;
        private GroupBox groupBox1;
        private DataGridView dgvList;


        public frmGoodColor()
        {
            InitializeComponent();

            configFile = TConfigFile.Instance;
            _user = new TUser();
            _tp = new TProject();

            // Must follow InitializeComponent, because toolStrip1 only exists after that call.
            toolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(toolStrip1, configFile);
        }
        /// <summary>
        /// 设置此窗口操作用户信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            _user = user;
        }
        /// <summary>
        /// 设置此窗口是否为获取颜色资料状态
        /// </summary>
        /// <param name="IsGetStatus"></param>
        public void SetGetStatus(Boolean IsGetStatus)
        {
            lsGeted = IsGetStatus;
        }
        /// <summary>
        /// 设置此窗口操作工程信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(TProject _tp)
        {
            this._tp = _tp;
        }
        /// <summary>
        /// 加载颜色资料表信息
        /// <para>作用于 ：btnIN</para>
        /// </summary>
        private void ShowGoodColorList()
        {
            try
            {
                // Any load error propagates to the calling handler, which shows and logs it.
                DataTable dt = TGoodColor.GetDataForDGV();
                dgvList.DataSource = dt;
                // Column 0 also holds the record number that btnDel_Click1 reads to choose what to
                // delete.
                dgvList.Columns[0].Width = 200;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 窗口初始事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGoodColor_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, this.configFile);
                this.Text = TConst.ProgramName + "颜色资料"; ;
                // With TConst.isTabStyle set, the Quit button and the separator before it are
                // hidden.
                if (TConst.isTabStyle)
                {
                    btnQuit.Visible = false;
                    separator3.Visible = false;
                }
                // Grid formatting is applied before the first data load so the loaded rows use it.
                TFormUtil.FormatDataGridView(this.dgvList, configFile, false);
                ShowGoodColorList();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        /// <summary>
        /// 关闭菜单项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuit_Click1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 添加颜色资料菜单项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click1(object sender, EventArgs e)
        {
            try
            {
                frmGoodColorAdd frm = new frmGoodColorAdd();
                frm.SetUserInfo(_user);
                frm.SetProjectInfo(_tp);
                // The grid reloads only when the add dialog returns OK; a cancelled dialog leaves
                // the list as it was.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    ShowGoodColorList();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void btnXg_Click(object sender, EventArgs e)
        {

        }

        private void dgvList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void btnIN_Click1(object sender, EventArgs e)
        {
            try
            {
                ShowGoodColorList();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// 删除颜色资料菜单项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click1(object sender, EventArgs e)
        {
            try
            {
                // The row count is checked first, so an empty grid never shows the confirmation
                // prompt.
                if (dgvList.Rows.Count > 0 && TMsgBox.showAskTip("你确定要吧这行的颜色资料删除吗?") == DialogResult.Yes)
                {
                    // Deletes by the first cell of the current row; Delete returns a count, and
                    // the list reloads only when at least one record was removed.
                    if (new TGoodColor()
                        {
                            No = dgvList.Rows[dgvList.CurrentRow.Index].Cells[0].Value.ToString()
                        }.Delete() > 0
                    )
                    {
                        ShowGoodColorList();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }




        private void dgvList_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Autosizes every column to its content and sums the widths. If the sum is wider than
            // the grid, for example 120 + 150 + 130 = 400 against 359, the columns keep their
            // content widths. Otherwise Fill stretches them to use the spare space.
            int widthcolumn = 0;
            for (int i = 0; i < dgvList.Columns.Count; i++)
            {
                dgvList.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                widthcolumn += dgvList.Columns[i].Width;
            }
            if (widthcolumn > dgvList.Size.Width)
            {
                dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        private void frmGoodColor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, whether from the Quit button or the title bar, so a picking
            // caller always gets OK.
            if (this.lsGeted)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void dgvList_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Writes the 1-based position into the row header, so row 0 shows "1". It runs on
                // every row state change, such as a change in selection.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {

                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void dgvList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // F5 reuses the refresh handler, with the same error display and logging.
                btnIN_Click1(sender, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds four toolbar buttons with separators between them, and a read-only grid docked in
        /// a group box. Users cannot add or delete grid rows directly, so changes go only through
        /// the toolbar. Layout is suspended until all controls are configured.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmGoodColor));
            this.toolStrip1 = new ToolStrip();
            this.btnAdd = new ToolStripButton();
            this.separator1 = new ToolStripSeparator();
            this.btnDel = new ToolStripButton();
            this.separator2 = new ToolStripSeparator();
            this.btnIN = new ToolStripButton();
            this.separator3 = new ToolStripSeparator();
            this.btnQuit = new ToolStripButton();
            this.groupBox1 = new GroupBox();
            this.dgvList = new DataGridView();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new Size(28, 25);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btnAdd,
            this.separator1,
            this.btnDel,
            this.separator2,
            this.btnIN,
            this.separator3,
            this.btnQuit});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(365, 49);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = Resources.Add;
            this.btnAdd.ImageTransparentColor = Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(36, 46);
            this.btnAdd.Text = "添加";
            this.btnAdd.TextDirection = ToolStripTextDirection.Horizontal;
            this.btnAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click1);
            // 
            // separator1
            // 
            this.separator1.Name = "separator1";
            this.separator1.Size = new Size(6, 49);
            // 
            // btnDel
            // 
            this.btnDel.Image = Resources.Delete;
            this.btnDel.ImageTransparentColor = Color.Magenta;
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(36, 46);
            this.btnDel.Text = "删除";
            this.btnDel.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnDel.Click += new EventHandler(this.btnDel_Click1);
            // 
            // separator2
            // 
            this.separator2.Name = "separator2";
            this.separator2.Size = new Size(6, 49);
            // 
            // btnIN
            // 
            this.btnIN.Image = Resources.Refresh;
            this.btnIN.ImageTransparentColor = Color.Magenta;
            this.btnIN.Name = "btnIN";
            this.btnIN.Size = new Size(36, 46);
            this.btnIN.Text = "刷新";
            this.btnIN.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnIN.ToolTipText = "刷新";
            this.btnIN.Click += new EventHandler(this.btnIN_Click1);
            // 
            // separator3
            // 
            this.separator3.Name = "separator3";
            this.separator3.Size = new Size(6, 49);
            // 
            // btnQuit
            // 
            this.btnQuit.Image = Resources.Exit;
            this.btnQuit.ImageTransparentColor = Color.Magenta;
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new Size(36, 46);
            this.btnQuit.Text = "关闭";
            this.btnQuit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnQuit.Click += new EventHandler(this.btnQuit_Click1);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvList);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(365, 319);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "颜色资料列表";
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToOrderColumns = true;
            this.dgvList.AllowUserToResizeColumns = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.BackgroundColor = SystemColors.Control;
            this.dgvList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Dock = DockStyle.Fill;
            this.dgvList.Location = new Point(3, 17);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.Size = new Size(359, 299);
            this.dgvList.TabIndex = 0;
            this.dgvList.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvList_BindingComplete);
            this.dgvList.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvList_RowStateChanged);
            this.dgvList.KeyDown += new KeyEventHandler(this.dgvList_KeyDown);
            this.dgvList.MouseDoubleClick += new MouseEventHandler(this.dgvList_MouseDoubleClick);
            // 
            // frmGoodColor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(365, 368);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGoodColor";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "颜色资料";
            this.FormClosing += new FormClosingEventHandler(this.frmGoodColor_FormClosing);
            this.Load += new EventHandler(this.frmGoodColor_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
