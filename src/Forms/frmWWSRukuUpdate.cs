/*
 * Edits one existing header-and-lines stock record, or its return variant, keyed by the code shown
 * in lblCode. The caller passes the record, the user and the project through SetInfo, SetUserInfo
 * and SetProjectInfo before showing the form, and Load fills the header fields and both grids from
 * them. The first grid holds product lines and the second raw-material lines. Add, edit, BOM and
 * auto-read actions open child dialogs or write rows directly, then reload the affected grid from
 * the database by record code. The isCanClose flag records whether header edits are unsaved, and
 * MustDeleteMark records that OK has already deleted the record; FormClosing reads both. Saving
 * updates the header and the dates on both line tables in one transaction, while an empty product
 * grid turns OK or closing into deletion of the record and its attachments.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JXC.Forms
{
    /// <summary>
    /// Call SetInfo, SetUserInfo and SetProjectInfo first, then ShowDialog. DialogResult is OK
    /// after a save, after a delete through OK, or after a save or delete made while closing.
    /// </summary>
    public class frmWWSRukuUpdate : Form
    {
        /// <summary>
        /// When false, UpdateWWRuKuGoodsDataForDGV drops the goods table columns at index 8 and 9
        /// (9 being the column summed into the total). The value is also forwarded to the product
        /// add and edit dialogs.
        /// </summary>
        private bool curUserHasOutPutPower = true;
        /// <summary>
        /// Shared settings instance. Load parses its colour strings as integer ARGB values, and it
        /// is passed to the toolstrip renderer and to the grid formatter.
        /// </summary>
        com.PelraVo.Common.TConfigFile config = com.PelraVo.Common.TConfigFile.Instance;
        /// <summary>
        /// Warehouse codes filled by FillCangKuComboBox in the same order as the cmbCangku items,
        /// so the code of the chosen warehouse is cangkuInfoList[cmbCangku.SelectedIndex]. With no
        /// selection the index is -1, the ArrayList indexer throws, and the calling handler's catch
        /// reports it.
        /// </summary>
        ArrayList cangkuInfoList = new ArrayList();
        ArrayList extraInfoList = new ArrayList();
        /// <summary>
        /// True when there are no unsaved header edits. The date, number, warehouse, memo, total
        /// and handler change events clear it; Load, a save and the delete paths set it.
        /// FormClosing offers to save only when it is false and the goods grid has rows.
        /// </summary>
        private bool isCanClose = false;
        /// <summary>
        /// Record being edited. It must be set through SetInfo before Load runs, because Load reads
        /// its fields. Its return mark chooses the receipt or return titles and is copied into the
        /// header objects built for saving and for the child dialogs.
        /// </summary>
        private JXC.Models.TWTIn curInData;
        /// <summary>
        /// Starts as an empty instance until SetUserInfo replaces it. Its username is written as
        /// the update user and into every operation log entry.
        /// </summary>
        JXC.Models.TUser curUserData = new JXC.Models.TUser();
        /// <summary>
        /// Starts as an empty instance until SetProjectInfo replaces it. Its ProjectCode scopes the
        /// combo fills, saves and BOM lookups.
        /// </summary>
        JXC.Models.TProject curProjectData = new JXC.Models.TProject();
        ///<summary>
        ///是否要删除
        ///</summary>
        private bool MustDeleteMark = false;
        /// <summary>
        /// Cursor position inside panelMemo when the left button went down. Together with isDowned
        /// it drives the drag in panelMemo_MouseMove.
        /// </summary>
        private System.Drawing.Point point_down;
        private bool isDowned = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmWWSRukuUpdate()
        {
            // Must run before the renderer is assigned, because toolStripSrc is created inside
            // InitializeComponent.
            InitializeComponent();

            //加载自定义的工具栏
            toolStripSrc.Renderer = new ZenraTor.ToolStripColorRenderer(toolStripSrc, config);
        }


        /// <summary>
        /// 设置当前窗体
        /// </summary>
        /// <param name="_tr"></param>
        public void SetInfo(JXC.Models.TWTIn _tr)
        {
            // Only stores the reference and nothing reads it until Load, so it has to be called
            // before Show or ShowDialog.
            curInData = _tr;
        }


        /// <summary>
        /// Replaces the default empty user and is forwarded to every child dialog opened from this
        /// form.
        /// </summary>
        public void SetUserInfo(JXC.Models.TUser user)
        {
            curUserData = user;
        }


        /// <summary>
        /// Replaces the default empty project. Its isStartLog value is passed to each LogDanJu
        /// call, and the whole object is forwarded to the child dialogs.
        /// </summary>
        public void SetProjectInfo(JXC.Models.TProject _tp)
        {
            curProjectData = _tp;
        }


        /// <summary>
        /// 加载原材料入库数据
        /// </summary>
        /// <param name="a"></param>
        private void UpdateWWRuKuSrcGoodsDataForDGV(string a)
        {
            try
            {
                // Binds the raw-material lines of the given record code to dgvSrcGoods. The
                // rethrow hands any failure to the calling handler, whose catch shows and logs it.
                JXC.Models.TWTInGoodSrcManage tbgb = new JXC.Models.TWTInGoodSrcManage();
                DataTable dtInfo = tbgb.GetWTInSrcGoodDataByCodeForDGV(a, false);
                // Replacing DataSource resets the current row, so callers that care about the
                // selection record its index before the call and reselect it afterwards.
                dgvSrcGoods.DataSource = dtInfo;

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 加载入库数据
        /// </summary>
        /// <param name="a"></param>
        private void UpdateWWRuKuGoodsDataForDGV(string a)
        {
            try
            {
                // Reloads the product lines for a record code, recomputes the total into
                // numZongJia and binds the table to dgvGoods.
                JXC.Models.TWTInGoodManage tbgb = new JXC.Models.TWTInGoodManage();
                DataTable dtInfo = tbgb.GetWTInGoodDataByCodeForDGV(a, false);

                // Column 9 of every row is parsed and summed; for example, two rows holding 12.50
                // and 7.25 give 19.75. An empty or non-numeric cell makes decimal.Parse throw, and
                // the whole reload fails.
                decimal total = 0;
                for (int i = 0; i < dtInfo.Rows.Count; i++)
                {
                    total = total + decimal.Parse(dtInfo.Rows[i][9].ToString());
                }

                // The value must lie inside the range set in Load, because NumericUpDown throws
                // outside Minimum and Maximum. Setting it fires numZongJia_ValueChanged, which
                // clears isCanClose.
                numZongJia.Value = total;

                if (!curUserHasOutPutPower)
                {
                    // Removing index 8 twice drops the original columns 8 and 9, since after the
                    // first call column 9 shifts into position 8. The total was summed beforehand,
                    // so it still includes the removed column.
                    dtInfo.Columns.RemoveAt(8);
                    dtInfo.Columns.RemoveAt(8);
                }
                // Binding raises DataBindingComplete, which resizes the columns to fit.
                dgvGoods.DataSource = dtInfo;

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Adds one extended window style bit to the base creation parameters. OR-ing keeps every
        /// style the base class already set, and the change takes effect when the window handle is
        /// created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// 窗体加载，加载所有数据
        /// </summary>
        private void frmWWSRukuUpdate_Load(object sender, EventArgs e)
        {
            try
            {
                // Applies the shared form settings, then the theme colours, which are stored as
                // integer strings. A non-numeric setting makes int.Parse throw, and the catch
                // below closes the form.
                com.PelraVo.Common.TFormUtil.SetFormSetting(this, config);

                Color bgColor = Color.FromArgb(int.Parse(config.HomeBgColor));
                Color.FromArgb(int.Parse(config.HomeForeColor));
                Color tabBgColor = Color.FromArgb(int.Parse(config.NavBackColor));
                tabControlGoods.BackColor = bgColor;
                tabControlGoods.TabBackNormalColor = tabBgColor;
                tabControlGoods.TabTextNormalColor = Color.FromArgb(int.Parse(config.NavForeColor));
                tabControlGoods.TabBackSelectedColor = Color.FromArgb(int.Parse(config.NavSelectedBackColor));
                tabControlGoods.TabTextSelectedColor = Color.FromArgb(int.Parse(config.NavSelectedForeColor));
                tabControlGoods.TabPageBorderColor = bgColor;
                tabPageGoods.BackColor = bgColor;
                tabPageSrcGoods.BackColor = bgColor;


                dtpDate.BgColor = Color.FromArgb(int.Parse(config.InputBgColor));
                dtpDate.FColor = Color.FromArgb(int.Parse(config.HomeForeColor));

                //设置键盘事件
                btnClose.Visible = true;
                // Escape triggers btnClose, which only calls Close, so it goes through FormClosing
                // like any other close.
                this.CancelButton = this.btnClose;

                // The range must be widened before the goods grid is loaded at the end of Load.
                // With the NumericUpDown default of 0 to 100, any larger or negative total would
                // throw when assigned.
                numZongJia.Maximum = 100000000;
                numZongJia.Minimum = -100000000;

                // Window title for the normal receipt case; the return branch below replaces it.
                this.Text = com.PelraVo.Common.TConst.ProgramName + "—无档案入库—修改";
                this.AcceptButton = this.btnOK;
                lblTitle.Text = "无档案入库单";
                //判断是正常入库还是退货入库
                if (curInData.rTuihuoMark == com.PelraVo.Common.TConst.TuihuoMark)
                {
                    // Return records get the red marker and the outbound titles, and adding BOM
                    // products is disabled for them.
                    lblTuihuo.Text = "【退】";
                    lblTitle.Text = "无档案出库单";
                    txtMemo.Text = "退货备注";
                    this.Text = com.PelraVo.Common.TConst.ProgramName + "—无档案出库—修改";
                    btnAddBomGood.Enabled = false;
                }
                com.PelraVo.Common.TFormUtil.FormatDataGridView(dgvGoods, config, true);
                com.PelraVo.Common.TFormUtil.FormatDataGridView(dgvSrcGoods, config, true);

                // Every later load, save, delete and log call reads the record code back from
                // lblCode.Text.
                lblCode.Text = curInData.rCode;
                lblCode.ForeColor = Color.Red;
                com.PelraVo.Common.TFormUtil.FillJingBanRenComboBox(cmbJingBanRen, curProjectData.ProjectCode);
                // Passing the list by ref lets the helper fill cangkuInfoList in the same order as
                // the combo items.
                com.PelraVo.Common.TFormUtil.FillCangKuComboBox(cmbCangku, ref cangkuInfoList, curProjectData.ProjectCode);

                // DateTime.Parse throws on a malformed stored date, which sends Load to its catch
                // and closes the form.
                dtpDate.Value = DateTime.Parse(curInData.rDate);
                txtDanhao.Text = curInData.rDanhao;
                txtMemo.Text = curInData.rMemo;
                txtSupplyName.Text = curInData.SupplyName;
                txtSupplyNo.Text = curInData.rSupplyNo;
                cmbJingBanRen.Text = curInData.jingbanren;
                // Assigning Text selects the combo entry with that name, which sets the
                // SelectedIndex used to look up cangkuInfoList.
                cmbCangku.Text = curInData.BaseName;
                // The supplier can be changed only after all product lines are removed, because
                // btnAddGood and btnDeleteGood re-enable the button only when the goods grid
                // becomes empty.
                btnSelectSupply.Enabled = false;

                // Both grids load after the header fields. This call also sets numZongJia from the
                // product lines.
                UpdateWWRuKuGoodsDataForDGV(lblCode.Text);
                UpdateWWRuKuSrcGoodsDataForDGV(lblCode.Text);
                // Set last because filling the date, text boxes, combos and total above fires the
                // change handlers that clear the flag. Set any earlier, an unchanged form would
                // ask to save on close.
                isCanClose = true;
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog mylog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = lblCode.Text + ex.Message
                };
                mylog.ErrorLog();
                // The FormClosing handler is detached before closing. Otherwise a half-loaded
                // form, whose goods grid is still empty, would offer to delete the record or ask
                // to save.
                this.FormClosing -= new System.Windows.Forms.FormClosingEventHandler(this.frmWWSRukuUpdate_FormClosing);
                this.Close();
            }
        }

        /// <summary>
        /// 增加入库商品
        /// </summary>
        private void btnAddGood_Click(object sender, EventArgs e)
        {
            try
            {
                // Adding products needs at least one warehouse and a supplier number. The number
                // sits in the hidden txtSupplyNo and comes from the record or from the supplier
                // picker.
                if ((cmbCangku.Items.Count > 0) && txtSupplyNo.Text != "")
                {
                    frmWWSRukuAdd frmWWS = new frmWWSRukuAdd
                    {
                        ShowInTaskbar = false
                    };
                    // Snapshot of the current header fields for the add dialog. It carries the
                    // record code, so the dialog's lines belong to this record.
                    JXC.Models.TWTIn rukuData = new JXC.Models.TWTIn();
                    rukuData.rTuihuoMark = curInData.rTuihuoMark;
                    rukuData.rCode = lblCode.Text.Trim();
                    rukuData.SupplyName = txtSupplyName.Text;
                    rukuData.rSupplyNo = txtSupplyNo.Text;
                    rukuData.rBaseNo = cangkuInfoList[cmbCangku.SelectedIndex].ToString();
                    // Dates are passed as yyyy-MM-dd HH:mm:ss strings, the same format every save
                    // in this form uses.
                    rukuData.rDate = dtpDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    string rBaseName = cmbCangku.Text;
                    frmWWS.SetProjectInfo(curProjectData);
                    frmWWS.setInfo(rukuData, rBaseName, curUserHasOutPutPower);
                    frmWWS.SetUserInfo(curUserData);
                    if (frmWWS.ShowDialog() == DialogResult.OK)
                    {
                        // Reloading from the database is how the form sees what the dialog added.
                        UpdateWWRuKuGoodsDataForDGV(rukuData.rCode);
                        if (dgvGoods.Rows.Count > 0)
                        {
                            // While product lines exist, the warehouse and supplier stay locked so
                            // the lines and the header keep the same warehouse. When none are left
                            // they are unlocked again and the form counts as clean.
                            isCanClose = false;
                            cmbCangku.Enabled = false; btnSelectSupply.Enabled = false;
                        }
                        else
                        {
                            isCanClose = true;
                            dtpDate.Enabled = true; cmbCangku.Enabled = true; btnSelectSupply.Enabled = true;
                        }
                    }
                }
                else
                {
                    com.PelraVo.Common.TMsgBox.showMsg("请先添加供应商或者仓库信息");
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog mylog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                mylog.ErrorLog();
            }
        }

        /// <summary>
        /// 确认修改所有商品
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // A non-empty goods grid means save; an empty one turns OK into a request to
                // delete the whole record.
                if (dgvGoods.Rows.Count > 0)
                {
                    //判断数据合法性
                    if (dgvSrcGoods.Rows.Count <= 0)
                    {
                        // Saving requires at least one raw-material line, a date accepted by
                        // InputDateIsOk for this project, and a chosen handler. Each failed check
                        // shows a message and leaves the form open.
                        com.PelraVo.Common.TMsgBox.showMsg("请添加供应商商品信息");
                        return;
                    }
                    if (!com.PelraVo.Common.TFormUtil.InputDateIsOk(dtpDate.Value, curProjectData))
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("日期不在金蝶账期内，请联系管理员开启！");
                        return;
                    }
                    if (cmbJingBanRen.Text == "")
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("请选择经办人");
                        return;
                    }
                    JXC.Models.TWTIn mData = new JXC.Models.TWTIn();
                    mData.rCode = lblCode.Text;
                    // Free-text fields pass through ReplaceSQLSpecialChar before being stored.
                    mData.rDanhao = com.PelraVo.TUtil.ReplaceSQLSpecialChar(txtDanhao.Text.Trim());
                    mData.rDate = dtpDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    mData.rMemo = com.PelraVo.TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                    mData.rUpdateUser = curUserData.username;
                    mData.jingbanren = cmbJingBanRen.Text;
                    mData.rSupplyNo = txtSupplyNo.Text;
                    mData.rBaseNo = cangkuInfoList[cmbCangku.SelectedIndex].ToString();
                    mData.rTuihuoMark = curInData.rTuihuoMark;
                    mData.rIsCaigou = com.PelraVo.Common.TConst.isWW;
                    mData.rUpdateDate = com.PelraVo.TDate.getNowDateTime();
                    mData.rUpdateUser = curUserData.username;
                    // The total comes from the read-only numZongJia, which
                    // UpdateWWRuKuGoodsDataForDGV computed from the product lines.
                    mData.rZongJia = numZongJia.Value;
                    mData.Rate = 1;
                    mData.ProjectCode = curProjectData.ProjectCode;
                    // The loading screen is closed in finally whatever the outcome.
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    // The header update, the log entry and the date updates of both line tables
                    // run in one transaction. Any exception reaches the catch, which rolls it
                    // back.
                    JXC.Models.TDBTransation.BeginTransation();
                    mData.Update();
                    com.PelraVo.Common.TLogHelper.LogDanJu(curUserData.username, Name, curProjectData.ProjectCode, cangkuInfoList[cmbCangku.SelectedIndex].ToString(), lblCode.Text, com.PelraVo.Common.TConst.LogActionNameUpdate, curProjectData.isStartLog);
                    JXC.Models.TWTInGood goodManage = new JXC.Models.TWTInGood();
                    // The product lines and then the raw-material lines of this code take the new
                    // header date, so lines and header still agree after a date change.
                    goodManage.rgCode = mData.rCode;
                    goodManage.rgGoodDate = mData.rDate;
                    goodManage.UpdateInputDate();

                    JXC.Models.TWTInGoodSrc goodManage2 = new JXC.Models.TWTInGoodSrc();
                    goodManage2.rgCode = lblCode.Text;
                    goodManage2.rgGoodDate = dtpDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    goodManage2.UpdateInputDate();
                    JXC.Models.TDBTransation.CommitTransation();

                    // Marking the form clean before Close stops FormClosing from asking to save a
                    // second time.
                    isCanClose = true;
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    // Reached only when no product lines are left; No leaves the form open with
                    // nothing changed.
                    DialogResult dResult = com.PelraVo.Common.TMsgBox.showAskTip("你确定要删除此次入库记录吗？");
                    if (dResult == DialogResult.Yes)
                    {
                        // Deletes the header and the raw-material lines in one transaction and
                        // logs the delete. Attachments are removed after the commit, outside the
                        // transaction.
                        JXC.Models.TDBTransation.BeginTransation();
                        JXC.Models.TWTIn modelData = new JXC.Models.TWTIn();
                        JXC.Models.TWTInGoodSrc srcData = new JXC.Models.TWTInGoodSrc();
                        modelData.rCode = lblCode.Text;
                        modelData.Delete();
                        srcData.rgCode = lblCode.Text;
                        srcData.DeleteByCode();
                        com.PelraVo.Common.TLogHelper.LogDanJu(curUserData.username, Name, curProjectData.ProjectCode, cangkuInfoList[cmbCangku.SelectedIndex].ToString(), lblCode.Text, com.PelraVo.Common.TConst.LogActionNameDelete, curProjectData.isStartLog);
                        JXC.Models.TDBTransation.CommitTransation();
                        //删除附件
                        JXC.Models.TAttachFileManage.DeleteByCode(lblCode.Text);
                        // MustDeleteMark tells FormClosing the record is already gone, so its
                        // empty-grid prompt is skipped.
                        isCanClose = true; MustDeleteMark = true;
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Rolls back the open transaction. The loading screen is closed here and again in
                // finally.
                JXC.Models.TDBTransation.RollBackTransation();
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog mylog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                mylog.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 放弃修改商品，关闭窗体
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Goes through FormClosing, which decides whether to prompt.
            this.Close();
        }

        /// <summary>
        /// 未添加商品，关闭时询问，此时订单要删除
        /// </summary>
        private void frmWWSRukuUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                //单据中没有数据
                if (dgvGoods.Rows.Count <= 0 && !MustDeleteMark)
                {
                    // With no product lines, unless OK has just deleted the record, closing asks
                    // whether to discard. Yes deletes the record the same way btnOK_Click does and
                    // lets the form close; No cancels the close.
                    DialogResult dResult = com.PelraVo.Common.TMsgBox.showAskTip("主单中没有商品，你确定放弃此次编辑吗？");
                    if (dResult == DialogResult.Yes)
                    {
                        JXC.Models.TDBTransation.BeginTransation();
                        JXC.Models.TWTIn modelData = new JXC.Models.TWTIn();
                        JXC.Models.TWTInGoodSrc srcData = new JXC.Models.TWTInGoodSrc();
                        modelData.rCode = lblCode.Text;
                        modelData.Delete();
                        srcData.rgCode = lblCode.Text;
                        srcData.DeleteByCode();
                        // The warehouse code is read from the combo here too, so a missing
                        // selection throws into the outer catch, which cancels the close.
                        com.PelraVo.Common.TLogHelper.LogDanJu(curUserData.username, Name, curProjectData.ProjectCode, cangkuInfoList[cmbCangku.SelectedIndex].ToString(), lblCode.Text, com.PelraVo.Common.TConst.LogActionNameDelete, curProjectData.isStartLog);
                        JXC.Models.TDBTransation.CommitTransation();
                        //删除附件
                        JXC.Models.TAttachFileManage.DeleteByCode(lblCode.Text);
                        isCanClose = true;
                        DialogResult = DialogResult.OK;
                        e.Cancel = false;
                        return;
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                // This stage is reached only when the goods grid has rows or MustDeleteMark is
                // set, because the first stage returns in every other case.
                try
                {
                    //单据的修改以及赋值问题
                    if (dgvGoods.Rows.Count > 0 && !isCanClose)
                    {
                        // Yes saves using the same checks as btnOK_Click, No closes without
                        // saving, and Cancel keeps the form open.
                        DialogResult dResult = com.PelraVo.Common.TMsgBox.showAskYesNoCancelTip("单据被修改了还未保存，你确定要保存该单据吗？");
                        if (dResult == DialogResult.Yes)//保存
                        {
                            #region 保存操作
                            if (dgvGoods.Rows.Count > 0)
                            {
                                if (dgvSrcGoods.Rows.Count <= 0)
                                {
                                    com.PelraVo.Common.TMsgBox.showMsg("请添加供应商商品信息");
                                    // A failed check cancels the close so the user can correct the
                                    // form.
                                    e.Cancel = true;
                                    return;
                                }
                                if (!com.PelraVo.Common.TFormUtil.InputDateIsOk(dtpDate.Value, curProjectData))
                                {
                                    com.PelraVo.Common.TMsgBox.showMsg("日期不在金蝶账期内，请联系管理员开启！");
                                    e.Cancel = true;
                                    return;
                                }
                                if (cmbJingBanRen.Text == "")
                                {
                                    com.PelraVo.Common.TMsgBox.showMsg("请选择经办人");
                                    e.Cancel = true;
                                    return;
                                }
                                JXC.Models.TWTIn mData = new JXC.Models.TWTIn();
                                mData.rCode = lblCode.Text;
                                mData.rDanhao = com.PelraVo.TUtil.ReplaceSQLSpecialChar(txtDanhao.Text.Trim());
                                mData.rDate = dtpDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                                mData.rMemo = com.PelraVo.TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                                mData.rUpdateUser = curUserData.username;
                                mData.jingbanren = cmbJingBanRen.Text;
                                mData.rSupplyNo = txtSupplyNo.Text;
                                mData.rBaseNo = cangkuInfoList[cmbCangku.SelectedIndex].ToString();
                                mData.rTuihuoMark = curInData.rTuihuoMark;
                                mData.rIsCaigou = com.PelraVo.Common.TConst.isWW;
                                mData.rUpdateDate = com.PelraVo.TDate.getNowDateTime();
                                mData.rUpdateUser = curUserData.username;
                                mData.rZongJia = numZongJia.Value;
                                mData.ProjectCode = curProjectData.ProjectCode;
                                mData.Rate = 1;
                                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                                // Same transaction as in btnOK_Click: header update, log entry,
                                // then the dates of both line tables.
                                JXC.Models.TDBTransation.BeginTransation();
                                mData.Update();
                                com.PelraVo.Common.TLogHelper.LogDanJu(curUserData.username, Name, curProjectData.ProjectCode, cangkuInfoList[cmbCangku.SelectedIndex].ToString(), lblCode.Text, com.PelraVo.Common.TConst.LogActionNameUpdate, curProjectData.isStartLog);
                                JXC.Models.TWTInGood goodManage = new JXC.Models.TWTInGood();
                                goodManage.rgCode = mData.rCode;
                                goodManage.rgGoodDate = mData.rDate;
                                goodManage.UpdateInputDate();
                                //处理原材料数量

                                JXC.Models.TWTInGoodSrc srcData = new JXC.Models.TWTInGoodSrc(); srcData.rgCode = lblCode.Text;
                                srcData.rgGoodDate = mData.rDate;
                                srcData.UpdateInputDate();
                                JXC.Models.TDBTransation.CommitTransation();

                                // After a successful save the form closes with OK.
                                isCanClose = true;
                                DialogResult = DialogResult.OK;
                                e.Cancel = false;
                            }
                            #endregion
                        }
                        else if (dResult == DialogResult.No)
                        {
                            // Only the header field values are dropped. The lines were reloaded
                            // from the database after each dialog, so nothing here undoes them.
                            e.Cancel = false;
                            isCanClose = true;
                        }
                        else
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    // Runs on an empty grid only when MustDeleteMark is set, since the first stage
                    // returns otherwise.
                    if (dgvGoods.Rows.Count <= 0)
                    {
                        JXC.Models.TAttachFileManage.DeleteByCode(lblCode.Text);
                    }
                }
                catch (Exception ex)
                {
                    // A failure during the save rolls back, reports and logs the error, and
                    // cancels the close so the form stays open.
                    JXC.Models.TDBTransation.RollBackTransation();
                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                    com.PelraVo.Common.TMsgBox.showError(ex.Message);
                    com.PelraVo.Common.TLog mylog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                    {
                        PageName = this.Text,
                        Message = lblCode.Text + ex.Message
                    };
                    mylog.ErrorLog();
                    e.Cancel = true;
                }
                finally
                {
                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                }
            }
            catch (Exception ex)
            {
                // Catches failures in the first stage, such as the delete, with the same rollback
                // and cancelled close.
                JXC.Models.TDBTransation.RollBackTransation();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog mylog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                mylog.ErrorLog();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 调整dgv显示长度
        /// </summary>
        private void dgvGoods_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each column is sized to its content and the widths are summed. If the sum is wider
            // than the grid, for example 300 + 400 + 600 = 1300 against 1184, columns keep their
            // content width and the grid scrolls; otherwise Fill stretches them across the grid.
            int iTotalWidth = 0;                                //求算所有的列表宽度值           
            for (int i = 0; i < dgvGoods.Columns.Count; i++)
            {
                dgvGoods.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                iTotalWidth += dgvGoods.Columns[i].Width;    //求出所有的列宽总和           
            }
            if (iTotalWidth > dgvGoods.Size.Width)
            {
                dgvGoods.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvGoods.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;      //都不是以上情况则填满表单            
            }
        }

        /// <summary>
        /// 删除多行供应商商品
        /// </summary>
        private void btnDeleteGood_Click(object sender, EventArgs e)
        {
            // Deletes every selected product line in one transaction, reloads the grid, then
            // restores a nearby selection.
            if (dgvGoods.Rows.Count > 0)
            {
                DialogResult dr = com.PelraVo.Common.TMsgBox.showAskTip("你确定要删除选定的记录吗？");
                if (dr == DialogResult.Yes)
                {
                    try
                    {
                        // Read before the delete. CurrentRow is null when no cell is current,
                        // which throws here and is reported by the catch.
                        int rowId = dgvGoods.CurrentRow.Index;//记录当前行号
                        JXC.Models.TDBTransation.BeginTransation();
                        for (int i = 0; i < dgvGoods.SelectedRows.Count; i++)
                        {
                            JXC.Models.TWTInGood zbData = new JXC.Models.TWTInGood();
                            //获取guid
                            zbData.rgGuid = com.PelraVo.Common.TFormUtil.GetDGVRowLastColumnValue(i, dgvGoods, dgvGoods.SelectedRows);
                            // Each selected row's guid comes from the helper, given the loop index
                            // and the SelectedRows collection.
                            zbData.Delete();
                        }
                        JXC.Models.TDBTransation.CommitTransation();
                        UpdateWWRuKuGoodsDataForDGV(lblCode.Text);

                        if (dgvGoods.Rows.Count > 0)
                        {
                            // If the old index still exists it is reselected. Otherwise it steps
                            // back one and is clamped: with 5 rows and the last one (index 4)
                            // current, deleting rows 2 to 4 leaves 2 rows, so 4 becomes 3 and is
                            // clamped to 1.
                            if (rowId >= 0 && rowId < dgvGoods.Rows.Count)
                            {
                                dgvGoods.Rows[rowId].Selected = true;
                                dgvGoods.CurrentCell = dgvGoods.Rows[rowId].Cells[0];
                            }
                            else
                            {
                                rowId = rowId - 1;
                                if (rowId < 0)
                                {
                                    rowId = 0;
                                }
                                if (rowId >= dgvGoods.Rows.Count)
                                {
                                    rowId = dgvGoods.Rows.Count - 1;
                                }
                                dgvGoods.Rows[rowId].Selected = true;
                                dgvGoods.CurrentCell = dgvGoods.Rows[rowId].Cells[0];
                            }
                            isCanClose = false;
                        }
                        else
                        {
                            // An empty grid unlocks date, warehouse and supplier and marks the
                            // form clean, so FormClosing will then offer to delete the record.
                            dtpDate.Enabled = true;
                            isCanClose = true; cmbCangku.Enabled = true; btnSelectSupply.Enabled = true;
                        }

                    }
                    catch (Exception ex)
                    {
                        JXC.Models.TDBTransation.RollBackTransation();
                        com.PelraVo.Common.TMsgBox.showError(ex.Message);

                        com.PelraVo.Common.TLog mylog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                        {
                            PageName = this.Text,
                            Message = lblCode.Text + ex.Message
                        };
                        mylog.ErrorLog();
                    }
                }
            }
        }

        /// <summary>
        /// 修改供应商商品
        /// </summary>
        private void btnEditGood_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGoods.Rows.Count > 0)
                {
                    // Header snapshot for the edit dialog, with the audit fields cleared and the
                    // unaudited mark set.
                    JXC.Models.TWTIn rkinfo = new JXC.Models.TWTIn();
                    rkinfo.rCode = lblCode.Text;
                    rkinfo.rDanhao = "";

                    string thisDate = dtpDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    rkinfo.rDate = thisDate;
                    rkinfo.rMemo = com.PelraVo.TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                    rkinfo.rShenHeDate = "";
                    rkinfo.rShenHeMark = com.PelraVo.Common.TConst.UnShenHeMark;
                    rkinfo.rShenHeUser = "";
                    rkinfo.rUpdateUser = curUserData.username;
                    rkinfo.SupplyName = txtSupplyName.Text;
                    rkinfo.rSupplyNo = txtSupplyNo.Text;
                    rkinfo.rBaseNo = cangkuInfoList[cmbCangku.SelectedIndex].ToString();
                    rkinfo.rTuihuoMark = curInData.rTuihuoMark;
                    rkinfo.rIsCaigou = com.PelraVo.Common.TConst.NotCaigou;
                    rkinfo.rUpdateDate = com.PelraVo.TDate.getNowDateTime();
                    rkinfo.rUpdateUser = curUserData.username;

                    JXC.Models.TWTInGood rkgoodinfo = new JXC.Models.TWTInGood();
                    // The current row's guid is used to fetch the line again with the selected
                    // warehouse code. A null result means the line changed or was removed since
                    // the grid was loaded.
                    rkgoodinfo.rgGuid = com.PelraVo.Common.TFormUtil.GetDGVRowLastColumnValue(dgvGoods.CurrentRow.Index, dgvGoods);
                    rkgoodinfo = JXC.Models.TWTInGoodManage.GetWTInGoodByID(rkgoodinfo.rgGuid, cangkuInfoList[cmbCangku.SelectedIndex].ToString());
                    if (rkgoodinfo == null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("选定行已处理或状态发生变化，请重新读取后操作");
                        return;
                    }
                    // Index kept so the same row can be reselected after the reload, if it still
                    // exists.
                    int rowId = dgvGoods.CurrentRow.Index;//记录当前行号
                    rkgoodinfo.ProjectCode = curProjectData.ProjectCode;
                    frmWWSRukuAddNum frmwwsruku = new frmWWSRukuAddNum
                    {
                        ShowInTaskbar = false
                    };
                    frmwwsruku.SetProjectInfo(curProjectData);
                    frmwwsruku.SetInfo(rkinfo, rkgoodinfo, false, curUserHasOutPutPower);
                    frmwwsruku.SetUserInfo(curUserData);
                    if (frmwwsruku.ShowDialog() == DialogResult.OK)
                    {
                        // The grid is reloaded from the database, which also recomputes the total.
                        UpdateWWRuKuGoodsDataForDGV(lblCode.Text);

                        if (rowId >= 0 && rowId < dgvGoods.Rows.Count)
                        {
                            dgvGoods.Rows[rowId].Selected = true;
                            dgvGoods.CurrentCell = dgvGoods.Rows[rowId].Cells[0];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog mylog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                mylog.ErrorLog();
            }
        }

        private void dgvGoods_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click anywhere on the grid opens the edit dialog for the current row.
            btnEditGood_Click(sender, e);
        }

        private void AppendMemo(string a)
        {
            // Receives text from the BOM dialogs through TransfEvent and appends it to the memo.
            // Empty text is ignored; a non-empty append fires txtMemo_TextChanged and marks the
            // form as changed.
            if (a != "")
            {
                txtMemo.Text = txtMemo.Text + a;
            }
        }

        /// <summary>
        /// 采购入库附件添加
        /// </summary>
        private void btnAddBomGood_Click(object sender, EventArgs e)
        {
            try
            {
                // Same warehouse and supplier precondition as btnAddGood. The dialog receives the
                // production add type, the record code, the date and the warehouse code.
                if ((cmbCangku.Items.Count > 0) && txtSupplyNo.Text != "")
                {
                    frmGoodsBomAttachAdd fs = new frmGoodsBomAttachAdd();
                    fs.SetProjectInfo(curProjectData);
                    fs.SetUserInfo(curUserData);
                    fs.ShowInTaskbar = false;
                    fs.TransfEvent += new frmGoodsBomAttachAdd.TransfDelegate(AppendMemo);
                    string now = dtpDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    fs.setInfo(JXC.Models.TDataAddType.Shengchan, lblCode.Text, now, cangkuInfoList[cmbCangku.SelectedIndex].ToString(), false);
                    if (fs.ShowDialog() == DialogResult.OK)
                    {
                        UpdateWWRuKuGoodsDataForDGV(lblCode.Text);
                        if (dgvGoods.Rows.Count > 0)
                        {
                            // The warehouse is locked while product lines exist and unlocked once
                            // they are gone; the supplier button is not changed here.
                            isCanClose = false;
                            cmbCangku.Enabled = false;
                        }
                        else
                        {
                            isCanClose = true;
                            dtpDate.Enabled = true;
                            cmbCangku.Enabled = true;
                        }
                    }
                }
                else
                {
                    com.PelraVo.Common.TMsgBox.showMsg("请先添加供应商或者仓库信息");
                }
            }
            catch (Exception ex)
            {

                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog mylog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                mylog.ErrorLog();
            }
        }

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            // Like the other change handlers below, this only marks the form as having unsaved
            // edits. The assignments made during Load trigger them too, which is why Load sets
            // isCanClose back to true at its end.
            isCanClose = false;
        }

        private void txtDanhao_TextChanged(object sender, EventArgs e)
        {
            isCanClose = false;
        }

        private void cmbCangku_SelectedIndexChanged(object sender, EventArgs e)
        {
            isCanClose = false;
        }

        private void txtMemo_TextChanged(object sender, EventArgs e)
        {
            isCanClose = false;
        }

        private void numZongJia_ValueChanged(object sender, EventArgs e)
        {
            isCanClose = false;
        }

        private void cmbJingBanRen_SelectedIndexChanged(object sender, EventArgs e)
        {
            isCanClose = false;
        }

        private void dgvGoods_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Writes the 1-based row number into the row header, so row index 0 shows 1. It
                // runs on every row state change, such as selection.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog mylog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                mylog.ErrorLog();
            }
        }

        private void btnColumnMode_Click(object sender, EventArgs e)
        {
            // With tag "0" the next click forces displayed-cells sizing on both grids and stores
            // "1"; with "1" it forces fill and stores "0". The designer starts the tag at "0".
            if (btnColumnMode.Tag.ToString() == "0")
            {
                com.PelraVo.Common.TFormUtil.ForceDGVColumDisplayedCells(dgvGoods);
                com.PelraVo.Common.TFormUtil.ForceDGVColumDisplayedCells(dgvSrcGoods);
                btnColumnMode.Tag = "1";
            }
            else
            {
                com.PelraVo.Common.TFormUtil.ForceDGVColumFill(dgvGoods);
                com.PelraVo.Common.TFormUtil.ForceDGVColumFill(dgvSrcGoods);
                btnColumnMode.Tag = "0";
            }
        }

        private void btnMemo_Click(object sender, EventArgs e)
        {
            // Shows or hides the floating memo editor; picMemoClose also hides it.
            if (panelMemo.Visible == true)
            {
                panelMemo.Visible = false;
            }
            else
            {
                panelMemo.Visible = true;
            }
        }

        private void panelMemo_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The position is in panel coordinates.
                isDowned = true;
                point_down = new System.Drawing.Point(e.X, e.Y);
            }
        }

        private void panelMemo_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDowned = false;
            }
        }

        private void panelMemo_MouseMove(object sender, MouseEventArgs e)
        {
            if (isDowned == true)
            {
                // e.X and e.Y are relative to the panel, which moves with the mouse, so the offset
                // from the grab point is the distance still to move. Grabbing at (10,5) and moving
                // to (14,8) shifts the panel by (4,3), after which the cursor is again at (10,5)
                // inside the panel.
                int x_move = e.X - point_down.X;
                int y_move = e.Y - point_down.Y;

                Control ctr = (Control)sender;
                ctr.Location = new System.Drawing.Point(ctr.Location.X + x_move, ctr.Location.Y + y_move);
            }
        }

        private void picMemoClose_Click(object sender, EventArgs e)
        {
            panelMemo.Visible = false;
        }

        private void btnAttachView_Click(object sender, EventArgs e)
        {
            try
            {
                // The attachment viewer opens only when both the server flag and the file-database
                // flag are set; otherwise a message is shown.
                if (com.PelraVo.Common.TConst.IsServer && com.PelraVo.Common.TConst.isSupportFileDB)
                {
                    frmDanJuAttachView fd = new frmDanJuAttachView
                    {
                        ShowInTaskbar = false
                    };
                    fd.SetProjectInfo(curProjectData);
                    fd.SetUserInfo(curUserData);
                    fd.setInfo(lblCode.Text, JXC.Models.TDanJuType.Ruku);
                    fd.ShowDialog();
                }
                else
                {
                    com.PelraVo.Common.TMsgBox.showMsg("当服务端开启文件服务时方可上传购买文件！");
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog mylog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                mylog.ErrorLog();
            }
        }

        private void btnKuCun_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows stock quantities for all goods of this record in the selected warehouse.
                // Nothing happens when the grid is empty.
                if (dgvGoods.Rows.Count > 0)
                {
                    JXC.Models.TWTInGoodManage shengma = new JXC.Models.TWTInGoodManage();
                    DataTable dtInfo = shengma.GetOneCodeAllGoodKunCunNum(lblCode.Text, cangkuInfoList[cmbCangku.SelectedIndex].ToString());
                    frmGoodKunCunNumView tempView = new frmGoodKunCunNumView
                    {
                        ShowInTaskbar = false
                    };
                    tempView.SetInfo(dtInfo, true);
                    tempView.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog mylog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                mylog.ErrorLog();
            }
        }

        private void CopySupplyInfoData(string temp)
        {
            // The picker sends the supplier number and name joined by splitMark. Part 0 goes to
            // the hidden number box and part 1 to the name box; for example, "S01" and "North"
            // joined by the mark fill them as S01 and North. With fewer than two parts the list
            // index throws.
            List<string> cwarr = com.PelraVo.TString.Split(temp, com.PelraVo.Common.TConst.splitMark);
            txtSupplyName.Text = cwarr[1].ToString();
            txtSupplyNo.Text = cwarr[0].ToString();
        }

        private void btnSelectSupply_Click(object sender, EventArgs e)
        {
            try
            {
                frmSupplySelect tempSelect = new frmSupplySelect
                {
                    ShowInTaskbar = false
                };
                tempSelect.SetUserInfo(curUserData);
                tempSelect.SetProjectInfo(curProjectData);
                tempSelect.SetUserInfo(curUserData);
                tempSelect.SetGetStatus(true);
                // Hooks CopySupplyInfoData before ShowDialog so the picker can deliver its choice
                // through TransfEvent.
                tempSelect.TransfEvent += new frmSupplySelect.TransfDelegate(CopySupplyInfoData);
                tempSelect.ShowDialog();
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog mylog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                mylog.ErrorLog();
            }
        }

        private void tsbAddSrcBom_Click(object sender, EventArgs e)
        {
            try
            {
                // Raw-material actions need a warehouse, a supplier number and at least one
                // product line.
                if ((cmbCangku.Items.Count > 0) && txtSupplyNo.Text != "" && dgvGoods.Rows.Count > 0)
                {
                    frmGoodsBomAttachAdd fs = new frmGoodsBomAttachAdd();
                    fs.SetUserInfo(curUserData);
                    fs.SetProjectInfo(curProjectData);
                    fs.ShowInTaskbar = false;
                    fs.TransfEvent += new frmGoodsBomAttachAdd.TransfDelegate(AppendMemo);
                    string now = dtpDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    bool isreEdit = false;
                    // Return records open the BOM dialog with the re-edit flag set.
                    if (curInData.rTuihuoMark == com.PelraVo.Common.TConst.TuihuoMark)
                    {
                        isreEdit = true;
                    }
                    // Uses the WWRuKu add type, unlike the production type used in btnAddBomGood.
                    fs.setInfo(JXC.Models.TDataAddType.WWRuKu, lblCode.Text, now, cangkuInfoList[cmbCangku.SelectedIndex].ToString(), isreEdit);
                    if (fs.ShowDialog() == DialogResult.OK)
                    {
                        // Only the raw-material grid is reloaded, so the product total is not
                        // recomputed.
                        UpdateWWRuKuSrcGoodsDataForDGV(lblCode.Text);
                    }
                }
                else
                {
                    com.PelraVo.Common.TMsgBox.showMsg("请先添加供应商、仓库信息以及原料BOM信息");
                }
            }
            catch (Exception ex)
            {

                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog mylog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                mylog.ErrorLog();
            }
        }

        private void dgvSrcGoods_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog mylog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                mylog.ErrorLog();
            }
        }

        private void tsbAddSrc_Click(object sender, EventArgs e)
        {
            try
            {
                if ((cmbCangku.Items.Count > 0) && txtSupplyNo.Text != "" && dgvGoods.Rows.Count > 0)
                {
                    frmWWSrcSRukuAdd frmWWS = new frmWWSrcSRukuAdd
                    {
                        ShowInTaskbar = false
                    };
                    JXC.Models.TWTIn rukuData = new JXC.Models.TWTIn();
                    rukuData.rTuihuoMark = curInData.rTuihuoMark;
                    rukuData.rCode = lblCode.Text.Trim();
                    rukuData.SupplyName = txtSupplyName.Text;
                    rukuData.rSupplyNo = txtSupplyNo.Text;
                    rukuData.rBaseNo = cangkuInfoList[cmbCangku.SelectedIndex].ToString();
                    rukuData.rDate = dtpDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    string rBaseName = cmbCangku.Text;
                    frmWWS.SetProjectInfo(curProjectData);
                    // The last argument is false here, whatever curUserHasOutPutPower holds.
                    frmWWS.setInfo(rukuData, rBaseName, false);
                    frmWWS.SetUserInfo(curUserData);
                    if (frmWWS.ShowDialog() == DialogResult.OK)
                    {
                        UpdateWWRuKuSrcGoodsDataForDGV(rukuData.rCode);
                    }
                }
                else
                {
                    com.PelraVo.Common.TMsgBox.showMsg("请先添加供应商、仓库信息以及原料BOM信息");
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog mylog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                mylog.ErrorLog();
            }
        }

        private void tsbDeleteSrc_Click(object sender, EventArgs e)
        {
            if (dgvSrcGoods.Rows.Count > 0)
            {
                DialogResult dr = com.PelraVo.Common.TMsgBox.showAskTip("你确定要删除选定的记录吗？");
                if (dr == DialogResult.Yes)
                {
                    // Same delete, reload and reselect sequence as btnDeleteGood, applied to the
                    // raw-material lines. The form is marked changed only while lines remain.
                    int rowId = dgvSrcGoods.CurrentRow.Index;//记录当前行号
                    try
                    {
                        JXC.Models.TDBTransation.BeginTransation();
                        for (int i = 0; i < dgvSrcGoods.SelectedRows.Count; i++)
                        {
                            JXC.Models.TWTInGoodSrc zbData = new JXC.Models.TWTInGoodSrc();
                            //获取guid
                            zbData.rgGuid = com.PelraVo.Common.TFormUtil.GetDGVRowLastColumnValue(i, dgvSrcGoods, dgvSrcGoods.SelectedRows);
                            zbData.Delete();
                        }
                        JXC.Models.TDBTransation.CommitTransation();
                        UpdateWWRuKuSrcGoodsDataForDGV(lblCode.Text);
                        if (dgvSrcGoods.Rows.Count > 0)
                        {
                            isCanClose = false;
                            // Reselection follows the same clamping rule as in btnDeleteGood.
                            if (rowId >= 0 && rowId < dgvSrcGoods.Rows.Count)
                            {
                                dgvSrcGoods.Rows[rowId].Selected = true;
                                dgvSrcGoods.CurrentCell = dgvSrcGoods.Rows[rowId].Cells[0];
                            }
                            else
                            {
                                rowId = rowId - 1;
                                if (rowId < 0)
                                {
                                    rowId = 0;
                                }
                                if (rowId >= dgvSrcGoods.Rows.Count)
                                {
                                    rowId = dgvSrcGoods.Rows.Count - 1;
                                }
                                dgvSrcGoods.Rows[rowId].Selected = true;
                                dgvSrcGoods.CurrentCell = dgvSrcGoods.Rows[rowId].Cells[0];
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        JXC.Models.TDBTransation.RollBackTransation();
                        com.PelraVo.Common.TMsgBox.showError(ex.Message);

                        com.PelraVo.Common.TLog mylog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                        {
                            PageName = this.Text,
                            Message = lblCode.Text + ex.Message
                        };
                        mylog.ErrorLog();
                    }
                }
            }
        }

        private void tsbEditSrc_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSrcGoods.Rows.Count > 0)
                {
                    // Same snapshot as btnEditGood, except that rIsCaigou is isWW here where
                    // btnEditGood uses NotCaigou.
                    JXC.Models.TWTIn rkinfo = new JXC.Models.TWTIn();
                    rkinfo.rCode = lblCode.Text;
                    rkinfo.rDanhao = "";

                    string thisDate = dtpDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    rkinfo.rDate = thisDate;
                    rkinfo.rMemo = com.PelraVo.TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                    rkinfo.rShenHeDate = "";
                    rkinfo.rShenHeMark = com.PelraVo.Common.TConst.UnShenHeMark;
                    rkinfo.rShenHeUser = "";
                    rkinfo.rUpdateUser = curUserData.username;
                    rkinfo.SupplyName = txtSupplyName.Text;
                    rkinfo.rSupplyNo = txtSupplyNo.Text;
                    rkinfo.rBaseNo = cangkuInfoList[cmbCangku.SelectedIndex].ToString();
                    rkinfo.rTuihuoMark = curInData.rTuihuoMark;
                    rkinfo.rIsCaigou = com.PelraVo.Common.TConst.isWW;
                    rkinfo.rUpdateDate = com.PelraVo.TDate.getNowDateTime();
                    rkinfo.rUpdateUser = curUserData.username;

                    JXC.Models.TWTInGoodSrc rkgoodinfo = new JXC.Models.TWTInGoodSrc();
                    rkgoodinfo.rgGuid = com.PelraVo.Common.TFormUtil.GetDGVRowLastColumnValue(dgvSrcGoods.CurrentRow.Index, dgvSrcGoods);
                    // Fetches the raw-material line again by guid and warehouse. Null means it
                    // changed or was removed since the grid was loaded.
                    rkgoodinfo = JXC.Models.TWTInGoodSrcManage.GetWTInGoodSrcByID(rkgoodinfo.rgGuid, cangkuInfoList[cmbCangku.SelectedIndex].ToString());
                    if (rkgoodinfo == null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("选定行已处理或状态发生变化，请重新读取后操作");
                        return;
                    }
                    int rowId = dgvSrcGoods.CurrentRow.Index;//记录当前行号
                    rkgoodinfo.ProjectCode = curProjectData.ProjectCode;
                    frmWWSrcSRukuAddNum frmwwsruku = new frmWWSrcSRukuAddNum
                    {
                        ShowInTaskbar = false
                    };
                    frmwwsruku.SetProjectInfo(curProjectData);
                    frmwwsruku.SetInfo(rkinfo, rkgoodinfo, false, false);
                    frmwwsruku.SetUserInfo(curUserData);
                    if (frmwwsruku.ShowDialog() == DialogResult.OK)
                    {
                        UpdateWWRuKuSrcGoodsDataForDGV(lblCode.Text);

                        if (rowId >= 0 && rowId < dgvSrcGoods.Rows.Count)
                        {
                            dgvSrcGoods.Rows[rowId].Selected = true;
                            dgvSrcGoods.CurrentCell = dgvSrcGoods.Rows[rowId].Cells[0];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog mylog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                mylog.ErrorLog();
            }
        }

        private void dgvSrcGoods_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click anywhere on the raw-material grid opens the edit dialog for its
            // current row.
            tsbEditSrc_Click(sender, e);
        }

        private void tsbAutoRead_Click(object sender, EventArgs e)
        {
            // Expands product lines into raw-material lines from their BOM data. It needs at least
            // one product line.
            if (dgvGoods.Rows.Count > 0)
            {
                try
                {
                    JXC.Models.TWTInGoodManage tbgb = new JXC.Models.TWTInGoodManage();
                    // Each returned row supplies a BOM id in column 0, a quantity in column 1, a
                    // flag in column 2 and a goods code in column 3.
                    DataTable ruKuGoodtable = tbgb.GetWWRukuInfoForAutoRead(lblCode.Text);
                    if (ruKuGoodtable.Rows.Count > 0)
                    {
                        com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                        JXC.Models.TGoodsAttachManage manage = new JXC.Models.TGoodsAttachManage();
                        JXC.Models.TWTInGoodSrcManage ruoKuGoodSrcManage = new JXC.Models.TWTInGoodSrcManage();
                        for (int i = 0; i < ruKuGoodtable.Rows.Count; i++)
                        {
                            // The quantity is passed into the BOM query together with the id.
                            decimal goodNum = decimal.Parse(ruKuGoodtable.Rows[i][1].ToString());
                            //是成品且有物料
                            if (ruKuGoodtable.Rows[i][2].ToString() == "1")
                            {
                                // Flag "1" expands the BOM named in column 0. Otherwise, a
                                // non-empty column 3 whose goods record has gHasAttach "1" is
                                // expanded instead; any other row is skipped.
                                string bomId = ruKuGoodtable.Rows[i][0].ToString();
                                DataTable bomInfoData = manage.getBomDataToSingalGoodDataForBomAddNew(bomId, curProjectData.ProjectCode, "", goodNum);
                                // Each product's components are written in their own transaction.
                                // If a later product fails, earlier products' rows stay committed
                                // and only the open transaction is rolled back.
                                JXC.Models.TDBTransation.BeginTransation();
                                decimal bomRate = decimal.One;
                                for (int j = 0; j < bomInfoData.Rows.Count; j++)
                                {
                                    JXC.Models.TWTInGoodSrc rkData = new JXC.Models.TWTInGoodSrc
                                    {
                                        rgCode = lblCode.Text,
                                        rgGoodDate = dtpDate.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                                        rgGoodIsOk = com.PelraVo.Common.TConst.GoodIsNotOk,
                                        rgGoodIsCaigou = com.PelraVo.Common.TConst.isWW,
                                        UpdateDate = com.PelraVo.TDate.getNowDateTime(),
                                        UpdateUser = curUserData.username,
                                        rgGoodCode = bomInfoData.Rows[j][0].ToString(),
                                        rgGoodBuyPrice = 0
                                    };
                                    // bomRate stays 1, so the line quantity is column 1 of the BOM
                                    // row as returned; for example, "6" gives 6. Columns 5 and 6
                                    // give weight and size, and the price and total are zero.
                                    decimal srcNum = bomRate * decimal.Parse(bomInfoData.Rows[j][1].ToString());
                                    rkData.rgGoodWeight = decimal.Parse(bomInfoData.Rows[j][5].ToString());
                                    rkData.rgGoodSize = decimal.Parse(bomInfoData.Rows[j][6].ToString());
                                    rkData.rgGoodMemo = "";
                                    rkData.rgGoodNum = srcNum;
                                    rkData.rgGoodZongJia = 0;
                                    rkData.ProjectCode = curProjectData.ProjectCode;
                                    rkData.Rate = 1;
                                    rkData.Add();
                                }
                                JXC.Models.TDBTransation.CommitTransation();
                            }
                            else if (ruKuGoodtable.Rows[i][3].ToString() != "" && JXC.Models.TGoodsManage.GetGoodData(ruKuGoodtable.Rows[i][3].ToString()).gHasAttach == "1")
                            {
                                //如果是已经有的方案，而且该方案是需要归属的
                                DataTable bomInfoData = manage.getBomDataToSingalGoodDataForBomAddNew(ruKuGoodtable.Rows[i][3].ToString(), curProjectData.ProjectCode, "", goodNum);
                                JXC.Models.TDBTransation.BeginTransation();
                                decimal bomRate = decimal.One;
                                for (int j = 0; j < bomInfoData.Rows.Count; j++)
                                {
                                    JXC.Models.TWTInGoodSrc rkData = new JXC.Models.TWTInGoodSrc
                                    {
                                        rgCode = lblCode.Text,
                                        rgGoodDate = dtpDate.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                                        rgGoodIsOk = com.PelraVo.Common.TConst.GoodIsNotOk,
                                        rgGoodIsCaigou = com.PelraVo.Common.TConst.isWW,
                                        UpdateDate = com.PelraVo.TDate.getNowDateTime(),
                                        UpdateUser = curUserData.username,
                                        rgGoodCode = bomInfoData.Rows[j][0].ToString(),
                                        rgGoodBuyPrice = decimal.Zero
                                    };
                                    decimal srcNum = bomRate * decimal.Parse(bomInfoData.Rows[j][1].ToString());
                                    rkData.rgGoodWeight = decimal.Parse(bomInfoData.Rows[j][5].ToString());
                                    rkData.rgGoodSize = decimal.Parse(bomInfoData.Rows[j][6].ToString());
                                    rkData.rgGoodMemo = "";
                                    rkData.rgGoodNum = srcNum;
                                    rkData.rgGoodZongJia = 0;
                                    rkData.ProjectCode = curProjectData.ProjectCode;
                                    rkData.Rate = 1;
                                    rkData.Add();
                                }
                                JXC.Models.TDBTransation.CommitTransation();
                            }
                        }
                        // The grid is reloaded once, after all products are processed.
                        UpdateWWRuKuSrcGoodsDataForDGV(lblCode.Text);
                    }
                }
                catch (Exception ex)
                {
                    JXC.Models.TDBTransation.RollBackTransation();
                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                    com.PelraVo.Common.TMsgBox.showError(ex.Message);
                    com.PelraVo.Common.TLog mylog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                    {
                        PageName = this.Text,
                        Message = ex.Message
                    };
                    mylog.ErrorLog();
                }
                finally
                {
                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container when disposing; the controls are released
            // by the base Form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Builds the layout: title, info and bottom group boxes docked around a tab control. The
        /// tabs hold the product grid with the floating memo panel, and the raw-material grid with
        /// its toolstrip. It also wires Load, FormClosing and the change handlers that clear
        /// isCanClose.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWWSRukuUpdate));
            this.groupBoxTitle = new System.Windows.Forms.GroupBox();
            this.txtSupplyNo = new JXC.Controls.DLenTextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblCodeTitle = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblTuihuo = new System.Windows.Forms.Label();
            this.groupBoxInfo = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanelTop = new System.Windows.Forms.FlowLayoutPanel();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new ZenraTor.DateTimePickerColor();
            this.lblDanhao = new System.Windows.Forms.Label();
            this.txtDanhao = new JXC.Controls.DLenTextBox();
            this.lblCangku = new System.Windows.Forms.Label();
            this.cmbCangku = new ZenraTor.ComboBoxEx();
            this.lblSupply = new System.Windows.Forms.Label();
            this.txtSupplyName = new JXC.Controls.DLenTextBox();
            this.btnSelectSupply = new System.Windows.Forms.Button();
            this.btnAddGood = new System.Windows.Forms.Button();
            this.btnAddBomGood = new System.Windows.Forms.Button();
            this.btnEditGood = new System.Windows.Forms.Button();
            this.btnDeleteGood = new System.Windows.Forms.Button();
            this.btnColumnMode = new System.Windows.Forms.Button();
            this.btnKuCun = new System.Windows.Forms.Button();
            this.panelMemo = new System.Windows.Forms.Panel();
            this.lblMemoTitle = new System.Windows.Forms.Label();
            this.picMemoClose = new System.Windows.Forms.PictureBox();
            this.txtMemo = new JXC.Controls.DLenTextBox();
            this.dgvGoods = new System.Windows.Forms.DataGridView();
            this.dgvSrcGoods = new System.Windows.Forms.DataGridView();
            this.toolStripSrc = new System.Windows.Forms.ToolStrip();
            this.tsbAutoRead = new System.Windows.Forms.ToolStripButton();
            this.tsbAddSrc = new System.Windows.Forms.ToolStripButton();
            this.tsbAddSrcBom = new System.Windows.Forms.ToolStripButton();
            this.tsbEditSrc = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteSrc = new System.Windows.Forms.ToolStripButton();
            this.groupBoxBottom = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanelBottom = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMemo = new System.Windows.Forms.Label();
            this.btnMemo = new System.Windows.Forms.Button();
            this.lblZongJia = new System.Windows.Forms.Label();
            this.numZongJia = new System.Windows.Forms.NumericUpDown();
            this.lblJingBanRen = new System.Windows.Forms.Label();
            this.cmbJingBanRen = new ZenraTor.ComboBoxEx();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAttachView = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabControlGoods = new ZenraTor.TabControlColor();
            this.tabPageGoods = new System.Windows.Forms.TabPage();
            this.tabPageSrcGoods = new System.Windows.Forms.TabPage();
            this.groupBoxTitle.SuspendLayout();
            this.groupBoxInfo.SuspendLayout();
            this.flowLayoutPanelTop.SuspendLayout();
            this.panelMemo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMemoClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSrcGoods)).BeginInit();
            this.toolStripSrc.SuspendLayout();
            this.groupBoxBottom.SuspendLayout();
            this.flowLayoutPanelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numZongJia)).BeginInit();
            this.tabControlGoods.SuspendLayout();
            this.tabPageGoods.SuspendLayout();
            this.tabPageSrcGoods.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxTitle
            // 
            this.groupBoxTitle.Controls.Add(this.txtSupplyNo);
            this.groupBoxTitle.Controls.Add(this.lblCode);
            this.groupBoxTitle.Controls.Add(this.lblCodeTitle);
            this.groupBoxTitle.Controls.Add(this.lblTitle);
            this.groupBoxTitle.Controls.Add(this.lblTuihuo);
            this.groupBoxTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxTitle.Location = new System.Drawing.Point(0, 0);
            this.groupBoxTitle.Name = "groupBoxTitle";
            this.groupBoxTitle.Size = new System.Drawing.Size(1192, 45);
            this.groupBoxTitle.TabIndex = 0;
            this.groupBoxTitle.TabStop = false;
            // 
            // txtSupplyNo
            // 
            this.txtSupplyNo.Location = new System.Drawing.Point(770, 16);
            this.txtSupplyNo.Name = "txtSupplyNo";
            this.txtSupplyNo.Size = new System.Drawing.Size(177, 21);
            this.txtSupplyNo.TabIndex = 26;
            this.txtSupplyNo.Visible = false;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCode.Location = new System.Drawing.Point(50, 20);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(15, 14);
            this.lblCode.TabIndex = 22;
            this.lblCode.Text = "-";
            // 
            // lblCodeTitle
            // 
            this.lblCodeTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCodeTitle.AutoSize = true;
            this.lblCodeTitle.Location = new System.Drawing.Point(5, 21);
            this.lblCodeTitle.Name = "lblCodeTitle";
            this.lblCodeTitle.Size = new System.Drawing.Size(47, 12);
            this.lblCodeTitle.TabIndex = 0;
            this.lblCodeTitle.Text = "单据号：";
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(491, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(216, 29);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "无档案入库单";
            // 
            // lblTuihuo
            // 
            this.lblTuihuo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTuihuo.AutoSize = true;
            this.lblTuihuo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTuihuo.ForeColor = System.Drawing.Color.Red;
            this.lblTuihuo.Location = new System.Drawing.Point(869, 26);
            this.lblTuihuo.Name = "lblTuihuo";
            this.lblTuihuo.Size = new System.Drawing.Size(0, 12);
            this.lblTuihuo.TabIndex = 21;
            // 
            // groupBoxInfo
            // 
            this.groupBoxInfo.Controls.Add(this.flowLayoutPanelTop);
            this.groupBoxInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxInfo.Location = new System.Drawing.Point(0, 45);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.groupBoxInfo.Size = new System.Drawing.Size(1192, 45);
            this.groupBoxInfo.TabIndex = 1;
            this.groupBoxInfo.TabStop = false;
            // 
            // flowLayoutPanelTop
            // 
            this.flowLayoutPanelTop.Controls.Add(this.lblDate);
            this.flowLayoutPanelTop.Controls.Add(this.dtpDate);
            this.flowLayoutPanelTop.Controls.Add(this.lblDanhao);
            this.flowLayoutPanelTop.Controls.Add(this.txtDanhao);
            this.flowLayoutPanelTop.Controls.Add(this.lblCangku);
            this.flowLayoutPanelTop.Controls.Add(this.cmbCangku);
            this.flowLayoutPanelTop.Controls.Add(this.lblSupply);
            this.flowLayoutPanelTop.Controls.Add(this.txtSupplyName);
            this.flowLayoutPanelTop.Controls.Add(this.btnSelectSupply);
            this.flowLayoutPanelTop.Controls.Add(this.btnAddGood);
            this.flowLayoutPanelTop.Controls.Add(this.btnAddBomGood);
            this.flowLayoutPanelTop.Controls.Add(this.btnEditGood);
            this.flowLayoutPanelTop.Controls.Add(this.btnDeleteGood);
            this.flowLayoutPanelTop.Controls.Add(this.btnColumnMode);
            this.flowLayoutPanelTop.Controls.Add(this.btnKuCun);
            this.flowLayoutPanelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelTop.Location = new System.Drawing.Point(3, 14);
            this.flowLayoutPanelTop.Name = "flowLayoutPanelTop";
            this.flowLayoutPanelTop.Size = new System.Drawing.Size(1186, 28);
            this.flowLayoutPanelTop.TabIndex = 0;
            // 
            // lblDate
            // 
            this.lblDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(3, 6);
            this.lblDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(47, 12);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "日期：";
            // 
            // dtpDate
            // 
            this.dtpDate.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpDate.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpDate.BorderColor = System.Drawing.Color.Gray;
            this.dtpDate.FColor = System.Drawing.Color.White;
            this.dtpDate.Location = new System.Drawing.Point(56, 0);
            this.dtpDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Padding = new System.Windows.Forms.Padding(1);
            this.dtpDate.Size = new System.Drawing.Size(115, 24);
            this.dtpDate.TabIndex = 39;
            this.dtpDate.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            this.dtpDate.ValueChanged += new System.EventHandler(this.dtpDate_ValueChanged);
            // 
            // lblDanhao
            // 
            this.lblDanhao.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDanhao.AutoSize = true;
            this.lblDanhao.Location = new System.Drawing.Point(177, 6);
            this.lblDanhao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblDanhao.Name = "lblDanhao";
            this.lblDanhao.Size = new System.Drawing.Size(41, 12);
            this.lblDanhao.TabIndex = 23;
            this.lblDanhao.Text = "单号：";
            // 
            // txtDanhao
            // 
            this.txtDanhao.Location = new System.Drawing.Point(224, 0);
            this.txtDanhao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtDanhao.MaxLength = 32;
            this.txtDanhao.Name = "txtDanhao";
            this.txtDanhao.Size = new System.Drawing.Size(131, 21);
            this.txtDanhao.TabIndex = 1;
            this.txtDanhao.TextChanged += new System.EventHandler(this.txtDanhao_TextChanged);
            // 
            // lblCangku
            // 
            this.lblCangku.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCangku.AutoSize = true;
            this.lblCangku.Location = new System.Drawing.Point(361, 6);
            this.lblCangku.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblCangku.Name = "lblCangku";
            this.lblCangku.Size = new System.Drawing.Size(41, 12);
            this.lblCangku.TabIndex = 20;
            this.lblCangku.Text = "仓库：";
            // 
            // cmbCangku
            // 
            this.cmbCangku.BackColor = System.Drawing.Color.White;
            this.cmbCangku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCangku.FormattingEnabled = true;
            this.cmbCangku.Location = new System.Drawing.Point(408, 0);
            this.cmbCangku.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cmbCangku.Name = "cmbCangku";
            this.cmbCangku.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmbCangku.Size = new System.Drawing.Size(121, 20);
            this.cmbCangku.TabIndex = 2;
            this.cmbCangku.SelectedIndexChanged += new System.EventHandler(this.cmbCangku_SelectedIndexChanged);
            // 
            // lblSupply
            // 
            this.lblSupply.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSupply.AutoSize = true;
            this.lblSupply.Location = new System.Drawing.Point(535, 6);
            this.lblSupply.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblSupply.Name = "lblSupply";
            this.lblSupply.Size = new System.Drawing.Size(53, 12);
            this.lblSupply.TabIndex = 27;
            this.lblSupply.Text = "供应商：";
            // 
            // txtSupplyName
            // 
            this.txtSupplyName.BackColor = System.Drawing.Color.White;
            this.txtSupplyName.Location = new System.Drawing.Point(594, 0);
            this.txtSupplyName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtSupplyName.Name = "txtSupplyName";
            this.txtSupplyName.ReadOnly = true;
            this.txtSupplyName.Size = new System.Drawing.Size(137, 21);
            this.txtSupplyName.TabIndex = 28;
            this.txtSupplyName.TabStop = false;
            // 
            // btnSelectSupply
            // 
            this.btnSelectSupply.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelectSupply.FlatAppearance.BorderSize = 0;
            this.btnSelectSupply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectSupply.Image = JXC.Properties.Resources.ImgSelect;
            this.btnSelectSupply.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectSupply.Location = new System.Drawing.Point(737, 0);
            this.btnSelectSupply.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnSelectSupply.Name = "btnSelectSupply";
            this.btnSelectSupply.Size = new System.Drawing.Size(55, 23);
            this.btnSelectSupply.TabIndex = 29;
            this.btnSelectSupply.Text = "选择";
            this.btnSelectSupply.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelectSupply.UseVisualStyleBackColor = false;
            this.btnSelectSupply.Click += new System.EventHandler(this.btnSelectSupply_Click);
            // 
            // btnAddGood
            // 
            this.btnAddGood.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddGood.FlatAppearance.BorderSize = 0;
            this.btnAddGood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddGood.Image = JXC.Properties.Resources.ImgAdd;
            this.btnAddGood.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddGood.Location = new System.Drawing.Point(798, 0);
            this.btnAddGood.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnAddGood.Name = "btnAddGood";
            this.btnAddGood.Size = new System.Drawing.Size(80, 23);
            this.btnAddGood.TabIndex = 4;
            this.btnAddGood.Text = "增加商品";
            this.btnAddGood.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddGood.UseVisualStyleBackColor = false;
            this.btnAddGood.Click += new System.EventHandler(this.btnAddGood_Click);
            // 
            // btnAddBomGood
            // 
            this.btnAddBomGood.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddBomGood.FlatAppearance.BorderSize = 0;
            this.btnAddBomGood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddBomGood.Image = JXC.Properties.Resources.ImgAttach;
            this.btnAddBomGood.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddBomGood.Location = new System.Drawing.Point(884, 0);
            this.btnAddBomGood.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnAddBomGood.Name = "btnAddBomGood";
            this.btnAddBomGood.Size = new System.Drawing.Size(75, 23);
            this.btnAddBomGood.TabIndex = 5;
            this.btnAddBomGood.Text = "BOM商品";
            this.btnAddBomGood.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddBomGood.UseVisualStyleBackColor = false;
            this.btnAddBomGood.Click += new System.EventHandler(this.btnAddBomGood_Click);
            // 
            // btnEditGood
            // 
            this.btnEditGood.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditGood.FlatAppearance.BorderSize = 0;
            this.btnEditGood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditGood.Image = JXC.Properties.Resources.ImgEdit;
            this.btnEditGood.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditGood.Location = new System.Drawing.Point(965, 0);
            this.btnEditGood.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnEditGood.Name = "btnEditGood";
            this.btnEditGood.Size = new System.Drawing.Size(70, 23);
            this.btnEditGood.TabIndex = 6;
            this.btnEditGood.Text = "修改";
            this.btnEditGood.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEditGood.UseVisualStyleBackColor = false;
            this.btnEditGood.Click += new System.EventHandler(this.btnEditGood_Click);
            // 
            // btnDeleteGood
            // 
            this.btnDeleteGood.BackColor = System.Drawing.SystemColors.Control;
            this.btnDeleteGood.FlatAppearance.BorderSize = 0;
            this.btnDeleteGood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteGood.Image = JXC.Properties.Resources.ImgDelete;
            this.btnDeleteGood.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteGood.Location = new System.Drawing.Point(1041, 0);
            this.btnDeleteGood.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnDeleteGood.Name = "btnDeleteGood";
            this.btnDeleteGood.Size = new System.Drawing.Size(70, 23);
            this.btnDeleteGood.TabIndex = 7;
            this.btnDeleteGood.Text = "删除";
            this.btnDeleteGood.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDeleteGood.UseVisualStyleBackColor = false;
            this.btnDeleteGood.Click += new System.EventHandler(this.btnDeleteGood_Click);
            // 
            // btnColumnMode
            // 
            this.btnColumnMode.BackColor = System.Drawing.SystemColors.Control;
            this.btnColumnMode.FlatAppearance.BorderSize = 0;
            this.btnColumnMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColumnMode.Image = JXC.Properties.Resources.ImgColumn;
            this.btnColumnMode.Location = new System.Drawing.Point(1117, 0);
            this.btnColumnMode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnColumnMode.Name = "btnColumnMode";
            this.btnColumnMode.Size = new System.Drawing.Size(28, 23);
            this.btnColumnMode.TabIndex = 8;
            this.btnColumnMode.Tag = "0";
            this.btnColumnMode.UseVisualStyleBackColor = false;
            this.btnColumnMode.Click += new System.EventHandler(this.btnColumnMode_Click);
            // 
            // btnKuCun
            // 
            this.btnKuCun.BackColor = System.Drawing.SystemColors.Control;
            this.btnKuCun.FlatAppearance.BorderSize = 0;
            this.btnKuCun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKuCun.Image = JXC.Properties.Resources.ImgKuCun;
            this.btnKuCun.Location = new System.Drawing.Point(1151, 0);
            this.btnKuCun.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnKuCun.Name = "btnKuCun";
            this.btnKuCun.Size = new System.Drawing.Size(28, 23);
            this.btnKuCun.TabIndex = 8;
            this.btnKuCun.Tag = "0";
            this.btnKuCun.UseVisualStyleBackColor = false;
            this.btnKuCun.Click += new System.EventHandler(this.btnKuCun_Click);
            // 
            // panelMemo
            // 
            this.panelMemo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMemo.Controls.Add(this.lblMemoTitle);
            this.panelMemo.Controls.Add(this.picMemoClose);
            this.panelMemo.Controls.Add(this.txtMemo);
            this.panelMemo.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.panelMemo.Location = new System.Drawing.Point(26, 71);
            this.panelMemo.Name = "panelMemo";
            this.panelMemo.Size = new System.Drawing.Size(373, 175);
            this.panelMemo.TabIndex = 15;
            this.panelMemo.Visible = false;
            this.panelMemo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelMemo_MouseDown);
            this.panelMemo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelMemo_MouseMove);
            this.panelMemo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelMemo_MouseUp);
            // 
            // lblMemoTitle
            // 
            this.lblMemoTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMemoTitle.AutoSize = true;
            this.lblMemoTitle.Location = new System.Drawing.Point(4, 3);
            this.lblMemoTitle.Name = "lblMemoTitle";
            this.lblMemoTitle.Size = new System.Drawing.Size(77, 12);
            this.lblMemoTitle.TabIndex = 21;
            this.lblMemoTitle.Text = "备注（拖动）";
            this.lblMemoTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picMemoClose
            // 
            this.picMemoClose.BackColor = System.Drawing.Color.Transparent;
            this.picMemoClose.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.picMemoClose.Image = JXC.Properties.Resources.ImgCloseSmall;
            this.picMemoClose.Location = new System.Drawing.Point(362, 0);
            this.picMemoClose.Name = "picMemoClose";
            this.picMemoClose.Size = new System.Drawing.Size(10, 10);
            this.picMemoClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMemoClose.TabIndex = 20;
            this.picMemoClose.TabStop = false;
            this.picMemoClose.Click += new System.EventHandler(this.picMemoClose_Click);
            // 
            // txtMemo
            // 
            this.txtMemo.AcceptsReturn = true;
            this.txtMemo.AcceptsTab = true;
            this.txtMemo.Location = new System.Drawing.Point(3, 18);
            this.txtMemo.MaxLength = 220;
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(365, 152);
            this.txtMemo.TabIndex = 9;
            this.txtMemo.TextChanged += new System.EventHandler(this.txtMemo_TextChanged);
            // 
            // dgvGoods
            // 
            this.dgvGoods.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoods.Location = new System.Drawing.Point(0, 0);
            this.dgvGoods.Name = "dgvGoods";
            this.dgvGoods.RowTemplate.Height = 23;
            this.dgvGoods.Size = new System.Drawing.Size(1184, 312);
            this.dgvGoods.TabIndex = 8;
            this.dgvGoods.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvGoods_DataBindingComplete);
            this.dgvGoods.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvGoods_RowStateChanged);
            this.dgvGoods.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvGoods_MouseDoubleClick);
            // 
            // dgvSrcGoods
            // 
            this.dgvSrcGoods.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvSrcGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSrcGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSrcGoods.Location = new System.Drawing.Point(0, 25);
            this.dgvSrcGoods.Name = "dgvSrcGoods";
            this.dgvSrcGoods.RowTemplate.Height = 23;
            this.dgvSrcGoods.Size = new System.Drawing.Size(1184, 287);
            this.dgvSrcGoods.TabIndex = 0;
            this.dgvSrcGoods.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvSrcGoods_RowStateChanged);
            this.dgvSrcGoods.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvSrcGoods_MouseDoubleClick);
            // 
            // toolStripSrc
            // 
            this.toolStripSrc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAutoRead,
            this.tsbAddSrc,
            this.tsbAddSrcBom,
            this.tsbEditSrc,
            this.tsbDeleteSrc});
            this.toolStripSrc.Location = new System.Drawing.Point(0, 0);
            this.toolStripSrc.Name = "toolStripSrc";
            this.toolStripSrc.Size = new System.Drawing.Size(1184, 25);
            this.toolStripSrc.TabIndex = 2;
            this.toolStripSrc.Text = "toolStripSrc";
            // 
            // tsbAutoRead
            // 
            this.tsbAutoRead.Image = JXC.Properties.Resources.ImgAutoRead;
            this.tsbAutoRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAutoRead.Name = "tsbAutoRead";
            this.tsbAutoRead.Size = new System.Drawing.Size(100, 22);
            this.tsbAutoRead.Text = "自动读取原料";
            this.tsbAutoRead.Click += new System.EventHandler(this.tsbAutoRead_Click);
            // 
            // tsbAddSrc
            // 
            this.tsbAddSrc.Image = JXC.Properties.Resources.ImgAddSrc;
            this.tsbAddSrc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddSrc.Name = "tsbAddSrc";
            this.tsbAddSrc.Size = new System.Drawing.Size(76, 22);
            this.tsbAddSrc.Text = "增加原料";
            this.tsbAddSrc.Click += new System.EventHandler(this.tsbAddSrc_Click);
            // 
            // tsbAddSrcBom
            // 
            this.tsbAddSrcBom.Image = JXC.Properties.Resources.ImgAttach;
            this.tsbAddSrcBom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddSrcBom.Name = "tsbAddSrcBom";
            this.tsbAddSrcBom.Size = new System.Drawing.Size(82, 22);
            this.tsbAddSrcBom.Text = "BOM原料";
            this.tsbAddSrcBom.Click += new System.EventHandler(this.tsbAddSrcBom_Click);
            // 
            // tsbEditSrc
            // 
            this.tsbEditSrc.Image = JXC.Properties.Resources.ImgEditSrc;
            this.tsbEditSrc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEditSrc.Name = "tsbEditSrc";
            this.tsbEditSrc.Size = new System.Drawing.Size(76, 22);
            this.tsbEditSrc.Text = "修改原料";
            this.tsbEditSrc.Click += new System.EventHandler(this.tsbEditSrc_Click);
            // 
            // tsbDeleteSrc
            // 
            this.tsbDeleteSrc.Image = JXC.Properties.Resources.ImgDeleteSrc;
            this.tsbDeleteSrc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeleteSrc.Name = "tsbDeleteSrc";
            this.tsbDeleteSrc.Size = new System.Drawing.Size(76, 22);
            this.tsbDeleteSrc.Text = "删除原料";
            this.tsbDeleteSrc.Click += new System.EventHandler(this.tsbDeleteSrc_Click);
            // 
            // groupBoxBottom
            // 
            this.groupBoxBottom.Controls.Add(this.flowLayoutPanelBottom);
            this.groupBoxBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxBottom.Location = new System.Drawing.Point(0, 430);
            this.groupBoxBottom.Name = "groupBoxBottom";
            this.groupBoxBottom.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.groupBoxBottom.Size = new System.Drawing.Size(1192, 45);
            this.groupBoxBottom.TabIndex = 0;
            this.groupBoxBottom.TabStop = false;
            // 
            // flowLayoutPanelBottom
            // 
            this.flowLayoutPanelBottom.Controls.Add(this.lblMemo);
            this.flowLayoutPanelBottom.Controls.Add(this.btnMemo);
            this.flowLayoutPanelBottom.Controls.Add(this.lblZongJia);
            this.flowLayoutPanelBottom.Controls.Add(this.numZongJia);
            this.flowLayoutPanelBottom.Controls.Add(this.lblJingBanRen);
            this.flowLayoutPanelBottom.Controls.Add(this.cmbJingBanRen);
            this.flowLayoutPanelBottom.Controls.Add(this.btnOK);
            this.flowLayoutPanelBottom.Controls.Add(this.btnAttachView);
            this.flowLayoutPanelBottom.Controls.Add(this.btnClose);
            this.flowLayoutPanelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelBottom.Location = new System.Drawing.Point(3, 14);
            this.flowLayoutPanelBottom.Name = "flowLayoutPanelBottom";
            this.flowLayoutPanelBottom.Size = new System.Drawing.Size(1186, 28);
            this.flowLayoutPanelBottom.TabIndex = 0;
            // 
            // lblMemo
            // 
            this.lblMemo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(3, 5);
            this.lblMemo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(41, 12);
            this.lblMemo.TabIndex = 0;
            this.lblMemo.Text = "备注：";
            this.lblMemo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnMemo
            // 
            this.btnMemo.BackColor = System.Drawing.SystemColors.Control;
            this.btnMemo.FlatAppearance.BorderSize = 0;
            this.btnMemo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMemo.Location = new System.Drawing.Point(50, 0);
            this.btnMemo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnMemo.Name = "btnMemo";
            this.btnMemo.Size = new System.Drawing.Size(88, 23);
            this.btnMemo.TabIndex = 9;
            this.btnMemo.Text = "编辑备注";
            this.btnMemo.UseVisualStyleBackColor = false;
            this.btnMemo.Click += new System.EventHandler(this.btnMemo_Click);
            // 
            // lblZongJia
            // 
            this.lblZongJia.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblZongJia.AutoSize = true;
            this.lblZongJia.Location = new System.Drawing.Point(144, 5);
            this.lblZongJia.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblZongJia.Name = "lblZongJia";
            this.lblZongJia.Size = new System.Drawing.Size(53, 12);
            this.lblZongJia.TabIndex = 14;
            this.lblZongJia.Text = "总金额：";
            // 
            // numZongJia
            // 
            this.numZongJia.BackColor = System.Drawing.Color.White;
            this.numZongJia.DecimalPlaces = 2;
            this.numZongJia.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numZongJia.Location = new System.Drawing.Point(203, 0);
            this.numZongJia.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.numZongJia.Name = "numZongJia";
            this.numZongJia.ReadOnly = true;
            this.numZongJia.Size = new System.Drawing.Size(120, 21);
            this.numZongJia.TabIndex = 17;
            this.numZongJia.ValueChanged += new System.EventHandler(this.numZongJia_ValueChanged);
            // 
            // lblJingBanRen
            // 
            this.lblJingBanRen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblJingBanRen.AutoSize = true;
            this.lblJingBanRen.Location = new System.Drawing.Point(329, 5);
            this.lblJingBanRen.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblJingBanRen.Name = "lblJingBanRen";
            this.lblJingBanRen.Size = new System.Drawing.Size(53, 12);
            this.lblJingBanRen.TabIndex = 16;
            this.lblJingBanRen.Text = "经办人：";
            // 
            // cmbJingBanRen
            // 
            this.cmbJingBanRen.BackColor = System.Drawing.Color.White;
            this.cmbJingBanRen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJingBanRen.FormattingEnabled = true;
            this.cmbJingBanRen.Location = new System.Drawing.Point(388, 0);
            this.cmbJingBanRen.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cmbJingBanRen.Name = "cmbJingBanRen";
            this.cmbJingBanRen.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmbJingBanRen.Size = new System.Drawing.Size(121, 20);
            this.cmbJingBanRen.TabIndex = 15;
            this.cmbJingBanRen.SelectedIndexChanged += new System.EventHandler(this.cmbJingBanRen_SelectedIndexChanged);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Image = JXC.Properties.Resources.ImgOK;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(515, 0);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "确定";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAttachView
            // 
            this.btnAttachView.BackColor = System.Drawing.SystemColors.Control;
            this.btnAttachView.FlatAppearance.BorderSize = 0;
            this.btnAttachView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAttachView.Image = JXC.Properties.Resources.ImgAttachView;
            this.btnAttachView.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAttachView.Location = new System.Drawing.Point(601, 0);
            this.btnAttachView.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnAttachView.Name = "btnAttachView";
            this.btnAttachView.Size = new System.Drawing.Size(63, 23);
            this.btnAttachView.TabIndex = 33;
            this.btnAttachView.Text = "附件";
            this.btnAttachView.UseVisualStyleBackColor = false;
            this.btnAttachView.Click += new System.EventHandler(this.btnAttachView_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.SystemColors.Control;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Image = JXC.Properties.Resources.ImgClose;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(670, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(55, 23);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "关闭";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tabControlGoods
            // 
            this.tabControlGoods.Controls.Add(this.tabPageGoods);
            this.tabControlGoods.Controls.Add(this.tabPageSrcGoods);
            this.tabControlGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlGoods.DrawMode = System.Windows.Forms.TabDrawMode.Normal;
            this.tabControlGoods.Location = new System.Drawing.Point(0, 90);
            this.tabControlGoods.Name = "tabControlGoods";
            this.tabControlGoods.Padding = new System.Drawing.Point(6, 0);
            this.tabControlGoods.SelectedIndex = 0;
            this.tabControlGoods.Size = new System.Drawing.Size(1192, 340);
            this.tabControlGoods.TabBackNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tabControlGoods.TabBackSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(227)))), ((int)(((byte)(230)))));
            this.tabControlGoods.TabIndex = 2;
            this.tabControlGoods.TabPageBorderColor = System.Drawing.Color.White;
            this.tabControlGoods.TabTextNormalColor = System.Drawing.Color.Black;
            this.tabControlGoods.TabTextSelectedColor = System.Drawing.Color.Black;
            // 
            // tabPageGoods
            // 
            this.tabPageGoods.Controls.Add(this.panelMemo);
            this.tabPageGoods.Controls.Add(this.dgvGoods);
            this.tabPageGoods.Location = new System.Drawing.Point(4, 24);
            this.tabPageGoods.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageGoods.Name = "tabPageGoods";
            this.tabPageGoods.Size = new System.Drawing.Size(1184, 312);
            this.tabPageGoods.TabIndex = 0;
            this.tabPageGoods.Text = "入库商品";
            this.tabPageGoods.UseVisualStyleBackColor = true;
            // 
            // tabPageSrcGoods
            // 
            this.tabPageSrcGoods.Controls.Add(this.dgvSrcGoods);
            this.tabPageSrcGoods.Controls.Add(this.toolStripSrc);
            this.tabPageSrcGoods.Location = new System.Drawing.Point(4, 24);
            this.tabPageSrcGoods.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageSrcGoods.Name = "tabPageSrcGoods";
            this.tabPageSrcGoods.Size = new System.Drawing.Size(1184, 312);
            this.tabPageSrcGoods.TabIndex = 1;
            this.tabPageSrcGoods.Text = "原料商品";
            this.tabPageSrcGoods.UseVisualStyleBackColor = true;
            // 
            // frmWWSRukuUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1192, 475);
            this.Controls.Add(this.tabControlGoods);
            this.Controls.Add(this.groupBoxBottom);
            this.Controls.Add(this.groupBoxInfo);
            this.Controls.Add(this.groupBoxTitle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmWWSRukuUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "无档案入库修改";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWWSRukuUpdate_FormClosing);
            this.Load += new System.EventHandler(this.frmWWSRukuUpdate_Load);
            this.groupBoxTitle.ResumeLayout(false);
            this.groupBoxTitle.PerformLayout();
            this.groupBoxInfo.ResumeLayout(false);
            this.flowLayoutPanelTop.ResumeLayout(false);
            this.flowLayoutPanelTop.PerformLayout();
            this.panelMemo.ResumeLayout(false);
            this.panelMemo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMemoClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSrcGoods)).EndInit();
            this.toolStripSrc.ResumeLayout(false);
            this.toolStripSrc.PerformLayout();
            this.groupBoxBottom.ResumeLayout(false);
            this.flowLayoutPanelBottom.ResumeLayout(false);
            this.flowLayoutPanelBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numZongJia)).EndInit();
            this.tabControlGoods.ResumeLayout(false);
            this.tabPageGoods.ResumeLayout(false);
            this.tabPageSrcGoods.ResumeLayout(false);
            this.tabPageSrcGoods.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Designer container released in Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelTop;
        private System.Windows.Forms.Label lblCodeTitle;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Button btnAddGood;
        /// <summary>
        /// Product lines grid; its row count decides between save and delete in btnOK_Click and
        /// FormClosing.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvGoods;
        private System.Windows.Forms.GroupBox groupBoxBottom;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelBottom;
        private System.Windows.Forms.Label lblMemo;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblTuihuo;
        private System.Windows.Forms.Label lblCangku;
        private System.Windows.Forms.GroupBox groupBoxTitle;
        private System.Windows.Forms.GroupBox groupBoxInfo;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblCode;
        private ZenraTor.ComboBoxEx cmbCangku;
        private System.Windows.Forms.Button btnEditGood;
        private System.Windows.Forms.Button btnDeleteGood;
        private System.Windows.Forms.Button btnAddBomGood;
        private System.Windows.Forms.Label lblZongJia;
        private ZenraTor.ComboBoxEx cmbJingBanRen;
        /// <summary>
        /// Read-only with a zero increment, so only UpdateWWRuKuGoodsDataForDGV sets its value.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numZongJia;
        private System.Windows.Forms.Label lblJingBanRen;
        private JXC.Controls.DLenTextBox txtDanhao;
        private System.Windows.Forms.Label lblDanhao;
        private System.Windows.Forms.Button btnColumnMode;
        private System.Windows.Forms.Button btnMemo;
        /// <summary>
        /// Floating memo editor over the product grid, hidden at start, shown by btnMemo and
        /// dragged with the mouse.
        /// </summary>
        private System.Windows.Forms.Panel panelMemo;
        private System.Windows.Forms.Label lblMemoTitle;
        private System.Windows.Forms.PictureBox picMemoClose;
        private JXC.Controls.DLenTextBox txtMemo;
        private System.Windows.Forms.Button btnAttachView;
        private System.Windows.Forms.Button btnKuCun;
        /// <summary>
        /// Raw-material lines grid; it must have rows before a save is accepted.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvSrcGoods;
        private System.Windows.Forms.Label lblSupply;
        private JXC.Controls.DLenTextBox txtSupplyName;
        private System.Windows.Forms.Button btnSelectSupply;
        /// <summary>
        /// Hidden box holding the supplier number; the visible name box next to the picker button
        /// is read-only.
        /// </summary>
        private JXC.Controls.DLenTextBox txtSupplyNo;
        private System.Windows.Forms.ToolStrip toolStripSrc;
        private System.Windows.Forms.ToolStripButton tsbAutoRead;
        private System.Windows.Forms.ToolStripButton tsbAddSrc;
        private System.Windows.Forms.ToolStripButton tsbAddSrcBom;
        private System.Windows.Forms.ToolStripButton tsbEditSrc;
        private System.Windows.Forms.ToolStripButton tsbDeleteSrc;
        private ZenraTor.TabControlColor tabControlGoods;
        private System.Windows.Forms.TabPage tabPageGoods;
        private System.Windows.Forms.TabPage tabPageSrcGoods;
        private ZenraTor.DateTimePickerColor dtpDate;
    }
}
