/*
 * Dialog that turns an existing sales bill into a new inbound stock bill: a purchase inbound, or
 * the other kind when _isCaiGou is false. Before showing the form, the caller passes in the user,
 * the project and the sale's code, date and warehouse name through the setter methods. The Load
 * handler then fills the warehouse and handler lists and preselects those values. The supplier is
 * picked through frmSupplySelect, whose callback writes the chosen code into a hidden text box. On
 * confirm, okBtn_Click reloads the sale and validates dates and inputs, then writes the bill
 * header, one line per sold good and, when no audit is required, the stock counts, all inside one
 * database transaction.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using JXC.Models;
using JXC.Controls;
using ZenraTor;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
    /// <summary>
    /// Modal form; it sets DialogResult to OK once a bill and its lines are committed.
    /// </summary>
    public class frmXiaoshouManageRukuCreateCaigou : Form
    {
        #region  构造
        public frmXiaoshouManageRukuCreateCaigou()
        {
            InitializeComponent();

            // These defaults let Load read user and project fields even if the setters are never
            // called.
            user = new TUser();
            _tProject = new TProject();

            // FillCangKuComboBox fills this list in Load. okBtn_Click indexes it by the warehouse
            // combo's SelectedIndex, so its entries must follow the combo's item order.
            base_ArrayList = new ArrayList();
            Supply_ArrayList = new ArrayList();
            cfg = TConfigFile.Instance;
        }
        #endregion

        #region 变量
        TUser user;
        TProject _tProject;
        private ArrayList base_ArrayList;
        private ArrayList Supply_ArrayList;
        /// <summary>
        /// XCode, _XRDate and _baseName come from setInfo. Load shows them, and okBtn_Click reloads
        /// the sale by XCode.
        /// </summary>
        string XCode;
        string _XRDate;
        string _baseName;
        //是否是采购入库单
        protected bool _isCaiGou = true;
        /// <summary>
        /// Shared configuration instance; it supplies the form settings and the colors parsed in
        /// Load.
        /// </summary>
        TConfigFile cfg;
        #endregion

        #region 设置user信息
        /// <summary>
        /// 设置user信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        /// <summary>
        /// Its ProjectCode scopes every list, date check, bill and stock update in this form, so
        /// set it before the form is shown.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            this._tProject = _tp;
        }
        #endregion

        #region //设置xCode,_XRDate,_baseName
        /// <summary>
        /// 设置xCode,_XRDate,_baseName
        /// </summary>
        /// <param name="Code">xCode</param>
        /// <param name="RDate">_XRDate</param>
        /// <param name="BaseName">_baseName</param>
        public void setInfo(string Code, string RDate, string BaseName)
        {
            // Call this before the form loads. Load parses RDate with DateTime.Parse, and a null
            // or unparsable value ends in Load's catch, leaving the picker at its designer date.
            XCode = Code;
            _XRDate = RDate;
            _baseName = BaseName;
        }
        #endregion

        #region 窗口大小
        /// <summary>
        /// Adds one extended style bit to the window creation parameters, on top of those of the
        /// base form.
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
#endregion

        private void frmRukuCreate_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, cfg);
                Text = TConst.ProgramName + JXCLocalizedTextHelper.GetLocalizedString(130200);

                this.CancelButton = this.cancelBtn;                
                this.AcceptButton = this.okBtn;

                // The config stores colors as integer strings that become ARGB colors. A
                // non-numeric value throws here and skips the rest of the setup.
                DateTimePickerColor_r_date.BgColor = Color.FromArgb(int.Parse(cfg.InputBgColor));
                DateTimePickerColor_r_date.FColor = Color.FromArgb(int.Parse(cfg.HomeForeColor));

                dlentextbox_bill_code.Text = XCode;
                //初始化仓库
                TFormUtil.FillCangKuComboBox(combobox_base_name, ref base_ArrayList, _tProject.ProjectCode);
                // Preselects the sale's warehouse so that SelectedIndex points into
                // base_ArrayList.
                combobox_base_name.Text = _baseName;

                //初始化经办人
                TFormUtil.FillJingBanRenComboBox(combobox_jingbanren, _tProject.ProjectCode);
                // The handler defaults to the logged-in user's real name when one is set.
                if (user.userRealName != "")
                {
                    combobox_jingbanren.Text = user.userRealName;
                }

                DateTimePickerColor_r_date.Value = DateTime.Parse(_XRDate);
            }
            catch (Exception ea)
            {
                // The error is shown and written to the log file, tagged with the form caption.
                TMsgBox.showError(ea.Message);
                TLog log = new TLog(TConst.LogFileName);

                log.PageName = this.Text;
                log.Message = ea.Message;

                log.ErrorLog();
            }
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is written unless the user confirms.
                if (TMsgBox.showAskTip(JXCLocalizedTextHelper.GetLocalizedString(130228)) == DialogResult.Yes)
                {
                    string _rInDate = DateTimePickerColor_r_date.Value.ToString(JXCLocalizedTextHelper.GetLocalizedString(250));

                    TXiaoShou _txiaoshou = new TXiaoShou();
                    TXiaoshouManage _txiaoshouManage = new TXiaoshouManage();
                    _txiaoshou.xCode = XCode;
                    // Reloads the sale by code from the data layer, so the checks below use the
                    // stored record rather than what the caller passed in.
                    _txiaoshou = _txiaoshouManage.GetOneXiaoshouData(_txiaoshou.xCode, true);

                    if (_txiaoshou == null)
                    {
                        TMsgBox.showMsg(JXCLocalizedTextHelper.GetLocalizedString(81872));
                        return;
                    }

                    // A sale already carrying the return mark cannot become an inbound bill.
                    if (_txiaoshou.xTuihuoMark == TConst.TuihuoMark)
                    {
                        TMsgBox.showMsg(JXCLocalizedTextHelper.GetLocalizedString(130270));
                        return;
                    }

                    //判断是否需要审核
                    bool _isNeedShenhe = TSysInfo.NeedShenHe(_tProject.ProjectCode);

                    //是否要验证日期是否允许入库
                    if ((_isNeedShenhe == false) &&
                        (TBaseGoodNumJieCun.HadJieCun(_tProject) == false) &&
                        (TFormUtil.UnJieCunInputDateIsOk((DateTimePickerColor_r_date.Value), _tProject) == false))
                    {
                        TMsgBox.showMsg(JXCLocalizedTextHelper.GetLocalizedString(78828));
                        return;
                    }
                    // The check above applies only when no audit is needed and the project has no
                    // closing yet. This date check applies in every case.
                    if (TFormUtil.InputDateIsOk(DateTimePickerColor_r_date.Value, _tProject) == false)
                    {
                        TMsgBox.showMsg(JXCLocalizedTextHelper.GetLocalizedString(78938));
                        return;
                    }

                    // The supplier picker callback fills this hidden box, so an empty value means
                    // no supplier was chosen.
                    if (dlentextbox_supply_code.Text.Trim() == "")
                    {
                        TMsgBox.showMsg(JXCLocalizedTextHelper.GetLocalizedString(91600));
                        return;
                    }

                    if (combobox_jingbanren.Text == "")
                    {
                        TMsgBox.showMsg(JXCLocalizedTextHelper.GetLocalizedString(71812));
                        return;
                    }

                    // The loading screen opens here. Each exit after this point closes it, and the
                    // finally block closes it again.
                    TLoadingHelper.ShowLoadingScreen();
                    TXiaoshouGoodsManage _txiaoshouGoodsManage = new TXiaoshouGoodsManage();
                    DataTable dtGood = _txiaoshouGoodsManage.GetOneCodeAllGoodNum(_txiaoshou.xCode);

                    // The sale has no goods, so the handler stops before any transaction starts.
                    if (dtGood.Rows.Count <= 0)
                    {
                        //确定窗口前置
                        DialogResult _dialogresult = TLoadingHelper.CloseForm();

                        TMsgBox.showMsg(JXCLocalizedTextHelper.GetLocalizedString(91624));

                        // Brings this form back to the front when the loading screen reports OK.
                        if (_dialogresult == DialogResult.OK)
                        {
                            BringToFront();
                            this.Activate();
                        }

                        return;
                    }

                    //开始事务
                    TDBTransation.BeginTransation();
                    // Everything from here to the commit runs in one transaction. An exception
                    // rolls it back in the catch.
                    TRuku RukuInfo = new TRuku();
                    TRukuManage rukuManage = new TRukuManage();

                    // _isCaiGou picks which generator makes the new bill code.
                    RukuInfo.rCode = _isCaiGou ? rukuManage.CreateCGCode() : rukuManage.CreateCPCode();
                    RukuInfo.rDate = _rInDate;
                    // The memo is a localized prefix plus the sale code, which ties the new bill
                    // to its sale.
                    RukuInfo.rMemo = JXCLocalizedTextHelper.GetLocalizedString(130310) + _txiaoshou.xCode;
                    RukuInfo.rSupplyNo = dlentextbox_supply_code.Text.Trim();
                    // The warehouse number comes from the parallel list, not from the combo text.
                    RukuInfo.rBaseNo = base_ArrayList[combobox_base_name.SelectedIndex].ToString();
                    RukuInfo.rDanhao = "";
                    RukuInfo.rTuihuoMark = TConst.UnTuihuoMark;

                    if (_isCaiGou)
                    {
                        RukuInfo.rIsCaigou = TConst.IsCaigou;
                    }
                    else
                    {
                        RukuInfo.rIsCaigou = TConst.NotCaigou;
                    }

                    //经办人
                    RukuInfo.jingbanren = combobox_jingbanren.Text.Trim();

                    RukuInfo.ProjectCode = _tProject.ProjectCode;
                    RukuInfo.rUpdateDate = TDate.getNowDateTime();
                    RukuInfo.rUpdateUser = user.username;

                    // With audit on, the bill stays unapproved. Without audit, it is approved at
                    // once with the current user and time.
                    if (_isNeedShenhe)
                    {
                        RukuInfo.rShenHeMark = TConst.UnShenHeMark;
                    }
                    else
                    {
                        //无需审核
                        RukuInfo.rShenHeMark = TConst.ShenHeMARK;
                        RukuInfo.rShenHeDate = TDate.getNowDateTime();
                        RukuInfo.rShenHeUser = user.username;
                    }

                    int ROWSCount = dtGood.Rows.Count;

                    //计算总价
                    decimal _zongjia;
                    _zongjia = 0;

                    //货物总价
                    decimal _zongjiaAll;
                    _zongjiaAll = 0;

                    //数量
                    decimal _num;
                    _num = 0;

                    //进价
                    decimal _jinjia;
                    _jinjia = 0;

                    // Column 1 is the quantity and column 4 the unit price. Rows (2, 10.5) and (3,
                    // 4) give 21 + 12 = 33 as rZongJia. A non-numeric cell throws, and the
                    // transaction is rolled back.
                    for (int i = 0; i < ROWSCount; i++)
                    {
                        _jinjia = 0;
                        _zongjia = 0;
                        _num = 0;

                        _num = decimal.Parse(dtGood.Rows[i][1].ToString());
                        _jinjia = decimal.Parse(dtGood.Rows[i][4].ToString());

                        _zongjia = _num * _jinjia;
                        _zongjiaAll += _zongjia;
                    }

                    RukuInfo.rZongJia = _zongjiaAll;

                    RukuInfo.Rate = 1;
                    // A positive result from Add leads on to writing the lines. Otherwise the
                    // transaction is rolled back and the form stays open with no message.
                    int _tr = RukuInfo.Add();

                    // The header insert is logged before its result is checked.
                    TLogHelper.LogDanJu(user.username, this.Name, _tProject.ProjectCode,
                        RukuInfo.rBaseNo, RukuInfo.rCode, TConst.LogActionNameInsert, _tProject.isStartLog);

                    if (_tr > 0)
                    {
                        TGoodsManage _goodsManage = new TGoodsManage();

                        // A second pass over the same rows recomputes each line total and maps the
                        // columns onto the line: 0 good code, 1 quantity, 2 weight, 3 size, 4
                        // price, 5 batch number.
                        for (int j = 0; j < ROWSCount; j++)
                        {
                            _jinjia = 0;
                            _zongjia = 0;
                            _num = 0;

                            _num = decimal.Parse(dtGood.Rows[j][1].ToString());
                            _jinjia = decimal.Parse(dtGood.Rows[j][4].ToString());

                            _zongjia = _num * _jinjia;

                            TRukuGood _rukuGood = new TRukuGood();
                            _rukuGood.rgCode = RukuInfo.rCode;
                            _rukuGood.rgGoodDate = RukuInfo.rDate;
                            _rukuGood.rgGoodCode = dtGood.Rows[j][0].ToString();
                            _rukuGood.rgGoodZongJia = _zongjia;
                            _rukuGood.rgGoodNum = _num;
                            _rukuGood.rgGoodBuyPrice = _jinjia;
                            _rukuGood.rgGoodMemo = "";
                            _rukuGood.rgGoodWeight = decimal.Parse(dtGood.Rows[j][2].ToString());
                            _rukuGood.rgGoodSize = decimal.Parse(dtGood.Rows[j][3].ToString());
                            
                            //设置批号
                            _rukuGood.BatchNo = dtGood.Rows[j][5].ToString();
                            
                            // The line's approval mark follows the same audit setting as the
                            // header.
                            if (!_isNeedShenhe)
                            {
                                //无需审核
                                _rukuGood.rgGoodIsOk = TConst.GoodIsOk;
                            }
                            else
                            {
                                //审核
                                _rukuGood.rgGoodIsOk = TConst.GoodIsNotOk;
                            }

                            if (_isCaiGou)
                            {
                                _rukuGood.rgGoodIsCaigou = TConst.GoodIsCaigou;
                            }
                            else
                            {
                                _rukuGood.rgGoodIsCaigou = TConst.GoodIsNotCaigou;
                            }

                            _rukuGood.ProjectCode = _tProject.ProjectCode;
                            _rukuGood.UpdateDate = RukuInfo.rUpdateDate;
                            _rukuGood.UpdateUser = RukuInfo.rUpdateUser;
                            _rukuGood.Rate = 1;
                            int _gt = _rukuGood.Add();

                            //如果无需审核，修改商品的当前库存数，及仓库下有效库存数
                            if (!_isNeedShenhe && _gt > 0)
                            {
                                // Stock changes only for lines that were inserted and need no
                                // audit; with audit on, no counts change here.
                                string goodCode = _rukuGood.rgGoodCode;

                                //加商品当前数量
                                TGoodsManage.SetGoodCurrentNum(goodCode, _num);

                                //增加Base有效数
                                TBaseGoodNum.SetGoodNum(RukuInfo.rBaseNo, goodCode, _num, _tProject.ProjectCode);

                                // Each stock change is logged per line, and then the good's
                                // ordered count drops by the same quantity. Receiving 5 units adds
                                // 5 to current and warehouse stock and takes 5 from the ordered
                                // count.
                                TLogHelper.LogDanJuGood(user.username, this.Name, _tProject.ProjectCode,
                                    RukuInfo.rBaseNo, RukuInfo.rCode, goodCode, _num, TConst.LogActionNameInsert, _tProject.isStartLog);

                                //未审核前的止付
                                TOrderGoodNum.SetOrderedGoodNumOnlyUpdate(goodCode, _tProject.ProjectCode, -_num);
                            }
                        }
                        //提交事务
                        TDBTransation.CommitTransation();
                        TLoadingHelper.CloseForm();

                        // The success message shows the new bill code. Setting DialogResult to OK
                        // then closes the modal dialog.
                        TMsgBox.showMsg(JXCLocalizedTextHelper.GetLocalizedString(91714) + RukuInfo.rCode + JXCLocalizedTextHelper.GetLocalizedString(91742));

                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // The header insert failed: undo it and leave the form open.
                        TDBTransation.RollBackTransation();
                    }
                }
            }
            catch (Exception ea)
            {
                // Rollback runs for every exception in this handler, whether or not the
                // transaction was started.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ea.Message);
                TLog log = new TLog(TConst.LogFileName);

                log.PageName = this.Text;
                // The log message is prefixed with the sale code shown in the form.
                log.Message = dlentextbox_bill_code.Text + ea.Message;

                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Callback from frmSupplySelect. The string a is split on TConst.splitMark: part 0 is the
        /// supplier code kept in the hidden box, and part 1 is the text shown to the user. A value
        /// with fewer than two parts throws here.
        /// </summary>
        void frmSupplySelect_frm_TransfEvent(string a)
        {
            List<string> f = TString.Split(a, TConst.splitMark);
            dlentextbox_supply_code_real.Text = f[1].ToString();
            dlentextbox_supply_code.Text = f[0].ToString();
        }

        /// <summary>
        /// Opens the supplier picker modally in selection mode; the choice comes back through
        /// TransfEvent.
        /// </summary>
        private void selectBtn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSupplySelect frm = new frmSupplySelect();
                frm.ShowInTaskbar = false;
                //传用户信息
                frm.SetUserInfo(user);
                frm.SetProjectInfo(_tProject);
                frm.SetUserInfo(user);
                //设为选择状态
                frm.SetGetStatus(true);
                frm.TransfEvent += new frmSupplySelect.TransfDelegate(frmSupplySelect_frm_TransfEvent);
                frm.ShowDialog();
            }
            catch (Exception ea)
            {
                TMsgBox.showError(ea.Message);
                TLog log = new TLog(TConst.LogFileName);

                log.PageName = this.Text;
                log.Message = ea.Message;

                log.ErrorLog();
            }
        }

        /// <summary>
        /// 退出事件补充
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
        /// Designer layout. The upper group holds the sale code, date, supplier, warehouse and
        /// handler; the lower group holds the hidden supplier code box and the two buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmXiaoshouManageRukuCreateCaigou));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dlentextbox_supply_code_real = new JXC.Controls.DLenTextBox();
            this.selectBtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.combobox_jingbanren = new ZenraTor.ComboBoxEx();
            this.label5 = new System.Windows.Forms.Label();
            this.combobox_base_name = new ZenraTor.ComboBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dlentextbox_bill_code = new JXC.Controls.DLenTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dlentextbox_supply_code = new JXC.Controls.DLenTextBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.DateTimePickerColor_r_date = new ZenraTor.DateTimePickerColor();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.DateTimePickerColor_r_date);
            this.groupBox1.Controls.Add(this.dlentextbox_supply_code_real);
            this.groupBox1.Controls.Add(this.selectBtn);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.combobox_jingbanren);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.combobox_base_name);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dlentextbox_bill_code);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(291, 183);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "入库单的相关信息";
            // 
            // dlentextbox_supply_code_real
            // 
            this.dlentextbox_supply_code_real.BackColor = System.Drawing.Color.White;
            this.dlentextbox_supply_code_real.Location = new System.Drawing.Point(71, 84);
            this.dlentextbox_supply_code_real.Name = "dlentextbox_supply_code_real";
            this.dlentextbox_supply_code_real.ReadOnly = true;
            this.dlentextbox_supply_code_real.Size = new System.Drawing.Size(150, 21);
            this.dlentextbox_supply_code_real.TabIndex = 25;
            this.dlentextbox_supply_code_real.TabStop = false;
            // 
            // selectBtn
            // 
            this.selectBtn.BackColor = System.Drawing.SystemColors.Control;
            this.selectBtn.FlatAppearance.BorderSize = 0;
            this.selectBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.selectBtn.Image = global::JXC.Properties.Resources.menu_search;
            this.selectBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.selectBtn.Location = new System.Drawing.Point(227, 83);
            this.selectBtn.Name = "selectBtn";
            this.selectBtn.Size = new System.Drawing.Size(55, 23);
            this.selectBtn.TabIndex = 26;
            this.selectBtn.Text = "选择";
            this.selectBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.selectBtn.UseVisualStyleBackColor = false;
            this.selectBtn.Click += new System.EventHandler(this.selectBtn_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 153);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 24;
            this.label1.Text = "经办人：";
            // 
            // combobox_jingbanren
            // 
            this.combobox_jingbanren.BackColor = System.Drawing.Color.White;
            this.combobox_jingbanren.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobox_jingbanren.FormattingEnabled = true;
            this.combobox_jingbanren.Location = new System.Drawing.Point(71, 148);
            this.combobox_jingbanren.Name = "combobox_jingbanren";
            this.combobox_jingbanren.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.combobox_jingbanren.Size = new System.Drawing.Size(212, 20);
            this.combobox_jingbanren.TabIndex = 23;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "供货编号：";
            // 
            // combobox_base_name
            // 
            this.combobox_base_name.BackColor = System.Drawing.Color.White;
            this.combobox_base_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobox_base_name.FormattingEnabled = true;
            this.combobox_base_name.Location = new System.Drawing.Point(71, 116);
            this.combobox_base_name.Name = "combobox_base_name";
            this.combobox_base_name.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.combobox_base_name.Size = new System.Drawing.Size(212, 20);
            this.combobox_base_name.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 121);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "仓 库 名：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "入库日期：";
            // 
            // dlentextbox_bill_code
            // 
            this.dlentextbox_bill_code.BackColor = System.Drawing.Color.White;
            this.dlentextbox_bill_code.Location = new System.Drawing.Point(71, 22);
            this.dlentextbox_bill_code.Name = "dlentextbox_bill_code";
            this.dlentextbox_bill_code.ReadOnly = true;
            this.dlentextbox_bill_code.Size = new System.Drawing.Size(212, 21);
            this.dlentextbox_bill_code.TabIndex = 1;
            this.dlentextbox_bill_code.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "销售编号：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dlentextbox_supply_code);
            this.groupBox2.Controls.Add(this.okBtn);
            this.groupBox2.Controls.Add(this.cancelBtn);
            this.groupBox2.Location = new System.Drawing.Point(11, 197);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(292, 49);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // dlentextbox_supply_code
            // 
            this.dlentextbox_supply_code.Location = new System.Drawing.Point(14, 20);
            this.dlentextbox_supply_code.Name = "dlentextbox_supply_code";
            this.dlentextbox_supply_code.Size = new System.Drawing.Size(88, 21);
            this.dlentextbox_supply_code.TabIndex = 21;
            this.dlentextbox_supply_code.Visible = false;
            // 
            // okBtn
            // 
            this.okBtn.BackColor = System.Drawing.SystemColors.Control;
            this.okBtn.FlatAppearance.BorderSize = 0;
            this.okBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.okBtn.Image = global::JXC.Properties.Resources.other_ok;
            this.okBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.okBtn.Location = new System.Drawing.Point(137, 15);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(70, 23);
            this.okBtn.TabIndex = 3;
            this.okBtn.Text = "确定";
            this.okBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.okBtn.UseVisualStyleBackColor = false;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.BackColor = System.Drawing.SystemColors.Control;
            this.cancelBtn.FlatAppearance.BorderSize = 0;
            this.cancelBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancelBtn.Image = global::JXC.Properties.Resources.toolbar_cancel;
            this.cancelBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cancelBtn.Location = new System.Drawing.Point(213, 15);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(70, 23);
            this.cancelBtn.TabIndex = 4;
            this.cancelBtn.Text = "退出";
            this.cancelBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cancelBtn.UseVisualStyleBackColor = false;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // DateTimePickerColor_r_date
            // 
            this.DateTimePickerColor_r_date.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.DateTimePickerColor_r_date.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.DateTimePickerColor_r_date.BorderColor = System.Drawing.Color.Gray;
            this.DateTimePickerColor_r_date.FColor = System.Drawing.Color.White;
            this.DateTimePickerColor_r_date.Location = new System.Drawing.Point(71, 51);
            this.DateTimePickerColor_r_date.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.DateTimePickerColor_r_date.Name = "DateTimePickerColor_r_date";
            this.DateTimePickerColor_r_date.Padding = new System.Windows.Forms.Padding(1);
            this.DateTimePickerColor_r_date.Size = new System.Drawing.Size(211, 24);
            this.DateTimePickerColor_r_date.TabIndex = 40;
            this.DateTimePickerColor_r_date.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmXiaoshouManageRukuCreateCaigou
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(315, 255);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmXiaoshouManageRukuCreateCaigou";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmXiaoshouManageRukuCreateCaigou";
            this.Load += new System.EventHandler(this.frmRukuCreate_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        private IContainer components;
        private GroupBox groupBox1;
        /// <summary>
        /// Read-only; shows the second part of the picker's result.
        /// </summary>
        private DLenTextBox dlentextbox_supply_code_real;
        private Button selectBtn;
        private Label label1;
        private ComboBoxEx combobox_jingbanren;
        private Label label5;
        private ComboBoxEx combobox_base_name;
        private Label label6;
        private Label label3;
        /// <summary>
        /// Read-only; shows the sale code passed through setInfo.
        /// </summary>
        private DLenTextBox dlentextbox_bill_code;
        private Label label2;
        private GroupBox groupBox2;
        /// <summary>
        /// Hidden; holds the supplier code that okBtn_Click checks and saves as rSupplyNo.
        /// </summary>
        private DLenTextBox dlentextbox_supply_code;
        private Button okBtn;
        private Button cancelBtn;
        private DateTimePickerColor DateTimePickerColor_r_date;

    }
}
