/*
 * A WinForms window shows the current project's product categories in a read-only grid and lets
 * the user add, edit, delete and refresh them. Callers should pass the user and project through
 * SetUserInfo and SetProjectInfo before the form loads, because Load filters the first grid fill
 * by tp.ProjectCode. Add and edit open frmGoodFenLeiAdd modally and reload the grid only when that
 * dialog returns OK. Delete first asks TGoodFenLeiManage.CanDelete and then the user. The grid
 * code expects column 0 to hold the category number and column 1 the name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo.Common;
using JXC.Models;
namespace JXC.Forms  //前面要加上此类所属的命名空间
{
    public class frmGoodFenLei : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared settings object; its color values are strings that Load parses into ARGB
        /// integers.
        /// </summary>
        TConfigFile CF;
        TUser tu;
        /// <summary>
        /// Placeholder objects that the setters replace; tp.ProjectCode filters every grid reload
        /// and tu is handed on to the add/edit dialog.
        /// </summary>
        TProject tp;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Tsbtn_new;
        private System.Windows.Forms.ToolStripButton Tsbtn_delete;
        private System.Windows.Forms.ToolStripButton tsbtnRefresh;
        private System.Windows.Forms.ToolStripSeparator sbtnLine1;
        private System.Windows.Forms.ToolStripSeparator sbtnLine3;
        private System.Windows.Forms.ToolStripSeparator sbtnLine4;
        private System.Windows.Forms.ToolStripButton tsbtnExit;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.ToolStripButton Tsbtn_modify;
        private System.Windows.Forms.ToolStripSeparator sbtnLine2;
        public frmGoodFenLei()
        {
            CF = TConfigFile.Instance;
            tu = new TUser();
            tp = new TProject();
            InitializeComponent();
        }
        #region
        /// <summary>
        /// Call before the form loads, or the empty TUser from the constructor is what the dialogs
        /// receive.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this.tu = user;
        }
        public void SetProjectInfo(TProject _tp)
        {
            this.tp = _tp;
        }
        /// <summary>
        /// Fetches the category table for project code a and binds it to the grid, which raises
        /// DataBindingComplete. Setting column 0 to 200 pixels throws if the table has no columns.
        /// </summary>
        private void RefreshDGV(string a)
        {
            try
            {
                TGoodFenLeiManage gss = new TGoodFenLeiManage();
                DataTable dt;
                dt = gss.GetAllFenLeiDataForDGV(a);
                dgv.DataSource = dt;
                dgv.Columns[0].Width = 200;
            }
            catch (Exception ex)
            {
                // Rethrown so the calling handler shows and logs the error.
                throw ex;
            }

        }
        #endregion

        #region 
        private void frmGoodFenLei_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + "-商品分类";
                // In tab style the Exit button and the separator before it are hidden.
                if (TConst.isTabStyle)
                {
                    tsbtnExit.Visible = false;
                    sbtnLine4.Visible = false;
                }
                // These grid settings repeat the designer ones, except AllowUserToResizeColumns,
                // which is turned on here although the designer turns it off.
                dgv.RowHeadersVisible = true;
                dgv.RowHeadersWidth = TConst.DgvHeaderWidth;
                dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgv.AllowUserToAddRows = false;
                dgv.AllowUserToDeleteRows = false;
                dgv.AllowUserToResizeRows = false;
                dgv.AllowUserToResizeColumns = true;
                dgv.AllowUserToOrderColumns = true;
                dgv.ReadOnly = true;
                dgv.MultiSelect = false;
                // Each color string must be a decimal integer, e.g. "-16777216" is 0xFF000000,
                // opaque black. A non-numeric value makes int.Parse throw, so the catch below runs
                // and the grid is never filled.
                dgv.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(int.Parse(CF.BGColor));
                dgv.AlternatingRowsDefaultCellStyle.ForeColor = Color.FromArgb(int.Parse(CF.FColor));

                dgv.RowsDefaultCellStyle.BackColor = Color.FromArgb(int.Parse(CF.BGColorT));
                dgv.RowsDefaultCellStyle.ForeColor = Color.FromArgb(int.Parse(CF.FColor));
                dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(int.Parse(CF.BGColorSelected));
                dgv.DefaultCellStyle.SelectionForeColor = Color.FromArgb(int.Parse(CF.FSelectedColor));
                // The first load happens only after styling, so the bound rows get these colors.
                RefreshDGV(tp.ProjectCode);
            }
            catch (System.Exception excep)
            {
                TMsgBox.showError(excep.Message);
                TLog Log = new TLog(TConst.LogFileName);
                Log.PageName = this.Text;
                Log.Message = excep.Message;
                Log.ErrorLog();
            }
        }
        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void Tsbtn_new_Click(object sender, EventArgs e)
        {
            try
            {
                frmGoodFenLeiAdd AF = new frmGoodFenLeiAdd();
                // A null category tells the dialog to create a new entry, and passing the project
                // ties it to the current project.
                AF.setInfo(null);
                AF.SetUserInfo(tu);
                AF.SetProjectInfo(tp);
                if (AF.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    RefreshDGV(tp.ProjectCode);
                }
            }
            catch (System.Exception excep)
            {
                TMsgBox.showError(excep.Message);
                TLog Log = new TLog(TConst.LogFileName);
                Log.PageName = this.Text;
                Log.Message = excep.Message;
                Log.ErrorLog();
            }
        }

        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }
        /// <summary>
        /// Double-click reuses the edit handler; the MouseEventArgs is passed on as plain
        /// EventArgs.
        /// </summary>
        private void dgv_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Tsbtn_modify_Click(sender, e);
        }
        private void tsbtnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                    RefreshDGV(tp.ProjectCode);
            }
            catch (System.Exception excep)
            {
                TMsgBox.showError(excep.Message);
                TLog Log = new TLog(TConst.LogFileName);
                Log.PageName = this.Text;
                Log.Message = excep.Message;
                Log.ErrorLog();
            }
        }

        private void Tsbtn_delete_Click(object sender, EventArgs e)
        {
            try
            {
                // The row-count guard keeps CurrentRow from being read on an empty grid.
                if (dgv.Rows.Count > 0)
                {
                    TGoodFenLeiManage dm = new TGoodFenLeiManage();
                    // Cell 0 of the selected row is the category number. If CanDelete returns
                    // false, only the message below is shown.
                    if (dm.CanDelete(dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString()))
                    {
                        if (TMsgBox.showAskTip("确实要删除当前分类信息？") == System.Windows.Forms.DialogResult.Yes)
                        {
                            TGoodFenLei fenlei = new TGoodFenLei();
                            // Only the number is set before Delete, so that key alone picks the
                            // record.
                            fenlei.FenLeiNO = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();
                            fenlei.Delete();
                            RefreshDGV(tp.ProjectCode);
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg("商品存在相关的分类故无法删除此分类！");
                    }
                }
            }
            catch (System.Exception excep)
            {
                TMsgBox.showError(excep.Message);
                TLog Log = new TLog(TConst.LogFileName);
                Log.PageName = this.Text;
                Log.Message = excep.Message;
                Log.ErrorLog();
            }
        }

        #endregion

        /// <summary>
        /// Auto-sizes each column to its content and adds up the widths. Example: widths 200, 150
        /// and 300 give 650, which is more than the 635-pixel grid, so DisplayedCells mode is used
        /// and a horizontal scrollbar appears. A total of 400 would use Fill mode and stretch the
        /// columns across the grid.
        /// </summary>
        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            //遍历每个列头，并且自动调整列头宽度  
            int nListWidth = 0;
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                dgv.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                nListWidth += dgv.Columns[i].Width;
            }

            if (nListWidth > dgv.Size.Width)
            {
                //文本自动适应 
                dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                //Fill可用空间 
                dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        private void frmGoodFenLei_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Copies the number and name from cells 0 and 1 into a TGoodFenLei for the dialog. Only
        /// the user is forwarded here; the project is not.
        /// </summary>
        private void Tsbtn_modify_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv.Rows.Count > 0)
                {
                    frmGoodFenLeiAdd AF = new frmGoodFenLeiAdd();
                    TGoodFenLei fenlei = new TGoodFenLei();
                    fenlei.FenLeiNO = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();
                    fenlei.FenLeiName = dgv.Rows[dgv.CurrentRow.Index].Cells[1].Value.ToString();
                    AF.setInfo(fenlei);
                    AF.SetUserInfo(tu);
                    if (AF.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        RefreshDGV(tp.ProjectCode);
                    }
                }
            }
            catch (System.Exception excep)
            {
                TMsgBox.showError(excep.Message);
                TLog Log = new TLog(TConst.LogFileName);
                Log.PageName = this.Text;
                Log.Message = excep.Message;
                Log.ErrorLog();
            }
        }

        /// <summary>
        /// Writes a 1-based row number in each row header, e.g. index 0 shows "1". It reruns on
        /// every row state change, such as selection.
        /// </summary>
        private void dgv_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (System.Exception excep)
            {
                TMsgBox.showError(excep.Message);
                TLog Log = new TLog(TConst.LogFileName);
                Log.PageName = this.Text;
                Log.Message = excep.Message;
                Log.ErrorLog();
            }
        }

        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 in the grid does the same as the Refresh button.
            if (e.KeyCode == Keys.F5)
            {
                tsbtnRefresh_Click(sender, e);
            }
        }
        #region  资源释放
        /// <summary>
        /// Releases the designer component container before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Builds the toolbar in the order new, modify, delete, refresh and exit, with a separator
        /// between each pair. It docks the grid inside the group box and wires the click, grid and
        /// form events listed above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodFenLei));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Tsbtn_new = new System.Windows.Forms.ToolStripButton();
            this.sbtnLine1 = new System.Windows.Forms.ToolStripSeparator();
            this.Tsbtn_modify = new System.Windows.Forms.ToolStripButton();
            this.sbtnLine2 = new System.Windows.Forms.ToolStripSeparator();
            this.Tsbtn_delete = new System.Windows.Forms.ToolStripButton();
            this.sbtnLine3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnRefresh = new System.Windows.Forms.ToolStripButton();
            this.sbtnLine4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsbtn_new,
            this.sbtnLine1,
            this.Tsbtn_modify,
            this.sbtnLine2,
            this.Tsbtn_delete,
            this.sbtnLine3,
            this.tsbtnRefresh,
            this.sbtnLine4,
            this.tsbtnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(641, 49);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Tsbtn_new
            // 
            this.Tsbtn_new.Image = global::JXC.Properties.Resources.NewImage;
            this.Tsbtn_new.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsbtn_new.Name = "Tsbtn_new";
            this.Tsbtn_new.Size = new System.Drawing.Size(36, 46);
            this.Tsbtn_new.Text = "";
            this.Tsbtn_new.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.Tsbtn_new.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Tsbtn_new.Click += new System.EventHandler(this.Tsbtn_new_Click);
            // 
            // sbtnLine1
            // 
            this.sbtnLine1.Name = "sbtnLine1";
            this.sbtnLine1.Size = new System.Drawing.Size(6, 49);
            // 
            // Tsbtn_modify
            // 
            this.Tsbtn_modify.Image = global::JXC.Properties.Resources.ModifyImage;
            this.Tsbtn_modify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsbtn_modify.Name = "Tsbtn_modify";
            this.Tsbtn_modify.Size = new System.Drawing.Size(36, 46);
            this.Tsbtn_modify.Text = "";
            this.Tsbtn_modify.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Tsbtn_modify.Click += new System.EventHandler(this.Tsbtn_modify_Click);
            // 
            // sbtnLine2
            // 
            this.sbtnLine2.Name = "sbtnLine2";
            this.sbtnLine2.Size = new System.Drawing.Size(6, 49);
            // 
            // Tsbtn_delete
            // 
            this.Tsbtn_delete.Image = global::JXC.Properties.Resources.DeleteImage;
            this.Tsbtn_delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsbtn_delete.Name = "Tsbtn_delete";
            this.Tsbtn_delete.Size = new System.Drawing.Size(36, 46);
            this.Tsbtn_delete.Text = "";
            this.Tsbtn_delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Tsbtn_delete.Click += new System.EventHandler(this.Tsbtn_delete_Click);
            // 
            // sbtnLine3
            // 
            this.sbtnLine3.Name = "sbtnLine3";
            this.sbtnLine3.Size = new System.Drawing.Size(6, 49);
            // 
            // tsbtnRefresh
            // 
            this.tsbtnRefresh.Image = global::JXC.Properties.Resources.RefreshImage;
            this.tsbtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRefresh.Name = "tsbtnRefresh";
            this.tsbtnRefresh.Size = new System.Drawing.Size(36, 46);
            this.tsbtnRefresh.Text = "";
            this.tsbtnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnRefresh.ToolTipText = "";
            this.tsbtnRefresh.Click += new System.EventHandler(this.tsbtnRefresh_Click);
            // 
            // sbtnLine4
            // 
            this.sbtnLine4.Name = "sbtnLine4";
            this.sbtnLine4.Size = new System.Drawing.Size(6, 49);
            // 
            // tsbtnExit
            // 
            this.tsbtnExit.Image = global::JXC.Properties.Resources.ExitImage;
            this.tsbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnExit.Name = "tsbtnExit";
            this.tsbtnExit.Size = new System.Drawing.Size(36, 46);
            this.tsbtnExit.Text = "";
            this.tsbtnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnExit.Click += new System.EventHandler(this.tsbtnExit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgv);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(641, 274);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToOrderColumns = true;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(3, 17);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(635, 254);
            this.dgv.TabIndex = 0;
            this.dgv.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_DataBindingComplete);
            this.dgv.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgv_RowStateChanged);
            this.dgv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            this.dgv.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDoubleClick);
            // 
            // frmGoodFenLei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(641, 323);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGoodFenLei";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGoodFenLei_FormClosing);
            this.Load += new System.EventHandler(this.frmGoodFenLei_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
