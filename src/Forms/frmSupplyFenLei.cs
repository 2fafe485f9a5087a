/*
 * A form that shows a grid of category records and lets the user add, edit, delete and refresh
 * them through a TSupplyFenLeiManage query and TSupplyFenLei objects. Load applies grid behaviour
 * and colours from TConfigFile, then calls ShowData with the current project code. ShowData binds
 * the result table to the grid, which raises DataBindingComplete to size the columns and
 * RowStateChanged to number the rows. Each toolbar action that changes data reloads the grid
 * afterwards, either directly or after a frmSupplyFenLeiAdd dialog returns OK. Column 0 of the
 * selected row is the record key used for editing and deleting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo.Common;
using JXC.Models;
using System.Security.Cryptography;
using JXC;
using JXC.Properties;
/*
 *********************************************
 * 供应商分类
 * ******************************************
 */
namespace JXC.Forms
{   
    public class frmSupplyFenLei : Form
    {
        /// <summary>
        /// Shared configuration instance; its colour strings are parsed during Load.
        /// </summary>
        TConfigFile configFile = TConfigFile.Instance;
        /// <summary>
        /// Replaced by SetUserInfo; until then it is a fresh TUser, which is also what gets passed
        /// to the add/edit dialogs.
        /// </summary>
        TUser user = new TUser();
        /// <summary>
        /// ProjectCode from this object filters every ShowData call, so SetProjectInfo must be
        /// called before the form loads for the grid to show that project's rows.
        /// </summary>
        TProject tp = new TProject();

        public frmSupplyFenLei()
        {
            InitializeComponent();
        }

        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            tp = _tp;
        }
        #region 查询数据
        /// <summary>
        /// 查询数据
        /// </summary>
        private void ShowData(string tc)
        {
            try
            {
                // The table's column order matters elsewhere: column 0 is used as the key and
                // column 1 as the name by the edit and delete handlers.
                TSupplyFenLeiManage m = new TSupplyFenLeiManage();
                DataTable dt = m.GetAllFenLeiDataForDGV(tc);
                this.dgvDataGridView.DataSource = dt;
                // This runs after the DataSource assignment, so it comes after the autosizing done
                // in DataBindingComplete. With no columns in the table, the index throws and the
                // caller's catch reports it.
                this.dgvDataGridView.Columns[0].Width = 200;
            }
            catch (Exception ex)
            {
                // Callers catch this, show the message and write it to the log.
                throw ex;
            }
        }
        #endregion

        #region 窗体加载

        private void frmFactory_Load(object sender, EventArgs e)
        {
            try
            {
                // The caption is the program name followed by the text from
                // amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB.
                this.Text = TConst.ProgramName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(134686);
                // In tab style the form is hosted elsewhere, so the exit button and the separator
                // before it are hidden together.
                if (TConst.isTabStyle)
                {
                    this.tsbExit.Visible = false;
                    this.toolStripSeparator6.Visible = false;
                }

                this.dgvDataGridView.RowHeadersVisible = true;
                this.dgvDataGridView.RowHeadersWidth = TConst.DgvHeaderWidth;
                this.dgvDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                this.dgvDataGridView.AllowUserToAddRows = false;
                this.dgvDataGridView.AllowUserToDeleteRows = false;
                this.dgvDataGridView.AllowUserToResizeRows = false;
                // This overrides the designer's AllowUserToResizeColumns = false, because Load
                // runs after InitializeComponent.
                this.dgvDataGridView.AllowUserToResizeColumns = true;
                this.dgvDataGridView.AllowUserToOrderColumns = true;
                this.dgvDataGridView.ReadOnly = true;
                this.dgvDataGridView.MultiSelect = false;
                //交替行的颜色设置
                this.dgvDataGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(int.Parse(this.configFile.BGColor));
                // Each config value must be a decimal integer packing ARGB, for example "-1"
                // becomes opaque white (0xFFFFFFFF). A non-numeric value throws FormatException,
                // which the catch reports, and the grid is then never filled because ShowData
                // comes last.
                this.dgvDataGridView.AlternatingRowsDefaultCellStyle.ForeColor = Color.FromArgb(int.Parse(this.configFile.FColor));
                this.dgvDataGridView.RowsDefaultCellStyle.BackColor = Color.FromArgb(int.Parse(this.configFile.BGColorT));
                this.dgvDataGridView.RowsDefaultCellStyle.ForeColor = Color.FromArgb(int.Parse(this.configFile.FColor));
                this.dgvDataGridView.DefaultCellStyle.SelectionBackColor = Color.FromArgb(int.Parse(this.configFile.BGColorSelected));
                this.dgvDataGridView.DefaultCellStyle.SelectionForeColor = Color.FromArgb(int.Parse(this.configFile.FSelectedColor));
                ShowData(this.tp.ProjectCode);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog t = new TLog(TConst.LogFileName);
                t.PageName = this.Text;
                t.Message = ex.Message;
                t.ErrorLog();
            }
        }
        #endregion


