/*
 * Windows Forms dialog that creates or edits one pre-receiving purchase order header and shows its
 * goods lines in a grid. The caller sets the user, project and order (SetInfo) before showing it.
 * Load either generates a fresh order code or reloads the existing header from the database. The
 * add, edit and remove actions write goods lines to the database straight away through child
 * dialogs or transactions, then reload the grid by order code, so the grid always mirrors the
 * stored lines. The isEdit flag tracks unsaved header changes. Confirm and FormClosing save the
 * header, discard new lines, or delete an existing order whose lines are all gone.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.Drawing;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using JXC.Controls;
using System.ComponentModel;

namespace JXC.Forms
{
    public class frmPreSRuku : System.Windows.Forms.Form
    {
        /// <summary>
        /// Singleton settings. Load parses its colour strings as integer ARGB values.
        /// </summary>
        private TConfigFile configFile;
        /// <summary>
        /// Order passed in through SetInfo. It is read only when isNew is false: Load takes its
        /// rCode, and the update paths copy its rTuihuoMark. Editing an existing order therefore
        /// needs SetInfo called with a non-null record before the form is shown.
        /// </summary>
        private TPreRuku tr;
        private TUser user;
        private TProject project;

        /// <summary>
        /// delThis is set only after button_add deletes the order, so FormClosing does not ask to
        /// delete it a second time. isEdit true means nothing is unsaved; input handlers set it
        /// false, and FormClosing prompts only when lines exist and it is false. isNew means the
        /// header row has not been inserted yet.
        /// </summary>
        private bool delThis = false, 
            isEdit = true,
            isNew = true;
        /// <summary>
        /// Filled by FillBumenComboBox in step with the supplier combo's items. The save paths
        /// index it with comboBoxEx_bumen.SelectedIndex to get the supplier number, so the two must
        /// stay aligned.
        /// </summary>
        private ArrayList arrSupply;

        /// <summary>
        /// Drag state for the memo panel. winPos is the press point in panel coordinates, and
        /// winFlag is true while the left button is held.
        /// </summary>
        private Point winPos;  //记录鼠标位置
        private bool winFlag = false;
        /// <summary>
        /// Defaults to a new order with empty user and project objects until the Set* methods
        /// replace them.
        /// </summary>
        public frmPreSRuku()
        {
            InitializeComponent();

            configFile = TConfigFile.Instance;
            user = new TUser();
            project = new TProject();

            this.isEdit = true; 
            this.isNew = true;
            this.arrSupply = new ArrayList();

        }

        /// <summary>
        /// Call before ShowDialog. Load reads userRealName to preselect the handler, and the save
        /// paths record username.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        /// <summary>
        /// ProjectCode drives the combo fills, the saved header and the audit log, so set this
        /// before the form loads.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            this.project = _tp;
        }

        /// <summary>
        /// 设置信息
        /// </summary>
        public void SetInfo(TPreRuku _tr, bool _isNew)
        {
            // Only stores the values. Load is what acts on them.
            tr = _tr;
            isNew = _isNew;
        }

        /// <summary>
        /// 获取入库订单的信息
        /// </summary>
        /// <param name="ddbianhao">订单编号</param>
        private void getRukuInfo(string ddbianhao)
        {
            try
            {
                // Replaces the whole grid source with the lines stored under this code. Every add,
                // edit and remove path calls this instead of editing rows locally, and the rebind
                // raises DataBindingComplete for column sizing.
                DataTable dt = TPreRukuGoodsManage.GetPreRukuGoodsDataByCodeForDGV(ddbianhao);
                dgvData.DataSource = dt;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // WS_EX_COMPOSITED makes Windows paint the form and all its children
                // double-buffered, which reduces flicker when the grid and panels redraw.
                const int WS_EX_COMPOSITED = 0x02000000;
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_COMPOSITED;
                return cp;
            }
        }

        /// <summary>
        /// form load
        /// </summary>
        private void frmPreSRuku_Load(object sender, EventArgs e)
        {
            try
            {
                //设置窗体基本风格
                TFormUtil.SetFormSetting(this, configFile);
                // The colour settings are stored as integer strings. A non-numeric value throws
                // here and is handled by the catch below.
                dateTimePicker_date.BgColor = Color.FromArgb(int.Parse(configFile.InputBgColor));
                dateTimePicker_date.FColor = Color.FromArgb(int.Parse(configFile.HomeForeColor));

                // The default date comes from the database server, not the local clock.
                dateTimePicker_date.Value = DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());

                this.Text = TConst.ProgramName + "--" + "预入库采购单";
                this.AcceptButton = this.button_add;
                // In tab style the quit button is hidden. Otherwise Esc closes the form through
                // CancelButton, and Enter confirms through AcceptButton.
                if (TConst.isTabStyle)
                {
                    this.button_quit.Visible = false;
                }
                else
                {
                    this.button_quit.Visible = true;
                    this.CancelButton = this.button_quit;
                }

                lbTitle.Text = TConst.CurrentSystemName;

                TFormUtil.FormatDataGridView(dgvData, configFile, true);

                TFormUtil.FillJingBanRenComboBox(comboBoxEx_jbr, project.ProjectCode);
                // arrSupply is passed by ref so it is filled in the same order as the combo's
                // items.
                TFormUtil.FillBumenComboBox(comboBoxEx_bumen, ref arrSupply, project.ProjectCode);

                if (isNew)
                {
                    // A new code is generated before any header exists. Goods lines added by the
                    // child dialogs are stored under this code, so it must not change while lines
                    // exist unsaved.
                    label_bianhao.Text = TPreRukuManage.CreateCode();
                    if (user.userRealName != "")
                    {
                        this.comboBoxEx_jbr.Text = user.userRealName;
                    }
                }
                else
                {
                    label_bianhao.Text = tr.rCode;
                    // The header is reloaded from the database rather than trusted from tr. A null
                    // result means the order is gone, and the form closes.
                    TPreRuku ttt = TPreRukuManage.GetPreRukuDataByCode(tr.rCode, false);
                    if (ttt == null)
                    {
                        TMsgBox.showMsg("信息可能有误，请返回重新操作");
                        this.Close();
                        return;
                    }
                    tbxDanhao.Text = ttt.rDanhao;
                    dateTimePicker_date.Value = DateTime.Parse(ttt.rDate);
                    comboBoxEx_bumen.Text = ttt.SupplyName;
                    textBoxX_supplyNo.Text = ttt.rSupplyNo;
                    comboBoxEx_jbr.Text = ttt.jingbanren;
                    tbxMemo.Text = ttt.rMemo;

                    // An existing order always shows the quit button, even in tab style.
                    this.button_quit.Visible = true;
                    this.isEdit = true;
                }

                label_bianhao.ForeColor = Color.Red;

                //获取商品信息
                getRukuInfo(label_bianhao.Text);
            }
            catch (Exception ex)
            {
                // On error, only an existing order closes. A new order stays open so the user can
                // retry.
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = label_bianhao.Text + ex.Message
                }.ErrorLog();
                if (!isNew)
                {
                    this.Close();
                }
            }


        }

        /// <summary>
        /// 商品明细添加
        /// </summary>
        private void button_addItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A supplier is required before adding lines. Once lines exist the combo is
                // disabled below, which locks the supplier for them.
                if (comboBoxEx_bumen.Text.Trim() == "")
                {
                    TMsgBox.showMsg("供应商不能为空");
                    return;
                }

                frmPreSRukuAdd frm = new frmPreSRukuAdd()
                {
                    ShowInTaskbar = false
                };

                // Temporary header carrying the code, supplier and date for the add dialog. It is
                // not saved here.
                TPreRuku tR = new TPreRuku();
                tR.rCode = label_bianhao.Text;
                tR.SupplyName = comboBoxEx_bumen.Text.Trim();
                tR.rSupplyNo = textBoxX_supplyNo.Text.Trim();
                tR.rDate = dateTimePicker_date.Value.ToString("yyyy-MM-dd");

                frm.SetProjectInfo(project);
                frm.SetUserInfo(user);
                frm.setInfo(tR, this.isNew);

                if (DialogResult.OK == frm.ShowDialog())
                {
                    // 获取商品信息
                    getRukuInfo(tR.rCode);

                    // Lines were reloaded from the database. If any exist, lock the supplier and
                    // mark the form modified; if none, unlock the supplier and treat the form as
                    // clean.
                    if (dgvData.Rows.Count > 0)
                    {
                        this.comboBoxEx_bumen.Enabled = false;
                        this.isEdit = false;
                    }
                    else
                    {
                        dateTimePicker_date.Enabled = true;
                        comboBoxEx_bumen.Enabled = true;
                        this.isEdit = true;
                    }
                }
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
        /// 订单确认
        /// </summary>
        private void button_add_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving requires at least one line. The else branch handles an empty grid.
                if (this.dgvData.Rows.Count > 0)
                {
                    if (!TFormUtil.InputDateIsOk(this.dateTimePicker_date.Value))
                    {
                        TMsgBox.showMsg("请输入合法的日期！");
                        return;
                    }

                    if (comboBoxEx_jbr.Text == "")
                    {
                        TMsgBox.showMsg("请选择经办人！");
                        return;
                    }

                    TPreRuku tR = new TPreRuku();
                    tR.rCode = label_bianhao.Text;

                    // The free-text fields go through ReplaceSQLSpecialChar before they are
                    // stored.
                    tR.rDanhao = TUtil.ReplaceSQLSpecialChar(tbxDanhao.Text.Trim());
                    tR.rDate = dateTimePicker_date.Value.ToString("yyyy-MM-dd");
                    tR.rMemo = TUtil.ReplaceSQLSpecialChar(tbxMemo.Text.Trim());
                    tR.rShenHeDate = "";
                    tR.rShenHeMark = TConst.UnShenHeMark;
                    // SupplyName is left blank. The supplier is stored as rSupplyNo, taken from
                    // arrSupply at the combo's selected index.
                    tR.SupplyName = "";
                    tR.jingbanren = this.comboBoxEx_jbr.Text;
                    tR.rSupplyNo = arrSupply[this.comboBoxEx_bumen.SelectedIndex].ToString();
                    tR.rIsCaigou = TConst.PublicZero;
                    tR.rUpdateDate = TDate.getNowDateTime();
                    tR.rUpdateUser = user.username;
                    tR.ProjectCode = project.ProjectCode;
                    tR.rZongJia = 0;

                    try
                    {
                        // The loading screen is closed in finally, and also in catch before the
                        // error box appears.
                        TLoadingHelper.ShowLoadingScreen();
                        if (this.isNew)
                        {
                            // 创建状态，先保存

                            TDBTransation.BeginTransation();
                            tR.rTuihuoMark = TConst.HasReg;
                            tR.Add();
                            TLogHelper.LogDanJu(user.username, this.Name, project.ProjectCode, "", label_bianhao.Text, TConst.LogActionNameInsert, project.isStartLog);
                            // 预入库商品修改日期
                            TPreRukuGood g = new TPreRukuGood();
                            g.rgCode = label_bianhao.Text;
                            g.rgGoodDate = tR.rDate;
                            g.UpdatePreRukuGoodDate();
                            TDBTransation.CommitTransation();

                            // After creating an order, the form stays open with a fresh code for
                            // the next order.
                            clearData();

                        }
                        else
                        {
                            TDBTransation.BeginTransation();
                            // An update keeps the tuihuo mark the existing order was opened with.
                            tR.rTuihuoMark = tr.rTuihuoMark;
                            tR.Update();
                            TLogHelper.LogDanJu(user.username, this.Name, project.ProjectCode, "", label_bianhao.Text, TConst.LogActionNameUpdate, project.isStartLog);
                            TPreRukuGood g = new TPreRukuGood();
                            g.rgCode = label_bianhao.Text;
                            g.rgGoodDate = tR.rDate;
                            g.UpdatePreRukuGoodDate();
                            TDBTransation.CommitTransation();

                            // Marking the form clean before Close lets FormClosing skip the
                            // unsaved-changes prompt.
                            this.isEdit = true;
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                    catch (Exception ee)
                    {
                        TDBTransation.RollBackTransation();
                        TLoadingHelper.CloseForm();
                        TMsgBox.showError(ee.Message);
                        new TLog(TConst.LogFileName)
                        {
                            PageName = this.Text,
                            Message = label_bianhao.Text + ee.Message
                        }.ErrorLog();
                    }
                    finally
                    {
                        TLoadingHelper.CloseForm();
                    }
                }
                else
                {
                    // With no lines, a new order just warns. An existing order offers to delete
                    // its header.
                    if (isNew)
                    {
                        TMsgBox.showMsg("至少要添加一种商品！");
                    }
                    else
                    {
                        if (TMsgBox.showAskTip("库中没有任何商品，\r\n如果确认则会删除此预入库采购单，\r\n您确定要执行此操作吗？") == DialogResult.Yes)
                        {
                            TDBTransation.BeginTransation();
                            TPreRuku c = new TPreRuku();
                            c.rCode = label_bianhao.Text;
                            c.Delete();
                            TLogHelper.LogDanJu(user.username, this.Name, project.ProjectCode, "", label_bianhao.Text, TConst.LogActionNameDelete, project.isStartLog);
                            TDBTransation.CommitTransation();

                            // The inspection report for this code is deleted after the commit,
                            // outside the transaction.
                            TJianYanReport.DeleteByCode(label_bianhao.Text);
                            // 没有商品，不保存订单，直接删单
                            delThis = true;
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// 清空数据
        /// </summary>
        private void clearData()
        {
            // Reuses the bound DataTable and clears only its local rows. The lines already saved
            // stay in the database under the old code. This assumes getRukuInfo has already set a
            // DataTable as the grid's source.
            DataTable dt = (DataTable)dgvData.DataSource;
            dt.Rows.Clear();
            dgvData.DataSource = dt;
            isEdit = true;
            // 获取入库单号
            label_bianhao.Text = TPreRukuManage.CreateCode();
            textBoxX_supplyNo.Text = "";
            tbxMemo.Text = "";
            dateTimePicker_date.Enabled = true;

            tbxDanhao.Text = "";
            comboBoxEx_bumen.Enabled = true;
        }

        /// <summary>
        /// 退出窗体
        /// </summary>
        private void button_quit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// closing...
        /// </summary>
        private void frmPreSRuku_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                // First check: an existing order whose lines were all removed, and not already
                // deleted by the confirm button. Answering Yes deletes the header and report;
                // answering No cancels the close.
                if (dgvData.Rows.Count <= 0 && !isNew && !delThis)
                {
                    if (TMsgBox.showAskTip("库中没有任何商品，\r\n如果确认则会删除此预入库采购单，\r\n您确定要执行此操作吗？") == DialogResult.Yes)
                    {
                        // 这个单据可以删除掉
                        TDBTransation.BeginTransation();
                        TPreRuku c = new TPreRuku();
                        c.rCode = label_bianhao.Text;
                        c.Delete();
                        TLogHelper.LogDanJu(user.username, this.Name, project.ProjectCode, "", label_bianhao.Text, TConst.LogActionNameDelete, project.isStartLog);
                        TDBTransation.CommitTransation();

                        TJianYanReport.DeleteByCode(label_bianhao.Text);

                        this.isEdit = true;
                        this.DialogResult = DialogResult.OK;
                        e.Cancel = false;
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                // Second check: lines exist with unsaved changes. The close is cancelled first so
                // every early return keeps the form open.
                if (dgvData.Rows.Count > 0 && !isEdit)
                {
                    e.Cancel = true;
                    DialogResult dr = TMsgBox.showAskYesNoCancelTip("数据尚未保存，是否保存?");
                    if (dr == DialogResult.Yes)
                    {
                        // 检查是否有商品
                        if (dgvData.Rows.Count > 0)
                        {
                            // Repeats the confirm button's checks and header construction so that
                            // "Yes" saves exactly as the confirm button would.
                            if (!TFormUtil.InputDateIsOk(this.dateTimePicker_date.Value))
                            {
                                TMsgBox.showMsg("请输入合法的日期！");
                                e.Cancel = true;
                                return;
                            }

                            if (comboBoxEx_jbr.Text == "")
                            {
                                TMsgBox.showMsg("请选择经办人！");
                                e.Cancel = true;
                                return;
                            }

                            TPreRuku tR = new TPreRuku();
                            tR.rCode = label_bianhao.Text;

                            tR.rDanhao = TUtil.ReplaceSQLSpecialChar(tbxDanhao.Text.Trim());
                            tR.rDate = dateTimePicker_date.Value.ToString("yyyy-MM-dd");
                            tR.rMemo = TUtil.ReplaceSQLSpecialChar(tbxMemo.Text.Trim());
                            tR.rShenHeDate = "";
                            tR.rShenHeMark = TConst.UnShenHeMark;
                            tR.SupplyName = "";
                            tR.jingbanren = this.comboBoxEx_jbr.Text;
                            tR.rSupplyNo = arrSupply[this.comboBoxEx_bumen.SelectedIndex].ToString();
                            tR.rIsCaigou = TConst.PublicZero;
                            tR.rUpdateDate = TDate.getNowDateTime();
                            tR.rUpdateUser = user.username;
                            tR.ProjectCode = project.ProjectCode;
                            tR.rZongJia = 0;

                            try
                            {
                                TLoadingHelper.ShowLoadingScreen();
                                if (this.isNew)
                                {
                                    // 创建状态，先保存
                                    TDBTransation.BeginTransation();
                                    tR.rTuihuoMark = TConst.HasReg;
                                    tR.Add();
                                    TLogHelper.LogDanJu(user.username, this.Name, project.ProjectCode, "", label_bianhao.Text, TConst.LogActionNameInsert, project.isStartLog);
                                    // 预入库商品修改日期
                                    TPreRukuGood g = new TPreRukuGood();
                                    g.rgCode = label_bianhao.Text;
                                    g.rgGoodDate = tR.rDate;
                                    g.UpdatePreRukuGoodDate();
                                    TDBTransation.CommitTransation();
                                }
                                else
                                {
                                    TDBTransation.BeginTransation();
                                    tR.rTuihuoMark = tr.rTuihuoMark;
                                    tR.Update();
                                    TLogHelper.LogDanJu(user.username, this.Name, project.ProjectCode, "", label_bianhao.Text, TConst.LogActionNameUpdate, project.isStartLog);
                                    // 预入库商品修改日期
                                    TPreRukuGood g = new TPreRukuGood();
                                    g.rgCode = label_bianhao.Text;
                                    g.rgGoodDate = tR.rDate;
                                    g.UpdatePreRukuGoodDate();
                                    TDBTransation.CommitTransation();


                                    this.isEdit = true;
                                }

                                // After a successful save, let the close proceed. No clearData is
                                // needed because the form is going away.
                                this.DialogResult = DialogResult.OK;
                                e.Cancel = false;

                            }
                            catch (Exception ee)
                            {
                                TDBTransation.RollBackTransation();
                                TLoadingHelper.CloseForm();
                                TMsgBox.showError(ee.Message);
                                new TLog(TConst.LogFileName)
                                {
                                    PageName = this.Text,
                                    Message = label_bianhao.Text + ee.Message
                                }.ErrorLog();
                                // A failed save keeps the form open with the lines intact.
                                e.Cancel = true;
                            }
                            finally
                            {
                                TLoadingHelper.CloseForm();
                            }
                        }
                    }
                    else if (dr == DialogResult.No)
                    {
                        // "No" on a new order removes the lines the child dialogs already stored
                        // under this code, plus its inspection report, so no lines remain for a
                        // header that was never inserted. For an existing order, the header is
                        // left unchanged, but lines already changed in the database stay changed.
                        if (isNew)
                        {
                            try
                            {
                                if (dgvData.Rows.Count > 0)
                                {
                                    //删除预采购
                                    new TPreRukuGood() { rgCode = label_bianhao.Text }.DeleteOnlyPreRukuCode();
                                }

                                TJianYanReport.DeleteByCode(label_bianhao.Text);

                                this.DialogResult = DialogResult.OK;
                                e.Cancel = false;
                            }
                            catch (Exception ex)
                            {
                                TMsgBox.showError(ex.Message);
                                new TLog(TConst.LogFileName)
                                {
                                    PageName = this.Text,
                                    Message = label_bianhao.Text + ex.Message
                                }.ErrorLog();
                                e.Cancel = true;
                            }
                        }
                        else
                        {
                            e.Cancel = false;
                        }
                    }
                    else
                    {
                        // Cancel, or closing the prompt, keeps the form open.
                        e.Cancel = true;
                        return;
                    }
                }

                // Any close that reaches here with an empty grid drops the inspection report for
                // this code.
                if (dgvData.Rows.Count <= 0)
                {
                    TJianYanReport.DeleteByCode(label_bianhao.Text);
                }
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 数据绑定完成后调整列宽
        /// </summary>
        private void dgvData_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
            // Each column is auto-sized to its content and the widths are summed. If the total
            // exceeds the grid width, DisplayedCells keeps the natural widths and the grid
            // scrolls; otherwise Fill stretches the columns. For example, widths 300 + 400 + 450 =
            // 1150 exceed the designed width of 1011, so DisplayedCells is used.
            int tWidth = 0;
            for (int i = 0; i < dgvData.Columns.Count; i++)
            {
                dgvData.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                tWidth += dgvData.Columns[i].Width;
            }
            if (tWidth > dgvData.Size.Width)
            {
                dgvData.ColumnHeadersDefaultCellStyle.WrapMode =
                    DataGridViewTriState.False;
                dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvData.ColumnHeadersDefaultCellStyle.WrapMode =
                    DataGridViewTriState.False;
                dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// 明细移除
        /// </summary>
        private void button_remItem_Click(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count > 0 &&
                        TMsgBox.showAskTip("确定要删除选中采购商品吗？") == DialogResult.Yes)
            {
                try
                {
                    // The current row index is saved so the selection can be restored after the
                    // reload.
                    int tindex = dgvData.CurrentRow.Index;
                    // 检查所有已选中的
                    TDBTransation.BeginTransation();
                    // Each selected line is deleted by the GUID in its last column, all inside one
                    // transaction, so a failure removes none of them.
                    for(int i =0;i<dgvData.SelectedRows.Count;i++)
                    {
                        TPreRukuGood c = new TPreRukuGood() { rgGuid = TFormUtil.GetDGVRowLastColumnValue(i, dgvData, dgvData.SelectedRows) };
                        c.Delete();
                    }
                    TDBTransation.CommitTransation();

                    getRukuInfo(label_bianhao.Text);

                    if (dgvData.Rows.Count > 0)
                    {
                        // Keep the same index if it is still valid; otherwise step back one and
                        // clamp it into range. For example, with 5 rows and row 4 current,
                        // deleting row 4 leaves 4 rows, so 4 becomes 3 and the new last row is
                        // selected.
                        if (tindex >= 0 && tindex < dgvData.Rows.Count)
                        {
                            dgvData.Rows[tindex].Selected = true;
                            dgvData.CurrentCell = dgvData.Rows[tindex].Cells[0];
                        }
                        else
                        {
                            tindex--;
                            if (tindex < 0)
                            {
                                tindex = 0;
                            }
                            if (tindex >= dgvData.Rows.Count)
                            {
                                tindex = dgvData.Rows.Count - 1;
                            }
                            dgvData.Rows[tindex].Selected = true;
                            dgvData.CurrentCell = dgvData.Rows[tindex].Cells[0];
                        }
                        // Remaining lines mean unsaved changes. An empty grid unlocks the supplier
                        // and counts as clean.
                        isEdit = false;
                    }
                    else
                    {
                        dateTimePicker_date.Enabled = true;
                        comboBoxEx_bumen.Enabled = true;
                        isEdit = true;
                    }

                }
                catch (Exception ex)
                {
                    TDBTransation.RollBackTransation();
                    TMsgBox.showError(ex.Message);
                    new TLog(TConst.LogFileName)
                    {
                        PageName = this.Text,
                        Message = label_bianhao.Text + ex.Message
                    }.ErrorLog();
                }
            }
        }

        private void button_editItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvData.Rows.Count > 0)
                {
                    TPreRuku T = new TPreRuku();
                    T.rCode = label_bianhao.Text;
                    T.rDate = dateTimePicker_date.Value.ToString("yyyy-MM-dd");

                    TPreRukuGood g = new TPreRukuGood();
                    // The line is fetched fresh by the GUID in the current row's last column. A
                    // null result means the row no longer exists in the database.
                    g = TPreRukuGoodsManage.GetPreRukuGoodsDataByID(TFormUtil.GetDGVRowLastColumnValue(dgvData.CurrentRow.Index, dgvData));
                    if (g == null)
                    {
                        TMsgBox.showMsg("信息可能有误，请退出重新操作！");
                        return;
                    }

                    g.ProjectCode = project.ProjectCode;

                    frmPreSRukuAddNum frmSk = new frmPreSRukuAddNum();
                    frmSk.SetProjectInfo(project);
                    frmSk.ShowInTaskbar = false;
                    frmSk.SetInfo(T, g, false, this.isNew);
                    frmSk.SetUserInfo(this.user);
                    DialogResult t = frmSk.ShowDialog();
                    // The index is read after the dialog closes, and the reload below re-selects
                    // that row if it still exists.
                    int tindex = dgvData.CurrentRow.Index;
                    if (t == DialogResult.OK)
                    {
                        isEdit = false;
                        getRukuInfo(label_bianhao.Text);
                        if (tindex >= 0 && tindex < dgvData.Rows.Count)
                        {
                            dgvData.Rows[tindex].Selected = true;
                            dgvData.CurrentCell = dgvData.Rows[tindex].Cells[0];
                        }
                    }
                }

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
        /// Callback for the attach dialog's TransfEvent. It appends text to the memo and ignores
        /// empty text, and the memo's TextChanged handler then marks the form modified.
        /// </summary>
        private void SetDanjuMemo(string val)
        {
            if(val != "")
            {
                tbxMemo.Text += val;
            }
        }

        private void button_addDaiji_Click(object sender, EventArgs e)
        {
            //生产待检库
            try
            {
                if (comboBoxEx_bumen.Text.Trim() == "")
                {
                    TMsgBox.showMsg("供应商不能为空");
                    return;
                }

                frmGoodsBomAttachAdd frm = new frmGoodsBomAttachAdd();
                frm.SetUserInfo(this.user);
                frm.SetProjectInfo(this.project);
                frm.ShowInTaskbar = false;
                // The subscription lets the attach dialog push memo text back while it is open.
                frm.TransfEvent += new frmGoodsBomAttachAdd.TransfDelegate(SetDanjuMemo);

                string tOutDate = dateTimePicker_date.Value.ToString("yyyy-MM-dd");
                // Opens the dialog in DaiJian mode for this order code and date. The grid is
                // reloaded afterwards, the same way as after a normal add.
                frm.setInfo(TDataAddType.DaiJian, label_bianhao.Text, tOutDate, "", false);
                if (DialogResult.OK == frm.ShowDialog())
                {
                    // 获取商品信息
                    getRukuInfo(label_bianhao.Text);

                    if (dgvData.Rows.Count > 0)
                    {
                        this.comboBoxEx_bumen.Enabled = false;
                        this.isEdit = false;
                    }
                    else
                    {
                        dateTimePicker_date.Enabled = true;
                        comboBoxEx_bumen.Enabled = true;
                        this.isEdit = true;
                    }
                }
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

        private void dgvData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking the grid reuses the edit action on the current row.
            button_editItem_Click(sender, e);
        }

        /// <summary>
        /// The handlers for the header fields only mark the form as having unsaved changes.
        /// </summary>
        private void tbxDanhao_TextChanged(object sender, EventArgs e)
        {
            isEdit = false;
        }

        private void comboBoxEx_bumen_SelectedIndexChanged(object sender, EventArgs e)
        {
            isEdit = false;
        }

        private void textBox_memo_TextChanged(object sender, EventArgs e)
        {
            isEdit = false;
        }

        private void comboBoxEx_jbr_SelectedIndexChanged(object sender, EventArgs e)
        {
            isEdit = false;
        }

        private void dgvData_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Writes 1-based row numbers into the row headers. This event fires on each row
                // state change, so the numbers follow reloads.
                e.Row.HeaderCell.Value = String.Format("{0}", e.Row.Index + 1);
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
        /// Toggles the memo panel. The close image hides it as well.
        /// </summary>
        private void linkLabel12_Click(object sender, EventArgs e)
        {
            if (pnlMemoOption.Visible)
            {
                pnlMemoOption.Visible = false;
            }
            else
            {
                pnlMemoOption.Visible = true;
            }
        }

        /// <summary>
        /// A left press starts a drag and records the press point in panel coordinates.
        /// </summary>
        private void pnlJiGou_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                winFlag = true;
                winPos = new Point(e.X, e.Y);
            }
        }

        private void pnlJiGou_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                winFlag = false;
            }
        }

        private void pnlJiGou_MouseMove(object sender, MouseEventArgs e)
        {
            if (winFlag)
            {
                // The pointer's offset from the press point moves the panel by the same amount,
                // which puts the pointer back at the press point. For example, a press at (10,5)
                // and a move to (14,7) shift the panel by (4,2).
                int x = e.X - winPos.X;
                int y = e.Y - winPos.Y;
                Control tPanel = (Control)sender;
                tPanel.Location = new Point(tPanel.Location.X + x, tPanel.Location.Y + y);
            }
        }

        private void pictureBox11_Click(object sender, EventArgs e)
        {
            pnlMemoOption.Visible = false;
        }

        private void linkLabel7_Click(object sender, EventArgs e)
        {
            //列宽 自适应
            if (linkLabel7.Tag.ToString() == "--填满--")
            {
                TFormUtil.ForceDGVColumDisplayedCells(dgvData);
                linkLabel7.Tag = "--自适应--";
            }
            else
            {
                TFormUtil.ForceDGVColumFill(dgvData);
                linkLabel7.Tag = "--填满--";
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components, and they are disposed together with
            // the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: four docked group boxes for title, inputs, the grid with a hidden
        /// draggable memo panel, and bottom actions. Event handlers are wired here, including Load
        /// and FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPreSRuku));
            this.groupBox_title = new System.Windows.Forms.GroupBox();
            this.textBoxX_supplyNo = new JXC.Controls.DLenTextBox();
            this.label_bianhao = new System.Windows.Forms.Label();
            this.label_msg = new System.Windows.Forms.Label();
            this.label_bianhaoTitle = new System.Windows.Forms.Label();
            this.lbTitle = new System.Windows.Forms.Label();
            this.groupBox_top = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel_top = new System.Windows.Forms.FlowLayoutPanel();
            this.label_date = new System.Windows.Forms.Label();
            this.label_danhao = new System.Windows.Forms.Label();
            this.tbxDanhao = new JXC.Controls.DLenTextBox();
            this.label_supply = new System.Windows.Forms.Label();
            this.comboBoxEx_bumen = new ZenraTor.ComboBoxEx();
            this.button_addItem = new System.Windows.Forms.Button();
            this.button_addDaiji = new System.Windows.Forms.Button();
            this.button_editItem = new System.Windows.Forms.Button();
            this.button_remItem = new System.Windows.Forms.Button();
            this.linkLabel7 = new System.Windows.Forms.Button();
            this.groupBox_data = new System.Windows.Forms.GroupBox();
            this.pnlMemoOption = new System.Windows.Forms.Panel();
            this.label_memo = new System.Windows.Forms.Label();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.tbxMemo = new JXC.Controls.DLenTextBox();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.groupBox_bottom = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel_bottom = new System.Windows.Forms.FlowLayoutPanel();
            this.label_operate = new System.Windows.Forms.Label();
            this.linkLabel12 = new System.Windows.Forms.Button();
            this.label_jbr = new System.Windows.Forms.Label();
            this.comboBoxEx_jbr = new ZenraTor.ComboBoxEx();
            this.button_add = new System.Windows.Forms.Button();
            this.button_quit = new System.Windows.Forms.Button();
            this.dateTimePicker_date = new ZenraTor.DateTimePickerColor();
            this.groupBox_title.SuspendLayout();
            this.groupBox_top.SuspendLayout();
            this.flowLayoutPanel_top.SuspendLayout();
            this.groupBox_data.SuspendLayout();
            this.pnlMemoOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.groupBox_bottom.SuspendLayout();
            this.flowLayoutPanel_bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_title
            // 
            this.groupBox_title.Controls.Add(this.textBoxX_supplyNo);
            this.groupBox_title.Controls.Add(this.label_bianhao);
            this.groupBox_title.Controls.Add(this.label_msg);
            this.groupBox_title.Controls.Add(this.label_bianhaoTitle);
            this.groupBox_title.Controls.Add(this.lbTitle);
            this.groupBox_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_title.Location = new System.Drawing.Point(0, 0);
            this.groupBox_title.Name = "groupBox_title";
            this.groupBox_title.Size = new System.Drawing.Size(1017, 45);
            this.groupBox_title.TabIndex = 0;
            this.groupBox_title.TabStop = false;
            // 
            // textBoxX_supplyNo
            // 
            this.textBoxX_supplyNo.Location = new System.Drawing.Point(644, 20);
            this.textBoxX_supplyNo.Name = "textBoxX_supplyNo";
            this.textBoxX_supplyNo.Size = new System.Drawing.Size(103, 21);
            this.textBoxX_supplyNo.TabIndex = 25;
            this.textBoxX_supplyNo.Visible = false;
            // 
            // label_bianhao
            // 
            this.label_bianhao.AutoSize = true;
            this.label_bianhao.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_bianhao.ForeColor = System.Drawing.Color.Red;
            this.label_bianhao.Location = new System.Drawing.Point(50, 20);
            this.label_bianhao.Name = "label_bianhao";
            this.label_bianhao.Size = new System.Drawing.Size(15, 14);
            this.label_bianhao.TabIndex = 23;
            this.label_bianhao.Text = "0";
            // 
            // label_msg
            // 
            this.label_msg.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label_msg.AutoSize = true;
            this.label_msg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_msg.ForeColor = System.Drawing.Color.Red;
            this.label_msg.Location = new System.Drawing.Point(753, 25);
            this.label_msg.Name = "label_msg";
            this.label_msg.Size = new System.Drawing.Size(0, 12);
            this.label_msg.TabIndex = 22;
            // 
            // label_bianhaoTitle
            // 
            this.label_bianhaoTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_bianhaoTitle.AutoSize = true;
            this.label_bianhaoTitle.Location = new System.Drawing.Point(5, 21);
            this.label_bianhaoTitle.Name = "label_bianhaoTitle";
            this.label_bianhaoTitle.Size = new System.Drawing.Size(47, 12);
            this.label_bianhaoTitle.TabIndex = 0;
            this.label_bianhaoTitle.Text = "编号：";
            // 
            // lbTitle
            // 
            this.lbTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbTitle.AutoSize = true;
            this.lbTitle.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTitle.Location = new System.Drawing.Point(418, 11);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(158, 29);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = TConst.CurrentSystemName;
            // 
            // groupBox_top
            // 
            this.groupBox_top.Controls.Add(this.flowLayoutPanel_top);
            this.groupBox_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_top.Location = new System.Drawing.Point(0, 45);
            this.groupBox_top.Name = "groupBox_top";
            this.groupBox_top.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.groupBox_top.Size = new System.Drawing.Size(1017, 45);
            this.groupBox_top.TabIndex = 1;
            this.groupBox_top.TabStop = false;
            // 
            // flowLayoutPanel_top
            // 
            this.flowLayoutPanel_top.Controls.Add(this.label_date);
            this.flowLayoutPanel_top.Controls.Add(this.dateTimePicker_date);
            this.flowLayoutPanel_top.Controls.Add(this.label_danhao);
            this.flowLayoutPanel_top.Controls.Add(this.tbxDanhao);
            this.flowLayoutPanel_top.Controls.Add(this.label_supply);
            this.flowLayoutPanel_top.Controls.Add(this.comboBoxEx_bumen);
            this.flowLayoutPanel_top.Controls.Add(this.button_addItem);
            this.flowLayoutPanel_top.Controls.Add(this.button_addDaiji);
            this.flowLayoutPanel_top.Controls.Add(this.button_editItem);
            this.flowLayoutPanel_top.Controls.Add(this.button_remItem);
            this.flowLayoutPanel_top.Controls.Add(this.linkLabel7);
            this.flowLayoutPanel_top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_top.Location = new System.Drawing.Point(3, 14);
            this.flowLayoutPanel_top.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.flowLayoutPanel_top.Name = "flowLayoutPanel_top";
            this.flowLayoutPanel_top.Size = new System.Drawing.Size(1011, 28);
            this.flowLayoutPanel_top.TabIndex = 1;
            // 
            // label_date
            // 
            this.label_date.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_date.AutoSize = true;
            this.label_date.Location = new System.Drawing.Point(3, 6);
            this.label_date.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label_date.Name = "label_date";
            this.label_date.Size = new System.Drawing.Size(47, 12);
            this.label_date.TabIndex = 2;
            this.label_date.Text = "日期：";
            // 
            // label_danhao
            // 
            this.label_danhao.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_danhao.AutoSize = true;
            this.label_danhao.Location = new System.Drawing.Point(177, 6);
            this.label_danhao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label_danhao.Name = "label_danhao";
            this.label_danhao.Size = new System.Drawing.Size(41, 12);
            this.label_danhao.TabIndex = 23;
            this.label_danhao.Text = "单号：";
            // 
            // tbxDanhao
            // 
            this.tbxDanhao.Location = new System.Drawing.Point(224, 0);
            this.tbxDanhao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tbxDanhao.MaxLength = 32;
            this.tbxDanhao.Name = "tbxDanhao";
            this.tbxDanhao.Size = new System.Drawing.Size(129, 21);
            this.tbxDanhao.TabIndex = 1;
            this.tbxDanhao.TextChanged += new System.EventHandler(this.tbxDanhao_TextChanged);
            // 
            // label_supply
            // 
            this.label_supply.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_supply.AutoSize = true;
            this.label_supply.Location = new System.Drawing.Point(359, 6);
            this.label_supply.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label_supply.Name = "label_supply";
            this.label_supply.Size = new System.Drawing.Size(65, 12);
            this.label_supply.TabIndex = 30;
            this.label_supply.Text = "供应商：";
            // 
            // comboBoxEx_bumen
            // 
            this.comboBoxEx_bumen.BackColor = System.Drawing.Color.White;
            this.comboBoxEx_bumen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx_bumen.FormattingEnabled = true;
            this.comboBoxEx_bumen.Location = new System.Drawing.Point(430, 0);
            this.comboBoxEx_bumen.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.comboBoxEx_bumen.Name = "comboBoxEx_bumen";
            this.comboBoxEx_bumen.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.comboBoxEx_bumen.Size = new System.Drawing.Size(116, 20);
            this.comboBoxEx_bumen.TabIndex = 24;
            // 
            // button_addItem
            // 
            this.button_addItem.BackColor = System.Drawing.SystemColors.Control;
            this.button_addItem.FlatAppearance.BorderSize = 0;
            this.button_addItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_addItem.Image = global::JXC.Properties.Resources.add;
            this.button_addItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_addItem.Location = new System.Drawing.Point(552, 0);
            this.button_addItem.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.button_addItem.Name = "button_addItem";
            this.button_addItem.Size = new System.Drawing.Size(75, 23);
            this.button_addItem.TabIndex = 5;
            this.button_addItem.Text = "添加";
            this.button_addItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_addItem.UseVisualStyleBackColor = false;
            this.button_addItem.Click += new System.EventHandler(this.button_addItem_Click);
            // 
            // button_addDaiji
            // 
            this.button_addDaiji.BackColor = System.Drawing.SystemColors.Control;
            this.button_addDaiji.FlatAppearance.BorderSize = 0;
            this.button_addDaiji.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_addDaiji.Image = global::JXC.Properties.Resources.daijian;
            this.button_addDaiji.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_addDaiji.Location = new System.Drawing.Point(633, 0);
            this.button_addDaiji.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.button_addDaiji.Name = "button_addDaiji";
            this.button_addDaiji.Size = new System.Drawing.Size(75, 23);
            this.button_addDaiji.TabIndex = 6;
            this.button_addDaiji.Text = "待检库";
            this.button_addDaiji.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_addDaiji.UseVisualStyleBackColor = false;
            this.button_addDaiji.Click += new System.EventHandler(this.button_addDaiji_Click);
            // 
            // button_editItem
            // 
            this.button_editItem.BackColor = System.Drawing.SystemColors.Control;
            this.button_editItem.FlatAppearance.BorderSize = 0;
            this.button_editItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_editItem.Image = global::JXC.Properties.Resources.edit;
            this.button_editItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_editItem.Location = new System.Drawing.Point(714, 0);
            this.button_editItem.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.button_editItem.Name = "button_editItem";
            this.button_editItem.Size = new System.Drawing.Size(70, 23);
            this.button_editItem.TabIndex = 7;
            this.button_editItem.Text = "修改";
            this.button_editItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_editItem.UseVisualStyleBackColor = false;
            this.button_editItem.Click += new System.EventHandler(this.button_editItem_Click);
            // 
            // button_remItem
            // 
            this.button_remItem.BackColor = System.Drawing.SystemColors.Control;
            this.button_remItem.FlatAppearance.BorderSize = 0;
            this.button_remItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_remItem.Image = global::JXC.Properties.Resources.delete;
            this.button_remItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_remItem.Location = new System.Drawing.Point(790, 0);
            this.button_remItem.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.button_remItem.Name = "button_remItem";
            this.button_remItem.Size = new System.Drawing.Size(70, 23);
            this.button_remItem.TabIndex = 8;
            this.button_remItem.Text = "删除";
            this.button_remItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_remItem.UseVisualStyleBackColor = false;
            this.button_remItem.Click += new System.EventHandler(this.button_remItem_Click);
            // 
            // linkLabel7
            // 
            this.linkLabel7.BackColor = System.Drawing.SystemColors.Control;
            this.linkLabel7.FlatAppearance.BorderSize = 0;
            this.linkLabel7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.linkLabel7.Image = global::JXC.Properties.Resources.column_width;
            this.linkLabel7.Location = new System.Drawing.Point(866, 0);
            this.linkLabel7.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new System.Drawing.Size(28, 23);
            this.linkLabel7.TabIndex = 31;
            this.linkLabel7.Tag = "--填满--";
            this.linkLabel7.UseVisualStyleBackColor = false;
            this.linkLabel7.Click += new System.EventHandler(this.linkLabel7_Click);
            // 
            // groupBox_data
            // 
            this.groupBox_data.Controls.Add(this.pnlMemoOption);
            this.groupBox_data.Controls.Add(this.dgvData);
            this.groupBox_data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_data.Location = new System.Drawing.Point(0, 90);
            this.groupBox_data.Name = "groupBox_data";
            this.groupBox_data.Size = new System.Drawing.Size(1017, 340);
            this.groupBox_data.TabIndex = 0;
            this.groupBox_data.TabStop = false;
            this.groupBox_data.Text = "商品明细";
            // 
            // pnlMemoOption
            // 
            this.pnlMemoOption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMemoOption.Controls.Add(this.label_memo);
            this.pnlMemoOption.Controls.Add(this.pictureBox11);
            this.pnlMemoOption.Controls.Add(this.tbxMemo);
            this.pnlMemoOption.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.pnlMemoOption.Location = new System.Drawing.Point(56, 71);
            this.pnlMemoOption.Name = "pnlMemoOption";
            this.pnlMemoOption.Size = new System.Drawing.Size(373, 175);
            this.pnlMemoOption.TabIndex = 18;
            this.pnlMemoOption.Visible = false;
            this.pnlMemoOption.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlJiGou_MouseDown);
            this.pnlMemoOption.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlJiGou_MouseMove);
            this.pnlMemoOption.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlJiGou_MouseUp);
            // 
            // label_memo
            // 
            this.label_memo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_memo.AutoSize = true;
            this.label_memo.Location = new System.Drawing.Point(4, 3);
            this.label_memo.Name = "label_memo";
            this.label_memo.Size = new System.Drawing.Size(77, 12);
            this.label_memo.TabIndex = 21;
            this.label_memo.Text = "备注信息：";
            this.label_memo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox11.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pictureBox11.Image = global::JXC.Properties.Resources.close_small;
            this.pictureBox11.Location = new System.Drawing.Point(362, 0);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(10, 10);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox11.TabIndex = 20;
            this.pictureBox11.TabStop = false;
            this.pictureBox11.Click += new System.EventHandler(this.pictureBox11_Click);
            // 
            // tbxMemo
            // 
            this.tbxMemo.AcceptsReturn = true;
            this.tbxMemo.AcceptsTab = true;
            this.tbxMemo.Location = new System.Drawing.Point(3, 18);
            this.tbxMemo.MaxLength = 220;
            this.tbxMemo.Multiline = true;
            this.tbxMemo.Name = "tbxMemo";
            this.tbxMemo.Size = new System.Drawing.Size(365, 152);
            this.tbxMemo.TabIndex = 9;
            this.tbxMemo.TextChanged += new System.EventHandler(this.textBox_memo_TextChanged);
            // 
            // dgvData
            // 
            this.dgvData.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(3, 17);
            this.dgvData.Name = "dgvData";
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.Size = new System.Drawing.Size(1011, 320);
            this.dgvData.TabIndex = 9;
            this.dgvData.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvData_DataBindingComplete);
            this.dgvData.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvData_RowStateChanged);
            this.dgvData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvData_MouseDoubleClick);
            // 
            // groupBox_bottom
            // 
            this.groupBox_bottom.Controls.Add(this.flowLayoutPanel_bottom);
            this.groupBox_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox_bottom.Location = new System.Drawing.Point(0, 430);
            this.groupBox_bottom.Name = "groupBox_bottom";
            this.groupBox_bottom.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.groupBox_bottom.Size = new System.Drawing.Size(1017, 45);
            this.groupBox_bottom.TabIndex = 0;
            this.groupBox_bottom.TabStop = false;
            // 
            // flowLayoutPanel_bottom
            // 
            this.flowLayoutPanel_bottom.Controls.Add(this.label_operate);
            this.flowLayoutPanel_bottom.Controls.Add(this.linkLabel12);
            this.flowLayoutPanel_bottom.Controls.Add(this.label_jbr);
            this.flowLayoutPanel_bottom.Controls.Add(this.comboBoxEx_jbr);
            this.flowLayoutPanel_bottom.Controls.Add(this.button_add);
            this.flowLayoutPanel_bottom.Controls.Add(this.button_quit);
            this.flowLayoutPanel_bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_bottom.Location = new System.Drawing.Point(3, 14);
            this.flowLayoutPanel_bottom.Name = "flowLayoutPanel_bottom";
            this.flowLayoutPanel_bottom.Size = new System.Drawing.Size(1011, 28);
            this.flowLayoutPanel_bottom.TabIndex = 0;
            // 
            // label_operate
            // 
            this.label_operate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_operate.AutoSize = true;
            this.label_operate.Location = new System.Drawing.Point(3, 5);
            this.label_operate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label_operate.Name = "label_operate";
            this.label_operate.Size = new System.Drawing.Size(41, 12);
            this.label_operate.TabIndex = 0;
            this.label_operate.Text = "操作：";
            this.label_operate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // linkLabel12
            // 
            this.linkLabel12.BackColor = System.Drawing.SystemColors.Control;
            this.linkLabel12.FlatAppearance.BorderSize = 0;
            this.linkLabel12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.linkLabel12.Location = new System.Drawing.Point(50, 0);
            this.linkLabel12.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.linkLabel12.Name = "linkLabel12";
            this.linkLabel12.Size = new System.Drawing.Size(88, 23);
            this.linkLabel12.TabIndex = 16;
            this.linkLabel12.Text = "备注信息";
            this.linkLabel12.UseVisualStyleBackColor = false;
            this.linkLabel12.Click += new System.EventHandler(this.linkLabel12_Click);
            // 
            // label_jbr
            // 
            this.label_jbr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_jbr.AutoSize = true;
            this.label_jbr.Location = new System.Drawing.Point(144, 5);
            this.label_jbr.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label_jbr.Name = "label_jbr";
            this.label_jbr.Size = new System.Drawing.Size(53, 12);
            this.label_jbr.TabIndex = 16;
            this.label_jbr.Text = "经办人：";
            // 
            // comboBoxEx_jbr
            // 
            this.comboBoxEx_jbr.BackColor = System.Drawing.Color.White;
            this.comboBoxEx_jbr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx_jbr.FormattingEnabled = true;
            this.comboBoxEx_jbr.Location = new System.Drawing.Point(203, 0);
            this.comboBoxEx_jbr.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.comboBoxEx_jbr.Name = "comboBoxEx_jbr";
            this.comboBoxEx_jbr.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.comboBoxEx_jbr.Size = new System.Drawing.Size(124, 20);
            this.comboBoxEx_jbr.TabIndex = 17;
            this.comboBoxEx_jbr.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx_jbr_SelectedIndexChanged);
            // 
            // button_add
            // 
            this.button_add.BackColor = System.Drawing.SystemColors.Control;
            this.button_add.FlatAppearance.BorderSize = 0;
            this.button_add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_add.Image = global::JXC.Properties.Resources.save;
            this.button_add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_add.Location = new System.Drawing.Point(333, 0);
            this.button_add.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.button_add.Name = "button_add";
            this.button_add.Size = new System.Drawing.Size(85, 23);
            this.button_add.TabIndex = 11;
            this.button_add.Text = "确认";
            this.button_add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_add.UseVisualStyleBackColor = false;
            this.button_add.Click += new System.EventHandler(this.button_add_Click);
            // 
            // button_quit
            // 
            this.button_quit.BackColor = System.Drawing.SystemColors.Control;
            this.button_quit.FlatAppearance.BorderSize = 0;
            this.button_quit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_quit.Image = global::JXC.Properties.Resources.quit;
            this.button_quit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_quit.Location = new System.Drawing.Point(424, 0);
            this.button_quit.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.button_quit.Name = "button_quit";
            this.button_quit.Size = new System.Drawing.Size(60, 23);
            this.button_quit.TabIndex = 12;
            this.button_quit.Text = "退出";
            this.button_quit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_quit.UseVisualStyleBackColor = false;
            this.button_quit.Click += new System.EventHandler(this.button_quit_Click);
            // 
            // dateTimePicker_date
            // 
            this.dateTimePicker_date.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dateTimePicker_date.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dateTimePicker_date.BorderColor = System.Drawing.Color.Gray;
            this.dateTimePicker_date.FColor = System.Drawing.Color.White;
            this.dateTimePicker_date.Location = new System.Drawing.Point(56, 0);
            this.dateTimePicker_date.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dateTimePicker_date.Name = "dateTimePicker_date";
            this.dateTimePicker_date.Padding = new System.Windows.Forms.Padding(1);
            this.dateTimePicker_date.Size = new System.Drawing.Size(115, 24);
            this.dateTimePicker_date.TabIndex = 33;
            this.dateTimePicker_date.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmPreSRuku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1017, 475);
            this.Controls.Add(this.groupBox_data);
            this.Controls.Add(this.groupBox_bottom);
            this.Controls.Add(this.groupBox_top);
            this.Controls.Add(this.groupBox_title);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmPreSRuku";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "预入库采购单";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPreSRuku_FormClosing);
            this.Load += new System.EventHandler(this.frmPreSRuku_Load);
            this.groupBox_title.ResumeLayout(false);
            this.groupBox_title.PerformLayout();
            this.groupBox_top.ResumeLayout(false);
            this.flowLayoutPanel_top.ResumeLayout(false);
            this.flowLayoutPanel_top.PerformLayout();
            this.groupBox_data.ResumeLayout(false);
            this.pnlMemoOption.ResumeLayout(false);
            this.pnlMemoOption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.groupBox_bottom.ResumeLayout(false);
            this.flowLayoutPanel_bottom.ResumeLayout(false);
            this.flowLayoutPanel_bottom.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Container disposed in Dispose and otherwise unused in this file.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox_data;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.GroupBox groupBox_bottom;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_bottom;
        private System.Windows.Forms.Label label_operate;
        private System.Windows.Forms.Button button_add;
        private System.Windows.Forms.Button button_quit;
        private System.Windows.Forms.GroupBox groupBox_title;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.GroupBox groupBox_top;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_top;
        private System.Windows.Forms.Label label_bianhaoTitle;
        private System.Windows.Forms.Label label_date;
        private System.Windows.Forms.Button button_addItem;
        private System.Windows.Forms.Label label_msg;
        private System.Windows.Forms.Label label_bianhao;
        private System.Windows.Forms.Button button_editItem;
        private System.Windows.Forms.Button button_remItem;
        private System.Windows.Forms.Button button_addDaiji;
        private System.Windows.Forms.Label label_jbr;
        private ZenraTor.ComboBoxEx comboBoxEx_jbr;
        private System.Windows.Forms.Label label_danhao;
        private JXC.Controls.DLenTextBox tbxDanhao;
        /// <summary>
        /// Supplier combo. Its item order must match arrSupply.
        /// </summary>
        private ZenraTor.ComboBoxEx comboBoxEx_bumen;
        private System.Windows.Forms.Label label_supply;
        private System.Windows.Forms.Panel pnlMemoOption;
        private System.Windows.Forms.Label label_memo;
        private System.Windows.Forms.PictureBox pictureBox11;
        private JXC.Controls.DLenTextBox tbxMemo;
        private System.Windows.Forms.Button linkLabel12;
        private System.Windows.Forms.Button linkLabel7;
        /// <summary>
        /// Hidden field. Load fills it for existing orders, and the add dialog receives its value
        /// as rSupplyNo.
        /// </summary>
        private JXC.Controls.DLenTextBox textBoxX_supplyNo;
        /// <summary>
        /// Order date. Every save formats it as yyyy-MM-dd and stamps it onto the lines.
        /// </summary>
        private ZenraTor.DateTimePickerColor dateTimePicker_date;
    }
}
