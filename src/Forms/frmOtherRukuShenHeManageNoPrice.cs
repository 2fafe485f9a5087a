using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo.Common;
using System.Drawing;
using System.ComponentModel;

namespace JXC.Forms
{
    /// <summary>
    /// Reviews unapproved documents for the selected warehouse. The upper grid lists the documents
    /// and the lower grid shows the goods of the current one. Throughout this form, cell 0 of a
    /// document row is read as the document code.
    /// </summary>
    public class frmOtherRukuShenHeManageNoPrice : Form
    {
        /// <summary>
        /// True gives the inbound title and the Ruku setting. False gives the outbound title and
        /// the SRuku setting, and only false opens the edit dialog.
        /// </summary>
        private bool m_isCaigou = true;
        private ArrayList mCK = null;
        private string m_CKCode = "";
        private string m_CKName = "";
        /// <summary>
        /// Holds the warehouse code used for the last list load. It is copied from m_CKCode before
        /// each load.
        /// </summary>
        private string endCk = "";

        TUser m_User = new TUser();
        TProject inpProject = new TProject();
        TConfigFile m_Config = new TConfigFile();

        //是否可操作
        private Boolean isOk;

        /// <summary>
        /// Set on load from HadJieCun. While false, approval refuses documents dated on or after
        /// the server's current day.
        /// </summary>
        private bool isUseDanJuJiLu = false;
        /// <summary>
        /// Starts from the local clock, but Load and each approval replace it with the database
        /// server date.
        /// </summary>
        private string danJuDate;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btn_Refresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgvRuku;
        private System.Windows.Forms.DataGridView dgvMingxi;
        private System.Windows.Forms.ToolStripComboBox ckCombo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton btn_Update;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cKToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btn_Sha;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripLabel lblPromp;
        private System.Windows.Forms.ToolStripButton btn_XianShi;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btn_GOODQunChaKunCun;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;

        public frmOtherRukuShenHeManageNoPrice()
        {
            m_isCaigou = true;

            mCK = new ArrayList();
            m_CKCode = "";
            m_CKName = "";
            endCk = "";

            danJuDate = System.DateTime.Now.ToString(TConst.XiaoShuDian2);

            m_User = new TUser();
            inpProject = new TProject();
            m_Config = TConfigFile.Instance;

            InitializeComponent();
        }

        /// <summary>
        /// Call before the form is shown. Load reads this flag once to set the title and isOk.
        /// </summary>
        public void setInfo(bool _isCaigou)
        {
            this.m_isCaigou = _isCaigou;
        }

        public void SetUserInfo(TUser user)
        {
            this.m_User = user;
        }

        /// <summary>
        /// Load needs ProjectCode for the system settings, the warehouse list and the carry-over
        /// check, so set this before showing the form.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            this.inpProject = _tp;
        }

        private void InitDataGridView()
        {
            System.Data.DataTable dt = new System.Data.DataTable();

            dt.Columns.Add(TConst.CangKuName, typeof(string));

            dt.Columns.Add("IN单号", typeof(string));

            dt.Columns.Add("制单日期", typeof(string));

            dt.Columns.Add("经手人", typeof(string));

            dt.Columns.Add("制单人", typeof(string));

            dt.Columns.Add("验收人", typeof(string));

            dt.Columns.Add("备注", typeof(string));

            this.dgvRuku.DataSource = dt;
        }

        /// <summary>
        /// Binds an empty goods table with only headers, so the goods of a previous document do not
        /// stay visible when no document is current.
        /// </summary>
        private void InitDataGridViewDetail()
        {
            System.Data.DataTable dt = new System.Data.DataTable();

            dt.Columns.Add(TConst.GoodCodeName, typeof(string));

            dt.Columns.Add(TConst.GoodBackupCodeName, typeof(string));

            dt.Columns.Add(TConst.GoodNameName, typeof(string));

            dt.Columns.Add(TConst.GoodSpecName, typeof(string));

            dt.Columns.Add(TConst.GoodBrandName, typeof(string));

            dt.Columns.Add(TConst.GoodProduceAreaName, typeof(string));

            dt.Columns.Add("入库数量", typeof(string));

            dt.Columns.Add("采购价", typeof(string));

            dt.Columns.Add("合计金额", typeof(string));

            dt.Columns.Add("是否已经付款", typeof(string));

            this.dgvMingxi.DataSource = dt;
        }