        #region 退出
        private void tsbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 新建
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                frmSupplyFenLeiAdd frm = new frmSupplyFenLeiAdd();
                // A null argument is passed for a new record, in contrast to the populated
                // TSupplyFenLei passed by btnEdit_Click.
                frm.setInfo(null);
                frm.SetUserInfo(this.user);
                frm.SetProjectInfo(this.tp);
                // The grid is reloaded only when the dialog returns OK; on cancel it is left as
                // is.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    ShowData(this.tp.ProjectCode);
                }
            } 
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog t = new TLog(TConst.LogFileName);
                t.PageName = this.Text;
                t.Message = ex.Message;
                t.ErrorLog();
            }
        }
        #endregion

        private void tk_Click(object sender, EventArgs e)
        {
          
        }

        #region 双击也会弹出编辑框
        private void dgvDataGridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Routes the double-click through the edit handler, so it edits the current row and
            // shows the same message when the grid is empty.
            this.btnEdit_Click(sender, e);
        }
        #endregion

        #region 刷新
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                ShowData(this.tp.ProjectCode);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog t = new TLog(TConst.LogFileName);
                t.PageName = this.Text;
                t.Message = ex.Message;
                t.ErrorLog();
            }

        }
        #endregion

        #region 删除
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows, delete does nothing and shows no message, unlike edit.
                if (this.dgvDataGridView.Rows.Count > 0)
                {
                    TSupplyFenLeiManage m = new TSupplyFenLeiManage();
                    // CanDelete is checked with the row's column-0 key before the user is asked to
                    // confirm. When it returns false, only an informational message is shown.
                    if (m.CanDelete(this.dgvDataGridView.Rows[this.dgvDataGridView.CurrentRow.Index].Cells[0].Value.ToString()))
                    {
                        if (TMsgBox.showAskTip(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(134758)) == DialogResult.Yes)
                        {
                            // Only FenLeiNO is set, since Delete is given nothing but the key.
                            TSupplyFenLei f = new TSupplyFenLei();
                            f.FenLeiNO = this.dgvDataGridView.Rows[this.dgvDataGridView.CurrentRow.Index].Cells[0].Value.ToString();
                            f.Delete();
                            ShowData(this.tp.ProjectCode);
                        }
                    }
                    else 
                    {
                        TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(134150));
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog t = new TLog(TConst.LogFileName);
                t.PageName = this.Text;
                t.Message = ex.Message;
                t.ErrorLog();
            }
        }
        #endregion

        #region DGV数据绑定完成
        /// <summary>
        /// DGV数据绑定完成
        /// </summary>
        private void dgvDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each column is first autosized to its full content and the widths are summed. For
            // example, widths of 150, 120 and 180 give 450, which is wider than the designer's
            // 414-pixel grid, so DisplayedCells is chosen. A total under the grid width selects
            // Fill so the columns stretch to the edges.
            int totalWidth = 0; 
            for (int i = 0; i < this.dgvDataGridView.Columns.Count; i++)
            {
                this.dgvDataGridView.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                totalWidth += dgvDataGridView.Columns[i].Width;
            }
            if (totalWidth > this.dgvDataGridView.Size.Width)
            {
                this.dgvDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dgvDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }

        }

        #endregion

        #region 关闭窗体
        private void frmLeiXingData2_FormClosing(object sender, FormClosingEventArgs e)
        {


        }
        #endregion

        #region 修改
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Requires at least one row; the key and name are then read from cells 0 and 1 of
                // the current row.
                if (this.dgvDataGridView.Rows.Count > 0)
                {
                    frmSupplyFenLeiAdd frm = new frmSupplyFenLeiAdd();
                    TSupplyFenLei fn = new TSupplyFenLei();
                    fn.FenLeiNO = this.dgvDataGridView.Rows[this.dgvDataGridView.CurrentRow.Index].Cells[0].Value.ToString();
                    fn.FenLeiName = this.dgvDataGridView.Rows[this.dgvDataGridView.CurrentRow.Index].Cells[1].Value.ToString();
                    frm.setInfo(fn);
                    frm.SetUserInfo(this.user);
                    // The dialog's result decides the reload, as it does in btnNew_Click.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        ShowData(this.tp.ProjectCode);
                    }
                }
                else
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(134840));
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog t = new TLog(TConst.LogFileName);
                t.PageName = this.Text;
                t.Message = ex.Message;
                t.ErrorLog();
            }
        }
        #endregion

        #region 自定义行号为从1开始
        /// <summary>
        /// 自定义行号为从1开始
        /// </summary>
        private void dgvDataGridView_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // The header shows the row index plus one, so the first row reads 1. This runs on
                // every row state change, which keeps the numbers current after reloads.
                e.Row.HeaderCell.Value = string.Format(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72160), e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog t = new TLog(TConst.LogFileName);
                t.PageName = this.Text;
                t.Message = ex.Message;
                t.ErrorLog();
            }

        }
        #endregion

        #region 窗体设计器生成的代码

        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton btnNew;
        private ToolStripButton btnDelete;
        private ToolStripButton btnRefresh;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton tsbExit;
        private GroupBox groupBox1;
        private DataGridView dgvDataGridView;
        private ToolStripButton btnEdit;
        private ToolStripSeparator toolStripSeparator2;

        /// <summary>
        /// Disposes designer-created components and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the toolbar and grid and wires their events. The group box is added before the
        /// tool strip so that the tool strip docks to the top first and the group box fills the
        /// remaining area. Load and FormClosing handlers are attached at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSupplyFenLei));
            this.toolStrip1 = new ToolStrip();
            this.btnNew = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnEdit = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btnDelete = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.btnRefresh = new ToolStripButton();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.tsbExit = new ToolStripButton();
            this.groupBox1 = new GroupBox();
            this.dgvDataGridView = new DataGridView();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.dgvDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new Size(28, 25);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btnNew,
            this.toolStripSeparator1,
            this.btnEdit,
            this.toolStripSeparator2,
            this.btnDelete,
            this.toolStripSeparator3,
            this.btnRefresh,
            this.toolStripSeparator6,
            this.tsbExit});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(54324);
            this.toolStrip1.Size = new Size(420, 49);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(54324);
            // 
            // btnNew
            // 
            this.btnNew.Image = Resources.AddImage;
            this.btnNew.ImageTransparentColor = Color.Magenta;
            this.btnNew.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(54852);
            this.btnNew.Size = new Size(36, 46);
            this.btnNew.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(85410);
            this.btnNew.TextDirection = ToolStripTextDirection.Horizontal;
            this.btnNew.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(54478);
            this.toolStripSeparator1.Size = new Size(6, 49);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = Resources.ModifyIcon();
            this.btnEdit.ImageTransparentColor = Color.Magenta;
            this.btnEdit.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(54738);
            this.btnEdit.Size = new Size(36, 46);
            this.btnEdit.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(85418);
            this.btnEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(55346);
            this.toolStripSeparator2.Size = new Size(6, 49);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = Resources.DeleteIcon;
            this.btnDelete.ImageTransparentColor = Color.Magenta;
            this.btnDelete.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(55838);
            this.btnDelete.Size = new Size(36, 46);
            this.btnDelete.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72794);
            this.btnDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(55796);
            this.toolStripSeparator3.Size = new Size(6, 49);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = Resources.RefreshIcon;
            this.btnRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRefresh.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(52342);
            this.btnRefresh.Size = new Size(36, 46);
            this.btnRefresh.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(85426);
            this.btnRefresh.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnRefresh.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(85426);
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(55722);
            this.toolStripSeparator6.Size = new Size(6, 49);
            // 
            // tsbExit
            // 
            this.tsbExit.Image = Resources.CloseWindowIcon();
            this.tsbExit.ImageTransparentColor = Color.Magenta;
            this.tsbExit.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(52264);
            this.tsbExit.Size = new Size(36, 46);
            this.tsbExit.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(81730);
            this.tsbExit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbExit.Click += new EventHandler(this.tsbExit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvDataGridView);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 49);
            this.groupBox1.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(53524);
            this.groupBox1.Size = new Size(420, 274);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(134556);
            // 
            // dgvDataGridView
            // 
            this.dgvDataGridView.AllowUserToAddRows = false;
            this.dgvDataGridView.AllowUserToDeleteRows = false;
            this.dgvDataGridView.AllowUserToOrderColumns = true;
            this.dgvDataGridView.AllowUserToResizeColumns = false;
            this.dgvDataGridView.AllowUserToResizeRows = false;
            this.dgvDataGridView.BackgroundColor = SystemColors.Control;
            this.dgvDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDataGridView.Dock = DockStyle.Fill;
            this.dgvDataGridView.Location = new Point(3, 17);
            this.dgvDataGridView.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(100406);
            this.dgvDataGridView.ReadOnly = true;
            this.dgvDataGridView.RowTemplate.Height = 23;
            this.dgvDataGridView.Size = new Size(414, 254);
            this.dgvDataGridView.TabIndex = 0;
            this.dgvDataGridView.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvDataGridView_DataBindingComplete);
            this.dgvDataGridView.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvDataGridView_RowStateChanged);
            this.dgvDataGridView.MouseDoubleClick += new MouseEventHandler(this.dgvDataGridView_MouseDoubleClick);
            // 
            // frmSupplyFenLei
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(420, 323);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(62036));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(134884);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(85744);
            this.FormClosing += new FormClosingEventHandler(this.frmLeiXingData2_FormClosing);
            this.Load += new EventHandler(this.frmFactory_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
