/*
 * Edits an existing outsourced purchase receipt, or its return variant. The header passed to
 * SetInfo fills the controls, and the goods lines are read from the database by document code into
 * the grid. Lines are added, edited or deleted through child dialogs or direct deletes that commit
 * at once, and the grid is then reloaded. Header fields are written only by Save or by the close
 * handler. Reload is the shared dirty marker: change handlers clear it, and loads, saves and
 * deletes set it. An empty grid at save or close leads to deleting the whole document and its
 * attachments.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Properties;
using JXC.Controls;
using ZenraTor;

namespace JXC.Forms
{
    /// <summary>
    /// Save, a confirmed save on closing, and the Yes answer to the empty-grid prompt on closing
    /// all set DialogResult to OK before the form closes. A close with nothing to save, a No
    /// answer, and the Load failure path leave it unset.
    /// </summary>
    public class frmWNSRukuUpdate : Form
    {
        /// <summary>
        /// When false, GetGoodData drops two price columns from the goods table. The value is also
        /// handed to the add and edit dialogs. Nothing in this class changes it from its initial
        /// value.
        /// </summary>
        private bool isShowPrePrice = false;                        //显示销售单价的含税/未税

        /// <summary>
        /// Shared settings instance. Load takes the general form settings and the date picker
        /// colours from it.
        /// </summary>
        private TConfigFile appConfig;                              // 实例化配置文件

        /// <summary>
        /// Warehouse keys filled together with cmbCangKu. Every lookup reads this list at
        /// cmbCangKu.SelectedIndex, so it must stay in step with the combo's item order, and a
        /// warehouse must be selected before save, close, add, edit or stock lookups run.
        /// </summary>
        private ArrayList arrCKGuid;            //选择的仓库主键  

        private ArrayList arrJBRGuid;           //选择的经办人主键

        /// <summary>
        /// Dirty flag with inverted sense: true means the header has no unsaved edits. FormClosing
        /// offers to save only when the grid has rows and this flag is false.
        /// </summary>
        private bool Reload = false;                                //首先判断是否修改

        /// <summary>
        /// Header of the document being edited, set by SetInfo. Load copies its fields into the
        /// controls; after that, only its return mark is read from it.
        /// </summary>
        private TWTIn wti;                                  //外购入库类

        /// <summary>
        /// Its username is written as the updater on save and is passed into the document log.
        /// </summary>
        private TUser userinfo;                          //用户类

        /// <summary>
        /// Its project code scopes the combos, lookups and saves. It is also handed to
        /// InputDateIsOk, which checks the document date.
        /// </summary>
        private TProject projectInfo;

        /// <summary>
        /// Set only after Save has deleted an empty document. FormClosing then skips its own
        /// empty-grid prompt and does not delete a second time.
        /// </summary>
        private bool IsDelete = false;

        /// <summary>
        /// Point inside panel1 where the current drag began. isMouseDown is true between a
        /// left-button press and its release on the panel.
        /// </summary>
        private Point ulPosition;
        private bool isMouseDown = false;

        private System.ComponentModel.IContainer components = null;
        private FlowLayoutPanel flowLayoutPanelTop;
        private Label lblCode;
        private Label lblDate;
        private Label lblSupply;
        private Button btnAddGood;
        private GroupBox grpGoods;
        private DataGridView dataGridView1;
        private GroupBox grpBottom;
        private FlowLayoutPanel flowLayoutPanelBottom;
        private Label lblRemark;
        private Button btnSave;
        private Button btnExit;
        private Label lblTuihuo;
        private Label lblCangKu;
        private GroupBox grpTitle;
        private GroupBox grpInfo;
        private Label lblTitle;
        private Label lblDanjuCode;
        private ComboBoxEx cmbCangKu;
        private Button btnEditGood;
        private Button btnDeleteGood;
        private Button btnAddBom;
        private Label lblZongJia;
        private ComboBoxEx cmbJingBanRen;
        private NumericUpDown numZongJia;
        private Label lblJingBanRen;
        private DLenTextBox txtDanhao;
        private Label lblDanhao;
        private Button btnColumnMode;
        private Button button1;
        private Panel panel1;
        private Label lblMemoTitle;
        private PictureBox pictureBox1;
        private DLenTextBox txtMemo;
        private Button btnAttach;
        private Button btnKuCun;
        private DLenTextBox txtSupplyName;
        private Button btnSelectSupply;
        /// <summary>
        /// Hidden in the title bar. It holds the supplier number, which must be non-empty before
        /// goods or BOM lines can be added, and it is written back on save.
        /// </summary>
        private DLenTextBox txtSupplyNo;
        private DateTimePickerColor dateTimePicker1;

        /// <summary>
        /// wti stays null until SetInfo is called, so SetInfo must come before the form loads. The
        /// user and project start as empty objects until their setters replace them.
        /// </summary>
        public frmWNSRukuUpdate()
        {
            InitializeComponent();
            appConfig = TConfigFile.Instance;
            arrCKGuid = new ArrayList();
            arrJBRGuid = new ArrayList();
            userinfo = new TUser();
            projectInfo = new TProject();
        }

        /// <summary>
        /// 设置外采出库信息类
        /// </summary>
        /// <param name="_tr">外采信息类</param>
        public void SetInfo(TWTIn _tr)
        {
            // Stores the caller's object as is. Load reads it, and later handlers take its return
            // mark from it.
            wti = _tr;
        }

        /// <summary>
        /// 设置用户信息
        /// </summary>
        /// <param name="user">用户对象</param>
        public void SetUserInfo(TUser user)
        {
            userinfo = user;
        }

        /// <summary>
        /// Replaces the empty project made by the constructor. Call it before showing the form,
        /// because Load fills both combos using its project code.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            projectInfo = _tp;
        }

        /// <summary>
        /// 获取领料表里货品列表
        /// </summary>
        /// <param name="selectBianhao">单号</param>
        private void GetGoodData(string selectBianhao)
        {
            try
            {
                TWTInGoodManage wtgm = new TWTInGoodManage();
                // The table is bound directly, so after every add, edit or delete the grid shows
                // whatever is stored under this code.
                DataTable dtGood = wtgm.GetWTInGoodDataByCodeForDGV(selectBianhao, false);
                if (!isShowPrePrice)
                {
                    // Removing index 8 twice drops the ninth and tenth columns, because the old
                    // tenth shifts down after the first removal. With columns A to J, A to H
                    // remain. Other handlers read the line key from the grid's last column, so
                    // that column must lie beyond these two.
                    dtGood.Columns.RemoveAt(8);
                    dtGood.Columns.RemoveAt(8);
                }
                dataGridView1.DataSource = dtGood;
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
                // WS_EX_COMPOSITED (0x02000000) makes Windows paint the form and its children
                // together, double-buffered, which cuts flicker while the grid resizes.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;    //开启双缓冲.
                return cp;
            }
        }

        private void frmWNSRukuUpdate_Load(object sender, EventArgs e)
        {
            try
            {
                //设置表单属性
                TFormUtil.SetFormSetting(this, this.appConfig);
                // The configured colours are stored as integer ARGB strings. A non-numeric value
                // throws, and the catch below then closes the form.
                this.dateTimePicker1.BgColor= Color.FromArgb(int.Parse(appConfig.InputBgColor));
                this.dateTimePicker1.FColor = Color.FromArgb(int.Parse(appConfig.HomeForeColor));
                
                this.btnExit.Visible = true;
                this.CancelButton = this.btnExit;
                // Sets the range of the total box. The box is hidden further down, and its value
                // is only passed through on save.
                this.numZongJia.Maximum = 100000000;
                this.numZongJia.Minimum = -100000000;
                this.Text  = TConst.ProgramName + "：采购入库(外购)修改";
                this.AcceptButton = this.btnSave;
                this.lblTitle.Text = "采购入库(外购)修改";
                // Return documents reuse this form: only the titles change and the BOM button is
                // disabled. The same return mark is copied into every header this form builds.
                if (this.wti.rTuihuoMark == TConst.TuihuoMark)
                {
                    this.lblTuihuo.Text = @"采购退货开单";
                    this.lblTitle.Text = "采购退货(外购)修改";
                    this.txtMemo.Text = "采购退货所关联的销售发票的退货票号";
                    this.Text = TConst.ProgramName + "：采购退货(外购)开单修改";
                    this.btnAddBom.Enabled = false;
                }

                //格式化货品显示表格
                TFormUtil.FormatDataGridView(this.dataGridView1, this.appConfig, true);

                //转换单号为发货单号
                this.lblDanjuCode.Text = this.wti.rCode;
                this.lblDanjuCode.ForeColor = Color.Red;

                //读取经办人数据
                TFormUtil.FillJingBanRenComboBox(this.cmbJingBanRen, this.projectInfo.ProjectCode);
                //读取仓库数据
                TFormUtil.FillCangKuComboBox(this.cmbCangKu, ref arrCKGuid, projectInfo.ProjectCode);

                //加载单据信息
                this.dateTimePicker1.Value = DateTime.Parse(this.wti.rDate);
                // Setting these texts and the warehouse fires the change handlers, which clear
                // Reload. That is why Reload is set back to true only after the goods grid has
                // loaded.
                this.txtDanhao.Text = this.wti.rDanhao;
                this.txtMemo.Text = this.wti.rMemo;
                this.txtSupplyName.Text = this.wti.SupplyName;
                this.txtSupplyNo.Text = this.wti.rSupplyNo;
                this.cmbJingBanRen.Text = this.wti.jingbanren;
                // The warehouse is selected by its display name, so the key used later comes from
                // whichever item matches this text.
                this.cmbCangKu.Text = wti.BaseName;


                //屏蔽修改供应商按钮
                this.btnSelectSupply.Enabled = false;
                // The supplier cannot be changed here while lines exist. The total box is hidden,
                // but its value is still sent on save.
                this.lblZongJia.Visible = false;
                this.numZongJia.Visible = false;
                //加载货品数据
                this.GetGoodData(lblDanjuCode.Text);
                //表示无修改
                this.Reload = true;
            }
            catch (Exception ex)
            {
                // FormClosing is detached first: the goods grid may never have been filled, and
                // the handler would take the empty grid for an empty document and delete it.
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = this.lblDanjuCode.Text + ex.Message }.ErrorLog();
                this.FormClosing -= new System.Windows.Forms.FormClosingEventHandler(this.frmWNSRukuUpdate_FormClosing);
                this.Close();
                return;
            }
        }

        /// <summary>
        /// 调用添加采购入库(外购)数据窗体
        /// </summary>
        /// <param name="sender">源</param>
        /// <param name="e">事件</param>
        private void btnAddGood_Click(object sender, EventArgs e)
        {
            try
            {
                //检索数据
                if (this.cmbCangKu.Items.Count > 0 && this.txtSupplyNo.Text != "")
                {
                    // A loaded warehouse list and a supplier number are both required; otherwise
                    // only a prompt appears. The child dialog gets a fresh header carrying this
                    // code, the supplier, the warehouse key and the current picker date, so new
                    // lines go under the same document.
                    frmWNSRukuAdd wrka = new frmWNSRukuAdd
                    {
                        ShowInTaskbar = false
                    };
                    // This local wti hides the field. The field is still reached as this.wti to
                    // get the return mark.
                    TWTIn wti = new TWTIn();
                    wti.rTuihuoMark = this.wti.rTuihuoMark;
                    wti.rCode = this.lblDanjuCode.Text.Trim();
                    wti.SupplyName = txtSupplyName.Text;
                    wti.rSupplyNo = txtSupplyNo.Text;
                    wti.rBaseNo = arrCKGuid[this.cmbCangKu.SelectedIndex].ToString();
                    wti.rDate = this.dateTimePicker1.Value.ToString(TConst.SqlSelectDateString);
                    var tmp_baseName = this.cmbCangKu.Text;
                    wrka.SetProjectInfo(projectInfo);
                    wrka.setInfo(wti, tmp_baseName, isShowPrePrice);
                    wrka.SetUserInfo(this.userinfo);
                    if (wrka.ShowDialog() == DialogResult.OK)
                    {   //加载货品入库信息
                        // The grid is reloaded from the database by code. While rows exist, the
                        // warehouse and supplier are locked and Reload is cleared, so closing will
                        // offer to save the header.
                        this.GetGoodData(wti.rCode);
                        if (this.dataGridView1.Rows.Count > 0)
                        {
                            this.Reload = false;
                            this.cmbCangKu.Enabled = false;
                            //屏蔽修改供应商按钮
                            this.btnSelectSupply.Enabled = false;
                        }
                        else
                        {
                            // No lines were stored. The header counts as unchanged, and the date,
                            // warehouse and supplier become editable again.
                            this.Reload = true;
                            this.dateTimePicker1.Enabled = true;
                            this.cmbCangKu.Enabled = true;
                            //屏蔽修改供应商按钮
                            this.btnSelectSupply.Enabled = true;
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("请先填写必要信息!");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                return;
            }
        }

        /// <summary>
        /// 调用修改采购入库(外购)数据（保存）
        /// </summary>
        /// <param name="sender">源</param>
        /// <param name="e">事件</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // With at least one line the header is updated. With none, the user is offered
                // deletion of the whole document, and a No answer leaves the form open.
                if (dataGridView1.Rows.Count > 0)
                {
                    // Both checks return before any transaction starts, so the form stays open
                    // with the user's input intact.
                    if (!TFormUtil.InputDateIsOk(dateTimePicker1.Value, projectInfo))
                    {
                        TMsgBox.showMsg("单据日期不能小于系统开始启用日期，禁止操作！");
                        return;
                    }
                    if (this.cmbJingBanRen.Text == "")
                    {
                        TMsgBox.showMsg("经办人不能为空！");
                        return;
                    }
                    //更新采购入库(外购)数据
                    TWTIn wti = new TWTIn();
                    // A new header object is filled from the controls, not from this.wti.
                    // Free-text fields pass through ReplaceSQLSpecialChar before being stored.
                    wti.rCode = this.lblDanjuCode.Text;
                    wti.rDanhao = TUtil.ReplaceSQLSpecialChar(this.txtDanhao.Text.Trim());
                    wti.rDate = this.dateTimePicker1.Value.ToString(TConst.SqlSelectDateString);
                    wti.rMemo = TUtil.ReplaceSQLSpecialChar(this.txtMemo.Text.Trim());
                    wti.rUpdateUser = this.userinfo.username;
                    wti.jingbanren = this.cmbJingBanRen.Text;
                    wti.rSupplyNo = this.txtSupplyNo.Text;
                    wti.rBaseNo = arrCKGuid[this.cmbCangKu.SelectedIndex].ToString();
                    wti.rTuihuoMark = this.wti.rTuihuoMark;
                    // Save and the close handler mark the header with TConst.isWN. The header
                    // built for editing a line uses TConst.NotCaigou instead.
                    wti.rIsCaigou = TConst.isWN;
                    wti.rUpdateDate = TDate.getNowDateTime();
                    wti.rUpdateUser = this.userinfo.username;
                    wti.rZongJia = this.numZongJia.Value;
                    // Rate is fixed at 1 here and in the close handler.
                    wti.Rate = 1;
                    wti.ProjectCode = projectInfo.ProjectCode;

                    // The loading screen is closed in both the catch and the finally, so it does
                    // not stay up after a failure.
                    TLoadingHelper.ShowLoadingScreen();
                    TDBTransation.BeginTransation();
                    wti.Update();
                    //添加日志
                    TLogHelper.LogDanJu(userinfo.username, this.Name, projectInfo.ProjectCode,
                        arrCKGuid[this.cmbCangKu.SelectedIndex].ToString(), this.lblDanjuCode.Text, TConst.LogActionNameUpdate, projectInfo.isStartLog);

                    // Within the same transaction, TWTInGood is asked to update the input date for
                    // lines under this code to the header date. A failure here also rolls back the
                    // header update.
                    TWTInGood tg = new TWTInGood();
                    tg.rgCode = wti.rCode;
                    tg.rgGoodDate = wti.rDate;
                    tg.UpdateInputDate();
                    TDBTransation.CommitTransation(); 

                    //确定无修改
                    this.Reload = true;
                    // Reload was set just before this, so the FormClosing raised by Close finds
                    // nothing unsaved and does not ask again.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    //询问是否删除
                    if (TMsgBox.showAskTip("还没有添加货品明细，是否重新添加？") == DialogResult.Yes)
                    {
                        //删除采购入库(外购)数据
                        TDBTransation.BeginTransation();
                        // The header delete and its log entry share one transaction. Attachments
                        // are removed only after the commit, outside that transaction.
                        TWTIn wti = new TWTIn();
                        wti.rCode = this.lblDanjuCode.Text;
                        wti.Delete();
                        //添加日志
                        TLogHelper.LogDanJu(userinfo.username, this.Name, projectInfo.ProjectCode,
                        arrCKGuid[this.cmbCangKu.SelectedIndex].ToString(), this.lblDanjuCode.Text, TConst.LogActionNameDelete, projectInfo.isStartLog);

                        TDBTransation.CommitTransation();
                        //选择删除附件列表
                        TAttachFileManage.DeleteByCode(lblDanjuCode.Text);
                        //确定无修改
                        this.Reload = true;
                        // Tells FormClosing that the document is already gone, so its empty-grid
                        // branch is skipped.
                        this.IsDelete = true;
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }

            }
            catch (Exception ex)
            {
                // A failed update or delete is rolled back as a whole, and the form stays open
                // with the user's input.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender">源类</param>
        /// <param name="e">事件</param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing goes through FormClosing, which decides whether to save, delete or cancel.
            this.Close();
        }

        /// <summary>
        /// 先关闭窗体的方法，可进行必要数据检查
        /// </summary>
        /// <param name="sender">源</param>
        /// <param name="e">事件</param>
        private void frmWNSRukuUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Empty grid and no earlier delete: Yes deletes the header, its log entry and its
                // attachments and lets the form close. Any other answer cancels the close, and
                // closing again repeats the prompt.
                if (this.dataGridView1.Rows.Count <= 0 && !this.IsDelete)
                {
                    if (TMsgBox.showAskTip("还没有添加货品明细，是否重新添加？") == DialogResult.Yes)
                    {
                        //删除入库(外购入库)数据
                        TDBTransation.BeginTransation();
                        TWTIn wti = new TWTIn();
                        wti.rCode = this.lblDanjuCode.Text;
                        wti.Delete();
                        //添加日志
                        TLogHelper.LogDanJu(userinfo.username, this.Name, projectInfo.ProjectCode,
                        arrCKGuid[this.cmbCangKu.SelectedIndex].ToString(), this.lblDanjuCode.Text, TConst.LogActionNameDelete, projectInfo.isStartLog);

                        TDBTransation.CommitTransation();
                        //删除附件列表
                        TAttachFileManage.DeleteByCode(lblDanjuCode.Text);
                        //确定无修改
                        Reload = true;

                        // OK reports the deletion to the caller, and e.Cancel false lets the close
                        // go ahead.
                        this.DialogResult = DialogResult.OK;
                        e.Cancel = false;
                        return;
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                try
                {
                    // Asks only when lines exist and some header field has changed since the last
                    // load or save.
                    if (this.dataGridView1.Rows.Count > 0 && !this.Reload)
                    {
                        // Yes validates and saves as btnSave_Click does. No closes without writing
                        // the header fields and does not touch goods lines. Cancel keeps the form
                        // open.
                        DialogResult dlgRes = TMsgBox.showAskYesNoCancelTip("进行了修改操作，是否确定修改？");
                        if (dlgRes == DialogResult.Yes)
                        {
                            if (dataGridView1.Rows.Count > 0)
                            {
                                // Validation failures cancel the close instead of only returning,
                                // so the user can correct the date or the handler.
                                if (!TFormUtil.InputDateIsOk(dateTimePicker1.Value, projectInfo))
                                {
                                    TMsgBox.showMsg("单据日期不能小于系统开始启用日期，禁止操作！");
                                    e.Cancel = true;
                                    return;
                                }
                                if (this.cmbJingBanRen.Text == "")
                                {
                                    TMsgBox.showMsg("经办人不能为空！");
                                    e.Cancel = true;
                                    return;
                                }
                                //更新采购入库(外购)数据
                                TWTIn wti = new TWTIn();
                                wti.rCode = this.lblDanjuCode.Text;
                                wti.rDanhao = TUtil.ReplaceSQLSpecialChar(this.txtDanhao.Text.Trim());
                                wti.rDate = this.dateTimePicker1.Value.ToString(TConst.SqlSelectDateString);
                                wti.rMemo = TUtil.ReplaceSQLSpecialChar(this.txtMemo.Text.Trim());
                                wti.rUpdateUser = this.userinfo.username;
                                wti.jingbanren = this.cmbJingBanRen.Text;
                                wti.rSupplyNo = this.txtSupplyNo.Text;
                                wti.rBaseNo = arrCKGuid[this.cmbCangKu.SelectedIndex].ToString();
                                wti.rTuihuoMark = this.wti.rTuihuoMark;
                                wti.rIsCaigou = TConst.isWN;
                                wti.rUpdateDate = TDate.getNowDateTime();
                                wti.rUpdateUser = this.userinfo.username;
                                wti.rZongJia = this.numZongJia.Value;
                                wti.ProjectCode = projectInfo.ProjectCode;
                                wti.Rate = 1;
                                TLoadingHelper.ShowLoadingScreen();
                                TDBTransation.BeginTransation();
                                wti.Update();
                                //添加日志
                                TLogHelper.LogDanJu(userinfo.username, this.Name, projectInfo.ProjectCode,
                                    arrCKGuid[this.cmbCangKu.SelectedIndex].ToString(), this.lblDanjuCode.Text, TConst.LogActionNameUpdate, projectInfo.isStartLog);

                                // The update order is the same as in Save: header, log, line
                                // dates, then one commit.
                                TWTInGood tg = new TWTInGood();
                                tg.rgCode = wti.rCode;
                                tg.rgGoodDate = wti.rDate;
                                tg.UpdateInputDate();
                                TDBTransation.CommitTransation();

                                //确定无修改
                                Reload = true;

                                this.DialogResult = DialogResult.OK;
                                e.Cancel = false;

                            }
                        }
                        else if (dlgRes == DialogResult.No)
                        {
                            // Marks the form clean so the header edits are dropped and the close
                            // proceeds.
                            e.Cancel = false;
                            this.Reload = true;
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                    // An empty grid reaches this point only when IsDelete is set, because the
                    // first branch returns in every other empty case.
                    if (this.dataGridView1.Rows.Count <= 0)
                    {
                        //删除附件列表
                        TAttachFileManage.DeleteByCode(lblDanjuCode.Text);
                    }
                }
                catch (Exception ex)
                {
                    // A failed save during closing is rolled back, and the close is cancelled so
                    // the user's edits stay on screen.
                    TDBTransation.RollBackTransation();
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    new TLog(TConst.LogFileName) { PageName = this.Text, Message = this.lblDanjuCode.Text + ex.Message }.ErrorLog();

                    e.Cancel = true;
                    return;
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
            catch (Exception ex)
            {
                // Catches failures from the empty-grid delete branch above, which has no handler
                // of its own.
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// 自动更新列宽
        /// </summary>
        /// <param name="sender">源</param>
        /// <param name="e">事件</param>
        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each column is first sized to its content and the widths are summed. If the sum
            // exceeds the grid width (for example 1500 against 1239), columns size to their
            // displayed cells and the grid scrolls sideways. Otherwise (for example 900), Fill
            // stretches the columns across the grid.
            int width = 0;
            for (int i = 0; i < this.dataGridView1.Columns.Count; i++)
            {
                this.dataGridView1.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                width += this.dataGridView1.Columns[i].Width;
            }
            if (width > this.dataGridView1.Size.Width)
            {
                this.dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode =
                 DataGridViewTriState.False;
                this.dataGridView1.AutoSizeColumnsMode =
                                          DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode =
                DataGridViewTriState.False;
                this.dataGridView1.AutoSizeColumnsMode =
                     DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// 删除货品
        /// </summary>
        /// <param name="sender">源类</param>
        /// <param name="e">事件</param>
        private void btnDeleteGood_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.Rows.Count > 0)
            {
                if (TMsgBox.showAskTip("是否确定删除所选货品？") == DialogResult.Yes)
                {
                    try
                    {
                        // The current row index is kept so that a nearby row can be reselected
                        // after the grid is rebuilt.
                        int rowIndex = this.dataGridView1.CurrentRow.Index;

                        TDBTransation.BeginTransation();

                        // Every selected row is deleted, not only the current one. Each key comes
                        // from the last column of the i-th selected row, and all the deletes
                        // commit or roll back together.
                        for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
                        {
                            TWTInGood tg = new TWTInGood();
                            tg.rgGuid = TFormUtil.GetDGVRowLastColumnValue(i, this.dataGridView1, this.dataGridView1.SelectedRows);
                            tg.Delete();
                        }

                        TDBTransation.CommitTransation();

                        // The reload replaces every row, so the selection has to be restored by
                        // index.
                        this.GetGoodData(lblDanjuCode.Text);

                        if (this.dataGridView1.Rows.Count > 0)
                        {
                            if (rowIndex >= 0 && rowIndex < this.dataGridView1.Rows.Count)
                            {
                                this.dataGridView1.Rows[rowIndex].Selected = true;
                                this.dataGridView1.CurrentCell = this.dataGridView1.Rows[rowIndex].Cells[0];
                            }
                            else
                            {
                                // The old index is past the end, so it steps back one and is
                                // clamped. Example: with 5 rows, deleting rows 2 to 4 while row 4
                                // is current leaves 2 rows; the index becomes 3 and is clamped to
                                // 1.
                                rowIndex = rowIndex - 1;
                                if (rowIndex < 0)
                                {
                                    rowIndex = 0;
                                }
                                if (rowIndex >= this.dataGridView1.Rows.Count)
                                {
                                    rowIndex = this.dataGridView1.Rows.Count - 1;
                                }
                                this.dataGridView1.Rows[rowIndex].Selected = true;
                                this.dataGridView1.CurrentCell = this.dataGridView1.Rows[rowIndex].Cells[0];
                            }
                            // Deleting lines counts as a change, so closing will offer to save the
                            // header.
                            this.Reload = false;
                        }
                        else
                        {
                            // No lines are left. The date, warehouse and supplier are unlocked,
                            // and closing will reach the empty-grid prompt.
                            this.dateTimePicker1.Enabled = true;
                            this.Reload = true;
                            this.cmbCangKu.Enabled = true;
                            //屏蔽修改供应商按钮
                            this.btnSelectSupply.Enabled = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        TDBTransation.RollBackTransation();
                        TMsgBox.showError(ex.Message);
                        new TLog(TConst.LogFileName) { PageName = this.Text, Message = this.lblDanjuCode.Text + ex.Message }.ErrorLog();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 调用修改采购入库(外购)由货品明细数据
        /// </summary>
        /// <param name="sender">源类</param>
        /// <param name="e">事件</param>
        private void btnEditGood_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dataGridView1.Rows.Count > 0)
                {
                    //修改采购入库(外购)数据
                    TWTIn wti = new TWTIn();
                    // This header is a working copy for the line dialog only: its audit fields are
                    // cleared and its mark is NotCaigou. This method writes nothing to the
                    // database itself.
                    wti.rCode = this.lblDanjuCode.Text;
                    wti.rDanhao = "";
                    string tempDate = this.dateTimePicker1.Value.ToString(TConst.SqlSelectDateString);
                    wti.rDate = tempDate;
                    wti.rMemo = TUtil.ReplaceSQLSpecialChar(this.txtMemo.Text.Trim());
                    wti.rShenHeDate = "";
                    wti.rShenHeMark = TConst.UnShenHeMark;
                    wti.rShenHeUser = "";
                    wti.rUpdateUser = this.userinfo.username;
                    wti.SupplyName = this.txtSupplyName.Text;
                    wti.rSupplyNo = this.txtSupplyNo.Text;
                    wti.rBaseNo = arrCKGuid[this.cmbCangKu.SelectedIndex].ToString();
                    wti.rTuihuoMark = this.wti.rTuihuoMark;
                    wti.rIsCaigou = TConst.NotCaigou;
                    wti.rUpdateDate = TDate.getNowDateTime();
                    wti.rUpdateUser = this.userinfo.username;

                    TWTInGood wtd = new TWTInGood();
                    // The line key is read from the last column of the current row. The stored
                    // line is then fetched by that key and the warehouse key; null means no stored
                    // line matches.
                    wtd.rgGuid = TFormUtil.GetDGVRowLastColumnValue(this.dataGridView1.CurrentRow.Index, this.dataGridView1);

                    //取出当前行日期
                    wtd = TWTInGoodManage.GetWTInGoodByID(wtd.rgGuid, arrCKGuid[this.cmbCangKu.SelectedIndex].ToString());
                    if (wtd == null)
                    {
                        TMsgBox.showMsg("该记录已不存在！");
                        return;
                    }

                    int rowIndex = this.dataGridView1.CurrentRow.Index;
                    wtd.ProjectCode = projectInfo.ProjectCode;
                    //////修改货品信息
                    frmWNSRukuAddNum wrn = new frmWNSRukuAddNum
                    {
                        ShowInTaskbar = false
                    };
                    wrn.SetProjectInfo(projectInfo);
                    //修改的时候判断是否启用审核时禁止修改
                    wrn.SetInfo(wti, wtd, false, isShowPrePrice);
                    wrn.SetUserInfo(userinfo);
                    if (wrn.ShowDialog() == DialogResult.OK)
                    {
                        this.GetGoodData(lblDanjuCode.Text);
                        // After the rebuild, the edited row is reselected if its index still
                        // exists; otherwise the default selection stays.
                        if (rowIndex >= 0 && rowIndex < this.dataGridView1.Rows.Count)
                        {
                            this.dataGridView1.Rows[rowIndex].Selected = true;
                            this.dataGridView1.CurrentCell = this.dataGridView1.Rows[rowIndex].Cells[0];
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                return;
            }
        }

        /// <summary>
        /// 数据列表中鼠标双击后的事件-搜索
        /// </summary>
        /// <param name="sender">源类</param>
        /// <param name="e">事件</param>
        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click anywhere in the grid opens the line editor for the current row.
            this.btnEditGood_Click(sender, e);
        }

        /// <summary>
        /// 添加注释
        /// </summary>
        /// <param name="a">传来的参数</param>
        private void AppendMemo(string a)
        {
            // Empty text is ignored. Appended text fires txtMemo_TextChanged, which clears Reload,
            // so added memo text counts as a header edit.
            if (a != "")
            {
                this.txtMemo.Text += a;
            }
        }

        /// <summary>
        /// 添加货品附件
        /// </summary>
        /// <param name="sender">源</param>
        /// <param name="e">事件</param>
        private void btnAddBom_Click(object sender, EventArgs e)
        {
            try
            {
                // Has the same preconditions as adding goods. AppendMemo is subscribed to the BOM
                // form's TransfEvent, so any text that form sends is appended to the memo. Unlike
                // adding goods, this leaves the supplier button unchanged.
                if (this.cmbCangKu.Items.Count > 0 && this.txtSupplyNo.Text != "")
                {
                    frmGoodsBomAttachAdd f = new frmGoodsBomAttachAdd();
                    f.SetProjectInfo(projectInfo);
                    f.SetUserInfo(userinfo);
                    f.ShowInTaskbar = false;
                    f.TransfEvent += new frmGoodsBomAttachAdd.TransfDelegate(AppendMemo);
                    string strdate = dateTimePicker1.Value.ToString(TConst.SqlSelectDateString);
                    f.setInfo(TDataAddType.WNRuKu, this.lblDanjuCode.Text, strdate, arrCKGuid[this.cmbCangKu.SelectedIndex].ToString(), false);
                    if (f.ShowDialog() == DialogResult.OK)
                    {   //加载单据货品数据
                        this.GetGoodData(lblDanjuCode.Text);
                        if (this.dataGridView1.Rows.Count > 0)
                        {
                            this.Reload = false;
                            this.cmbCangKu.Enabled = false;
                        }
                        else
                        {
                            this.Reload = true;
                            this.dateTimePicker1.Enabled = true;
                            this.cmbCangKu.Enabled = true;
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("请先填写必要信息!");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                return;
            }
        }

        /// <summary>
        /// 基本信息文本框内容变化时触发的数据
        /// </summary>
        /// <param name="sender">源</param>
        /// <param name="e">事件</param>
        private void txtMemo_TextChanged(object sender, EventArgs e)
        {
            // Each header change handler only clears Reload. Writing the header is left to
            // btnSave_Click and FormClosing.
            this.Reload = false;
        }

        /// <summary>
        /// 基本信息文本框内容变化时触发的数据
        /// </summary>
        /// <param name="sender">源</param>
        /// <param name="e">事件</param>
        private void txtDanhao_TextChanged(object sender, EventArgs e)
        {
            this.Reload = false;
        }

        /// <summary>
        /// 基本信息文本框内容变化时触发的数据
        /// </summary>
        /// <param name="sender">源</param>
        /// <param name="e">事件</param>
        private void cmbCangKu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also fires when Load selects the stored warehouse. Load sets Reload back to true at
            // its end.
            this.Reload = false;
        }

        /// <summary>
        /// 基本信息文本框内容变化时触发的数据
        /// </summary>
        /// <param name="sender">源</param>
        /// <param name="e">事件</param>
        private void txtSupplyName_TextChanged(object sender, EventArgs e)
        {
            this.Reload = false;
        }

        /// <summary>
        /// 基本信息文本框内容变化时触发的数据
        /// </summary>
        /// <param name="sender">源</param>
        /// <param name="e">事件</param>
        private void numZongJia_ValueChanged(object sender, EventArgs e)
        {
            // numZongJia is hidden, read-only and has a zero increment, so the user cannot change
            // it from this form.
            this.Reload = false;
        }

        /// <summary>
        /// 基本信息文本框内容变化时触发的数据
        /// </summary>
        /// <param name="sender">源</param>
        /// <param name="e">事件</param>
        private void cmbJingBanRen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also fires when Load sets the stored handler. Both save paths require this text to
            // be non-empty.
            this.Reload = false;
        }

        /// <summary>
        /// 当datagridview数据行数变化时，显示行号
        /// </summary>
        /// <param name="sender">源</param>
        /// <param name="e">事件</param>
        private void dataGridView1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Row headers show 1-based numbers, so row index 0 shows 1. The handler runs on
                // each row state change, such as selection or a row becoming displayed, and
                // rewrites that row's number.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                return;
            }
        }

        /// <summary>
        /// 改变自动扩展列的方式 , 将填充或者自动适应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnColumnMode_Click(object sender, EventArgs e)
        {
            // The Tag holds the current mode and starts as 填充 from the designer. In that mode a
            // click switches to displayed-cell widths and stores 适应; the next click switches back
            // to fill.
            if (this.btnColumnMode.Tag.ToString() == "填充")
            {
                TFormUtil.ForceDGVColumDisplayedCells(this.dataGridView1);
                this.btnColumnMode.Tag = "适应";
            }
            else
            {
                TFormUtil.ForceDGVColumFill(this.dataGridView1);
                this.btnColumnMode.Tag = "填充";
            }
        }


        /// <summary>
        /// 显示，隐藏 注释
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // The memo panel starts hidden. This button toggles it, and the small picture in the
            // panel's corner hides it.
            if (this.panel1.Visible)
            {
                this.panel1.Visible = false;
            }
            else
            {
                this.panel1.Visible = true;
            }
        }

        /// <summary>
        /// 拖动事件注释部分
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Panel1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isMouseDown = true; 
                ulPosition = new Point(e.X, e.Y);
            }
        }

        /// <summary>
        /// 拖动事件注释部分
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Panel1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isMouseDown = false;
            }
        }

        /// <summary>
        /// 拖动事件注释部分
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Panel1_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                // Offsets are measured in panel coordinates. Example: grabbed at (10,5) with the
                // mouse now at (14,8), the panel moves 4 right and 3 down. That puts the grab
                // point back under the cursor, so ulPosition never needs updating.
                int xOffset = e.X - ulPosition.X;
                int yOffset = e.Y - ulPosition.Y;

                // 根据滑鼠从(p1)往新位置(p2)偏移量, 移动表单位置
                Control ctrl = (Control)sender;
                ctrl.Location = new Point(ctrl.Location.X + xOffset, ctrl.Location.Y + yOffset);
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            this.panel1.Visible = false;
        }

        /// <summary>
        /// 打开添加或查看出库单附件
        /// </summary>
        /// <param name="sender">源</param>
        /// <param name="e">事件</param>
        private void btnAttach_Click(object sender, EventArgs e)
        {
            try
            {
                // Attachments are offered only when TConst.IsServer and TConst.isSupportFileDB are
                // both true. The viewer is keyed by this document code and type WT.
                if (TConst.IsServer && TConst.isSupportFileDB)
                {
                    frmDanJuAttachView frmAttach = new frmDanJuAttachView { ShowInTaskbar = false };
                    frmAttach.SetProjectInfo(projectInfo);
                    frmAttach.SetUserInfo(userinfo);
                    frmAttach.setInfo(lblDanjuCode.Text, TDanJuType.WT);
                    frmAttach.ShowDialog();
                }
                else
                {
                    TMsgBox.showMsg("当前版本不支持附件，请升级后再使用！");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                return;
            }
        }

        /// <summary>
        /// 打开查看货品库存 如果当前是增加货品，则没有
        /// </summary>
        /// <param name="sender">源</param>
        /// <param name="e">事件</param>
        private void btnKuCun_Click(object sender, EventArgs e)
        {
            try
            {
                // With no lines the click does nothing. Otherwise the stock for every good under
                // this code in the selected warehouse is shown.
                if (this.dataGridView1.Rows.Count > 0)
                {
                    TWTInGoodManage wgm = new TWTInGoodManage();
                    DataTable dt = wgm.GetOneCodeAllGoodKunCunNum(this.lblDanjuCode.Text, arrCKGuid[cmbCangKu.SelectedIndex].ToString());
                    frmGoodKunCunNumView fgknv = new frmGoodKunCunNumView() { ShowInTaskbar = false };
                    fgknv.SetInfo(dt, true);
                    fgknv.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) {PageName=this.Text,Message=ex.Message }.ErrorLog();
                return;
            }
        }

        /// <summary>
        /// 判断供应商是否返回
        /// </summary>
        /// <param name="a"></param>
        private void SetSupplyInfo(string a)
        {
            //分割字符串
            List<string> list = TString.Split(a, TConst.splitMark);
            // The callback text is split on TConst.splitMark, number first and name second, so it
            // must contain at least two parts.
            this.txtSupplyName.Text = list[1].ToString();
            this.txtSupplyNo.Text = list[0].ToString();

        }

        /// <summary>
        /// 客户选择界面
        /// </summary>
        /// <param name="sender">源</param>
        /// <param name="e">事件</param>
        private void btnSelectSupply_Click(object sender, EventArgs e)
        {
            try
            {
                // The selector's TransfEvent calls SetSupplyInfo with the chosen supplier. This
                // button is disabled at load and re-enabled only when the grid becomes empty.
                frmCustomerSelect frmSupply = new frmCustomerSelect()
                {
                    ShowInTaskbar = false
                };
                frmSupply.SetUserInfo(userinfo);
                //让本窗口知道该窗口是否打开
                frmSupply.SetGetStatus(true);
                //将数据传递给frmkehu进行处理
                frmSupply.SetProjectInfo(projectInfo);
                frmSupply.TransfEvent += new frmCustomerSelect.TransfDelegate(SetSupplyInfo);
                frmSupply.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                return;
            }

        }

        /// <summary>
        /// Disposes the designer component container along with the form's own resources.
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
        /// Creates and lays out the controls and attaches every event handler, including Load and
        /// FormClosing; the Load catch detaches FormClosing before closing. txtDanhao is limited to
        /// 32 characters and txtMemo to 220. The memo panel and the supplier-number box start
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWNSRukuUpdate));
            this.grpTitle = new System.Windows.Forms.GroupBox();
            this.txtSupplyNo = new JXC.Controls.DLenTextBox();
            this.lblDanjuCode = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblTuihuo = new System.Windows.Forms.Label();
            this.grpInfo = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanelTop = new System.Windows.Forms.FlowLayoutPanel();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblDanhao = new System.Windows.Forms.Label();
            this.txtDanhao = new JXC.Controls.DLenTextBox();
            this.lblCangKu = new System.Windows.Forms.Label();
            this.cmbCangKu = new ZenraTor.ComboBoxEx();
            this.lblSupply = new System.Windows.Forms.Label();
            this.txtSupplyName = new JXC.Controls.DLenTextBox();
            this.btnSelectSupply = new System.Windows.Forms.Button();
            this.btnAddGood = new System.Windows.Forms.Button();
            this.btnAddBom = new System.Windows.Forms.Button();
            this.btnEditGood = new System.Windows.Forms.Button();
            this.btnDeleteGood = new System.Windows.Forms.Button();
            this.btnColumnMode = new System.Windows.Forms.Button();
            this.btnKuCun = new System.Windows.Forms.Button();
            this.grpGoods = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblMemoTitle = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtMemo = new JXC.Controls.DLenTextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.grpBottom = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanelBottom = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRemark = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.lblZongJia = new System.Windows.Forms.Label();
            this.numZongJia = new System.Windows.Forms.NumericUpDown();
            this.lblJingBanRen = new System.Windows.Forms.Label();
            this.cmbJingBanRen = new ZenraTor.ComboBoxEx();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnAttach = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.dateTimePicker1 = new ZenraTor.DateTimePickerColor();
            this.grpTitle.SuspendLayout();
            this.grpInfo.SuspendLayout();
            this.flowLayoutPanelTop.SuspendLayout();
            this.grpGoods.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.grpBottom.SuspendLayout();
            this.flowLayoutPanelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numZongJia)).BeginInit();
            this.SuspendLayout();
            // 
            // grpTitle
            // 
            this.grpTitle.Controls.Add(this.txtSupplyNo);
            this.grpTitle.Controls.Add(this.lblDanjuCode);
            this.grpTitle.Controls.Add(this.lblCode);
            this.grpTitle.Controls.Add(this.lblTitle);
            this.grpTitle.Controls.Add(this.lblTuihuo);
            this.grpTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpTitle.Location = new System.Drawing.Point(0, 0);
            this.grpTitle.Name = "grpTitle";
            this.grpTitle.Size = new System.Drawing.Size(1245, 45);
            this.grpTitle.TabIndex = 0;
            this.grpTitle.TabStop = false;
            // 
            // txtSupplyNo
            // 
            this.txtSupplyNo.Location = new System.Drawing.Point(895, 13);
            this.txtSupplyNo.Name = "txtSupplyNo";
            this.txtSupplyNo.Size = new System.Drawing.Size(177, 21);
            this.txtSupplyNo.TabIndex = 26;
            this.txtSupplyNo.Visible = false;
            // 
            // lblDanjuCode
            // 
            this.lblDanjuCode.AutoSize = true;
            this.lblDanjuCode.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDanjuCode.Location = new System.Drawing.Point(50, 20);
            this.lblDanjuCode.Name = "lblDanjuCode";
            this.lblDanjuCode.Size = new System.Drawing.Size(15, 14);
            this.lblDanjuCode.TabIndex = 22;
            // 
            // lblCode
            // 
            this.lblCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(5, 21);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(47, 12);
            this.lblCode.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(482, 13);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(274, 29);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "采购入库(外购)修改";
            // 
            // lblTuihuo
            // 
            this.lblTuihuo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTuihuo.AutoSize = true;
            this.lblTuihuo.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTuihuo.ForeColor = System.Drawing.Color.Red;
            this.lblTuihuo.Location = new System.Drawing.Point(922, 26);
            this.lblTuihuo.Name = "lblTuihuo";
            this.lblTuihuo.Size = new System.Drawing.Size(0, 12);
            this.lblTuihuo.TabIndex = 21;
            // 
            // grpInfo
            // 
            this.grpInfo.Controls.Add(this.flowLayoutPanelTop);
            this.grpInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpInfo.Location = new System.Drawing.Point(0, 45);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.grpInfo.Size = new System.Drawing.Size(1245, 45);
            this.grpInfo.TabIndex = 1;
            this.grpInfo.TabStop = false;
            // 
            // flowLayoutPanelTop
            // 
            this.flowLayoutPanelTop.Controls.Add(this.lblDate);
            this.flowLayoutPanelTop.Controls.Add(this.dateTimePicker1);
            this.flowLayoutPanelTop.Controls.Add(this.lblDanhao);
            this.flowLayoutPanelTop.Controls.Add(this.txtDanhao);
            this.flowLayoutPanelTop.Controls.Add(this.lblCangKu);
            this.flowLayoutPanelTop.Controls.Add(this.cmbCangKu);
            this.flowLayoutPanelTop.Controls.Add(this.lblSupply);
            this.flowLayoutPanelTop.Controls.Add(this.txtSupplyName);
            this.flowLayoutPanelTop.Controls.Add(this.btnSelectSupply);
            this.flowLayoutPanelTop.Controls.Add(this.btnAddGood);
            this.flowLayoutPanelTop.Controls.Add(this.btnAddBom);
            this.flowLayoutPanelTop.Controls.Add(this.btnEditGood);
            this.flowLayoutPanelTop.Controls.Add(this.btnDeleteGood);
            this.flowLayoutPanelTop.Controls.Add(this.btnColumnMode);
            this.flowLayoutPanelTop.Controls.Add(this.btnKuCun);
            this.flowLayoutPanelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelTop.Location = new System.Drawing.Point(3, 14);
            this.flowLayoutPanelTop.Name = "flowLayoutPanelTop";
            this.flowLayoutPanelTop.Size = new System.Drawing.Size(1239, 28);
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
            // lblCangKu
            // 
            this.lblCangKu.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCangKu.AutoSize = true;
            this.lblCangKu.Location = new System.Drawing.Point(361, 6);
            this.lblCangKu.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblCangKu.Name = "lblCangKu";
            this.lblCangKu.Size = new System.Drawing.Size(41, 12);
            this.lblCangKu.TabIndex = 20;
            // 
            // cmbCangKu
            // 
            this.cmbCangKu.BackColor = System.Drawing.Color.White;
            this.cmbCangKu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCangKu.FormattingEnabled = true;
            this.cmbCangKu.Location = new System.Drawing.Point(408, 0);
            this.cmbCangKu.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cmbCangKu.Name = "cmbCangKu";
            this.cmbCangKu.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmbCangKu.Size = new System.Drawing.Size(121, 20);
            this.cmbCangKu.TabIndex = 2;
            this.cmbCangKu.SelectedIndexChanged += new System.EventHandler(this.cmbCangKu_SelectedIndexChanged);
            // 
            // lblSupply
            // 
            this.lblSupply.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSupply.AutoSize = true;
            this.lblSupply.Location = new System.Drawing.Point(535, 6);
            this.lblSupply.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblSupply.Name = "lblSupply";
            this.lblSupply.Size = new System.Drawing.Size(65, 12);
            this.lblSupply.TabIndex = 4;
            // 
            // txtSupplyName
            // 
            this.txtSupplyName.BackColor = System.Drawing.Color.White;
            this.txtSupplyName.Location = new System.Drawing.Point(606, 0);
            this.txtSupplyName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtSupplyName.Name = "txtSupplyName";
            this.txtSupplyName.ReadOnly = true;
            this.txtSupplyName.Size = new System.Drawing.Size(134, 21);
            this.txtSupplyName.TabIndex = 26;
            this.txtSupplyName.TabStop = false;
            // 
            // btnSelectSupply
            // 
            this.btnSelectSupply.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelectSupply.FlatAppearance.BorderSize = 0;
            this.btnSelectSupply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectSupply.Image = Resources.SelectSupplyIcon;
            this.btnSelectSupply.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectSupply.Location = new System.Drawing.Point(746, 0);
            this.btnSelectSupply.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnSelectSupply.Name = "btnSelectSupply";
            this.btnSelectSupply.Size = new System.Drawing.Size(55, 23);
            this.btnSelectSupply.TabIndex = 27;
            this.btnSelectSupply.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelectSupply.UseVisualStyleBackColor = false;
            this.btnSelectSupply.Click += new System.EventHandler(this.btnSelectSupply_Click);
            // 
            // btnAddGood
            // 
            this.btnAddGood.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddGood.FlatAppearance.BorderSize = 0;
            this.btnAddGood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddGood.Image = Resources.AddGoodIcon;
            this.btnAddGood.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddGood.Location = new System.Drawing.Point(807, 0);
            this.btnAddGood.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnAddGood.Name = "btnAddGood";
            this.btnAddGood.Size = new System.Drawing.Size(80, 23);
            this.btnAddGood.TabIndex = 4;
            this.btnAddGood.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddGood.UseVisualStyleBackColor = false;
            this.btnAddGood.Click += new System.EventHandler(this.btnAddGood_Click);
            // 
            // btnAddBom
            // 
            this.btnAddBom.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddBom.FlatAppearance.BorderSize = 0;
            this.btnAddBom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddBom.Image = Resources.AddBomIcon;
            this.btnAddBom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddBom.Location = new System.Drawing.Point(893, 0);
            this.btnAddBom.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnAddBom.Name = "btnAddBom";
            this.btnAddBom.Size = new System.Drawing.Size(75, 23);
            this.btnAddBom.TabIndex = 5;
            this.btnAddBom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddBom.UseVisualStyleBackColor = false;
            this.btnAddBom.Click += new System.EventHandler(this.btnAddBom_Click);
            // 
            // btnEditGood
            // 
            this.btnEditGood.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditGood.FlatAppearance.BorderSize = 0;
            this.btnEditGood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditGood.Image = Resources.EditGoodIcon;
            this.btnEditGood.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditGood.Location = new System.Drawing.Point(974, 0);
            this.btnEditGood.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnEditGood.Name = "btnEditGood";
            this.btnEditGood.Size = new System.Drawing.Size(70, 23);
            this.btnEditGood.TabIndex = 6;
            this.btnEditGood.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEditGood.UseVisualStyleBackColor = false;
            this.btnEditGood.Click += new System.EventHandler(this.btnEditGood_Click);
            // 
            // btnDeleteGood
            // 
            this.btnDeleteGood.BackColor = System.Drawing.SystemColors.Control;
            this.btnDeleteGood.FlatAppearance.BorderSize = 0;
            this.btnDeleteGood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteGood.Image = Resources.DeleteGoodIcon;
            this.btnDeleteGood.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteGood.Location = new System.Drawing.Point(1050, 0);
            this.btnDeleteGood.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnDeleteGood.Name = "btnDeleteGood";
            this.btnDeleteGood.Size = new System.Drawing.Size(70, 23);
            this.btnDeleteGood.TabIndex = 7;
            this.btnDeleteGood.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDeleteGood.UseVisualStyleBackColor = false;
            this.btnDeleteGood.Click += new System.EventHandler(this.btnDeleteGood_Click);
            // 
            // btnColumnMode
            // 
            this.btnColumnMode.BackColor = System.Drawing.SystemColors.Control;
            this.btnColumnMode.FlatAppearance.BorderSize = 0;
            this.btnColumnMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColumnMode.Image = Resources.ColumnModeIcon;
            this.btnColumnMode.Location = new System.Drawing.Point(1126, 0);
            this.btnColumnMode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnColumnMode.Name = "btnColumnMode";
            this.btnColumnMode.Size = new System.Drawing.Size(28, 23);
            this.btnColumnMode.TabIndex = 8;
            this.btnColumnMode.Tag = "填充";
            this.btnColumnMode.UseVisualStyleBackColor = false;
            this.btnColumnMode.Click += new System.EventHandler(this.btnColumnMode_Click);
            // 
            // btnKuCun
            // 
            this.btnKuCun.BackColor = System.Drawing.SystemColors.Control;
            this.btnKuCun.FlatAppearance.BorderSize = 0;
            this.btnKuCun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKuCun.Image = Resources.KuCunIcon;
            this.btnKuCun.Location = new System.Drawing.Point(1160, 0);
            this.btnKuCun.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnKuCun.Name = "btnKuCun";
            this.btnKuCun.Size = new System.Drawing.Size(28, 23);
            this.btnKuCun.TabIndex = 8;
            this.btnKuCun.Tag = "填充";
            this.btnKuCun.UseVisualStyleBackColor = false;
            this.btnKuCun.Click += new System.EventHandler(this.btnKuCun_Click);
            // 
            // grpGoods
            // 
            this.grpGoods.Controls.Add(this.panel1);
            this.grpGoods.Controls.Add(this.dataGridView1);
            this.grpGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGoods.Location = new System.Drawing.Point(0, 90);
            this.grpGoods.Name = "grpGoods";
            this.grpGoods.Size = new System.Drawing.Size(1245, 340);
            this.grpGoods.TabIndex = 0;
            this.grpGoods.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblMemoTitle);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.txtMemo);
            this.panel1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.panel1.Location = new System.Drawing.Point(53, 70);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(373, 175);
            this.panel1.TabIndex = 15;
            this.panel1.Visible = false;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel1_MouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Panel1_MouseMove);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Panel1_MouseUp);
            // 
            // lblMemoTitle
            // 
            this.lblMemoTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMemoTitle.AutoSize = true;
            this.lblMemoTitle.Location = new System.Drawing.Point(4, 3);
            this.lblMemoTitle.Name = "lblMemoTitle";
            this.lblMemoTitle.Size = new System.Drawing.Size(77, 12);
            this.lblMemoTitle.TabIndex = 21;
            this.lblMemoTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pictureBox1.Image = Resources.CloseMemoIcon;
            this.pictureBox1.Location = new System.Drawing.Point(362, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(10, 10);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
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
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 17);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(1239, 320);
            this.dataGridView1.TabIndex = 8;
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            this.dataGridView1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView1_RowStateChanged);
            this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            // 
            // grpBottom
            // 
            this.grpBottom.Controls.Add(this.flowLayoutPanelBottom);
            this.grpBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpBottom.Location = new System.Drawing.Point(0, 430);
            this.grpBottom.Name = "grpBottom";
            this.grpBottom.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.grpBottom.Size = new System.Drawing.Size(1245, 45);
            this.grpBottom.TabIndex = 0;
            this.grpBottom.TabStop = false;
            // 
            // flowLayoutPanelBottom
            // 
            this.flowLayoutPanelBottom.Controls.Add(this.lblRemark);
            this.flowLayoutPanelBottom.Controls.Add(this.button1);
            this.flowLayoutPanelBottom.Controls.Add(this.lblZongJia);
            this.flowLayoutPanelBottom.Controls.Add(this.numZongJia);
            this.flowLayoutPanelBottom.Controls.Add(this.lblJingBanRen);
            this.flowLayoutPanelBottom.Controls.Add(this.cmbJingBanRen);
            this.flowLayoutPanelBottom.Controls.Add(this.btnSave);
            this.flowLayoutPanelBottom.Controls.Add(this.btnAttach);
            this.flowLayoutPanelBottom.Controls.Add(this.btnExit);
            this.flowLayoutPanelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelBottom.Location = new System.Drawing.Point(3, 14);
            this.flowLayoutPanelBottom.Name = "flowLayoutPanelBottom";
            this.flowLayoutPanelBottom.Size = new System.Drawing.Size(1239, 28);
            this.flowLayoutPanelBottom.TabIndex = 0;
            // 
            // lblRemark
            // 
            this.lblRemark.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(3, 5);
            this.lblRemark.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(41, 12);
            this.lblRemark.TabIndex = 0;
            this.lblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.Control;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(50, 0);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(88, 23);
            this.button1.TabIndex = 9;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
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
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Image = Resources.SaveIcon;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(515, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAttach
            // 
            this.btnAttach.BackColor = System.Drawing.SystemColors.Control;
            this.btnAttach.FlatAppearance.BorderSize = 0;
            this.btnAttach.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAttach.Image = Resources.AttachIcon;
            this.btnAttach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAttach.Location = new System.Drawing.Point(601, 0);
            this.btnAttach.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.Size = new System.Drawing.Size(63, 23);
            this.btnAttach.TabIndex = 33;
            this.btnAttach.UseVisualStyleBackColor = false;
            this.btnAttach.Click += new System.EventHandler(this.btnAttach_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.SystemColors.Control;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Image = Resources.ExitIcon;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(670, 0);
            this.btnExit.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(55, 23);
            this.btnExit.TabIndex = 11;
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dateTimePicker1.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dateTimePicker1.BorderColor = System.Drawing.Color.Gray;
            this.dateTimePicker1.FColor = System.Drawing.Color.White;
            this.dateTimePicker1.Location = new System.Drawing.Point(56, 0);
            this.dateTimePicker1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Padding = new System.Windows.Forms.Padding(1);
            this.dateTimePicker1.Size = new System.Drawing.Size(115, 24);
            this.dateTimePicker1.TabIndex = 38;
            this.dateTimePicker1.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmWNSRukuUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1245, 475);
            this.Controls.Add(this.grpGoods);
            this.Controls.Add(this.grpBottom);
            this.Controls.Add(this.grpInfo);
            this.Controls.Add(this.grpTitle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmWNSRukuUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWNSRukuUpdate_FormClosing);
            this.Load += new System.EventHandler(this.frmWNSRukuUpdate_Load);
            this.grpTitle.ResumeLayout(false);
            this.grpTitle.PerformLayout();
            this.grpInfo.ResumeLayout(false);
            this.flowLayoutPanelTop.ResumeLayout(false);
            this.flowLayoutPanelTop.PerformLayout();
            this.grpGoods.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.grpBottom.ResumeLayout(false);
            this.flowLayoutPanelBottom.ResumeLayout(false);
            this.flowLayoutPanelBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numZongJia)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