        /// <summary>
        /// Rebinds the document list for CKCode. Then it loads the goods of the current row, or
        /// clears the goods grid when the list is empty.
        /// </summary>
        private void GetRukuInfo(bool _isCaigou, string CKCode)
        {
            try
            {
                TOtherRukuManage md = new TOtherRukuManage();

                if (this.ckCombo.Items.Count > 0)
                {
                    // Assumes an item is selected whenever the list has items.
                    m_CKName = this.ckCombo.Items[this.ckCombo.SelectedIndex].ToString();
                }

                endCk = m_CKCode;
                System.Data.DataTable dt = md.GetRKUnShenHeDataForDGV(isOk, _isCaigou, CKCode);
                this.dgvRuku.DataSource = dt;

                if (m_isCaigou)
                {
                    this.lblPromp.Text = "当前共 " + this.dgvRuku.Rows.Count.ToString() + " 条未审核采购单据";
                }
                else
                {
                    this.lblPromp.Text = "当前共 " + this.dgvRuku.Rows.Count.ToString() + " 条未审核采购单据";
                }

                if (this.dgvRuku.Rows.Count > 0)
                {
                    // Binding a non-empty table makes a row current, so CurrentRow is read here
                    // right after the rebind.
                    String sd = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();

                    GetRukuGoodsInfo(sd);
                }
                else
                {
                    InitDataGridViewDetail();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// When isOk is true, the loaders without the NoPrice suffix are used; otherwise the
        /// NoPrice loaders are used. m_isCaigou picks the Ruku or SRuku variant.
        /// </summary>
        private void GetRukuGoodsInfo(String sdd)
        {
            try
            {
                TOtherRukuGoodsManage ys = new TOtherRukuGoodsManage();

                System.Data.DataTable dt;

                if (isOk)
                {
                    if (m_isCaigou)
                    {
                        dt = ys.GetRukuGoodsDataByRukuCodeForDGV(sdd, false);
                    }
                    else
                    {
                        dt = ys.GetSRukuGoodsDataByRukuCodeForDGV(sdd, false);
                    }
                }
                else if (m_isCaigou)
                {
                    dt = ys.GetRukuGoodsDataByRukuCodeForDGVNoPrice(sdd, false);
                }
                else
                {
                    dt = ys.GetSRukuGoodsDataByRukuCodeForDGVNoPrice(sdd, false);
                }
                // Clearing the columns first lets the grid regenerate them from the new table. The
                // goods tables from the different loaders may have different column sets.
                this.dgvMingxi.Columns.Clear();
                this.dgvMingxi.DataSource = dt;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private void frmRukusp_Load(object sender, EventArgs e)
        {

            try
            {
                // When isOpen is true the goods pane starts collapsed. btn_XianShi toggles it.
                splitContainer1.Panel2Collapsed = m_Config.isOpen;
                
                TSysInfo si = TSysInfo.GetSysInfo(this.inpProject.ProjectCode);

                if (m_isCaigou)
                {
                    this.Text = TConst.ProgramName + " -> 仓库管理 -> 其它入库管理 -> 入库审核";

                    // isOk is true only when the project's setting equals CiShenHeType. It is
                    // fixed for the life of the form.
                    if (si.Ruku == TConst.CiShenHeType)
                    {
                        isOk = true;
                    }
                    else
                    {
                        isOk = false;
                    }
                }
                else
                {
                    this.Text = TConst.ProgramName + " -> 仓库管理 -> 其它出库管理 -> 出库审核";

                    if (si.SRuku == TConst.CiShenHeType)
                    {
                        isOk = true;
                    }
                    else
                    {
                        isOk = false;
                    }
                }

                dgvRuku.RowHeadersVisible = true;
                dgvRuku.RowHeadersWidth = TConst.DgvHeaderWidth;
                dgvRuku.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgvRuku.AllowUserToAddRows = false;
                dgvRuku.AllowUserToDeleteRows = false;
                dgvRuku.AllowUserToResizeRows = false;
                dgvRuku.AllowUserToResizeColumns = true;
                dgvRuku.AllowUserToOrderColumns = true;
                dgvRuku.ReadOnly = true;
                dgvRuku.MultiSelect = false;

                // Colours are stored as signed ARGB integers in text form. For example, "-1" gives
                // opaque white (0xFFFFFFFF). A non-numeric value throws, and the catch below
                // reports and logs it.
                this.dgvRuku.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(int.Parse(m_Config.BGColor));
                this.dgvRuku.AlternatingRowsDefaultCellStyle.ForeColor = Color.FromArgb(int.Parse(m_Config.FColor));
                this.dgvRuku.RowsDefaultCellStyle.BackColor = Color.FromArgb(int.Parse(m_Config.BGColorT));
                this.dgvRuku.RowsDefaultCellStyle.ForeColor = Color.FromArgb(int.Parse(m_Config.FColor));

                this.dgvRuku.DefaultCellStyle.SelectionBackColor = Color.FromArgb(int.Parse(m_Config.BGColorSelected));
                this.dgvRuku.DefaultCellStyle.SelectionForeColor = Color.FromArgb(int.Parse(m_Config.FSelectedColor));


                dgvMingxi.RowHeadersVisible = true;
                dgvMingxi.RowHeadersWidth = TConst.DgvHeaderWidth;
                dgvMingxi.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgvMingxi.AllowUserToAddRows = false;
                dgvMingxi.AllowUserToDeleteRows = false;
                dgvMingxi.AllowUserToResizeRows = false;
                dgvMingxi.AllowUserToResizeColumns = true;
                dgvMingxi.AllowUserToOrderColumns = true;
                dgvMingxi.ReadOnly = true;
                dgvMingxi.MultiSelect = false;

                this.dgvMingxi.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(int.Parse(m_Config.BGColor));
                this.dgvMingxi.AlternatingRowsDefaultCellStyle.ForeColor = Color.FromArgb(int.Parse(m_Config.FColor));
                this.dgvMingxi.RowsDefaultCellStyle.BackColor = Color.FromArgb(int.Parse(m_Config.BGColorT));
                this.dgvMingxi.RowsDefaultCellStyle.ForeColor = Color.FromArgb(int.Parse(m_Config.FColor));

                this.dgvMingxi.DefaultCellStyle.SelectionBackColor = Color.FromArgb(int.Parse(m_Config.BGColorSelected));
                this.dgvMingxi.DefaultCellStyle.SelectionForeColor = Color.FromArgb(int.Parse(m_Config.FSelectedColor));

                // Fills the combo and mCK in parallel, so mCK[i] is the code of item i. m_CKCode
                // is set only by SelectedIndexChanged. endCk therefore gets a code here only if
                // filling the list selected an item.
                TFormUtil.FillCangKuComboBox(this.ckCombo, ref this.mCK, this.inpProject.ProjectCode);
                endCk = m_CKCode;

                if (this.ckCombo.Items.Count > 0)
                {
                    m_CKName = this.ckCombo.Items[this.ckCombo.SelectedIndex].ToString();
                }

                GetRukuInfo(m_isCaigou, endCk);

                this.dgvRuku.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                this.dgvMingxi.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                // Read after the first load. Until this line runs, isUseDanJuJiLu keeps its false
                // default.
                isUseDanJuJiLu = TBaseGoodNumJieCun.HadJieCun(this.inpProject);

                // The server date, not the local clock, drives the same-day rule in btn_Sha_Click.
                danJuDate = TDBDateTimeUtil.GetDBServerDate();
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

        private void btn_Quit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared by the toolbar button, the context menu and F5. When there is no warehouse it
        /// only shows a message.
        /// </summary>
        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            if (this.ckCombo.Items.Count > 0)
            {
                TOtherRukuManage crm = new TOtherRukuManage();
                try
                {
                    TLoadingHelper.ShowLoadingScreen();

                    endCk = m_CKCode;

                    if (this.ckCombo.Items.Count > 0)
                    {
                        m_CKName = this.ckCombo.Items[this.ckCombo.SelectedIndex].ToString();
                    }

                    GetRukuInfo(m_isCaigou, endCk);
                }
                catch (Exception ex)
                {
                    // Closes the loading screen before the error box appears. The finally block
                    // calls CloseForm again on every path.
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    TLog log = new TLog(TConst.LogFileName);
                    log.PageName = this.Text;
                    log.Message = ex.Message;
                    log.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }

            }
            else
            {
                TMsgBox.showMsg("当前没有可显示的采购记录");
            }
        }

        /// <summary>
        /// Opens the goods detail of the current document in a dialog. The document is re-read
        /// first, so a document removed elsewhere gives a message instead of the dialog.
        /// </summary>
        private void dgvRuku_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.dgvRuku.Rows.Count > 0)
            {
                try
                {
                    if (dgvRuku.CurrentRow != null)
                    {
                        String sdd = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();

                        TOtherRuku r = new TOtherRuku();
                        TOtherRukuManage rm = new TOtherRukuManage();
                        r.rCode = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();

                        r = rm.GetRukuData(r.rCode, m_isCaigou);

                        if (r == null)
                        {
                            TMsgBox.showMsg("不存在指定的单据记录");

                            return;
                        }

                        frmDanJuGoodsDetail fMingxi = new frmDanJuGoodsDetail();
                        fMingxi.ShowInTaskbar = false;
                        fMingxi.SetProjectInfo(inpProject);
                        fMingxi.SetUserInfo(m_User);


                        if (m_isCaigou)
                        {
                            fMingxi.SetInfo(TDataAddType.Caigou, sdd, !isOk, false);
                        }
                        else
                        {
                            fMingxi.SetInfo(TDataAddType.Shengchan, sdd, !isOk, false);
                        }

                        fMingxi.ShowDialog();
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
        }

        private void dgvRuku_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Deletes the document header, its goods lines and the related payment records in one
        /// transaction. The commit happens only when both the header delete and the goods delete
        /// report at least one row.
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (this.dgvRuku.Rows.Count > 0)
            {
                try
                {
                    TOtherRuku r = new TOtherRuku();
                    TOtherRukuManage rm = new TOtherRukuManage();
                    r.rCode = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();

                    r = rm.GetRukuData(r.rCode, m_isCaigou);

                    if (r == null)
                    {
                        TMsgBox.showMsg("不存在指定的单据记录");

                        return;
                    }

                    if (TMsgBox.showAskTip("是否删除选中记录") == DialogResult.Yes)
                    {
                        TLoadingHelper.ShowLoadingScreen();

                        TOtherRuku rk = new TOtherRuku();
                        TOtherRukuGood rg = new TOtherRukuGood();

                        String code = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();

                        rk.rCode = code;
                        rg.rgCode = code;

                        try
                        {
                            TDBTransation.BeginTransation();

                            // Taken before the reload so the selection can return to the same
                            // position.
                            int oldIndex = this.dgvRuku.CurrentRow.Index;

                            // A document without goods lines is deleted and committed too.
                            if (rk.Delete() > 0)
                            {
                                rg.DeleteOnlyRukuCode();
                                TFuKuan f = new TFuKuan();
                                f.yShenHeUser = code;

                                f.DeleteDanJuFukuan();

                                TDBTransation.CommitTransation();

                                GetRukuInfo(m_isCaigou, m_CKCode);

                                // Example: with 5 rows, deleting index 2 reloads 4 rows, and index
                                // 2 now selects the row that moved up. Deleting index 4 gives an
                                // out-of-range index, which is stepped back to 3, the new last
                                // row.
                                if (this.dgvRuku.Rows.Count > 0)
                                {
                                    if (oldIndex >= 0 && oldIndex < this.dgvRuku.Rows.Count)
                                    {
                                        this.dgvRuku.Rows[oldIndex].Selected = true;
                                        this.dgvRuku.CurrentCell = this.dgvRuku.Rows[oldIndex].Cells[0];

                                        String sdd = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();

                                        GetRukuGoodsInfo(sdd);
                                    }
                                    else
                                    {
                                        oldIndex--;

                                        if (oldIndex < 0)
                                        {
                                            oldIndex = 0;
                                        }

                                        // The clamp covers a reload that lost more than one row,
                                        // for example after other users' changes.
                                        if (oldIndex >= this.dgvRuku.Rows.Count)
                                        {
                                            oldIndex = this.dgvRuku.Rows.Count - 1;
                                        }

                                        this.dgvRuku.Rows[oldIndex].Selected = true;
                                        this.dgvRuku.CurrentCell = this.dgvRuku.Rows[oldIndex].Cells[0];

                                        String sdd = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();

                                        GetRukuGoodsInfo(sdd);
                                    }
                                }
                            }
                            else
                            {
                                TDBTransation.RollBackTransation();
                            }
                        }
                        catch (Exception ex)
                        {
                            TDBTransation.RollBackTransation();
                            TLoadingHelper.CloseForm();
                            TMsgBox.showError(ex.Message);
                            TLog log = new TLog(TConst.LogFileName);
                            log.PageName = this.Text;
                            log.Message = ex.Message;
                            log.ErrorLog();
                        }
                        finally
                        {
                            TLoadingHelper.CloseForm();
                        }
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
        }

        /// <summary>
        /// Wired only to dgvRuku.KeyDown, so F5 refreshes only while the document grid has focus.
        /// </summary>
        private void frmRukusp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                btn_Refresh_Click(sender, e);
            }
        }

        /// <summary>
        /// Sizes each column to its content and sums the widths. Example: widths 200, 250 and 300
        /// total 750, which is under the 931-pixel grid, so Fill stretches them. A total over the
        /// grid width switches to DisplayedCells and a horizontal scroll bar.
        /// </summary>
        private void dgvRuku_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int w = 0;

            for (int i = 0; i < this.dgvRuku.Columns.Count; i++)
            {
                dgvRuku.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                w = w + dgvRuku.Columns[i].Width;
            }

            if (w > dgvRuku.Size.Width)
            {
                this.dgvRuku.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvRuku.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dgvRuku.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvRuku.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        private void dgvMingxi_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int w = 0;

            for (int i = 0; i < this.dgvMingxi.Columns.Count; i++)
            {
                dgvMingxi.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                w = w + dgvMingxi.Columns[i].Width;
            }

            if (w > dgvMingxi.Size.Width)
            {
                this.dgvMingxi.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvMingxi.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dgvMingxi.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvMingxi.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        private void ckCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only stores the code. The list reloads on refresh, not on selection.
            m_CKCode = mCK[this.ckCombo.SelectedIndex].ToString();
        }

        /// <summary>
        /// Only when m_isCaigou is false is the edit dialog shown. Otherwise result stays No and
        /// the list is not reloaded. A dialog result of OK reloads the list and keeps the selection
        /// position.
        /// </summary>
        private void btn_Update_Click(object sender, EventArgs e)
        {
            if (this.dgvRuku.Rows.Count > 0)
            {
                try
                {
                    TOtherRuku r = new TOtherRuku();
                    TOtherRukuManage rm = new TOtherRukuManage();
                    r.rCode = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();

                    r = rm.GetRukuData(r.rCode, m_isCaigou);

                    if (r == null)
                    {
                        TMsgBox.showMsg("不存在指定的单据记录");

                        return;
                    }

                    DialogResult result = DialogResult.No;

                    if (m_isCaigou == false)
                    {
                        //其它出库的修改，堪称其它入库的缩略版修改

                        frmOtherRukuUpdate fci = new frmOtherRukuUpdate();

                        fci.SetUserInfo(this.m_User);
                        fci.SetProjectInfo(this.inpProject);

                        fci.SetInfo(r);

                        result = fci.ShowDialog();
                    }

                    if (result == DialogResult.OK)
                    {
                        int oldIndex = this.dgvRuku.CurrentRow.Index;

                        GetRukuInfo(m_isCaigou, m_CKCode);

                        if (this.dgvRuku.Rows.Count > 0)
                        {
                            if (oldIndex >= 0 && oldIndex < this.dgvRuku.Rows.Count)
                            {
                                this.dgvRuku.Rows[oldIndex].Selected = true;
                                this.dgvRuku.CurrentCell = this.dgvRuku.Rows[oldIndex].Cells[0];

                                String sdd = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();

                                GetRukuGoodsInfo(sdd);
                            }
                            else
                            {
                                oldIndex--;

                                if (oldIndex < 0)
                                {
                                    oldIndex = 0;
                                }

                                if (oldIndex >= this.dgvRuku.Rows.Count)
                                {
                                    oldIndex = this.dgvRuku.Rows.Count - 1;
                                }

                                this.dgvRuku.Rows[oldIndex].Selected = true;
                                this.dgvRuku.CurrentCell = this.dgvRuku.Rows[oldIndex].Cells[0];

                                String sdd = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();

                                GetRukuGoodsInfo(sdd);
                            }
                        }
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
        }

        private void dgvMingxi_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        private void cKToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void ckCombo_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks the user's right before touching the document, then re-reads the document so one
        /// removed elsewhere gives a message.
        /// </summary>
        private void btn_Sha_Click(object sender, EventArgs e)
        {
            if (this.dgvRuku.Rows.Count > 0)
            {
                string rightCode = TConst.DanJuShenHeButton;

                string pageName = TUserPagesManage.getPageName(rightCode);

                if (!TUserRightsManage.HasRight(this.m_User.usertype, rightCode))
                {
                    TMsgBox.showMsg("当前界面无此操作权限 " + pageName);
                    return;
                }

                try
                {
                    TOtherRuku r = new TOtherRuku();
                    TOtherRukuManage rm = new TOtherRukuManage();
                    r.rCode = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();

                    r = rm.GetRukuData(r.rCode, m_isCaigou);

                    if (r == null)
                    {
                        TMsgBox.showMsg("不存在指定的单据记录");

                        return;
                    }

                    if (!isUseDanJuJiLu)
                    {
                        danJuDate = TDBDateTimeUtil.GetDBServerDate();

                        // Example: if the server date is day D, the cutoff string is "D",
                        // and any rDate comparing equal or greater, meaning day D or later, is
                        // refused. The comparison is on strings, so rDate must share the
                        // Date_Short layout for string order to match date order.
                        if (System.DateTime.Parse(danJuDate).ToString(TConst.Date_Short).CompareTo(r.rDate) <= 0)
                        {
                            TMsgBox.showMsg("因审核类型为【按天审核】，不能审核当天单据，请修改审核类型为【按时间审核】");
                            return;
                        }
                    }

                    TOtherRukuGoodsManage ssCm = new TOtherRukuGoodsManage();

                    if (TMsgBox.showAskTip("是否審核選中記錄") == DialogResult.Yes)
                    {
                        // Only return documents get the stock check. Column 6 is the current stock
                        // and column 7 is the signed document quantity. Example: stock 5 with
                        // quantity -8 gives -3, so the user is asked before going on.
                        if (r.rTuihuoMark == TConst.TuihuoMark)
                        {
                            System.Data.DataTable kunCunDt = ssCm.GetOneCodeAllGoodKunCunNum(r.rCode, r.rBaseNo);

                            // A return with no stock rows cannot be approved.
                            if (kunCunDt.Rows.Count == 0)
                            {
                                TMsgBox.showMsg("当前单据没有可审核的商品库存记录");
                                return;
                            }

                            bool isFuShu = false;
                            string fuShuGoodCode = "";

                            for (int k = 0; k < kunCunDt.Rows.Count; k++)
                            {
                                decimal kunCunNum = decimal.Parse(kunCunDt.Rows[k][6].ToString());
                                decimal danJuNum = decimal.Parse(kunCunDt.Rows[k][7].ToString());

                                if (kunCunNum + danJuNum < 0)
                                {
                                    isFuShu = true;
                                    fuShuGoodCode = kunCunDt.Rows[k][0].ToString();
                                    // Only the first good that would go negative is named in the
                                    // prompt.
                                    break;
                                }
                            }

                            if (isFuShu && TMsgBox.showAskTip("商品 " + fuShuGoodCode + " 审核后库存将小于零，是否继续审核") != DialogResult.Yes)
                            {
                                return;
                            }
                        }

                        // Loaded before the transaction and the loading screen, so a load failure
                        // changes nothing.
                        System.Data.DataTable itemDt;

                        if (m_isCaigou)
                        {
                            itemDt = ssCm.GetRukuGoodsDataByRukuCodeForDGVNoPrice(r.rCode, false);
                        }
                        else
                        {
                            itemDt = ssCm.GetSRukuGoodsDataByRukuCodeForDGVNoPrice(r.rCode, false);
                        }


                        TLoadingHelper.ShowLoadingScreen();

                        TDBTransation.BeginTransation();

                        int length = itemDt.Rows.Count;
                        for (int i = 0; i < length; i++)
                        {
                            String goodCode = itemDt.Rows[i][0].ToString();
                            //将当前件数加上指定数量


                            decimal goodNum = 0;
                            // Column 7 is the quantity. goodNum starts from 0 for each row, so
                            // each good applies only its own quantity.
                            String num = itemDt.Rows[i][7].ToString();
                            goodNum = goodNum + decimal.Parse(num);



                            // For each good, the same quantity updates the good's current count,
                            // the stock of warehouse rBaseNo and the ordered-goods count
                            // (negated), and the goods line is marked complete. All of these run
                            // inside the open transaction.
                            TGoodsManage.SetGoodCurrentNum(goodCode, goodNum);

                            TBaseGoodNum.SetGoodNum(r.rBaseNo, goodCode, goodNum, this.inpProject.ProjectCode);

                            TOtherRukuGood rg = new TOtherRukuGood();

                            rg.rgCode = r.rCode;
                            rg.rgGoodCode = goodCode;
                            rg.rgGoodIsOk = TConst.GoodIsOk;
                            rg.UpdateIsCompletedMarkOnlyOneGoodCode();

                            //已放入的商品，如果有已定商品的类型，则需要从库存中减去
                            TOrderGoodNum.SetOrderedGoodNumOnlyUpdate(goodCode, this.inpProject.ProjectCode, -goodNum);
                        }

                        // The header is marked approved only after every goods line. The commit
                        // follows, so stock and status are written together.
                        r.rShenHeDate = com.PelraVo.TDate.getNowDateTime();
                        r.rShenHeMark = TConst.ShenHeMARK;
                        r.rShenHeUser = this.m_User.username;
                        r.UpdateShenHe();

                        TDBTransation.CommitTransation();

                        // An approved document leaves the list, so the same repositioning as
                        // delete applies, for example index 4 of 5 becomes index 3.
                        int oldIndex = this.dgvRuku.CurrentRow.Index;
                        GetRukuInfo(m_isCaigou, m_CKCode);

                        if (this.dgvRuku.Rows.Count > 0)
                        {
                            if (oldIndex >= 0 && oldIndex < this.dgvRuku.Rows.Count)
                            {
                                this.dgvRuku.Rows[oldIndex].Selected = true;
                                this.dgvRuku.CurrentCell = this.dgvRuku.Rows[oldIndex].Cells[0];

                                String sdd = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();

                                GetRukuGoodsInfo(sdd);
                            }
                            else
                            {
                                oldIndex--;

                                if (oldIndex < 0)
                                {
                                    oldIndex = 0;
                                }

                                if (oldIndex >= this.dgvRuku.Rows.Count)
                                {
                                    oldIndex = this.dgvRuku.Rows.Count - 1;
                                }

                                this.dgvRuku.Rows[oldIndex].Selected = true;
                                this.dgvRuku.CurrentCell = this.dgvRuku.Rows[oldIndex].Cells[0];

                                String sdd = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();

                                GetRukuGoodsInfo(sdd);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    TDBTransation.RollBackTransation();
                    // Closes the loading screen before the error box is shown.
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    TLog log = new TLog(TConst.LogFileName);
                    log.PageName = this.Text;
                    log.Message = ex.Message;
                    log.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
        }

        /// <summary>
        /// Also fires while the grid is rebound, which keeps the goods pane in step with the
        /// current document. An empty list gets the placeholder table.
        /// </summary>
        private void dgvRuku_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvRuku.Rows.Count > 0)
                {
                    if (dgvRuku.CurrentRow != null)
                    {
                        String sdd = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();

                        GetRukuGoodsInfo(sdd);
                    }
                }
                else
                {
                    InitDataGridViewDetail();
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

        private void btn_XianShi_Click(object sender, EventArgs e)
        {
            if (splitContainer1.Panel2Collapsed)
            {
                splitContainer1.Panel2Collapsed = false;
            }
            else
            {
                splitContainer1.Panel2Collapsed = true;
            }
        }

        /// <summary>
        /// Shows a 1-based number in the row header. Row index 0 is formatted through
        /// DgvRowHeaderCell as 1.
        /// </summary>
        private void dgvRuku_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format(TConst.DgvRowHeaderCell, e.Row.Index + 1);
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

        private void dgvMingxi_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format(TConst.DgvRowHeaderCell, e.Row.Index + 1);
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
        /// Runs the same stock query as the return check in btn_Sha_Click, but only displays the
        /// result and changes nothing.
        /// </summary>
        private void btn_GOODQunChaKunCun_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvRuku.Rows.Count > 0)
                {
                    TOtherRuku r = new TOtherRuku();
                    TOtherRukuManage rm = new TOtherRukuManage();
                    r.rCode = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();

                    r = rm.GetRukuData(r.rCode, m_isCaigou);

                    if (r == null)
                    {
                        TMsgBox.showMsg("不存在指定的单据记录");

                        return;
                    }

                    TOtherRukuGoodsManage ssCm = new TOtherRukuGoodsManage();

                    System.Data.DataTable dt = ssCm.GetOneCodeAllGoodKunCunNum(r.rCode, r.rBaseNo);

                    frmGoodKunCunNumView fGoodKunCunNumView = new frmGoodKunCunNumView();
                    fGoodKunCunNumView.ShowInTaskbar = false;

                    fGoodKunCunNumView.SetInfo(dt, false);

                    fGoodKunCunNumView.ShowDialog();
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOtherRukuShenHeManageNoPrice));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.ckCombo = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_Refresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_Update = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_Delete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_Sha = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_XianShi = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.lblPromp = new System.Windows.Forms.ToolStripLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvRuku = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvMingxi = new System.Windows.Forms.DataGridView();
            this.btn_GOODQunChaKunCun = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRuku)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMingxi)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.ckCombo,
            this.toolStripSeparator1,
            this.btn_Refresh,
            this.toolStripSeparator2,
            this.btn_Update,
            this.toolStripSeparator3,
            this.btn_Delete,
            this.toolStripSeparator4,
            this.btn_GOODQunChaKunCun,
            this.toolStripSeparator5,
            this.btn_Sha,
            this.toolStripSeparator6,
            this.btn_XianShi,
            this.toolStripSeparator7,
            this.lblPromp});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(931, 49);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(44, 46);
            this.toolStripLabel1.Text = "仓库";
            // 
            // ckCombo
            // 
            this.ckCombo.Name = "ckCombo";
            this.ckCombo.Size = new System.Drawing.Size(121, 49);
            this.ckCombo.ToolTipText = "选择仓库";
            this.ckCombo.SelectedIndexChanged += new System.EventHandler(this.ckCombo_SelectedIndexChanged);
            this.ckCombo.Click += new System.EventHandler(this.ckCombo_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // btn_Refresh
            // 
            this.btn_Refresh.Image = global::JXC.Properties.Resources.Refresh;
            this.btn_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.Size = new System.Drawing.Size(60, 46);
            this.btn_Refresh.Text = "刷新";
            this.btn_Refresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_Refresh.ToolTipText = "刷新(F5)";
            this.btn_Refresh.Click += new System.EventHandler(this.btn_Refresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // btn_Update
            // 
            this.btn_Update.Image = global::JXC.Properties.Resources.Update;
            this.btn_Update.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Update.Name = "btn_Update";
            this.btn_Update.Size = new System.Drawing.Size(60, 46);
            this.btn_Update.Text = "修改";
            this.btn_Update.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_Update.Click += new System.EventHandler(this.btn_Update_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Image = global::JXC.Properties.Resources.Delete;
            this.btn_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(60, 46);
            this.btn_Delete.Text = "删除";
            this.btn_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 49);
            // 
            // btn_Sha
            // 
            this.btn_Sha.Image = global::JXC.Properties.Resources.ShenHe;
            this.btn_Sha.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Sha.Name = "btn_Sha";
            this.btn_Sha.Size = new System.Drawing.Size(60, 46);
            this.btn_Sha.Text = "审核";
            this.btn_Sha.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_Sha.Click += new System.EventHandler(this.btn_Sha_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 49);
            // 
            // btn_XianShi
            // 
            this.btn_XianShi.Image = global::JXC.Properties.Resources.XianShi;
            this.btn_XianShi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_XianShi.Name = "btn_XianShi";
            this.btn_XianShi.Size = new System.Drawing.Size(60, 46);
            this.btn_XianShi.Text = "明细";
            this.btn_XianShi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_XianShi.Click += new System.EventHandler(this.btn_XianShi_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 49);
            // 
            // lblPromp
            // 
            this.lblPromp.Name = "lblPromp";
            this.lblPromp.Size = new System.Drawing.Size(0, 46);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 49);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvRuku);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvMingxi);
            this.splitContainer1.Size = new System.Drawing.Size(931, 465);
            this.splitContainer1.SplitterDistance = 253;
            this.splitContainer1.TabIndex = 4;
            // 
            // dgvRuku
            // 
            this.dgvRuku.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvRuku.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRuku.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvRuku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRuku.Location = new System.Drawing.Point(0, 0);
            this.dgvRuku.Name = "dgvRuku";
            this.dgvRuku.RowTemplate.Height = 23;
            this.dgvRuku.Size = new System.Drawing.Size(931, 253);
            this.dgvRuku.TabIndex = 0;
            this.dgvRuku.CurrentCellChanged += new System.EventHandler(this.dgvRuku_CurrentCellChanged);
            this.dgvRuku.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvRuku_DataBindingComplete);
            this.dgvRuku.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvRuku_RowStateChanged);
            this.dgvRuku.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRukusp_KeyDown);
            this.dgvRuku.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvRuku_MouseClick);
            this.dgvRuku.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvRuku_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.updateToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.cKToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 92);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = global::JXC.Properties.Resources.Refresh;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.refreshToolStripMenuItem.Text = "刷新";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.btn_Refresh_Click);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Image = global::JXC.Properties.Resources.Update;
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.updateToolStripMenuItem.Text = "修改";
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.btn_Update_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::JXC.Properties.Resources.Delete;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.deleteToolStripMenuItem.Text = "删除";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // cKToolStripMenuItem
            // 
            this.cKToolStripMenuItem.Image = global::JXC.Properties.Resources.ChaKan;
            this.cKToolStripMenuItem.Name = "cKToolStripMenuItem";
            this.cKToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.cKToolStripMenuItem.Text = "查看";
            this.cKToolStripMenuItem.Click += new System.EventHandler(this.cKToolStripMenuItem_Click);
            // 
            // dgvMingxi
            // 
            this.dgvMingxi.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvMingxi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMingxi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMingxi.Location = new System.Drawing.Point(0, 0);
            this.dgvMingxi.Name = "dgvMingxi";
            this.dgvMingxi.RowTemplate.Height = 23;
            this.dgvMingxi.Size = new System.Drawing.Size(931, 208);
            this.dgvMingxi.TabIndex = 0;
            this.dgvMingxi.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvMingxi_DataBindingComplete);
            this.dgvMingxi.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvMingxi_RowStateChanged);
            this.dgvMingxi.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvMingxi_MouseDoubleClick);
            // 
            // btn_GOODQunChaKunCun
            // 
            this.btn_GOODQunChaKunCun.Image = global::JXC.Properties.Resources.KunCun;
            this.btn_GOODQunChaKunCun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_GOODQunChaKunCun.Name = "btn_GOODQunChaKunCun";
            this.btn_GOODQunChaKunCun.Size = new System.Drawing.Size(60, 46);
            this.btn_GOODQunChaKunCun.Text = "库存";
            this.btn_GOODQunChaKunCun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_GOODQunChaKunCun.Click += new System.EventHandler(this.btn_GOODQunChaKunCun_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 49);
            // 
            // frmOtherRukuShenHeManageNoPrice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(931, 514);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmOtherRukuShenHeManageNoPrice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "入库审核";
            this.Load += new System.EventHandler(this.frmRukusp_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRuku)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMingxi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
