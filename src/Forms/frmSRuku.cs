/*
 * Builds and saves a production stock-in document, or its return variant, whose goods are added
 * row by row through a separate entry dialog before the header is saved. On load the form creates
 * a new document code and fills the handler, warehouse and department lists. It also reads whether
 * cost prices are shown. LoadGoodsData then reloads the rows stored under that code, totals them
 * and locks the warehouse and department once rows exist. Saving writes the header in a
 * transaction and, when no review is required, adds each row's quantity to stock before
 * ResetAfterAdd starts a fresh code. SetUserInfo, SetProjectInfo and SetInfo must be called before
 * the form loads.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 产品(生产)入库单新建(同 frmRuku，来源为部门，非采购；商品用 frmSRukuAdd 选择)
    /// 其他入库单 frmOtherRuku 继承本窗口，只换表、单号、标题和录入窗口
    /// </summary>
    public partial class frmSRuku : Form
    {
        /// <summary>
        /// Start as empty objects from the constructor and are replaced by SetUserInfo and
        /// SetProjectInfo; Load reads the project code and the user's real name from them.
        /// </summary>
        protected TUser _mUser;
        protected TProject _mProject;
        protected string _rTuihuoMark; //入库/退货标记
        /// <summary>
        /// True only when the project's system info field SRuku equals "是"; it hides the total and
        /// the price columns when false and is passed to the entry dialog.
        /// </summary>
        private bool isCostPrice;
        /// <summary>
        /// Filled by reference alongside the combo boxes and indexed by the combo's SelectedIndex,
        /// so list positions must match the combo items one for one.
        /// </summary>
        private ArrayList m_CangKu;
        private ArrayList m_Bumen;
        private readonly TConfigFile m_ConfigFile;

        public frmSRuku()
        {
            InitializeComponent();
            m_ConfigFile = TConfigFile.Instance;
            m_CangKu = new ArrayList();
            m_Bumen = new ArrayList();
            _mUser = new TUser();
            _mProject = new TProject();
        }

        public void SetUserInfo(TUser user)
        {
            _mUser = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            _mProject = _tp;
        }

        /// <summary>
        /// 显示前调用：rTuihuoMark 区分入库/退货
        /// </summary>
        public void SetInfo(TRuku _tr)
        {
            // Only the return mark is kept; every other field of the passed document is ignored.
            _rTuihuoMark = _tr.rTuihuoMark;
        }

        /// <summary>
        /// Overridable texts, so a subclass can change the window title, the return title and the
        /// missing-department prompt without touching the logic.
        /// </summary>
        protected virtual string TitleText { get { return "产品入库单"; } }
        protected virtual string TuihuoTitleText { get { return "产品入库退货单"; } }
        protected virtual string BumenTip { get { return "请选择生产部门!"; } }

        /// <summary>
        /// Called on load and again after each save; the code shown in lblCode is the key the goods
        /// rows are stored under.
        /// </summary>
        protected virtual string CreateCode()
        {
            return new TRukuManage().CreateCPCode();
        }

        /// <summary>
        /// The returned table is read by position: column 0 is the good code, 7 the quantity, 9 the
        /// row total, and the last column the row guid.
        /// </summary>
        protected virtual DataTable GetGoodsData(string rCode)
        {
            return new TRukuGoodsManage().GetSRukuGoodsDataByRukuCodeForDGV(rCode, false);
        }

        /// <summary>
        /// 打开商品录入窗口
        /// </summary>
        protected virtual DialogResult ShowAddForm(TRuku tr, bool hasPrice)
        {
            frmSRukuAdd frm = new frmSRukuAdd();
            frm.ShowInTaskbar = false;
            frm.SetProjectInfo(_mProject);
            frm.SetUserInfo(_mUser);
            // The dialog gets the warehouse name as displayed and the price flag; the caller
            // reloads the grid only when it returns OK.
            frm.setInfo(tr, cmbCangKu.Text, hasPrice);
            return frm.ShowDialog();
        }

        /// <summary>
        /// Deletes the row identified by guid alone; the document and good codes are in the
        /// signature for overriding forms.
        /// </summary>
        protected virtual void DeleteGood(string code, string goodcode, string guid)
        {
            TRukuGood tr = new TRukuGood();
            tr.rgGuid = guid;
            tr.Delete();
        }

        /// <summary>
        /// The count returned by Add gates the stock updates in btnSave_Click: nothing is added to
        /// stock when it is zero.
        /// </summary>
        protected virtual int AddRuku(TRuku skR)
        {
            return skR.Add();
        }

        /// <summary>
        /// Carries the header's business date down to the goods rows stored under the document
        /// code.
        /// </summary>
        protected virtual void UpdateGoodsDate(string code, string date)
        {
            TRukuGood dateGood = new TRukuGood();
            dateGood.rgCode = code;
            dateGood.rgGoodDate = date;
            dateGood.UpdateRukuDate();
        }

        /// <summary>
        /// Marks one row as completed, picked out by document code, good code and row guid
        /// together.
        /// </summary>
        protected virtual void SetGoodOk(string code, string goodcode, string guid)
        {
            TRukuGood okGood = new TRukuGood();
            okGood.rgCode = code;
            okGood.rgGoodCode = goodcode;
            okGood.rgGuid = guid;
            okGood.rgGoodIsOk = TConst.GoodIsOk;
            okGood.UpdateIsCompletedMarkOnlyOneGoodCode();
        }

        private void frmSRuku_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, m_ConfigFile);
                Text = TConst.ProgramName + "-" + TitleText;
                lblTitle.Text = TitleText;
                // A return mark swaps both the window caption and the heading to the return title.
                if (_rTuihuoMark == TConst.TuihuoMark)
                {
                    Text = TConst.ProgramName + "-" + TuihuoTitleText;
                    lblTitle.Text = TuihuoTitleText;
                }
                // Widened before LoadGoodsData assigns the summed total, because NumericUpDown
                // throws when Value falls outside Minimum..Maximum; negative totals are allowed.
                numZongJia.Maximum = 1000000000;
                numZongJia.Minimum = -1000000000;
                // The default business date comes from the database server rather than the local
                // clock.
                dtpDate.Value = DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());
                TFormUtil.FormatDataGridView(dgvGoods, m_ConfigFile, true);
                lblCode.Text = CreateCode();
                lblCode.ForeColor = Color.Red;
                TFormUtil.FillJingBanRenComboBox(cmbJingBanRen, _mProject.ProjectCode);
                // The handler defaults to the logged-in user's real name when one is set.
                if (_mUser.userRealName != "")
                {
                    cmbJingBanRen.Text = _mUser.userRealName;
                }
                TFormUtil.FillCangKuComboBox(cmbCangKu, ref m_CangKu, _mProject.ProjectCode);
                TFormUtil.FillBumenComboBox(cmbBumen, ref m_Bumen, _mProject.ProjectCode);
                isCostPrice = TSysInfo.GetSysInfo(_mProject.ProjectCode).SRuku == "是";
                if (!isCostPrice)
                {
                    lblZongJia.Visible = false;
                    numZongJia.Visible = false;
                }
                // Usually empty for a fresh code, but rows already stored under it are shown and
                // totalled.
                LoadGoodsData(lblCode.Text);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// 读取本单已加入的商品(第 9 列为行总价)
        /// </summary>
        private void LoadGoodsData(string rCode)
        {
            DataTable dt = GetGoodsData(rCode);
            decimal total = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Sums the row totals, e.g. rows of 12.50 and 7.50 give 20.00; a value that does
                // not parse throws, which every caller's handler catches.
                total += decimal.Parse(dt.Rows[i][9].ToString());
            }
            // The total is set before the price columns are removed, so it is still computed when
            // hidden.
            numZongJia.Value = total;
            if (!isCostPrice)
            {
                // Removing index 8 twice drops the original columns 8 and 9, because the second
                // removal hits the column that shifted into position 8.
                dt.Columns.RemoveAt(8);
                dt.Columns.RemoveAt(8);
            }
            dgvGoods.DataSource = dt;
            // Once rows exist the warehouse and department are locked, since the rows were added
            // under those selections.
            bool empty = dgvGoods.Rows.Count == 0;
            cmbCangKu.Enabled = empty;
            cmbBumen.Enabled = empty;
        }

        private void btnAddGoods_Click(object sender, EventArgs e)
        {
            try
            {
                // Both selections are needed because their indexes are used to look up the numbers
                // in the parallel lists.
                if (cmbCangKu.SelectedIndex < 0)
                {
                    TMsgBox.showMsg("请选择仓库!");
                    return;
                }
                if (cmbBumen.SelectedIndex < 0)
                {
                    TMsgBox.showMsg(BumenTip);
                    return;
                }
                // This document object only carries header values into the entry dialog; it is not
                // saved here.
                TRuku tr = new TRuku();
                tr.rTuihuoMark = _rTuihuoMark;
                tr.rCode = lblCode.Text;
                tr.SupplyName = cmbBumen.Text;
                tr.rSupplyNo = m_Bumen[cmbBumen.SelectedIndex].ToString();
                tr.rBaseNo = m_CangKu[cmbCangKu.SelectedIndex].ToString();
                tr.rDate = dtpDate.Value.ToString(TConst.Date_Format_Date);
                if (ShowAddForm(tr, isCostPrice) == DialogResult.OK)
                {
                    LoadGoodsData(tr.rCode);
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void btnDelGoods_Click(object sender, EventArgs e)
        {
            // Nothing happens on an empty grid or without a Yes answer.
            if (dgvGoods.Rows.Count == 0 || TMsgBox.showAskTip("你确定要删除选中的记录吗？") != DialogResult.Yes)
            {
                return;
            }
            try
            {
                // All selected rows are deleted in one transaction, so a failure on any row rolls
                // back every deletion.
                TDBTransation.BeginTransation();
                for (int i = 0; i < dgvGoods.SelectedRows.Count; i++)
                {
                    DeleteGood(lblCode.Text, dgvGoods.SelectedRows[i].Cells[0].Value.ToString(), TFormUtil.GetDGVRowLastColumnValue(i, dgvGoods, dgvGoods.SelectedRows));
                }
                TDBTransation.CommitTransation();
                LoadGoodsData(lblCode.Text);
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                ShowError(ex);
            }
        }

        /// <summary>
        /// 保存单据；无需审核时直接修改库存(第 7 列为数量)
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGoods.Rows.Count <= 0)
                {
                    TMsgBox.showMsg("请至少添加一个商品信息!");
                    return;
                }
                // Decides whether stock changes now (no review needed) or later through review.
                bool needShenHe = TSysInfo.NeedShenHe(_mProject.ProjectCode);
                if (!needShenHe)
                {
                    // Only checked when stock will change immediately; if HadJieCun is false and
                    // UnJieCunInputDateIsOk rejects the date, the save stops.
                    if (!TBaseGoodNumJieCun.HadJieCun(_mProject) && !TFormUtil.UnJieCunInputDateIsOk(dtpDate.Value, _mProject))
                    {
                        TMsgBox.showMsg("当前业务日期位于上一次商品结存日期之后,填入商品会同时影响上一次的商品结存信息.本次添加已取消.");
                        return;
                    }
                    if (TMsgBox.showAskTip("添加入库信息会直接修改商品的实际库存.\t确定要添加该信息吗?") != DialogResult.Yes)
                    {
                        return;
                    }
                }
                // Unlike the check above, this date check applies whether or not review is
                // required.
                if (!TFormUtil.InputDateIsOk(dtpDate.Value, _mProject))
                {
                    TMsgBox.showMsg("录入的业务日期,早于当前系统启用日期. 本次添加已取消.");
                    return;
                }
                if (cmbJingBanRen.Text == "")
                {
                    TMsgBox.showMsg("经办人不能为空!");
                    return;
                }
                TRuku skR = new TRuku();
                skR.rCode = lblCode.Text;
                skR.rDanhao = TUtil.ReplaceSQLSpecialChar(txtDanhao.Text.Trim());
                skR.rDate = dtpDate.Value.ToString(TConst.Date_Format_Date);
                skR.rMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                // A pending review leaves the review date and user empty with the unreviewed mark;
                // otherwise the document is recorded as reviewed now by the current user.
                if (needShenHe)
                {
                    skR.rShenHeDate = "";
                    skR.rShenHeMark = TConst.UnShenHeMark;
                    skR.rShenHeUser = "";
                }
                else
                {
                    skR.rShenHeDate = TDate.getNowDateTime();
                    skR.rShenHeMark = TConst.ShenHeMARK;
                    skR.rShenHeUser = _mUser.username;
                }
                skR.jingbanren = cmbJingBanRen.Text;
                skR.rSupplyNo = m_Bumen[cmbBumen.SelectedIndex].ToString();
                skR.rBaseNo = m_CangKu[cmbCangKu.SelectedIndex].ToString();
                skR.rTuihuoMark = _rTuihuoMark;
                // Marks the document as not coming from purchasing.
                skR.rIsCaigou = TConst.NotCaigou;
                skR.rUpdateDate = TDate.getNowDateTime();
                skR.rUpdateUser = _mUser.username;
                // Taken from numZongJia even when it is hidden; LoadGoodsData keeps it in step
                // with the rows.
                skR.rZongJia = numZongJia.Value;
                skR.ProjectCode = _mProject.ProjectCode;
                skR.Rate = 1;
                try
                {
                    // The finally block closes the loading screen on success and failure alike.
                    TLoadingHelper.ShowLoadingScreen();
                    TDBTransation.BeginTransation();
                    int num = AddRuku(skR);
                    TLogHelper.LogDanJu(_mUser.username, Name, _mProject.ProjectCode, skR.rBaseNo, skR.rCode, TConst.LogActionNameInsert, _mProject.isStartLog);
                    // Runs before the stock loop and inside the same transaction as the header
                    // insert.
                    UpdateGoodsDate(skR.rCode, skR.rDate);
                    if (!needShenHe && num > 0)
                    {
                        for (int i = 0; i < dgvGoods.Rows.Count; i++)
                        {
                            string goodcode = dgvGoods.Rows[i].Cells[0].Value.ToString();
                            decimal thisAddNum = decimal.Parse(dgvGoods.Rows[i].Cells[7].Value.ToString());
                            // The overall count and the count for the chosen warehouse rise by the
                            // same quantity, e.g. a row of 5 adds 5 to both.
                            TGoodsManage.SetGoodCurrentNum(goodcode, thisAddNum);
                            TBaseGoodNum.SetGoodNum(skR.rBaseNo, goodcode, thisAddNum, _mProject.ProjectCode);
                            // The guid comes from the last column of row i, matching the row whose
                            // quantity was just applied.
                            SetGoodOk(skR.rCode, goodcode, TFormUtil.GetDGVRowLastColumnValue(i, dgvGoods));
                            TLogHelper.LogDanJuGood(_mUser.username, Name, _mProject.ProjectCode, skR.rBaseNo, skR.rCode,
                                goodcode, thisAddNum, TConst.LogActionNameInsert, _mProject.isStartLog);
                        }
                    }
                    // Commit comes only after every row is applied, so an exception rolls back the
                    // header, dates and stock changes together.
                    TDBTransation.CommitTransation();
                    ResetAfterAdd();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                ShowError(ex);
            }
        }

        /// <summary>
        /// 保存后换新单号，清空界面
        /// </summary>
        private void ResetAfterAdd()
        {
            // A new code makes the reloaded grid empty, which also re-enables the warehouse and
            // department; the date and handler are kept for the next document.
            lblCode.Text = CreateCode();
            txtDanhao.Text = "";
            txtMemo.Text = "";
            LoadGoodsData(lblCode.Text);
        }

        private void btnAttach_Click(object sender, EventArgs e)
        {
            try
            {
                frmDanJuAttachView fAV = new frmDanJuAttachView();
                fAV.ShowInTaskbar = false;
                fAV.SetProjectInfo(_mProject);
                fAV.SetUserInfo(_mUser);
                // Attachments are keyed by the current document code and the stock-in document
                // type.
                fAV.setInfo(lblCode.Text, TDanJuType.Ruku);
                fAV.ShowDialog();
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void ShowError(Exception ex)
        {
            // The loading screen is closed first; the logged message is prefixed with the document
            // code.
            TLoadingHelper.CloseForm();
            TMsgBox.showError(ex.Message);
            TLog log = new TLog(TConst.LogFileName);
            log.PageName = Text;
            log.Message = lblCode.Text + ex.Message;
            log.ErrorLog();
        }
    }
}
