/*
 * Shows a caller-supplied DataTable of goods in a grid and paints column 6 red in rows where a
 * comparison between columns 6 and 7 fails. Callers set the table and mode with SetInfo, and the
 * user and project with SetUserInfo and SetProjectInfo, before the form loads, because Load binds
 * goodsTable and logs using the user and project. Binding raises DataBindingComplete, which sizes
 * the columns and then runs MarkShortRows, while RowStateChanged writes a row number into each
 * header. Errors in Load and in row numbering are shown in a message box and written to the log
 * file.
 */
using com.PelraVo.Common;
using JXC.Models;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JXC.Forms
{
    public class frmGoodKunCunNumView : Form
    {
        private TConfigFile configFile;
        private TUser currentUser;
        private TProject currentProject;
        private DataTable goodsTable;
        /// <summary>
        /// Chooses which rule MarkShortRows applies.
        /// </summary>
        private bool isAdd;
        private ArrayList itemList;
        private IContainer components;
        private GroupBox gbTreeView;
        private DataGridView dgvCustomClass;

        public frmGoodKunCunNumView()
        {
            this.configFile = TConfigFile.Instance;
            this.currentUser = new TUser();
            this.currentProject = new TProject();
            this.itemList = new ArrayList();
            this.InitializeComponent();
        }

        public void SetUserInfo(TUser user)
        {
            this.currentUser = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            this.currentProject = _tp;
        }

        public void SetInfo(DataTable dt, bool _isAdd)
        {
            this.goodsTable = dt;
            this.isAdd = _isAdd;
        }

        /// <summary>
        /// Parses cells 6 and 7 of each row as decimals, and text that does not parse counts as 0.
        /// Only the column-6 cell is coloured, and no branch clears an earlier red.
        /// </summary>
        private void MarkShortRows()
        {
            for (int index = 0; index < this.dgvCustomClass.Rows.Count; ++index)
            {
                Decimal result1 = 0M;
                Decimal.TryParse(this.dgvCustomClass.Rows[index].Cells[6].Value.ToString(), out result1);
                Decimal result2 = 0M;
                Decimal.TryParse(this.dgvCustomClass.Rows[index].Cells[7].Value.ToString(), out result2);
                // In add mode the cell turns red only when cell 6 is negative and the sum is
                // negative: -5 and 3 sum to -2, so it is red, while -5 and 8 sum to 3, so it is
                // not. Otherwise it turns red when cell 7 is below cell 6: 10 and 4 give -6, so it
                // is red.
                if (this.isAdd)
                {
                    if (result1 + result2 < 0M && result1 < 0M)
                    {
                        this.dgvCustomClass.Rows[index].Cells[6].Style.BackColor = Color.Red;
                    }
                }
                else if (result2 - result1 < 0M)
                {
                    this.dgvCustomClass.Rows[index].Cells[6].Style.BackColor = Color.Red;
                }
            }
        }

        private void BindData()
        {
            try
            {
                this.dgvCustomClass.DataSource = this.goodsTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void frmGoodKunCunNumView_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, this.configFile);
                this.Text = TConst.ProgramName + "        ";
                TFormUtil.FormatDataGridView(this.dgvCustomClass, this.configFile, false);
                this.BindData();
                // The page name logged is the title without the program-name prefix, and the
                // project's isStartLog flag is passed along.
                TLogHelper.LogInfo(this.currentUser.username, this.Name, this.currentProject.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), this.currentProject.isStartLog);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Sizes every column to its content and adds up the widths. If the total is wider than the
        /// grid, DisplayedCells keeps the content widths. Otherwise Fill stretches the columns to
        /// fill the grid. Marking runs here because the cells hold values only after binding.
        /// </summary>
        private void dgvCustomClass_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int num = 0;
            for (int index = 0; index < this.dgvCustomClass.Columns.Count; ++index)
            {
                this.dgvCustomClass.AutoResizeColumn(index, DataGridViewAutoSizeColumnMode.AllCells);
                num += this.dgvCustomClass.Columns[index].Width;
            }
            if (num > this.dgvCustomClass.Size.Width)
            {
                this.dgvCustomClass.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvCustomClass.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dgvCustomClass.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvCustomClass.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
            this.MarkShortRows();
        }

        private void dgvCustomClass_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
        }

        private void dgvCustomClass_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Shows the 1-based row position padded with spaces, so index 0 shows "  1    ".
                e.Row.HeaderCell.Value = "  " + (e.Row.Index + 1).ToString() + "    ";
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Frees designer components only on an explicit dispose, then lets the base form
            // release the controls.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmGoodKunCunNumView));
            this.gbTreeView = new GroupBox();
            this.dgvCustomClass = new DataGridView();
            this.gbTreeView.SuspendLayout();
            ((ISupportInitialize)this.dgvCustomClass).BeginInit();
            this.SuspendLayout();
            this.gbTreeView.Controls.Add(this.dgvCustomClass);
            this.gbTreeView.Dock = DockStyle.Fill;
            this.gbTreeView.Location = new Point(0, 0);
            this.gbTreeView.Name = "gbTreeView";
            this.gbTreeView.Size = new Size(775, 426);
            this.gbTreeView.TabIndex = 3;
            this.gbTreeView.TabStop = false;
            this.gbTreeView.Text = " 商品品牌自定义分类 ";
            this.dgvCustomClass.BackgroundColor = SystemColors.Control;
            this.dgvCustomClass.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCustomClass.Dock = DockStyle.Fill;
            this.dgvCustomClass.Location = new Point(3, 17);
            this.dgvCustomClass.Name = "dgvCustomClass";
            this.dgvCustomClass.RowTemplate.Height = 23;
            this.dgvCustomClass.Size = new Size(769, 406);
            this.dgvCustomClass.TabIndex = 0;
            this.dgvCustomClass.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvCustomClass_DataBindingComplete);
            this.dgvCustomClass.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvCustomClass_RowStateChanged);
            this.dgvCustomClass.MouseDoubleClick += new MouseEventHandler(this.dgvCustomClass_MouseDoubleClick);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(775, 426);
            this.Controls.Add(this.gbTreeView);
            this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            this.MinimizeBox = false;
            this.Name = "frmGoodKunCunNumView";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.frmGoodKunCunNumView_Load);
            this.gbTreeView.ResumeLayout(false);
            ((ISupportInitialize)this.dgvCustomClass).EndInit();
            this.ResumeLayout(false);
        }
    }
}
