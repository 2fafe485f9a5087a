/*
 * Edits one existing TRuku document and its goods lines, then saves or deletes the document. The
 * caller passes in the document, the user and the project before showing the form. Load fills the
 * header controls and the warehouse, supplier and handler lists from the project, then binds the
 * goods grid through refreshDGV. The add, batch-add, plan-add, edit and delete actions each write
 * their lines to the database and then rebind the grid. Saving writes the header and the line
 * dates in one transaction. A document left with no lines is deleted on save or on close.
 * isLeaveWithoutAlert is shared by every handler and decides whether closing asks to save.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using JXC.Models;
using JXC.Controls;
using com.PelraVo.Common;
using System.Data;
using System.Drawing;
using com.PelraVo;

namespace JXC.Forms
{
    /// <summary>
    /// 编辑入库
    /// </summary>
    public class frmSRukuUpdate : System.Windows.Forms.Form
    {
        // 用于是否允许单价操作 
        private bool isCostPrice = false;

        /// <summary>
        /// Shared configuration singleton that supplies the input colours and the form and grid
        /// formatting applied in Load.
        /// </summary>
        TConfigFile _configFile;

        // 仓库数组
        private ArrayList arrCangkuID;
        // 供应商数组
        private ArrayList arrSupplyID;
        // 是否可以离开时不提示保存
        bool isLeaveWithoutAlert = false;
        // 入库
        TRuku _ruku;

        // 用于控制单据是否需要价格
        private bool _isMustHasPrice;
        // 操作员
        TUser _User;
        // 项目
        TProject _Project;
        // 是否已经删除了
        bool isAlreadyDeleted = false;

        #region 窗口移动
        /// <summary>
        /// Position of the mouse inside panelBeiZhu at the moment the left button went down;
        /// MouseMove measures each drag step from it.
        /// </summary>
        private Point pointMouseDown;
        /// <summary>
        /// True only between a left-button MouseDown and MouseUp on panelBeiZhu, so plain hovering
        /// never moves the panel.
        /// </summary>
        private bool bMouseDown;

        #endregion

        /// <summary>
        /// Designer container that Dispose releases when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_top;
        private System.Windows.Forms.Label label_danHaoTitle;
        private System.Windows.Forms.Label label_date;
        private System.Windows.Forms.Label label_supply;
        private System.Windows.Forms.Button buttonAddGood;
        private System.Windows.Forms.GroupBox groupBox_goods;
        private System.Windows.Forms.DataGridView dataGridView_info;
        private System.Windows.Forms.GroupBox groupBox_bottom;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_bottom;
        private System.Windows.Forms.Label label_tip;
        private System.Windows.Forms.Button button_conform;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.Label label_danHao;
        private System.Windows.Forms.Label label_cangku;
        private System.Windows.Forms.GroupBox groupBox_title;
        private System.Windows.Forms.GroupBox groupBox_top;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_code;
        /// <summary>
        /// Filled by FillBumenComboBox. Its item positions line up with arrSupplyID, so
        /// SelectedIndex is used to look up the supplier id. Load disables it.
        /// </summary>
        private ZenraTor.ComboBoxEx comboBox_Supply;
        /// <summary>
        /// Warehouse list whose item positions line up with arrCangkuID. Saving, logging and the
        /// stock and edit lookups all read the id at its SelectedIndex.
        /// </summary>
        private ZenraTor.ComboBoxEx cangku;
        private System.Windows.Forms.Button button_keepOrder;
        private System.Windows.Forms.Button buttonDelGood;
        private System.Windows.Forms.Button button_batchAdd;
        private System.Windows.Forms.Label label41;
        private ZenraTor.ComboBoxEx comboBox_jing;
        /// <summary>
        /// Read-only display of the sum that refreshDGV computes. Saving stores its value as
        /// rZongJia.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_total;
        private System.Windows.Forms.Label label_jing;
        private JXC.Controls.DLenTextBox input_danjuhao;
        private System.Windows.Forms.Label label_danjuhao;
        private System.Windows.Forms.Button buttonMax;
        private System.Windows.Forms.Button button_more;
        /// <summary>
        /// Hidden memo panel. button_more shows or hides it, and dragging moves it around inside
        /// the goods group box.
        /// </summary>
        private System.Windows.Forms.Panel panelBeiZhu;
        private System.Windows.Forms.Label label_beizhu;
        private System.Windows.Forms.PictureBox pictureBox_close;
        private JXC.Controls.DLenTextBox TextBox_memo;
        private System.Windows.Forms.Button button_fujian;
        private System.Windows.Forms.Button button_GoodNum;
        private System.Windows.Forms.Button button_addDetailsByPlan;
        private ZenraTor.DateTimePickerColor dateInput;

        /// <summary>
        /// 修改采购单
        /// </summary>
        public frmSRukuUpdate()
        {
            // _ruku is not set here, so SetInfo must run before the form loads. Otherwise Load's
            // first read of it throws, and its catch reports the error and closes the form.
            _configFile = TConfigFile.Instance;
            arrCangkuID = new ArrayList();
            arrSupplyID = new ArrayList();
            // Empty placeholders keep _User and _Project non-null until SetUserInfo and
            // SetProjectInfo replace them.
            _User = new TUser();
            _Project = new TProject();

            InitializeComponent();
        }

        /// <summary>
        /// 设置采购信息
        /// </summary>
        /// <param name="_tr"></param>
        /// <param name="_isMustHasPrice"></param>
        public void SetInfo(TRuku _tr, bool _isMustHasPrice)
        {
            // The stored document supplies the code, dates, names and return mark that Load shows.
            // A true _isMustHasPrice forces the price columns and the total to stay visible
            // whatever the system setting says.
            _ruku = _tr;
            this._isMustHasPrice = _isMustHasPrice;
        }

        /// <summary>
        /// 设置用户信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            // The username from this object is written as the update user and in every log entry.
            _User = user;
        }

        /// <summary>
        /// 设置项目
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(TProject _tp)
        {
            // ProjectCode from this object scopes the combo lists, the system settings, the date
            // check and every saved record.
            _Project = _tp;
        }

        /// <summary>
        /// Reloads the goods lines of document code from the database and rebinds the grid. The
        /// total is summed before any column is removed, so it is the same whether or not prices
        /// are shown. For example, column-9 cells of 12.50 and 7.50 give a total of 20.00.
        /// </summary>
        private void refreshDGV(string code)
        {
            try
            {
                TRukuGoodsManage tm = new TRukuGoodsManage();
                DataTable dt = tm.GetSRukuGoodsDataByRukuCodeForDGV(code, false);
                decimal total = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // decimal.Parse throws on an empty or non-numeric cell, and the exception
                    // reaches the caller's catch.
                    total += decimal.Parse(dt.Rows[i][9].ToString());
                }
                // NumericUpDown throws when a value is outside Minimum and Maximum. Load widens
                // that range before its first call here. A changed value also fires ValueChanged,
                // which marks the form as changed.
                numericUpDown_total.Value = total;

                if (isCostPrice == false)
                {
                    // The two RemoveAt(8) calls drop the columns at indexes 8 and 9. After the
                    // first removal, the old column 9 slides into index 8 and the second call
                    // removes it.
                    dt.Columns.RemoveAt(8);
                    dt.Columns.RemoveAt(8);
                }

                // Binding raises DataBindingComplete, which sizes the columns, and
                // RowStateChanged, which numbers the rows.
                dataGridView_info.DataSource = dt;
            }
            catch (Exception ex)
            {
                // Errors are passed on to the handler that called refreshDGV, which reports them,
                // logs them and rolls back.
                throw ex;
            }
        }

        // 背景色
        protected override CreateParams CreateParams
        {
            get
            {
                // WS_EX_COMPOSITED makes Windows paint the form and all its child controls
                // together with double buffering, which cuts flicker while the grid and panels
                // repaint.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// Fills every control from _ruku and the project before the user can act. Any failure,
        /// such as an unparsable colour or date, is shown, logged with the document code, and
        /// closes the form.
        /// </summary>
        private void frmRukuEntryEdit_Load(object sender, System.EventArgs e)
        {
            try
            {
                com.PelraVo.Common.TFormUtil.SetFormSetting(this, _configFile);

                // The configuration stores colours as integer ARGB strings. int.Parse throws on
                // any other text and sends Load to its catch.
                dateInput.BgColor = Color.FromArgb(
                    int.Parse(_configFile.InputBgColor));
                dateInput.FColor = Color.FromArgb(
                    int.Parse(_configFile.HomeForeColor));
                button_cancel.Visible = true;
                // Esc triggers button_cancel, which calls Close and runs the FormClosing handler
                // with all its prompts.
                this.CancelButton = button_cancel;

                // The range must be set before refreshDGV assigns the total; otherwise the
                // control's default limits would reject larger or negative sums.
                numericUpDown_total.Maximum = 100000000;
                numericUpDown_total.Minimum = -100000000;
                this.Text = TConst.ProgramName + "-销售出库修改";
                // Enter triggers button_conform, so pressing Enter saves.
                this.AcceptButton = button_conform;

                label1.Text = "销售出库总价";
                // Documents that carry the return mark get return titles, and both the batch-add
                // and plan-add buttons are disabled for them.
                if (this._ruku.rTuihuoMark == TConst.TuihuoMark)
                {
                    label_danHao.Text = "销售退货单号";
                    label1.Text = "销售退货总价";
                    TextBox_memo.Text = "备注";
                    this.Text = TConst.ProgramName + "-销售退货修改";
                    button_batchAdd.Enabled = false;
                    button_addDetailsByPlan.Enabled = false;
                }

                com.PelraVo.Common.TFormUtil.FormatDataGridView(
                    this.dataGridView_info, _configFile, true
                    );

                // 单号
                label_code.Text = _ruku.rCode;
                label_code.ForeColor = Color.Red;

                // The three fill calls load the handler, warehouse and supplier lists for this
                // project. The ref lists receive the ids in the same order as the combo items.
                TFormUtil.FillJingBanRenComboBox(comboBox_jing, _Project.ProjectCode);
                // 仓库
                com.PelraVo.Common.TFormUtil.FillCangKuComboBox(
                    cangku, ref this.arrCangkuID, this._Project.ProjectCode);
                // 业务员
                com.PelraVo.Common.TFormUtil.FillBumenComboBox(
                    comboBox_Supply, ref this.arrSupplyID, this._Project.ProjectCode
                    );

                dateInput.Value = DateTime.Parse(this._ruku.rDate);
                input_danjuhao.Text = this._ruku.rDanhao;
                TextBox_memo.Text = this._ruku.rMemo;
                // Setting Text selects the item whose text matches. Later code reads arrSupplyID
                // and arrCangkuID at SelectedIndex, so these names need to match a filled item.
                comboBox_Supply.Text = this._ruku.SupplyName;
                comboBox_jing.Text = this._ruku.jingbanren;
                cangku.Text = this._ruku.BaseName;
                comboBox_Supply.Enabled = false;

                // The project setting turns price handling on only when it equals "是".
                // _isMustHasPrice then switches it on regardless of the setting.
                TSysInfo tsy = TSysInfo.GetSysInfo(this._Project.ProjectCode);
                if (tsy.SRuku == "是")
                {
                    isCostPrice = true;
                }
                else
                {
                    isCostPrice = false;
                }
                // 如果必须有价格，则直接允许单价操作
                if (_isMustHasPrice)
                {
                    isCostPrice = true;
                }
                if (isCostPrice)
                {
                    isCostPrice = true;
                }
                else
                {
                    // Without price handling, the total label and box are hidden, and refreshDGV
                    // also drops the two price columns.
                    isCostPrice = false;

                    label41.Visible = false;
                    numericUpDown_total.Visible = false;
                }
                // label_code already holds _ruku.rCode, so the grid shows this document's lines.
                this.refreshDGV(label_code.Text);
                // The assignments above fire the change handlers. Resetting the flag last lets a
                // form that was only opened close without a save prompt.
                isLeaveWithoutAlert = true;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = label_code.Text + ex.Message
                }.ErrorLog();

                this.Close();
            }
        }

        /// <summary>
        /// Opens the single-line add dialog for this document, passing a TRuku template that
        /// carries the code, return mark, supplier, warehouse id and date, plus the price mode.
        /// Both lists must be non-empty because their SelectedIndex values index the id lists.
        /// </summary>
        private void buttonAddGood_Click(object sender, System.EventArgs e)
        {
            try
            {
                if ((cangku.Items.Count > 0) && (comboBox_Supply.Items.Count > 0))
                {
                    frmSRukuAdd addGoodWindow = new frmSRukuAdd();
                    addGoodWindow.ShowInTaskbar = false;
                    TRuku tr = new TRuku();
                    tr.rTuihuoMark = _ruku.rTuihuoMark;
                    tr.rCode = label_code.Text.Trim();
                    tr.SupplyName = comboBox_Supply.Text;
                    tr.rSupplyNo = arrSupplyID[comboBox_Supply.SelectedIndex].ToString();
                    tr.rBaseNo = arrCangkuID[cangku.SelectedIndex].ToString();
                    tr.rDate = dateInput.Value.ToString(TConst.DateFormatString);
                    string CangkuName = cangku.Text;
                    addGoodWindow.SetProjectInfo(_Project);
                    addGoodWindow.setInfo(tr, CangkuName, isCostPrice);
                    addGoodWindow.SetUserInfo(_User);
                    // After OK the dialog's lines are already in the database. A non-empty grid
                    // locks the warehouse and supplier; an empty one unlocks them and marks the
                    // form unchanged.
                    if (addGoodWindow.ShowDialog() == DialogResult.OK)
                    {
                        refreshDGV(tr.rCode);
                        if (dataGridView_info.Rows.Count > 0)
                        {
                            isLeaveWithoutAlert = false;
                            cangku.Enabled = false;
                            comboBox_Supply.Enabled = false;
                        }
                        else
                        {
                            isLeaveWithoutAlert = true;
                            dateInput.Enabled = true;
                            cangku.Enabled = true;
                            comboBox_Supply.Enabled = true;
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("您的本部没有添加供应商或仓库");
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
        /// 保存修改，没有明细时删除本单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_conform_Click(object sender, System.EventArgs e)
        {
            // With lines present, the header is validated and updated. With no lines, the Yes
            // branch deletes the whole document. A failure rolls back the open transaction, hides
            // the loading screen, reports and logs the error, and keeps the form open.
            try
            {
                if (this.dataGridView_info.Rows.Count > 0)
                {
                    // The project decides which dates are allowed. A rejected date stops before
                    // any database work starts.
                    if (!TFormUtil.InputDateIsOk(dateInput.Value, _Project))
                    {
                        TMsgBox.showMsg("您输入的日期不在本年度【非当月无账修改模式下】");
                        return;
                    }
                    if (comboBox_jing.Text == "")
                    {
                        TMsgBox.showMsg("您没有选择经办人");
                        return;
                    }
                    TRuku tr = new TRuku();
                    tr.rCode = this.label_code.Text;
                    // Free-text fields go through ReplaceSQLSpecialChar before they are stored.
                    tr.rDanhao =
                        TUtil.ReplaceSQLSpecialChar(
                            this.input_danjuhao.Text.Trim());
                    tr.rDate = this.dateInput.Value.ToString(TConst.DateFormatString);
                    tr.rMemo =
                        TUtil.ReplaceSQLSpecialChar(this.TextBox_memo.Text.Trim());
                    tr.rUpdateUser = _User.username;
                    tr.jingbanren = comboBox_jing.Text;
                    tr.rSupplyNo =
                        arrSupplyID[comboBox_Supply.SelectedIndex].ToString();
                    tr.rBaseNo =
                        arrCangkuID[cangku.SelectedIndex].ToString();
                    tr.rTuihuoMark = _ruku.rTuihuoMark;
                    // rIsCaigou is always NotCaigou here, and Rate is always 1.
                    tr.rIsCaigou = TConst.NotCaigou;
                    tr.rUpdateDate = TDate.getNowDateTime();
                    tr.rUpdateUser = _User.username;
                    // The saved total is the value shown, which refreshDGV summed from the lines.
                    tr.rZongJia = this.numericUpDown_total.Value;
                    tr.Rate = 1;
                    tr.ProjectCode = this._Project.ProjectCode;

                    // The finally block closes the loading screen on every path.
                    TLoadingHelper.ShowLoadingScreen();

                    // The header update, its log entry and the rewrite of the line dates commit
                    // together or roll back together.
                    TDBTransation.BeginTransation();
                    tr.Update();

                    TLogHelper.LogDanJu(
                        _User.username, this.Name, _Project.ProjectCode,
                        arrCangkuID[cangku.SelectedIndex].ToString(),
                        label_code.Text,
                        TConst.LogActionNameUpdate,
                        _Project.isStartLog
                        );

                    // 更新商品的日期
                    TRukuGood tmp = new TRukuGood();
                    // Every line of this document gets the header's date, so a changed header date
                    // also moves all of its lines.
                    tmp.rgCode = tr.rCode;
                    tmp.rgGoodDate = tr.rDate;
                    tmp.UpdateRukuDate();
                    TDBTransation.CommitTransation();

                    isLeaveWithoutAlert = true;
                    // Close then runs FormClosing, which finds lines present and the flag set, so
                    // it closes without asking.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else if (TMsgBox.showAskTip("") == DialogResult.Yes)
                {
                    // The document delete and its log entry share one transaction. The attachments
                    // are removed after the commit.
                    TDBTransation.BeginTransation();
                    TRuku delGH = new TRuku();
                    delGH.rCode = label_code.Text;
                    delGH.Delete();
                    TLogHelper.LogDanJu(
                        _User.username, this.Name, _Project.ProjectCode,
                        arrCangkuID[cangku.SelectedIndex].ToString(),
                        label_code.Text,
                        TConst.LogActionNameDelete,
                        _Project.isStartLog
                        );
                    TDBTransation.CommitTransation();

                    TAttachFileManage.DeleteByCode(label_code.Text);

                    isLeaveWithoutAlert = true;
                    // isAlreadyDeleted stops FormClosing from offering a second delete for this
                    // empty grid.
                    isAlreadyDeleted = true;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Undoes whichever transaction was left open when the exception was thrown.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void button_cancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 窗口正常被关闭的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmRukuEntryEdit_Closing(object sender, FormClosingEventArgs e)
        {
            // There are three outcomes. An empty grid that is not yet deleted asks whether to
            // delete the document. A changed grid with lines asks Yes, No or Cancel. Any other
            // state closes at once. Setting e.Cancel to true keeps the form open.
            try
            {
                // Cancelling, Esc and the title-bar close all reach here, so an empty document is
                // never left behind without the user being asked.
                if ((this.dataGridView_info.Rows.Count <= 0) && (!isAlreadyDeleted))
                {
                    if (TMsgBox.showAskTip(
                        "确定要取消本次零售出库操作吗？\r\n取消操作的话，本次操作的记录不会被保存") == DialogResult.Yes)
                    {
                        TDBTransation.BeginTransation();
                        TRuku delGH = new TRuku();
                        delGH.rCode = label_code.Text;
                        delGH.Delete();
                        TLogHelper.LogDanJu(
                            _User.username, this.Name, _Project.ProjectCode,
                            arrCangkuID[cangku.SelectedIndex].ToString(),
                            label_code.Text,
                            TConst.LogActionNameDelete,
                            _Project.isStartLog
                            );
                        TDBTransation.CommitTransation();

                        TAttachFileManage.DeleteByCode(label_code.Text);

                        isLeaveWithoutAlert = true;
                        this.DialogResult = DialogResult.OK;
                        // The form closes after the delete. DialogResult OK lets the caller know
                        // the data changed.
                        e.Cancel = false;
                    }
                    else
                    {
                        // Answering No keeps the form open with the empty document, so the user
                        // can add lines.
                        e.Cancel = true;
                    }
                }
                else
                {
                    try
                    {
                        // 在零售出库界面点击关闭按钮退出的时候，要弹出的提示
                        if (this.dataGridView_info.Rows.Count > 0)
                        {
                            if (isLeaveWithoutAlert == false)
                            {
                                System.Windows.Forms.DialogResult dch =
                                    TMsgBox.showAskYesNoCancelTip(
                                    "是否要保存本次销售出库操作？\r\n"
                                    + "【点击是按钮保存当前记录并退出当前页面；\r\n"
                                    + "点击否按钮不保存本次操作【即本次操作记录会被删除】并退出当前页面，\r\n"
                                    + "点击取消按钮继续操作】");
                                // Yes repeats the button_conform save path. A failed date or
                                // handler check sets e.Cancel and returns, so the user can correct
                                // the field.
                                if (dch == DialogResult.Yes)
                                {
                                    // 做保存操作
                                    if (this.dataGridView_info.Rows.Count > 0)
                                    {
                                        if (!TFormUtil.InputDateIsOk(dateInput.Value, _Project))
                                        {
                                            TMsgBox.showMsg("您输入的日期不在本年度【非当月无账修改模式下】");
                                            e.Cancel = true;
                                            return;
                                        }
                                        if (comboBox_jing.Text == "" || comboBox_jing.Text == null)
                                        {
                                            TMsgBox.showMsg("您没有选择经办人");
                                            e.Cancel = true;
                                            return;
                                        }
                                        TRuku tr = new TRuku();
                                        tr.rCode = this.label_code.Text;
                                        tr.rDanhao =
                                            TUtil.ReplaceSQLSpecialChar(
                                                this.input_danjuhao.Text.Trim());
                                        tr.rDate = this.dateInput.Value.ToString(TConst.DateFormatString);
                                        tr.rMemo =
                                            TUtil.ReplaceSQLSpecialChar(this.TextBox_memo.Text.Trim());
                                        tr.rUpdateUser = _User.username;
                                        tr.jingbanren = comboBox_jing.Text;
                                        tr.rSupplyNo =
                                            arrSupplyID[comboBox_Supply.SelectedIndex].ToString();
                                        tr.rBaseNo =
                                            arrCangkuID[cangku.SelectedIndex].ToString();
                                        tr.rTuihuoMark = _ruku.rTuihuoMark;
                                        tr.rIsCaigou = TConst.NotCaigou;
                                        tr.rUpdateDate = TDate.getNowDateTime();
                                        tr.rUpdateUser = _User.username;
                                        tr.rZongJia = this.numericUpDown_total.Value;
                                        tr.ProjectCode = this._Project.ProjectCode;
                                        tr.Rate = 1;

                                        TLoadingHelper.ShowLoadingScreen();

                                        TDBTransation.BeginTransation();
                                        tr.Update();

                                        TLogHelper.LogDanJu(
                                            _User.username, this.Name, _Project.ProjectCode,
                                            arrCangkuID[cangku.SelectedIndex].ToString(),
                                            label_code.Text,
                                            TConst.LogActionNameUpdate,
                                            _Project.isStartLog
                                            );

                                        // 更新商品的日期
                                        TRukuGood tmp = new TRukuGood();
                                        tmp.rgCode = tr.rCode;
                                        tmp.rgGoodDate = tr.rDate;
                                        tmp.UpdateRukuDate();
                                        TDBTransation.CommitTransation();

                                        isLeaveWithoutAlert = true;
                                        this.DialogResult = DialogResult.OK;
                                        e.Cancel = false;
                                    }
                                }
                                else if (dch == DialogResult.No)
                                {
                                    e.Cancel = false;
                                    isLeaveWithoutAlert = true;
                                    return;
                                }
                                else if (dch == DialogResult.Cancel)
                                {
                                    e.Cancel = true;
                                    return;
                                }
                            }
                        }

                        // An empty grid reaches this point only after button_conform has deleted
                        // the document, so the document's attachments are removed again here.
                        if (this.dataGridView_info.Rows.Count <= 0)
                        {
                            // 删除设备附件
                            TAttachFileManage.DeleteByCode(label_code.Text);
                        }
                    }
                    catch (Exception ex)
                    {
                        TDBTransation.RollBackTransation();
                        TLoadingHelper.CloseForm();
                        TMsgBox.showError(ex.Message);
                        new TLog(TConst.LogFileName)
                        {
                            PageName = this.Text,
                            Message = this.label_code.Text + ex.Message
                        }.ErrorLog();
                        // A failed save keeps the form open so nothing on screen is lost.
                        e.Cancel = true;
                    }
                    finally
                    {
                        TLoadingHelper.CloseForm();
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
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Sizes every column to its widest cell and adds up the widths. Wider than the grid
        /// switches to DisplayedCells with a horizontal scroll; otherwise columns Fill the space.
        /// For example, widths of 300, 400 and 500 sum to 1200, which is over 1138, so
        /// DisplayedCells is used.
        /// </summary>
        private void dataGridView_info_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int tablewidth = 0;
            for (int i = 0; i < dataGridView_info.Columns.Count; i++)
            {
                dataGridView_info.AutoResizeColumn(i,
                    DataGridViewAutoSizeColumnMode.AllCells);

                tablewidth += dataGridView_info.Columns[i].Width;
            }

            if (tablewidth > dataGridView_info.Size.Width)
            {
                dataGridView_info.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dataGridView_info.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dataGridView_info.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dataGridView_info.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// 删除一商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDelGood_Click(object sender, System.EventArgs e)
        {
            // Deletes every selected line in one transaction, each identified by the id in its
            // last column, then rebinds the grid and reselects a nearby row.
            if (this.dataGridView_info.Rows.Count > 0)
            {
                if (TMsgBox.showAskTip("是否要删除选定的记录？") == DialogResult.Yes)
                {
                    try
                    {
                        // Read before the delete, because the rebind resets the current row.
                        int tmpCurrentIndex =
                            this.dataGridView_info.CurrentRow.Index;
                        TDBTransation.BeginTransation();
                        for (int i = 0; i < this.dataGridView_info.SelectedRows.Count; i++)
                        {
                            TRukuGood delGH = new TRukuGood();
                            delGH.rgGuid = TFormUtil.GetDGVRowLastColumnValue(
                                i,
                                this.dataGridView_info,
                                this.dataGridView_info.SelectedRows
                                );

                            delGH.Delete();
                        }
                        TDBTransation.CommitTransation();
                        refreshDGV(this.label_code.Text);

                        if (this.dataGridView_info.Rows.Count > 0)
                        {
                            // If the old index is still valid, the same position is reselected.
                            // Otherwise it steps back one and is clamped. For example, with 5 rows
                            // and the last one (index 4) deleted, 4 rows remain and index 3 is
                            // selected.
                            if ((tmpCurrentIndex >= 0) && (tmpCurrentIndex < this.dataGridView_info.Rows.Count))
                            {
                                this.dataGridView_info.Rows[tmpCurrentIndex].Selected = true;
                                this.dataGridView_info.CurrentCell =
                                    this.dataGridView_info.Rows[tmpCurrentIndex].Cells[0];
                            }
                            else
                            {
                                tmpCurrentIndex = tmpCurrentIndex - 1;
                                if (tmpCurrentIndex < 0)
                                {
                                    tmpCurrentIndex = 0;
                                }
                                if (tmpCurrentIndex >= this.dataGridView_info.Rows.Count)
                                {
                                    tmpCurrentIndex = this.dataGridView_info.Rows.Count - 1;
                                }
                                this.dataGridView_info.Rows[tmpCurrentIndex].Selected = true;
                                this.dataGridView_info.CurrentCell =
                                    this.dataGridView_info.Rows[tmpCurrentIndex].Cells[0];
                            }
                            isLeaveWithoutAlert = false;
                        }
                        else
                        {
                            // With no lines left, the date, warehouse and supplier are unlocked
                            // and the form counts as unchanged.
                            dateInput.Enabled = true;
                            isLeaveWithoutAlert = true;
                            cangku.Enabled = true;
                            comboBox_Supply.Enabled = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        TDBTransation.RollBackTransation();
                        TMsgBox.showError(ex.Message);
                        new TLog(TConst.LogFileName)
                        {
                            PageName = this.Text,
                            Message = this.label_code.Text + ex.Message
                        }.ErrorLog();
                    }
                }
            }
        }

        /// <summary>
        /// Edits the current line. A header template is built with the review mark cleared, and the
        /// line is loaded by the id in its last column for the selected warehouse. Both are passed
        /// to the quantity dialog. After OK the grid is rebound and the same row index is
        /// reselected if it still exists.
        /// </summary>
        private void button_keepOrder_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.dataGridView_info.Rows.Count > 0)
                {
                    TRuku tr = new TRuku();
                    tr.rCode = this.label_code.Text;
                    tr.rDanhao = "";
                    string tmpDate = this.dateInput.Value.ToString(TConst.DateFormatString);
                    tr.rDate = tmpDate;
                    tr.rMemo = TUtil.ReplaceSQLSpecialChar(this.TextBox_memo.Text.Trim());
                    tr.rShenHeDate = "";
                    tr.rShenHeMark = TConst.UnShenHeMark;
                    tr.rShenHeUser = "";
                    tr.rUpdateUser = this._User.username;
                    tr.SupplyName = comboBox_Supply.Text;
                    tr.rSupplyNo =
                        arrSupplyID[comboBox_Supply.SelectedIndex].ToString();
                    tr.rBaseNo =
                        arrCangkuID[cangku.SelectedIndex].ToString();
                    tr.rTuihuoMark = _ruku.rTuihuoMark;
                    tr.rIsCaigou = TConst.NotCaigou;
                    tr.rUpdateDate = TDate.getNowDateTime();
                    tr.rUpdateUser = _User.username;

                    TRukuGood tmpg = new TRukuGood();
                    tmpg.rgGuid = TFormUtil.GetDGVRowLastColumnValue(
                        this.dataGridView_info.CurrentRow.Index,
                        this.dataGridView_info
                        );
                    tmpg =
                        TRukuGoodsManage.GetRukuGoodByID(
                        tmpg.rgGuid,
                        arrCangkuID[cangku.SelectedIndex].ToString()
                        );
                    // A null lookup means the line could not be read, so the dialog is not opened.
                    if (tmpg == null)
                    {
                        TMsgBox.showMsg("您要修改的数量的商品信息读取错误");
                        return;
                    }
                    int tmpCurrentIndex = this.dataGridView_info.CurrentRow.Index;
                    tmpg.ProjectCode = this._Project.ProjectCode;

                    frmSRukuAddNum addGoodWindow =
                        new frmSRukuAddNum();
                    addGoodWindow.ShowInTaskbar = false;
                    addGoodWindow.SetProjectInfo(this._Project);
                    addGoodWindow.SetInfo(tr, tmpg, false, this.isCostPrice);
                    addGoodWindow.SetUserInfo(_User);
                    if (addGoodWindow.ShowDialog() == DialogResult.OK)
                    {
                        refreshDGV(this.label_code.Text);

                        if ((tmpCurrentIndex >= 0) && (tmpCurrentIndex < this.dataGridView_info.Rows.Count))
                        {
                            this.dataGridView_info.Rows[tmpCurrentIndex].Selected = true;
                            this.dataGridView_info.CurrentCell =
                                this.dataGridView_info.Rows[tmpCurrentIndex].Cells[0];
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

        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click on the grid takes the same path as the edit button.
            button_keepOrder_Click(sender, e);
        }

        /// <summary>
        /// Callback that the batch-add dialog raises through TransfEvent. Non-empty text is
        /// appended to the memo, which fires TextChanged and marks the form as changed.
        /// </summary>
        private void insertBeiZhu(string txt)
        {
            if (txt != "")
            {
                this.TextBox_memo.Text += txt;
            }
        }

        /// <summary>
        /// Opens the batch-add dialog for this document, date and warehouse, and subscribes
        /// insertBeiZhu so that text the dialog sends is added to the memo. After OK only the
        /// warehouse lock follows the row count; the supplier is left alone.
        /// </summary>
        private void button_batchAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if ((cangku.Items.Count > 0)
                    && (comboBox_Supply.Items.Count > 0))
                {
                    frmGoodsBomAttachAdd frmShowAttachList = new frmGoodsBomAttachAdd();
                    frmShowAttachList.SetProjectInfo(_Project);
                    frmShowAttachList.SetUserInfo(_User);
                    frmShowAttachList.ShowInTaskbar = false;
                    frmShowAttachList.TransfEvent += new frmGoodsBomAttachAdd.TransfDelegate(insertBeiZhu);
                    string tmpStr = this.dateInput.Value.ToString(TConst.DateFormatString);
                    frmShowAttachList.setInfo(
                        TDataAddType.Shengchan,
                        this.label_code.Text,
                        tmpStr,
                        arrCangkuID[cangku.SelectedIndex].ToString(),
                        false
                        );
                    if (frmShowAttachList.ShowDialog() == DialogResult.OK)
                    {
                        refreshDGV(this.label_code.Text);
                        if (dataGridView_info.Rows.Count > 0)
                        {
                            isLeaveWithoutAlert = false;
                            cangku.Enabled = false;
                        }
                        else
                        {
                            isLeaveWithoutAlert = true;
                            dateInput.Enabled = true;
                            cangku.Enabled = true;
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("您的本部没有添加供应商或仓库");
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
        /// Each change handler clears isLeaveWithoutAlert so that closing asks to save. These
        /// handlers also fire during Load, which is why Load sets the flag last.
        /// </summary>
        private void dateInput_ValueChanged(object sender, EventArgs e)
        {
            isLeaveWithoutAlert = false;
        }

        private void input_danjuhao_TextChanged(object sender, EventArgs e)
        {
            isLeaveWithoutAlert = false;
        }

        private void cangku_SelectedIndexChanged(object sender, EventArgs e)
        {
            isLeaveWithoutAlert = false;
        }

        private void TextBox_memo_TextChanged(object sender, EventArgs e)
        {
            isLeaveWithoutAlert = false;
        }

        /// <summary>
        /// Also fires when refreshDGV assigns a different total, so adding or deleting lines counts
        /// as a change too.
        /// </summary>
        private void numericUpDown_total_ValueChanged(object sender, EventArgs e)
        {
            isLeaveWithoutAlert = false;
        }

        private void comboBox_jing_SelectedIndexChanged(object sender, EventArgs e)
        {
            isLeaveWithoutAlert = false;
        }

        /// <summary>
        /// Labels each row header with its 1-based position, so the row at index 0 shows "第1行".
        /// </summary>
        private void dataGridView1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value =
                      string.Format("第{0}行", e.Row.Index + 1);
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
        /// Tag holds the button's state. It starts as "缩小", so the first click applies
        /// DisplayedCells and stores "放大"; the next click applies Fill and stores "缩小" again.
        /// </summary>
        private void buttonMax_Click(object sender, EventArgs e)
        {
            if (buttonMax.Tag.ToString() == "缩小")
            {
                // 设计"表格列宽满屏"
                TFormUtil.ForceDGVColumDisplayedCells(this.dataGridView_info);
                // 按钮设置
                buttonMax.Tag = "放大";
            }
            else
            {
                // 设计"表格列宽"
                TFormUtil.ForceDGVColumFill(this.dataGridView_info);
                // 按钮设置
                buttonMax.Tag = "缩小";
            }
        }

        private void button_more_Click(object sender, EventArgs e)
        {
            if (panelBeiZhu.Visible)
            {
                panelBeiZhu.Visible = false;
            }
            else
            {
                panelBeiZhu.Visible = true;
            }
        }

        #region 窗体移动

        /// <summary>
        /// Records the press point in panel coordinates for the drag.
        /// </summary>
        private void panelBeiZhu_MouseDown(object sender, MouseEventArgs e)
        {
            //判断电击的键位
            if (e.Button == MouseButtons.Left)
            {
                //按下窗体
                bMouseDown = true;
                //鼠标位置
                pointMouseDown = new Point(e.X, e.Y);
            }
        }
        private void panelBeiZhu_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                //窗体松开
                bMouseDown = false;
            }
        }

        /// <summary>
        /// e.X and e.Y are relative to the panel, which moves along with the mouse, so each step
        /// moves it by the offset from the original press point. For example, a press at (10,5) and
        /// a move to (14,8) shift the panel by (4,3).
        /// </summary>
        private void panelBeiZhu_MouseMove(object sender, MouseEventArgs e)
        {
            if (bMouseDown)
            {
                int x = e.X - pointMouseDown.X;
                int y = e.Y - pointMouseDown.Y;

                Control l = (Control)sender;
                l.Location = new Point(l.Location.X + x, l.Location.Y + y);
            }
        }
        #endregion

        /// <summary>
        /// Clicking the small close image on the memo panel hides it. The memo text stays and is
        /// still saved.
        /// </summary>
        private void button_closeBeizhuPanel_Click(object sender, EventArgs e)
        {
            panelBeiZhu.Visible = false;
        }

        /// <summary>
        /// The attachment viewer opens only when running as a server with the attachment database
        /// turned on; otherwise a message explains why.
        /// </summary>
        private void button_fujian_Click(object sender, EventArgs e)
        {
            try
            {
                if (TConst.IsServer && TConst.isSupportFileDB)
                {
                    frmDanJuAttachView addDanjuFile = new frmDanJuAttachView();
                    addDanjuFile.ShowInTaskbar = false;
                    //传入项目信息
                    addDanjuFile.SetProjectInfo(_Project);
                    //用户信息
                    addDanjuFile.SetUserInfo(_User);
                    addDanjuFile.setInfo(this.label_code.Text, TDanJuType.Ruku);
                    addDanjuFile.ShowDialog();
                }
                else
                {
                    TMsgBox.showMsg("您没有安装服务器或没有开启单据附件数据库功能，该功能不可用");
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
        /// Shows the stock quantities of this document's goods in the selected warehouse. It does
        /// nothing while the grid is empty.
        /// </summary>
        private void button_GoodNum_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dataGridView_info.Rows.Count > 0)
                {
                    TRukuGoodsManage rgManage = new TRukuGoodsManage();
                    DataTable dt = rgManage.GetOneCodeAllGoodKunCunNum(
                        this.label_code.Text,
                        arrCangkuID[cangku.SelectedIndex].ToString()
                        );
                    frmGoodKunCunNumView num = new frmGoodKunCunNumView();
                    num.ShowInTaskbar = false;
                    num.SetInfo(dt, true);
                    num.ShowDialog();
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
        /// Callback that frmDanJuSearch raises with a chosen plan code. If the plan exists, each of
        /// its goods rows is inserted as a line of this document in one transaction. A failure on
        /// any row rolls back every insert.
        /// </summary>
        private void AddDetialByPlanCode(string _planCode)
        {
            try
            {
                TPlanManage planManage = new TPlanManage();
                if (planManage.GetPlanDataByCode(_planCode, false) != null)
                {
                    TPlanGoodManage pgmanage = new TPlanGoodManage();
                    TLoadingHelper.ShowLoadingScreen();
                    DataTable dt = pgmanage.GetPlanGoodsByCodeForDGVForCreate(_planCode, true);

                    TDBTransation.BeginTransation();

                    TRukuGoodsManage tm = new TRukuGoodsManage();

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Plan columns used: 0 goods code, 7 quantity, 8 price, 12 weight, 14
                        // size. A non-numeric cell throws, and the transaction is rolled
                        // back.
                        string goodCode = dt.Rows[i][0].ToString();

                        TRukuGood tr = new TRukuGood();
                        tr.rgCode = this.label_code.Text;
                        tr.rgGoodCode = goodCode;
                        tr.rgGoodNum = decimal.Parse(dt.Rows[i][7].ToString());
                        tr.rgGoodBuyPrice = decimal.Parse(dt.Rows[i][8].ToString());
                        // The line total is the quantity times the price, so 3 × 2.50 gives 7.50.
                        tr.rgGoodZongJia = tr.rgGoodNum * tr.rgGoodBuyPrice;
                        tr.Rate = 1;
                        // New lines take the header's current date, the same date that saving
                        // later writes to all lines.
                        tr.rgGoodDate = dateInput.Value.ToString(TConst.DateFormatString);
                        tr.ProjectCode = this._Project.ProjectCode;
                        tr.rgGoodIsCaigou = TConst.GoodIsNotCaigou;
                        tr.rgGoodIsOk = TConst.GoodIsNotOk;
                        tr.rgGoodMemo = "";
                        tr.rgGoodSize = decimal.Parse(dt.Rows[i][14].ToString());
                        tr.rgGoodWeight = decimal.Parse(dt.Rows[i][12].ToString());
                        tr.UpdateDate = TDate.getNowDateTime();
                        tr.UpdateUser = this._User.username;

                        tr.Add();
                    }
                    TDBTransation.CommitTransation();
                    // The grid is rebound only after the commit, so it shows exactly the rows that
                    // were written.
                    refreshDGV(this.label_code.Text);
                    if (dataGridView_info.Rows.Count > 0)
                    {
                        isLeaveWithoutAlert = false;
                        cangku.Enabled = false;
                        comboBox_Supply.Enabled = false;
                    }
                    else
                    {
                        isLeaveWithoutAlert = true;
                        dateInput.Enabled = true;
                        cangku.Enabled = true;
                        comboBox_Supply.Enabled = true;
                    }

                    // The finally block closes the loading screen again on every path, including
                    // when the plan is not found.
                    TLoadingHelper.CloseForm();
                }
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();

            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Opens the plan search dialog in the same price mode and subscribes AddDetialByPlanCode,
        /// which inserts the lines of whatever plan the dialog sends back. A warehouse list is
        /// required, and an empty supplier list stops with a message.
        /// </summary>
        private void button_addDetailsByPlan_Click(object sender, EventArgs e)
        {
            try
            {
                if (cangku.Items.Count > 0)
                {
                    if (comboBox_Supply.Items.Count <= 0)
                    {
                        TMsgBox.showMsg("您尚未选择合同【先选择合同再添加合同明细】");
                        return;
                    }

                    frmDanJuSearch _frmDanJuSearch = new frmDanJuSearch();
                    _frmDanJuSearch.SetUserInfo(_User);
                    _frmDanJuSearch.SetProjectInfo(_Project);
                    _frmDanJuSearch.setInfo(TDataAddType.Shengchan, isCostPrice);
                    _frmDanJuSearch.TransfEvent += new frmDanJuSearch.TransfDelegate(AddDetialByPlanCode);
                    _frmDanJuSearch.ShowInTaskbar = false;
                    _frmDanJuSearch.ShowDialog();
                }
                else
                {
                    TMsgBox.showMsg("您的本部没有添加供应商或仓库");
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
        /// Releases the designer container when disposing, then the form's own resources.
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
        /// Builds the layout: a title bar, a top row of header inputs and line actions, the grid
        /// with the floating memo panel, and a bottom row with the total, handler and save buttons.
        /// It also connects every event handler above, including Load and FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSRukuUpdate));
            this.groupBox_title = new System.Windows.Forms.GroupBox();
            this.label_code = new System.Windows.Forms.Label();
            this.label_danHaoTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_danHao = new System.Windows.Forms.Label();
            this.groupBox_top = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel_top = new System.Windows.Forms.FlowLayoutPanel();
            this.label_date = new System.Windows.Forms.Label();
            this.label_danjuhao = new System.Windows.Forms.Label();
            this.input_danjuhao = new JXC.Controls.DLenTextBox();
            this.label_cangku = new System.Windows.Forms.Label();
            this.cangku = new ZenraTor.ComboBoxEx();
            this.label_supply = new System.Windows.Forms.Label();
            this.comboBox_Supply = new ZenraTor.ComboBoxEx();
            this.buttonAddGood = new System.Windows.Forms.Button();
            this.button_batchAdd = new System.Windows.Forms.Button();
            this.button_addDetailsByPlan = new System.Windows.Forms.Button();
            this.button_keepOrder = new System.Windows.Forms.Button();
            this.buttonDelGood = new System.Windows.Forms.Button();
            this.buttonMax = new System.Windows.Forms.Button();
            this.button_GoodNum = new System.Windows.Forms.Button();
            this.groupBox_goods = new System.Windows.Forms.GroupBox();
            this.panelBeiZhu = new System.Windows.Forms.Panel();
            this.label_beizhu = new System.Windows.Forms.Label();
            this.pictureBox_close = new System.Windows.Forms.PictureBox();
            this.TextBox_memo = new JXC.Controls.DLenTextBox();
            this.dataGridView_info = new System.Windows.Forms.DataGridView();
            this.groupBox_bottom = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel_bottom = new System.Windows.Forms.FlowLayoutPanel();
            this.label_tip = new System.Windows.Forms.Label();
            this.button_more = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.numericUpDown_total = new System.Windows.Forms.NumericUpDown();
            this.label_jing = new System.Windows.Forms.Label();
            this.comboBox_jing = new ZenraTor.ComboBoxEx();
            this.button_conform = new System.Windows.Forms.Button();
            this.button_fujian = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.dateInput = new ZenraTor.DateTimePickerColor();
            this.groupBox_title.SuspendLayout();
            this.groupBox_top.SuspendLayout();
            this.flowLayoutPanel_top.SuspendLayout();
            this.groupBox_goods.SuspendLayout();
            this.panelBeiZhu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_info)).BeginInit();
            this.groupBox_bottom.SuspendLayout();
            this.flowLayoutPanel_bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_total)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_title
            // 
            this.groupBox_title.Controls.Add(this.label_code);
            this.groupBox_title.Controls.Add(this.label_danHaoTitle);
            this.groupBox_title.Controls.Add(this.label1);
            this.groupBox_title.Controls.Add(this.label_danHao);
            this.groupBox_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_title.Location = new System.Drawing.Point(0, 0);
            this.groupBox_title.Name = "groupBox_title";
            this.groupBox_title.Size = new System.Drawing.Size(1144, 45);
            this.groupBox_title.TabIndex = 0;
            this.groupBox_title.TabStop = false;
            // 
            // label_code
            // 
            this.label_code.AutoSize = true;
            this.label_code.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_code.Location = new System.Drawing.Point(50, 20);
            this.label_code.Name = "label_code";
            this.label_code.Size = new System.Drawing.Size(15, 14);
            this.label_code.TabIndex = 22;
            this.label_code.Text = "";
            // 
            // label_danHaoTitle
            // 
            this.label_danHaoTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_danHaoTitle.AutoSize = true;
            this.label_danHaoTitle.Location = new System.Drawing.Point(5, 22);
            this.label_danHaoTitle.Name = "label_danHaoTitle";
            this.label_danHaoTitle.Size = new System.Drawing.Size(47, 12);
            this.label_danHaoTitle.TabIndex = 0;
            this.label_danHaoTitle.Text = "";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(467, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(216, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "";
            // 
            // label_danHao
            // 
            this.label_danHao.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label_danHao.AutoSize = true;
            this.label_danHao.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_danHao.ForeColor = System.Drawing.Color.Red;
            this.label_danHao.Location = new System.Drawing.Point(821, 26);
            this.label_danHao.Name = "label_danHao";
            this.label_danHao.Size = new System.Drawing.Size(0, 12);
            this.label_danHao.TabIndex = 21;
            // 
            // groupBox_top
            // 
            this.groupBox_top.Controls.Add(this.flowLayoutPanel_top);
            this.groupBox_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_top.Location = new System.Drawing.Point(0, 45);
            this.groupBox_top.Name = "groupBox_top";
            this.groupBox_top.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.groupBox_top.Size = new System.Drawing.Size(1144, 45);
            this.groupBox_top.TabIndex = 1;
            this.groupBox_top.TabStop = false;
            // 
            // flowLayoutPanel_top
            // 
            this.flowLayoutPanel_top.Controls.Add(this.label_date);
            this.flowLayoutPanel_top.Controls.Add(this.dateInput);
            this.flowLayoutPanel_top.Controls.Add(this.label_danjuhao);
            this.flowLayoutPanel_top.Controls.Add(this.input_danjuhao);
            this.flowLayoutPanel_top.Controls.Add(this.label_cangku);
            this.flowLayoutPanel_top.Controls.Add(this.cangku);
            this.flowLayoutPanel_top.Controls.Add(this.label_supply);
            this.flowLayoutPanel_top.Controls.Add(this.comboBox_Supply);
            this.flowLayoutPanel_top.Controls.Add(this.buttonAddGood);
            this.flowLayoutPanel_top.Controls.Add(this.button_batchAdd);
            this.flowLayoutPanel_top.Controls.Add(this.button_addDetailsByPlan);
            this.flowLayoutPanel_top.Controls.Add(this.button_keepOrder);
            this.flowLayoutPanel_top.Controls.Add(this.buttonDelGood);
            this.flowLayoutPanel_top.Controls.Add(this.buttonMax);
            this.flowLayoutPanel_top.Controls.Add(this.button_GoodNum);
            this.flowLayoutPanel_top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_top.Location = new System.Drawing.Point(3, 14);
            this.flowLayoutPanel_top.Name = "flowLayoutPanel_top";
            this.flowLayoutPanel_top.Size = new System.Drawing.Size(1138, 28);
            this.flowLayoutPanel_top.TabIndex = 0;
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
            this.label_date.Text = "";
            // 
            // label_danjuhao
            // 
            this.label_danjuhao.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_danjuhao.AutoSize = true;
            this.label_danjuhao.Location = new System.Drawing.Point(177, 6);
            this.label_danjuhao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label_danjuhao.Name = "label_danjuhao";
            this.label_danjuhao.Size = new System.Drawing.Size(41, 12);
            this.label_danjuhao.TabIndex = 23;
            this.label_danjuhao.Text = "";
            // 
            // input_danjuhao
            // 
            this.input_danjuhao.Location = new System.Drawing.Point(224, 0);
            this.input_danjuhao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.input_danjuhao.MaxLength = 32;
            this.input_danjuhao.Name = "input_danjuhao";
            this.input_danjuhao.Size = new System.Drawing.Size(131, 21);
            this.input_danjuhao.TabIndex = 1;
            this.input_danjuhao.TextChanged += new System.EventHandler(this.input_danjuhao_TextChanged);
            // 
            // label_cangku
            // 
            this.label_cangku.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_cangku.AutoSize = true;
            this.label_cangku.Location = new System.Drawing.Point(361, 6);
            this.label_cangku.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label_cangku.Name = "label_cangku";
            this.label_cangku.Size = new System.Drawing.Size(41, 12);
            this.label_cangku.TabIndex = 20;
            this.label_cangku.Text = "";
            // 
            // cangku
            // 
            this.cangku.BackColor = System.Drawing.Color.White;
            this.cangku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cangku.FormattingEnabled = true;
            this.cangku.Location = new System.Drawing.Point(408, 0);
            this.cangku.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cangku.Name = "cangku";
            this.cangku.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cangku.Size = new System.Drawing.Size(121, 20);
            this.cangku.TabIndex = 2;
            this.cangku.SelectedIndexChanged += new System.EventHandler(this.cangku_SelectedIndexChanged);
            // 
            // label_supply
            // 
            this.label_supply.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_supply.AutoSize = true;
            this.label_supply.Location = new System.Drawing.Point(535, 6);
            this.label_supply.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label_supply.Name = "label_supply";
            this.label_supply.Size = new System.Drawing.Size(65, 12);
            this.label_supply.TabIndex = 4;
            this.label_supply.Text = "";
            // 
            // comboBox_Supply
            // 
            this.comboBox_Supply.BackColor = System.Drawing.Color.White;
            this.comboBox_Supply.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Supply.FormattingEnabled = true;
            this.comboBox_Supply.Location = new System.Drawing.Point(606, 0);
            this.comboBox_Supply.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.comboBox_Supply.Name = "comboBox_Supply";
            this.comboBox_Supply.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.comboBox_Supply.Size = new System.Drawing.Size(107, 20);
            this.comboBox_Supply.TabIndex = 3;
            // 
            // buttonAddGood
            // 
            this.buttonAddGood.BackColor = System.Drawing.SystemColors.Control;
            this.buttonAddGood.FlatAppearance.BorderSize = 0;
            this.buttonAddGood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddGood.Image = global::JXC.Properties.Resources.AddGood;
            this.buttonAddGood.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddGood.Location = new System.Drawing.Point(719, 0);
            this.buttonAddGood.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.buttonAddGood.Name = "buttonAddGood";
            this.buttonAddGood.Size = new System.Drawing.Size(80, 23);
            this.buttonAddGood.TabIndex = 4;
            this.buttonAddGood.Text = "";
            this.buttonAddGood.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAddGood.UseVisualStyleBackColor = false;
            this.buttonAddGood.Click += new System.EventHandler(this.buttonAddGood_Click);
            // 
            // button_batchAdd
            // 
            this.button_batchAdd.BackColor = System.Drawing.SystemColors.Control;
            this.button_batchAdd.FlatAppearance.BorderSize = 0;
            this.button_batchAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_batchAdd.Image = global::JXC.Properties.Resources.BatchAdd;
            this.button_batchAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_batchAdd.Location = new System.Drawing.Point(805, 0);
            this.button_batchAdd.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.button_batchAdd.Name = "button_batchAdd";
            this.button_batchAdd.Size = new System.Drawing.Size(75, 23);
            this.button_batchAdd.TabIndex = 5;
            this.button_batchAdd.Text = "";
            this.button_batchAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_batchAdd.UseVisualStyleBackColor = false;
            this.button_batchAdd.Click += new System.EventHandler(this.button_batchAdd_Click);
            // 
            // button_addDetailsByPlan
            // 
            this.button_addDetailsByPlan.BackColor = System.Drawing.SystemColors.Control;
            this.button_addDetailsByPlan.FlatAppearance.BorderSize = 0;
            this.button_addDetailsByPlan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_addDetailsByPlan.Image = global::JXC.Properties.Resources.AddByPlan;
            this.button_addDetailsByPlan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_addDetailsByPlan.Location = new System.Drawing.Point(886, 0);
            this.button_addDetailsByPlan.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.button_addDetailsByPlan.Name = "button_addDetailsByPlan";
            this.button_addDetailsByPlan.Size = new System.Drawing.Size(57, 23);
            this.button_addDetailsByPlan.TabIndex = 37;
            this.button_addDetailsByPlan.Text = "";
            this.button_addDetailsByPlan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_addDetailsByPlan.UseVisualStyleBackColor = false;
            this.button_addDetailsByPlan.Click += new System.EventHandler(this.button_addDetailsByPlan_Click);
            // 
            // button_keepOrder
            // 
            this.button_keepOrder.BackColor = System.Drawing.SystemColors.Control;
            this.button_keepOrder.FlatAppearance.BorderSize = 0;
            this.button_keepOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_keepOrder.Image = global::JXC.Properties.Resources.EditGood;
            this.button_keepOrder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_keepOrder.Location = new System.Drawing.Point(949, 0);
            this.button_keepOrder.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.button_keepOrder.Name = "button_keepOrder";
            this.button_keepOrder.Size = new System.Drawing.Size(54, 23);
            this.button_keepOrder.TabIndex = 6;
            this.button_keepOrder.Text = "";
            this.button_keepOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_keepOrder.UseVisualStyleBackColor = false;
            this.button_keepOrder.Click += new System.EventHandler(this.button_keepOrder_Click);
            // 
            // buttonDelGood
            // 
            this.buttonDelGood.BackColor = System.Drawing.SystemColors.Control;
            this.buttonDelGood.FlatAppearance.BorderSize = 0;
            this.buttonDelGood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDelGood.Image = global::JXC.Properties.Resources.DeleteGood;
            this.buttonDelGood.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDelGood.Location = new System.Drawing.Point(1009, 0);
            this.buttonDelGood.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.buttonDelGood.Name = "buttonDelGood";
            this.buttonDelGood.Size = new System.Drawing.Size(55, 23);
            this.buttonDelGood.TabIndex = 7;
            this.buttonDelGood.Text = "";
            this.buttonDelGood.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonDelGood.UseVisualStyleBackColor = false;
            this.buttonDelGood.Click += new System.EventHandler(this.buttonDelGood_Click);
            // 
            // buttonMax
            // 
            this.buttonMax.BackColor = System.Drawing.SystemColors.Control;
            this.buttonMax.FlatAppearance.BorderSize = 0;
            this.buttonMax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMax.Image = global::JXC.Properties.Resources.MaxSize;
            this.buttonMax.Location = new System.Drawing.Point(1070, 0);
            this.buttonMax.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.buttonMax.Name = "buttonMax";
            this.buttonMax.Size = new System.Drawing.Size(28, 23);
            this.buttonMax.TabIndex = 8;
            this.buttonMax.Tag = "缩小";
            this.buttonMax.UseVisualStyleBackColor = false;
            this.buttonMax.Click += new System.EventHandler(this.buttonMax_Click);
            // 
            // button_GoodNum
            // 
            this.button_GoodNum.BackColor = System.Drawing.SystemColors.Control;
            this.button_GoodNum.FlatAppearance.BorderSize = 0;
            this.button_GoodNum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_GoodNum.Image = global::JXC.Properties.Resources.GoodNum;
            this.button_GoodNum.Location = new System.Drawing.Point(1104, 0);
            this.button_GoodNum.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.button_GoodNum.Name = "button_GoodNum";
            this.button_GoodNum.Size = new System.Drawing.Size(28, 23);
            this.button_GoodNum.TabIndex = 8;
            this.button_GoodNum.Tag = "缩小";
            this.button_GoodNum.UseVisualStyleBackColor = false;
            this.button_GoodNum.Click += new System.EventHandler(this.button_GoodNum_Click);
            // 
            // groupBox_goods
            // 
            this.groupBox_goods.Controls.Add(this.panelBeiZhu);
            this.groupBox_goods.Controls.Add(this.dataGridView_info);
            this.groupBox_goods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_goods.Location = new System.Drawing.Point(0, 90);
            this.groupBox_goods.Name = "groupBox_goods";
            this.groupBox_goods.Size = new System.Drawing.Size(1144, 340);
            this.groupBox_goods.TabIndex = 0;
            this.groupBox_goods.TabStop = false;
            this.groupBox_goods.Text = "";
            // 
            // panelBeiZhu
            // 
            this.panelBeiZhu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBeiZhu.Controls.Add(this.label_beizhu);
            this.panelBeiZhu.Controls.Add(this.pictureBox_close);
            this.panelBeiZhu.Controls.Add(this.TextBox_memo);
            this.panelBeiZhu.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.panelBeiZhu.Location = new System.Drawing.Point(53, 70);
            this.panelBeiZhu.Name = "panelBeiZhu";
            this.panelBeiZhu.Size = new System.Drawing.Size(373, 175);
            this.panelBeiZhu.TabIndex = 15;
            this.panelBeiZhu.Visible = false;
            this.panelBeiZhu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelBeiZhu_MouseDown);
            this.panelBeiZhu.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelBeiZhu_MouseMove);
            this.panelBeiZhu.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelBeiZhu_MouseUp);
            // 
            // label_beizhu
            // 
            this.label_beizhu.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_beizhu.AutoSize = true;
            this.label_beizhu.Location = new System.Drawing.Point(4, 3);
            this.label_beizhu.Name = "label_beizhu";
            this.label_beizhu.Size = new System.Drawing.Size(77, 12);
            this.label_beizhu.TabIndex = 21;
            this.label_beizhu.Text = "";
            this.label_beizhu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox_close
            // 
            this.pictureBox_close.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_close.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pictureBox_close.Image = global::JXC.Properties.Resources.ClosePanel;
            this.pictureBox_close.Location = new System.Drawing.Point(362, 0);
            this.pictureBox_close.Name = "pictureBox_close";
            this.pictureBox_close.Size = new System.Drawing.Size(10, 10);
            this.pictureBox_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_close.TabIndex = 20;
            this.pictureBox_close.TabStop = false;
            this.pictureBox_close.Click += new System.EventHandler(this.button_closeBeizhuPanel_Click);
            // 
            // TextBox_memo
            // 
            this.TextBox_memo.AcceptsReturn = true;
            this.TextBox_memo.AcceptsTab = true;
            this.TextBox_memo.Location = new System.Drawing.Point(3, 18);
            this.TextBox_memo.MaxLength = 220;
            this.TextBox_memo.Multiline = true;
            this.TextBox_memo.Name = "TextBox_memo";
            this.TextBox_memo.Size = new System.Drawing.Size(365, 152);
            this.TextBox_memo.TabIndex = 9;
            this.TextBox_memo.TextChanged += new System.EventHandler(this.TextBox_memo_TextChanged);
            // 
            // dataGridView_info
            // 
            this.dataGridView_info.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_info.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_info.Location = new System.Drawing.Point(3, 17);
            this.dataGridView_info.Name = "dataGridView_info";
            this.dataGridView_info.RowTemplate.Height = 23;
            this.dataGridView_info.Size = new System.Drawing.Size(1138, 320);
            this.dataGridView_info.TabIndex = 8;
            this.dataGridView_info.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView_info_DataBindingComplete);
            this.dataGridView_info.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView1_RowStateChanged);
            this.dataGridView_info.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            // 
            // groupBox_bottom
            // 
            this.groupBox_bottom.Controls.Add(this.flowLayoutPanel_bottom);
            this.groupBox_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox_bottom.Location = new System.Drawing.Point(0, 430);
            this.groupBox_bottom.Name = "groupBox_bottom";
            this.groupBox_bottom.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.groupBox_bottom.Size = new System.Drawing.Size(1144, 45);
            this.groupBox_bottom.TabIndex = 0;
            this.groupBox_bottom.TabStop = false;
            // 
            // flowLayoutPanel_bottom
            // 
            this.flowLayoutPanel_bottom.Controls.Add(this.label_tip);
            this.flowLayoutPanel_bottom.Controls.Add(this.button_more);
            this.flowLayoutPanel_bottom.Controls.Add(this.label41);
            this.flowLayoutPanel_bottom.Controls.Add(this.numericUpDown_total);
            this.flowLayoutPanel_bottom.Controls.Add(this.label_jing);
            this.flowLayoutPanel_bottom.Controls.Add(this.comboBox_jing);
            this.flowLayoutPanel_bottom.Controls.Add(this.button_conform);
            this.flowLayoutPanel_bottom.Controls.Add(this.button_fujian);
            this.flowLayoutPanel_bottom.Controls.Add(this.button_cancel);
            this.flowLayoutPanel_bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_bottom.Location = new System.Drawing.Point(3, 14);
            this.flowLayoutPanel_bottom.Name = "flowLayoutPanel_bottom";
            this.flowLayoutPanel_bottom.Size = new System.Drawing.Size(1138, 28);
            this.flowLayoutPanel_bottom.TabIndex = 0;
            // 
            // label_tip
            // 
            this.label_tip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_tip.AutoSize = true;
            this.label_tip.Location = new System.Drawing.Point(3, 5);
            this.label_tip.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label_tip.Name = "label_tip";
            this.label_tip.Size = new System.Drawing.Size(41, 12);
            this.label_tip.TabIndex = 0;
            this.label_tip.Text = "";
            this.label_tip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_more
            // 
            this.button_more.BackColor = System.Drawing.SystemColors.Control;
            this.button_more.FlatAppearance.BorderSize = 0;
            this.button_more.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_more.Location = new System.Drawing.Point(50, 0);
            this.button_more.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.button_more.Name = "button_more";
            this.button_more.Size = new System.Drawing.Size(88, 23);
            this.button_more.TabIndex = 9;
            this.button_more.Text = "";
            this.button_more.UseVisualStyleBackColor = false;
            this.button_more.Click += new System.EventHandler(this.button_more_Click);
            // 
            // label41
            // 
            this.label41.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(144, 5);
            this.label41.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(53, 12);
            this.label41.TabIndex = 14;
            this.label41.Text = "";
            // 
            // numericUpDown_total
            // 
            this.numericUpDown_total.BackColor = System.Drawing.Color.White;
            this.numericUpDown_total.DecimalPlaces = 2;
            this.numericUpDown_total.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown_total.Location = new System.Drawing.Point(203, 0);
            this.numericUpDown_total.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.numericUpDown_total.Name = "numericUpDown_total";
            this.numericUpDown_total.ReadOnly = true;
            this.numericUpDown_total.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown_total.TabIndex = 17;
            this.numericUpDown_total.ValueChanged += new System.EventHandler(this.numericUpDown_total_ValueChanged);
            // 
            // label_jing
            // 
            this.label_jing.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_jing.AutoSize = true;
            this.label_jing.Location = new System.Drawing.Point(329, 5);
            this.label_jing.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label_jing.Name = "label_jing";
            this.label_jing.Size = new System.Drawing.Size(53, 12);
            this.label_jing.TabIndex = 16;
            this.label_jing.Text = "";
            // 
            // comboBox_jing
            // 
            this.comboBox_jing.BackColor = System.Drawing.Color.White;
            this.comboBox_jing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_jing.FormattingEnabled = true;
            this.comboBox_jing.Location = new System.Drawing.Point(388, 0);
            this.comboBox_jing.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.comboBox_jing.Name = "comboBox_jing";
            this.comboBox_jing.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.comboBox_jing.Size = new System.Drawing.Size(121, 20);
            this.comboBox_jing.TabIndex = 15;
            this.comboBox_jing.SelectedIndexChanged += new System.EventHandler(this.comboBox_jing_SelectedIndexChanged);
            // 
            // button_conform
            // 
            this.button_conform.BackColor = System.Drawing.SystemColors.Control;
            this.button_conform.FlatAppearance.BorderSize = 0;
            this.button_conform.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_conform.Image = global::JXC.Properties.Resources.Save;
            this.button_conform.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_conform.Location = new System.Drawing.Point(515, 0);
            this.button_conform.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.button_conform.Name = "button_conform";
            this.button_conform.Size = new System.Drawing.Size(80, 23);
            this.button_conform.TabIndex = 10;
            this.button_conform.Text = "";
            this.button_conform.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_conform.UseVisualStyleBackColor = false;
            this.button_conform.Click += new System.EventHandler(this.button_conform_Click);
            // 
            // button_fujian
            // 
            this.button_fujian.BackColor = System.Drawing.SystemColors.Control;
            this.button_fujian.FlatAppearance.BorderSize = 0;
            this.button_fujian.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_fujian.Image = global::JXC.Properties.Resources.Attach;
            this.button_fujian.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_fujian.Location = new System.Drawing.Point(601, 0);
            this.button_fujian.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.button_fujian.Name = "button_fujian";
            this.button_fujian.Size = new System.Drawing.Size(63, 23);
            this.button_fujian.TabIndex = 33;
            this.button_fujian.Text = "";
            this.button_fujian.UseVisualStyleBackColor = false;
            this.button_fujian.Click += new System.EventHandler(this.button_fujian_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.BackColor = System.Drawing.SystemColors.Control;
            this.button_cancel.FlatAppearance.BorderSize = 0;
            this.button_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_cancel.Image = global::JXC.Properties.Resources.Cancel;
            this.button_cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cancel.Location = new System.Drawing.Point(670, 0);
            this.button_cancel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(55, 23);
            this.button_cancel.TabIndex = 11;
            this.button_cancel.Text = "";
            this.button_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cancel.UseVisualStyleBackColor = false;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // dateInput
            // 
            this.dateInput.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dateInput.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dateInput.BorderColor = System.Drawing.Color.Gray;
            this.dateInput.FColor = System.Drawing.Color.White;
            this.dateInput.Location = new System.Drawing.Point(56, 0);
            this.dateInput.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dateInput.Name = "dateInput";
            this.dateInput.Padding = new System.Windows.Forms.Padding(1);
            this.dateInput.Size = new System.Drawing.Size(115, 24);
            this.dateInput.TabIndex = 39;
            this.dateInput.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            this.dateInput.ValueChanged += new System.EventHandler(this.dateInput_ValueChanged);
            // 
            // frmSRukuUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1144, 475);
            this.Controls.Add(this.groupBox_goods);
            this.Controls.Add(this.groupBox_bottom);
            this.Controls.Add(this.groupBox_top);
            this.Controls.Add(this.groupBox_title);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmSRukuUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRukuEntryEdit_Closing);
            this.Load += new System.EventHandler(this.frmRukuEntryEdit_Load);
            this.groupBox_title.ResumeLayout(false);
            this.groupBox_title.PerformLayout();
            this.groupBox_top.ResumeLayout(false);
            this.flowLayoutPanel_top.ResumeLayout(false);
            this.flowLayoutPanel_top.PerformLayout();
            this.groupBox_goods.ResumeLayout(false);
            this.panelBeiZhu.ResumeLayout(false);
            this.panelBeiZhu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_info)).EndInit();
            this.groupBox_bottom.ResumeLayout(false);
            this.flowLayoutPanel_bottom.ResumeLayout(false);
            this.flowLayoutPanel_bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_total)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
