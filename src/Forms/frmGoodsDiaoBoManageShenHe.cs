/*
 * Lists the unapproved transfer documents of the warehouse picked in the toolbar combo box, shows
 * the lines of the selected document, and approves or deletes that document. RefreshData maps the
 * combo box index into alCangKuCode, reloads the main grid and, through UpdateDataGridView, the
 * detail grid of the current row. Approval checks the source warehouse's stock first. Then, in one
 * database transaction, it moves every line's quantity from the source warehouse to the target
 * warehouse and marks each line and the header as approved. SetUserInfo and SetProjectInfo are
 * meant to run before the form loads, because Load and every handler read the user name and
 * project code.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using ZenraTor;

namespace JXC.Forms
{
    /// <summary>
    /// 调拨单审核:列出未审核的调拨单,审核后调出库房减少、调入库房增加库存
    /// </summary>
    public partial class frmGoodsDiaoBoManageShenHe : Form
    {
        /// <summary>
        /// 与仓库下拉框一一对应的仓库编码
        /// </summary>
        private ArrayList alCangKuCode;
        /// <summary>
        /// Warehouse code chosen by the last RefreshData; deletion logs it as the warehouse of the
        /// deleted document.
        /// </summary>
        private string selectCangKuCode;
        private TUser luser;
        private TProject _TProject;
        /// <summary>
        /// Set by SetInfo; purchase price columns are hidden only when this is true and IsSjUserOK
        /// is false.
        /// </summary>
        private bool NoPrinceInfo;
        /// <summary>
        /// Set to true in Load when the project's DiaoBo system flag equals TConst.YES, which keeps
        /// prices visible even when NoPrinceInfo is set; nothing sets it back to false.
        /// </summary>
        private bool IsSjUserOK;
        private TConfigFile sysConfigFile;

        public frmGoodsDiaoBoManageShenHe()
        {
            InitializeComponent();
            // These defaults keep the fields non-null even if the Set methods are never called
            // before Load.
            alCangKuCode = new ArrayList();
            selectCangKuCode = "";
            luser = new TUser();
            _TProject = new TProject();
            sysConfigFile = TConfigFile.Instance;
            // Runs after InitializeComponent because toolStrip1 exists only once the designer code
            // has built it.
            this.toolStrip1.Renderer = new ToolStripColorRenderer(this.toolStrip1, sysConfigFile);
        }

        #region 自定义函数
        public void SetUserInfo(TUser user)
        {
            this.luser = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            this._TProject = _tp;
        }

        /// <summary>
        /// NoPrice为true时明细不显示进价(与调拨单管理相同)
        /// </summary>
        public void SetInfo(bool NoPrice)
        {
            this.NoPrinceInfo = NoPrice;
        }

        /// <summary>
        /// 刷新某仓库的未审核调拨单
        /// </summary>
        private void UpdateDataGridView(string cangkucode)
        {
            TBaseDiaoBoMManage bll = new TBaseDiaoBoMManage();
            DataTable dt = bll.GetUnShenHeDiaoBoMainDataForDGV(cangkucode, this._TProject.ProjectCode);
            // The label shows the row count of the fetched table, for example "共3条记录" for three
            // unapproved documents.
            this.toolStripLabelRecord.Text = "共" + dt.Rows.Count.ToString() + "条记录";
            this.dgvUnShenHeDanJu.DataSource = dt;
            if (this.dgvUnShenHeDanJu.Rows.Count > 0)
            {
                // Cell 0 of a main-grid row holds the document number that the detail queries and
                // the approve/delete handlers use.
                string danhao = this.dgvUnShenHeDanJu.Rows[dgvUnShenHeDanJu.CurrentRow.Index].Cells[0].Value.ToString();
                this.UpdateDetailDGV(danhao);
            }
            else
            {
                // Clearing both the columns and the binding keeps the lines of a previously shown
                // document from staying on screen when the list is empty.
                this.dgvUnShenHeDanJuDetail.Columns.Clear();
                this.dgvUnShenHeDanJuDetail.DataSource = null;
            }
        }

        /// <summary>
        /// 显示某调拨单未审核的明细
        /// </summary>
        private void UpdateDetailDGV(string code)
        {
            TBaseDiaoBoManage bll = new TBaseDiaoBoManage();
            DataTable dt = bll.GetDiaoBoDetailDataForDGV(code, false);
            // Columns are cleared before rebinding so the grid rebuilds them from the new table,
            // which has two fewer columns when prices are hidden.
            this.dgvUnShenHeDanJuDetail.Columns.Clear();
            if (NoPrinceInfo && !IsSjUserOK)
            {
                // Index 9 is removed twice: after the first removal, original column 10 shifts
                // into index 9, so original columns 9 and 10 are dropped.
                dt.Columns.RemoveAt(9);  //去掉进价单价
                dt.Columns.RemoveAt(9);  //去掉进价金额
            }
            this.dgvUnShenHeDanJuDetail.DataSource = dt;
        }

        private void RefreshData()
        {
            // With no warehouses in the combo box there is nothing to query, so the grids are left
            // as they are.
            if (this.toolStripComboBox1.Items.Count > 0)
            {
                this.selectCangKuCode = this.alCangKuCode[this.toolStripComboBox1.SelectedIndex].ToString();
                this.UpdateDataGridView(this.selectCangKuCode);
            }
        }
        #endregion

        #region 事件
        private void frmGoodsDiaoBoManageShenHe_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, sysConfigFile);
                this.Text = TConst.ProgramName + "-调拨单审核";
                // The detail panel starts collapsed or expanded according to the shared config's
                // isOpen flag.
                this.splitContainer1.Panel2Collapsed = sysConfigFile.isOpen;
                if (TSysInfo.GetSysInfo(this._TProject.ProjectCode).DiaoBo == TConst.YES)
                {
                    IsSjUserOK = true;
                }
                TFormUtil.FormatDataGridView(this.dgvUnShenHeDanJu, sysConfigFile, false);
                TFormUtil.FormatDataGridView(this.dgvUnShenHeDanJuDetail, sysConfigFile, false);
                TFormUtil.FillCangKuComboBoxWithAll(toolStripComboBox1, ref alCangKuCode, this._TProject.ProjectCode);
                // Loads the list for the warehouse selected after the combo box was filled.
                this.RefreshData();
                TLogHelper.LogInfo(this.luser.username, this.Name, this._TProject.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), this._TProject.isStartLog);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                this.RefreshData();
            }
            catch (Exception ex)
            {
                // The loading screen is closed before the error box so it does not cover the
                // message; finally closes it again, as it does on success.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void dgvUnShenHeDanJu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // F5 in the main grid reuses the toolbar refresh, loading screen included.
                this.tsbRefresh_Click(sender, e);
            }
        }

        private void dgvUnShenHeDanJu_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow can be null while the grid is rebound or emptied, and this event also
                // fires then.
                if (this.dgvUnShenHeDanJu.CurrentRow != null)
                {
                    this.UpdateDetailDGV(this.dgvUnShenHeDanJu.Rows[dgvUnShenHeDanJu.CurrentRow.Index].Cells[0].Value.ToString());
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// 审核选中的调拨单
        /// </summary>
        private void tsbShenHe_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvUnShenHeDanJu.Rows.Count <= 0)
                {
                    return;
                }
                string danjuNo = this.dgvUnShenHeDanJu.Rows[dgvUnShenHeDanJu.CurrentRow.Index].Cells[0].Value.ToString();
                // The header is read again from the database, so a document removed since the list
                // was loaded shows the "no document" tip instead of being approved.
                TBaseDiaoBoM bm = TBaseDiaoBoMManage.GetDiaoBoData(danjuNo);
                if (bm == null)
                {
                    TMsgBox.showMsg(TConst.HasNotDanJuTip);
                    return;
                }

                if (TMsgBox.showAskTip("您确认要审核该【调拨单】？") != DialogResult.Yes)
                {
                    return;
                }

                // 调出库房库存检查:第6列为库存,第7列为单据数量,与调拨单保存时相同
                TBaseDiaoBoManage bllBase = new TBaseDiaoBoManage();
                // Fetches stock rows for this document's goods in its source warehouse
                // (bm.BaseNo); no rows means approval stops.
                DataTable tmpdt = bllBase.GetOneCodeAllGoodKunCunNum(bm.Code, bm.BaseNo);
                if (tmpdt.Rows.Count == 0)
                {
                    TMsgBox.showMsg("没有获得商品库存,不能审核!");
                    return;
                }
                for (int i = 0; i < tmpdt.Rows.Count; i++)
                {
                    decimal kucunNum = decimal.Parse(tmpdt.Rows[i][6].ToString());
                    decimal danjuNum = decimal.Parse(tmpdt.Rows[i][7].ToString());
                    // For example, stock 5 in column 6 and document quantity -8 in column 7 sum to
                    // -3, which triggers the prompt.
                    if (danjuNum + kucunNum < 0)
                    {
                        if (TMsgBox.showAskTip("【" + tmpdt.Rows[i][0].ToString() + "】调出库房库存将为负数，确认要审核？") != DialogResult.Yes)
                        {
                            return;
                        }
                        // One confirmation covers every remaining line; the other rows are not
                        // checked after the first negative result.
                        break;
                    }
                }

                TLoadingHelper.ShowLoadingScreen();
                // Everything from here to CommitTransation succeeds or fails together; any
                // exception reaches the catch, which rolls back.
                TDBTransation.BeginTransation();

                // Lines are reread by document number, so the stock moves use the quantities
                // stored in the database, not the grid's values.
                DataTable t2 = bllBase.GetDiaoBoData(danjuNo);
                for (int i = 0; i < t2.Rows.Count; i++)
                {
                    string goodCode = t2.Rows[i]["GoodCode"].ToString();
                    decimal num = decimal.Parse(t2.Rows[i]["GoodNum"].ToString());
                    //减少调出库房商品数量
                    TBaseGoodNum.SetGoodNum(bm.BaseNo, goodCode, -num, this._TProject.ProjectCode);
                    TLogHelper.LogDanJuGood(luser.username, this.Name, this._TProject.ProjectCode, bm.BaseNo, danjuNo, goodCode, -num, TConst.LogActionNameShenHe, this._TProject.isStartLog);
                    //增加调入库房商品数量
                    TBaseGoodNum.SetGoodNum(bm.BaseNoTarget, goodCode, num, this._TProject.ProjectCode);
                    TLogHelper.LogDanJuGood(luser.username, this.Name, this._TProject.ProjectCode, bm.BaseNoTarget, danjuNo, goodCode, num, TConst.LogActionNameShenHe, this._TProject.isStartLog);

                    TBaseDiaoBo line = new TBaseDiaoBo();
                    line.Code = danjuNo;
                    line.GoodCode = goodCode;
                    line.IsOk = TConst.GoodIsOk;
                    // Each line is flagged as done individually, keyed by document number and
                    // goods code.
                    line.UpdateIsOkByCodeAndGoodCode();
                }

                TBaseDiaoBoM m = new TBaseDiaoBoM();
                m.ShenHeMark = TConst.ShenHeMARK;
                m.ShenHeUser = luser.username;
                m.ShenHeDate = TDate.getNowDateTime();
                // Approval and update share one timestamp and one user, so both audit fields
                // match.
                m.UpdateDate = m.ShenHeDate;
                m.UpdateUser = m.ShenHeUser;
                m.Code = danjuNo;
                m.UpdateShenHe();

                TLogHelper.LogDanJu(luser.username, this.Name, this._TProject.ProjectCode, bm.BaseNo, danjuNo, TConst.LogActionNameShenHe, this._TProject.isStartLog);
                // Commit comes before RefreshData so the reloaded list reflects the approval.
                TDBTransation.CommitTransation();

                this.RefreshData();
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 删除选中的未审核调拨单
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvUnShenHeDanJu.Rows.Count <= 0)
                {
                    return;
                }
                string danjuNo = this.dgvUnShenHeDanJu.Rows[dgvUnShenHeDanJu.CurrentRow.Index].Cells[0].Value.ToString();
                TBaseDiaoBoMManage bllM = new TBaseDiaoBoMManage();
                if (!bllM.Exists(danjuNo))
                {
                    TMsgBox.showMsg(TConst.HasNotDanJuTip);
                    return;
                }
                if (TMsgBox.showAskTip("您确认要删除该调拨单吗？") != DialogResult.Yes)
                {
                    return;
                }

                TLoadingHelper.ShowLoadingScreen();
                TDBTransation.BeginTransation();
                TBaseDiaoBoM del = new TBaseDiaoBoM();
                del.Code = danjuNo;
                // The return value is the number of header rows deleted; lines are deleted only
                // when it is above zero.
                int backVal = del.Delete();
                // The delete is logged whatever backVal is, against the warehouse selected in the
                // combo box.
                TLogHelper.LogDanJu(luser.username, this.Name, this._TProject.ProjectCode, this.selectCangKuCode, danjuNo, TConst.LogActionNameDelete, this._TProject.isStartLog);
                if (backVal > 0)
                {
                    TBaseDiaoBo bGood = new TBaseDiaoBo();
                    bGood.Code = danjuNo;
                    bGood.DeleteByCode();
                }
                TDBTransation.CommitTransation();
                if (backVal > 0)
                {
                    // Attachments are removed after the commit and only when the header row was
                    // actually deleted.
                    TAttachFileManage.DeleteByCode(danjuNo);
                }
                this.RefreshData();
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 显示/隐藏明细
        /// </summary>
        private void tsbDetail_Click(object sender, EventArgs e)
        {
            // Toggles the detail panel without reloading any data.
            this.splitContainer1.Panel2Collapsed = !this.splitContainer1.Panel2Collapsed;
        }
        #endregion
    }
}
