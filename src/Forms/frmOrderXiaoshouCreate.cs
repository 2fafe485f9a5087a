/*
 * Turns an existing order into an outbound sales document (a TXiaoShou header plus one
 * TXiaoShouGood row per order line) inside a single database transaction. The caller must call
 * SetUserInfo, SetProjectInfo and setInfo before the form loads, because the Load handler reads
 * the project code, the user's real name and the order date from those fields. Load fills the
 * warehouse, handler and salesperson lists for the project. The save handler reloads the order,
 * checks its status and the chosen date, optionally checks stock, then writes the header and
 * lines, reduces stock when no review is needed and marks the order as sold. The check-stock
 * button only shows the stock figures for the chosen warehouse.
 */
namespace JXC.Forms
{
    using JXC.Controls;
    using JXC.Models;
    using JXC.Properties;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data;
    using com.PelraVo;
    using com.PelraVo.Common;
    using ZenraTor;

    public class frmOrderXiaoshouCreate : Form
    {
        // Fields
        private TUser _user;
        /// <summary>
        /// Stays an empty TProject until SetProjectInfo is called; its ProjectCode scopes every
        /// lookup and insert on this form.
        /// </summary>
        private TProject _project;
        /// <summary>
        /// Filled by reference when the warehouse combo box is filled and always read at
        /// goodStoreComboBox.SelectedIndex, so it has to line up item for item with that combo box.
        /// </summary>
        private ArrayList _cangKuCodes;
        /// <summary>
        /// These four fields are set only through setInfo; the order code is the key for every
        /// order lookup made here.
        /// </summary>
        private string _orderCode;
        private string _orderDate;
        private string _yeWuYuanName;
        private bool _isXiaoshou;
        /// <summary>
        /// Shared configuration instance that supplies the form settings and the date picker
        /// colours.
        /// </summary>
        private TConfigFile _config;
        private IContainer components;
        private GroupBox groupBox4;
        private DLenTextBox orderCodeTextBox;
        private Label label2;
        private Label label4;
        private Label label5;
        private GroupBox groupBox6;
        private Button saveBtn;
        private Button cancelBtn;
        private ComboBoxEx goodStoreComboBox;
        private Label label12;
        private ComboBoxEx txtSaleMan;
        private Label label11;
        private ComboBoxEx txtJingbanren;
        private Button btnCheckNum;
        private DateTimePickerColor dtp;

        public frmOrderXiaoshouCreate()
        {
            this._user = new TUser();
            this._project = new TProject();
            this._cangKuCodes = new ArrayList();
            this._config = TConfigFile.Instance;
            InitializeComponent();
        }

        public void SetUserInfo(TUser user)
        {
            this._user = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            this._project = _tp;
        }

        /// <summary>
        /// Must run before the form is shown, because Load parses RDate; a null or unparseable date
        /// throws there and is reported by Load's catch block.
        /// </summary>
        public void setInfo(bool isXiaoshou,string Code, string RDate, string YeWuYuanName)
        {
            this._isXiaoshou = isXiaoshou;
            this._orderCode = Code;
            this._orderDate = RDate;
            this._yeWuYuanName = YeWuYuanName;
        }

        /// <summary>
        /// Adds an extended window style bit to the base parameters for every window handle this
        /// form creates.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.ExStyle |= 0x2000000;
                return createParams;
            }
        }


        private void frmAddOrderGood_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, _config);
                this.Text = TConst.ProgramName + " - " + "新建出库单";
                this.CancelButton = this.cancelBtn;
                this.AcceptButton = this.saveBtn;

                // The colours are stored as ARGB integers in text; for example, "-1" parses to
                // 0xFFFFFFFF, which is opaque white. Non-numeric text throws a FormatException,
                // and the catch block then skips the rest of the load.
                this.dtp.BgColor = Color.FromArgb(int.Parse(this._config.InputBgColor));
                this.dtp.FColor = Color.FromArgb(int.Parse(this._config.HomeForeColor));

                this.orderCodeTextBox.Text = this._orderCode;

                // The warehouse code list is rebuilt through ref so that its entries follow the
                // order of the combo box items.
                TFormUtil.FillCangKuComboBox(this.goodStoreComboBox, ref this._cangKuCodes, this._project.ProjectCode);
                TFormUtil.FillJingBanRenComboBox(this.txtJingbanren, this._project.ProjectCode);
                // The salesperson and handler combo boxes are filled from the same handler list.
                TFormUtil.FillJingBanRenComboBox(this.txtSaleMan, this._project.ProjectCode);

                // Preselects the first salesperson; the order's salesperson name is written to
                // Text at the end of the load.
                if(this.txtSaleMan.Items.Count > 0)
                {
                    this.txtSaleMan.SelectedIndex = 0;
                }

                // Only a non-empty real name replaces the handler selection; otherwise the handler
                // stays blank until the user picks one.
                if (this._user.userRealName != "")
                {
                    this.txtJingbanren.Text = this._user.userRealName;
                }

                this.dtp.Value = DateTime.Parse(this._orderDate);
                this.txtSaleMan.Text = this._yeWuYuanName;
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

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The save runs in a fixed order: reload the order, check its status, check the date
        /// rules, require a handler, optionally check stock, and only then open the transaction and
        /// write the data. Every early return happens before any write.
        /// </summary>
        private void saveBtn_Click(object sender, EventArgs e)
        {
            // True only while a transaction is open, so the catch block rolls back only a
            // transaction that was started and not yet committed or rolled back.
            bool tranStarted = false;
            try
            {
                TOrder model = new TOrder();
                model.OCode = this._orderCode;
                TOrderManage bll = new TOrderManage();
                model = bll.GetOrderDataByCode(this._isXiaoshou, this._orderCode);
                if (model == null)
                {
                    TMsgBox.showMsg("单据不存在！");
                    return;
                }
                // Only orders in one of these three statuses proceed; any other status falls
                // through to the message that asks for the order to be reviewed first.
                if(model.OStatus == TConst.HasShenHe || model.OStatus == TConst.HasCreate || model.OStatus==TConst.HasSaled)
                {
                    // Decides whether the new document needs review: if it does, the document and
                    // its lines are saved unreviewed and stock is not touched; if not, they are
                    // marked reviewed and stock is reduced at once.
                    bool needshenhe = TSysInfo.NeedShenHe(this._project.ProjectCode);

                    // This block applies only when no review is needed, the project has no
                    // closed-period record and the date fails the unclosed-month rule; the general
                    // range check below applies in every case.
                    if (!needshenhe && !TBaseGoodNumJieCun.HadJieCun(_project) && !TFormUtil.UnJieCunInputDateIsOk(this.dtp.Value, this._project))
                    {
                        TMsgBox.showMsg("您选择的日期是未结存月份，不能开工作单，请切换成已结存的月份！");
                        return;
                    }

                    if(!TFormUtil.InputDateIsOk(this.dtp.Value, this._project))
                    {
                        TMsgBox.showMsg("您选择的日期不在允许的范围内！");
                        return;
                    }
                    if (txtJingbanren.Text == "")
                    {
                        TMsgBox.showMsg("请选择经办人");
                        return;
                    }
                    // Answering No skips only the stock check below; the save runs either way.
                    System.Windows.Forms.DialogResult isAskChaXunKunCun = TMsgBox.showAskTip("是否需要检查库存充足？");
                    // Stays None unless a shortage prompt is answered, so both None and Yes let
                    // the save continue.
                    DialogResult tmpD = DialogResult.None;
                    {
                        // The loading screen opens before the queries; the finally block closes it
                        // on every exit, including the early returns.
                        TLoadingHelper.ShowLoadingScreen();
                        // In a .NET custom format, '/' is the current culture's date separator;
                        // with '/' as the separator, 18 Aug 2021 becomes "2021/08/18". This same
                        // string is used for the header date and for every line date.
                        string ProcessDateTime = this.dtp.Value.ToString("yyyy/MM/dd");
                        TOrderGoodManage outBLL = new TOrderGoodManage();
                        // If no warehouse is selected, SelectedIndex is -1 and the ArrayList
                        // indexer throws, which ends in the catch block.
                        DataTable data = outBLL.GetOneCodeAllGoodKunCunNum(this._orderCode, this._cangKuCodes[this.goodStoreComboBox.SelectedIndex].ToString());
                        // When checking, an empty result means none of the order's goods are in
                        // stock in this warehouse, so the save stops.
                        if (isAskChaXunKunCun == DialogResult.Yes && data.Rows.Count > 0)
                        {
                            string messageBoxCS = "";

                            bool b = true;
                            // Stops at the first row where column 7 minus column 6 is below zero;
                            // for example, 3 - 5 = -2 flags that row, and its column 1 text is
                            // named in the prompt.
                            for (int i = 0; i < data.Rows.Count; i++)
                            {
                                if(decimal.Parse(data.Rows[i][7].ToString()) - decimal.Parse(data.Rows[i][6].ToString())<0)
                                {
                                    b = false;
                                    messageBoxCS = data.Rows[i][1].ToString();
                                    break;
                                }
                            }   

                            // The loading screen is closed first so the question dialog is not
                            // hidden behind it.
                            if(!b)
                            {
                                TLoadingHelper.CloseForm();
                                tmpD = TMsgBox.showAskTip("商品[" + messageBoxCS + "]不够出库数量，是否忽略验证继续操作?");
                            }
                        }
                        else if (isAskChaXunKunCun == DialogResult.Yes)
                        {
                            TLoadingHelper.CloseForm();
                            TMsgBox.showMsg("出库单中商品没有入库");
                            return;
                        }

                        if (tmpD == DialogResult.No)
                        {
                            return;
                        }

                        // After a Yes, the loading screen is shown again because it was closed
                        // before the prompt.
                        if (tmpD == DialogResult.Yes)
                        {
                            TLoadingHelper.ShowLoadingScreen();
                        }

                        // The transaction opens only after every dialog, so the user is never
                        // asked anything while it is open.
                        TDBTransation.BeginTransation();//开启事务
                        tranStarted = true;

                        TXiaoshouManage manage = new TXiaoshouManage();
                        string nowCode = manage.CreateXSCode();
                        TXiaoShou modelXiaoshou = new TXiaoShou();
                        modelXiaoshou.xCode = nowCode;
                        modelXiaoshou.xDanhao = "";
                        modelXiaoshou.xBaseNo = this._cangKuCodes[this.goodStoreComboBox.SelectedIndex].ToString();
                        modelXiaoshou.xDate = ProcessDateTime;
                        // Prefixes the order code to the cleaned order memo; for example, code
                        // "A1" with memo "x" gives "订单号A1x".
                        modelXiaoshou.xMemo = "订单号"+ model.OCode+TUtil.ReplaceSQLSpecialChar(model.OMemo);
                        modelXiaoshou.xIsXiaoshou = TConst.IsXiaoshou;
                        modelXiaoshou.xTuihuoMark = TConst.UnTuihuoMark;
                        modelXiaoshou.xZongJia = model.OZongJia;
                        modelXiaoshou.ProjectCode = this._project.ProjectCode;
                        modelXiaoshou.xCustomerNo = model.OCustomerNo;
                        modelXiaoshou.xUpdateDate = TDate.getNowDateTime();
                        modelXiaoshou.xUpdateUser = this._user.username;
                        modelXiaoshou.jingbanren = txtJingbanren.Text;
                        modelXiaoshou.Rate = 1;

                        // The header's CustomerName takes the salesperson combo text, while the
                        // customer number comes from the order.
                        modelXiaoshou.CustomerName = this.txtSaleMan.Text;

                        if(needshenhe)
                        {
                            modelXiaoshou.xShenHeMark = TConst.UnShenHeMark;
                        }
                        else
                        {
                            modelXiaoshou.xShenHeMark = TConst.ShenHeMARK;
                            modelXiaoshou.xShenHeDate = TDate.getNowDateTime();
                            modelXiaoshou.xShenHeUser = this._user.username;
                        }

                        // A result of zero or less sends the save to the rollback branch; the
                        // insert is logged before that result is checked.
                        int HasAddXiaoshou = modelXiaoshou.Add();
                        TLogHelper.LogDanJu(this._user.username, this.Name, this._project.ProjectCode,modelXiaoshou.xBaseNo,modelXiaoshou.xCode, TConst.LogActionNameInsert, this._project.isStartLog);
                        if (HasAddXiaoshou > 0)
                        {
                            TOrderGoodManage outBLLGoods = new TOrderGoodManage();
                            // Columns are read by position, so the row layout returned by this
                            // query must stay fixed.
                            DataTable dataGood = outBLLGoods.GetOrderGoodsByCodeForDGV(model.OCode);
                            for (int index = 0; index < dataGood.Rows.Count; index++)
                            {
                                TXiaoShouGood tt = new TXiaoShouGood();
                                tt.xCode = nowCode; //生成出库单号
                                tt.xGoodCode = dataGood.Rows[index][0].ToString();//货号
                                tt.ProjectCode = this._project.ProjectCode;
                                tt.xGoodDate = ProcessDateTime;//加工日期
                                tt.xGoodIsOk = TConst.GoodIsNotOk;

                                if (needshenhe)
                                {
                                    tt.xGoodIsOk = TConst.GoodIsNotOk;
                                }
                                else
                                {
                                    tt.xGoodIsOk = TConst.GoodIsOk;
                                }
                                
                                tt.xGoodIsXiaoshou = TConst.GoodIsXiaoshou;//销售
                                tt.xGoodMemo = dataGood.Rows[index][10] + model.ODanhao; //备注
                                // Each decimal.Parse throws on empty or non-numeric cells, and the
                                // catch block then rolls back the whole document.
                                tt.xGoodNum = decimal.Parse(dataGood.Rows[index][7].ToString());//数量
                                tt.xGoodSellPrice = decimal.Parse(dataGood.Rows[index][8].ToString());//零售价
                                tt.xGoodZongJia = decimal.Parse(dataGood.Rows[index][9].ToString());//总价
                                tt.xGoodWeight = decimal.Parse(dataGood.Rows[index][12].ToString());
                                tt.xGoodSize = decimal.Parse(dataGood.Rows[index][14].ToString());
                                tt.UpdateDate = TDate.getNowDateTime();
                                tt.UpdateUser = this._user.username;
                                tt.Rate = 1;
                                tt.xGoodLeibie = model.OCode;

                                int HasAddGood = tt.Add();

                                // Stock changes only for lines that were inserted when no review
                                // is needed. The quantity is negated, so 4 becomes -4, and it is
                                // applied to both the good's current total and the warehouse
                                // figure. A line whose Add returns zero is passed over, and the
                                // loop continues.
                                if (HasAddGood>0 && !needshenhe)
                                {
                                    string p = dataGood.Rows[index][0].ToString();

                                    decimal num = 0;

                                    string needTuiKuKunNum = dataGood.Rows[index][7].ToString();

                                    num -= decimal.Parse(needTuiKuKunNum);

                                    TGoodsManage.SetGoodCurrentNum(p, num);

                                    TBaseGoodNum.SetGoodNum(this._cangKuCodes[this.goodStoreComboBox.SelectedIndex].ToString(),p, num, this._project.ProjectCode);
                                    TLogHelper.LogDanJuGood(this._user.username, this.Name, this._project.ProjectCode,this._cangKuCodes[this.goodStoreComboBox.SelectedIndex].ToString(), tt.xCode,p, num, TConst.LogActionNameInsert, this._project.isStartLog);
                                }
                            }

                            //修改工作单状态为已销售
                            model.OStatus = TConst.HasSaled;
                            // The order's sold status, user and time are written inside the same
                            // transaction as the document, so a rollback undoes them together.
                            model.OUpdateUser = _user.username;
                            model.OUpdateDate = TDate.getNowDateTime();
                            model.UpdateStatus();

                            // The flag is cleared right after the commit so that a later exception
                            // cannot try to roll back committed work.
                            TDBTransation.CommitTransation();//提交事务
                            tranStarted = false;
                            TLoadingHelper.CloseForm();
                            TMsgBox.showMsg("出库成功");
                            // Setting DialogResult closes the modal form and returns OK to the
                            // caller.
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            TDBTransation.RollBackTransation();
                            tranStarted = false;
                            // The result of closing the loading screen decides whether this form
                            // is brought back to the front after the failure message.
                            DialogResult showMsg3 = TLoadingHelper.CloseForm();
                            TMsgBox.showMsg("出库失败");

                            if (showMsg3 == DialogResult.OK)
                            {
                                this.BringToFront();
                                this.Activate();
                            }
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("请先通过工作单审核");
                    return;
                }
            }
            catch (Exception ex)
            {
                // Rolls back only if the transaction is still open, then shows and logs the error
                // with the order code in front of the message.
                if (tranStarted)
                {
                    tranStarted = false;
                    TDBTransation.RollBackTransation();
                }
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = this.orderCodeTextBox.Text+ex.Message
                }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Confirms that the order exists, then shows the per-good stock figures for the selected
        /// warehouse in a modal view; nothing is written. As in the save, an unselected warehouse
        /// throws, and the error is shown and logged.
        /// </summary>
        private void CheckKunCun(object sender, EventArgs e)
        {
            try
            {
                TOrder model = new TOrder();
                model.OCode = this._orderCode;
                TOrderManage bll = new TOrderManage();
                TOrder model_order = bll.GetOrderDataByCode(this._isXiaoshou, this._orderCode);

                if (model_order == null)
                {
                    TMsgBox.showMsg("单据不存在！");
                    return;
                }

                TOrderGoodManage outBLL = new TOrderGoodManage();
                DataTable data = outBLL.GetOneCodeAllGoodKunCunNum(this._orderCode, this._cangKuCodes[this.goodStoreComboBox.SelectedIndex].ToString());
                frmGoodKunCunNumView frm = new frmGoodKunCunNumView();
                frm.ShowInTaskbar = false;

                frm.SetInfo(data,false);
                frm.ShowDialog();

                return;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = this.orderCodeTextBox.Text + ex.Message
                }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the controls and wires the three button Click handlers and the Load handler. The
        /// caption set here is replaced in Load, and the picker's design-time date is replaced by
        /// the parsed order date.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmOrderXiaoshouCreate));
            this.groupBox4 = new GroupBox();
            this.dtp = new ZenraTor.DateTimePickerColor();
            this.label12 = new Label();
            this.txtSaleMan = new ZenraTor.ComboBoxEx();
            this.label11 = new Label();
            this.txtJingbanren = new ZenraTor.ComboBoxEx();
            this.goodStoreComboBox = new ZenraTor.ComboBoxEx();
            this.label5 = new Label();
            this.label4 = new Label();
            this.orderCodeTextBox = new DLenTextBox();
            this.label2 = new Label();
            this.groupBox6 = new GroupBox();
            this.btnCheckNum = new Button();
            this.saveBtn = new Button();
            this.cancelBtn = new Button();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            base.SuspendLayout();
            this.groupBox4.Controls.Add(this.dtp);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.txtSaleMan);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.txtJingbanren);
            this.groupBox4.Controls.Add(this.goodStoreComboBox);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.orderCodeTextBox);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Location = new Point(12, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(303, 178);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "选择基本信息";

            // 
            // dtp
            // 
            this.dtp.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtp.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtp.FColor = System.Drawing.Color.White;
            this.dtp.Location = new System.Drawing.Point(71, 53);
            this.dtp.Name = "dtp";
            this.dtp.Size = new System.Drawing.Size(226, 22);
            this.dtp.TabIndex = 26;
            this.dtp.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // label12
            // 
            this.label12.Anchor = AnchorStyles.None;
            this.label12.AutoSize = true;
            this.label12.Location = new Point(16, 153);
            this.label12.Margin = new Padding(3, 0, 0, 0);
            this.label12.Name = "label12";
            this.label12.Size = new Size(53, 12);
            this.label12.TabIndex = 24;
            this.label12.Text = "销售人：";
            this.txtSaleMan.BackColor = Color.White;
            this.txtSaleMan.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txtSaleMan.FormattingEnabled = true;
            this.txtSaleMan.Location = new Point(71, 148);
            this.txtSaleMan.Name = "txtSaleMan";
            this.txtSaleMan.NavSelectedBackColor = Color.Gray;
            this.txtSaleMan.Size = new Size(225, 20);
            this.txtSaleMan.TabIndex = 23;
            this.label11.Anchor = AnchorStyles.None;
            this.label11.AutoSize = true;
            this.label11.Location = new Point(16, 122);
            this.label11.Margin = new Padding(3, 0, 0, 0);
            this.label11.Name = "label11";
            this.label11.Size = new Size(53, 12);
            this.label11.TabIndex = 22;
            this.label11.Text = "经办人：";
            
            this.txtJingbanren.BackColor = Color.White;
            this.txtJingbanren.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txtJingbanren.FormattingEnabled = true;
            this.txtJingbanren.Location = new Point(71, 117);
            this.txtJingbanren.Name = "txtJingbanren";
            this.txtJingbanren.NavSelectedBackColor = Color.Gray;
            this.txtJingbanren.Size = new Size(225, 20);
            this.txtJingbanren.TabIndex = 21;
            this.goodStoreComboBox.BackColor = Color.White;
            this.goodStoreComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.goodStoreComboBox.FormattingEnabled = true;
            this.goodStoreComboBox.Location = new Point(71, 86);
            this.goodStoreComboBox.Name = "goodStoreComboBox";
            this.goodStoreComboBox.NavSelectedBackColor = Color.Gray;
            this.goodStoreComboBox.Size = new Size(226, 20);
            this.goodStoreComboBox.TabIndex = 5;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(5, 89);
            this.label5.Name = "label5";
            this.label5.Size = new Size(65, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "经办日期：";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(5, 59);
            this.label4.Name = "label4";
            this.label4.Size = new Size(65, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "仓库名称：";
            this.orderCodeTextBox.BackColor = Color.White;
            this.orderCodeTextBox.Location = new Point(71, 22);
            this.orderCodeTextBox.Name = "orderCodeTextBox";
            this.orderCodeTextBox.ReadOnly = true;
            this.orderCodeTextBox.Size = new Size(0xe2, 0x15);
            this.orderCodeTextBox.TabIndex = 1;
            this.orderCodeTextBox.TabStop = false;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(5, 25);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "订单编号：";
            this.groupBox6.Controls.Add(this.btnCheckNum);
            this.groupBox6.Controls.Add(this.saveBtn);
            this.groupBox6.Controls.Add(this.cancelBtn);
            this.groupBox6.Location = new Point(12, 196);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(303, 47);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.btnCheckNum.BackColor = SystemColors.Control;
            this.btnCheckNum.FlatAppearance.BorderSize = 0;
            this.btnCheckNum.FlatStyle = FlatStyle.Flat;
            this.btnCheckNum.Location = new Point(0x47, 0x12);
            this.btnCheckNum.Name = "btnCheckNum";
            this.btnCheckNum.Size = new Size(75, 0x17);
            this.btnCheckNum.TabIndex = 5;
            this.btnCheckNum.Text = "核对库存";
            this.btnCheckNum.UseVisualStyleBackColor = false;
            this.btnCheckNum.Click += new System.EventHandler(this.CheckKunCun);
            this.saveBtn.BackColor = SystemColors.Control;
            this.saveBtn.FlatAppearance.BorderSize = 0;
            this.saveBtn.FlatStyle = FlatStyle.Flat;
            this.saveBtn.Image = Resources.ConfirmImage;
            this.saveBtn.ImageAlign = ContentAlignment.MiddleLeft;
            this.saveBtn.Location = new Point(0x97, 0x12);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new Size(70, 0x17);
            this.saveBtn.TabIndex = 3;
            this.saveBtn.Text = "保存(C)";
            this.saveBtn.TextAlign = ContentAlignment.MiddleRight;
            this.saveBtn.UseVisualStyleBackColor = false;
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            this.cancelBtn.BackColor = SystemColors.Control;
            this.cancelBtn.FlatAppearance.BorderSize = 0;
            this.cancelBtn.FlatStyle = FlatStyle.Flat;
            this.cancelBtn.Image = Resources.CancelIcon;
            this.cancelBtn.ImageAlign = ContentAlignment.MiddleLeft;
            this.cancelBtn.Location = new Point(0xe3, 0x12);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new Size(70, 0x17);
            this.cancelBtn.TabIndex = 4;
            this.cancelBtn.Text = "取消(Z)";
            this.cancelBtn.TextAlign = ContentAlignment.MiddleRight;
            this.cancelBtn.UseVisualStyleBackColor = false;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(326, 259);
            base.Controls.Add(this.groupBox6);
            base.Controls.Add(this.groupBox4);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (System.Drawing.Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmAddOrderGood";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "新建出货单";
            base.Load += new System.EventHandler(this.frmAddOrderGood_Load);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
