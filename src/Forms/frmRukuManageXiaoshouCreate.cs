/*
 * Builds a retail sale document from an existing inbound document and its goods. The caller must
 * pass the user, the project and, through setInfo, the inbound document number, date, warehouse
 * name and purchase flag before the form loads, because Load reads all of them. The user picks a
 * customer through frmCustomerSelect, which returns its choice through TransfEvent. Clicking
 * generate validates the input, checks stock per good, sums the total and opens a shared database
 * transaction. It then inserts the sale header and one line per good and, on the approved path,
 * lowers the stored good counts and warehouse stock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
	/// <summary>
	/// 帮助生成零售单
	/// </summary>
	public class frmRukuManageXiaoshouCreate : System.Windows.Forms.Form
	{
		#region "变量"
		
		//登陆用户
		private TUser tUser;
		// 项目信息
		private TProject tProject;
		// 仓库
		private ArrayList cangkuList;
		//单据号
		private string rukuCode;
		//单据日期
		private string date;
		//部门
		private string BaseName;
		/// <summary>
		/// Passed unchanged to GetRukuData so the inbound document is looked up with the same flag
		/// the caller used.
		/// </summary>
		private bool isCaigou;
		/// <summary>
		/// Shared configuration instance; it supplies the form settings and the date picker
		/// colours, which are parsed as ARGB integers.
		/// </summary>
		private TConfigFile configFile;
		#endregion
		/// <summary>
		/// 设计器变量
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBox1;
		private JXC.Controls.DLenTextBox txtDanhao;
		private System.Windows.Forms.Label lblDanhao;
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.Label lblBase;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnReturn;
		private System.Windows.Forms.ComboBox cmbBaseList;
		private System.Windows.Forms.Label lblJingBanRen;
		private ZenraTor.ComboBoxEx cmbJingBanRenList;
		private System.Windows.Forms.Label lblCustomer;
		private JXC.Controls.DLenTextBox txtCustomerName;
		private System.Windows.Forms.Button btnGetCustomer;
		private JXC.Controls.DLenTextBox txtCustomerID;
		private System.Windows.Forms.Label lblCustomerList;
		private ZenraTor.ComboBoxEx cboCustomerList;
		private System.Windows.Forms.Button btnYourKuCunInfo;
		private ZenraTor.DateTimePickerColor dateInput;

		#region "构造函数"
		//构造函数
		public frmRukuManageXiaoshouCreate()
		{
			// Empty defaults so Load can run before the setters are called; with them, the project
			// code stays whatever a new TProject holds.
			tUser = new TUser();
		    tProject = new TProject();
		    cangkuList = new ArrayList();
		    BaseName = "";
			
			configFile = TConfigFile.Instance;

			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		//设置用户信息
		public void SetUserInfo(JXC.Models.TUser user)
		{
			tUser = user;
		}
		//设置工程信息
		public void SetProjectInfo(TProject _tp)
		{
			tProject = _tp;
		}
		/// <summary>
		/// Stores the inbound document number, its date string, the warehouse name and the purchase
		/// flag. Load consumes them, so this must be called before the form is shown.
		/// </summary>
		public void setInfo(string Danhao, string Date, string BaseName, bool isCaigou)
		{
			this.rukuCode = Danhao;
			this.date = Date;
			this.BaseName = BaseName;
			this.isCaigou = isCaigou;
		}
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				// Adds an extended window style bit on top of whatever the base form requests.
				cp.ExStyle |= 0x02000000;
				return cp;
			}
		}
		#endregion

		#region "事件"
		//窗口初始化
		private void frmRukuManageCaigouCreate_Load(object sender, System.EventArgs e)
		{
			try
			{
				//设置窗口状态
				TFormUtil.SetFormSetting(this, configFile);
				// An exception anywhere in this block, such as a null or unparsable date string at
				// the final step, is shown and logged, and the remaining setup steps are skipped.
				this.Text = TConst.ProgramName + "－" + "生成";

				//3.其它公共部分
				this.CancelButton = this.btnReturn;					//Esc
				this.AcceptButton = this.btnOK;						//Enter
				//皮肤
				this.dateInput.BgColor = System.Drawing.Color.FromArgb(int.Parse(configFile.InputBgColor));
				this.dateInput.FColor = System.Drawing.Color.FromArgb(int.Parse(configFile.HomeForeColor));

				//4。初始化数据
				this.txtDanhao.Text = rukuCode;

				//部门
				TFormUtil.FillCangKuComboBox(this.cmbBaseList, ref this.cangkuList, tProject.ProjectCode);
				// Pre-selects the warehouse by name. cangkuList is filled in step with the combo
				// items, so the selected index later maps to the warehouse number.
				this.cmbBaseList.Text = BaseName;
				//经办人
				TFormUtil.FillJingBanRenComboBox(this.cmbJingBanRenList, tProject.ProjectCode);
				// The handling user's real name is only pre-selected when it is not empty.
				if(tUser.userRealName != "")
				{
					this.cmbJingBanRenList.Text = tUser.userRealName;
				}
				//5.1．销售：客户
				TFormUtil.FillJingBanRenComboBox(this.cboCustomerList, tProject.ProjectCode);

				//6.设置单据日期
				this.dateInput.Value = DateTime.Parse(date);
            }
			catch(Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName){PageName = this.Text, Message = ex.Message}.ErrorLog();
			}
		}

        //返回
        private void btnReturn_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		//创建
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				//1.检查
                TRuku model = new TRuku();
                TRukuManage bll = new TRukuManage();
                model.rCode = rukuCode;
                // Reloads the inbound document so its return mark and memo come from stored data
                // rather than the form.
                model = bll.GetRukuData(model.rCode, isCaigou);
                if (model == null)
                {
                    TMsgBox.showMsg("验证数据错误");
                    return;
                }
                // Return documents are refused; only ordinary inbound documents can produce a
                // sale.
                if (model.rTuihuoMark == TConst.TuihuoMark)
                {
                    TMsgBox.showMsg("该单据是退货单，不能生成零售单");
                    return;
                }
                //单据日期
                if (!TFormUtil.InputDateIsOk(this.dateInput.Value, this.tProject))
				{
					TMsgBox.showMsg("单据日期不在操作范围");
					return;
				}
				if (this.txtCustomerID.Text.Trim() == "")
				{
					TMsgBox.showMsg("客户编号不能为空");
					return;
				}
				if (this.cmbJingBanRenList.Text == "")
				{
					TMsgBox.showMsg("部门名称不能为空，请选择");
					return;
				}
                // A true result leads to the unapproved path further down: the sale and its goods
                // are marked as not approved, and stock is left unchanged.
                bool isNoNeedShenHe = TSysInfo.NeedShenHe(tProject.ProjectCode);
                //单据日期和进出库限制
                if (!isNoNeedShenHe && !TBaseGoodNumJieCun.HadJieCun(this.tProject) && !TFormUtil.UnJieCunInputDateIsOk(dateInput.Value, this.tProject))
                {
                    TMsgBox.showMsg("单据日期不在操作范围");
                    return;
                }
                DialogResult dr = TMsgBox.showAskTip("确定要生成零售单吗?");
                DialogResult askOut = DialogResult.None;
                if (dr == DialogResult.Yes)
                {
                    TLoadingHelper.ShowLoadingScreen();

                    // 检查所有货品
                    string danju_date1 = this.dateInput.Value.ToString("yyyy-MM-dd");
                    // Throws if no warehouse is selected, since SelectedIndex is then -1; the
                    // catch block below reports the error.
                    string baseno = cangkuList[cmbBaseList.SelectedIndex].ToString();
                    TRukuGoodsManage goodbll = new TRukuGoodsManage();
                    // 该单据货品的简单信息
                    DataTable goodTable = goodbll.GetRukuGoodNumbyRukuCodeForCreateXiaoShou(rukuCode, baseno);

                    // Column meanings as this method uses them: 0 good code, 1 quantity, 2 price,
                    // 3 weight, 4 size, 5 current stock, 6 name for messages, 7 batch number.
                    if (goodTable.Rows.Count > 0)
                    {
                        string isEnoughGood = "";
                        bool isEnoughGoodBool = true;
                        for (int n = 0; n < goodTable.Rows.Count; n++)
                        {
                            //库存-库存中已经出库的 货品
                            if (decimal.Parse(goodTable.Rows[n][5].ToString()) - decimal.Parse(goodTable.Rows[n][1].ToString()) < 0)
                            {
                                isEnoughGoodBool = false;
                                isEnoughGood = goodTable.Rows[n][6].ToString();
                                break;
                            }
                        }
                        // The loading screen is closed before asking, so the prompt is not hidden
                        // behind it.
                        if (!isEnoughGoodBool)
                        {
                            // 判断是否仍然继续
                            TLoadingHelper.CloseForm();
                            askOut = TMsgBox.showAskTip("货品 " + isEnoughGood + " 库存不足\n确定生成吗？");
                        }
                    }
                    else
                    {
                        TLoadingHelper.CloseForm();
                        TMsgBox.showMsg("该单据中没有货品");
                        return;
                    }

                    // askOut stays None when every good has enough stock, so generation then goes
                    // ahead without asking.
                    if (askOut == DialogResult.No) return;

                    if (askOut == DialogResult.Yes)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                    }



                    //2.开始

                    decimal goodNum = 0;
                    decimal goodPrice = 0;
                    decimal zongjia = 0;
                    // The total is the sum of column 1 times column 2 over all rows. For example,
                    // rows 2 × 10.5 and 1 × 4 give 25.
                    for (int i = 0; i < goodTable.Rows.Count; i++)
                    {
                        goodPrice = decimal.Parse(goodTable.Rows[i][1].ToString());
                        goodNum = decimal.Parse(goodTable.Rows[i][2].ToString());
                        zongjia += goodPrice * goodNum;
                    }

                    // Started only after every prompt has been answered, so no dialog waits while
                    // the transaction is open. It is committed after the sale header insert,
                    // whether or not that insert succeeds.
                    TDBTransation.BeginTransation();

                    //（1）.创建零售单
                    // 创建新单号
                    TXiaoshouManage bu = new TXiaoshouManage();
                    // A new sale number is generated inside the transaction, and the header and
                    // every good line are stored under it.
                    string xiaoshouCode = bu.CreateXSCode();
                    // 存入数据库
                    TXiaoShou xiaoshouModel = new TXiaoShou();
                    xiaoshouModel.xCode = xiaoshouCode;
                    xiaoshouModel.xDanhao = "";
                    xiaoshouModel.xBaseNo = baseno;
                    xiaoshouModel.xDate = danju_date1;
                    // The memo links back to the inbound number and passes the inbound memo
                    // through ReplaceSQLSpecialChar.
                    xiaoshouModel.xMemo = "由入库单" + rukuCode + "生成的" + TUtil.ReplaceSQLSpecialChar(model.rMemo);
                    xiaoshouModel.xIsXiaoshou = TConst.IsXiaoshou;
                    xiaoshouModel.xTuihuoMark = TConst.UnTuihuoMark;
                    xiaoshouModel.ProjectCode = tProject.ProjectCode;
                    xiaoshouModel.xUpdateDate = TDate.getNowDateTime();
                    xiaoshouModel.xUpdateUser = tUser.username;
                    xiaoshouModel.jingbanren = cmbJingBanRenList.Text;
                    xiaoshouModel.Rate = 1;

                    xiaoshouModel.xZongJia = zongjia;

                    xiaoshouModel.xCustomerNo = txtCustomerID.Text.Trim();
                    xiaoshouModel.xCustomerName = cboCustomerList.Text;


                    // The approved path stamps the approver and time now; the other path leaves
                    // them unset.
                    if (isNoNeedShenHe)
                    {
                        xiaoshouModel.xShenHeMark = TConst.UnShenHeMark;
                    }
                    else
                    {
                        xiaoshouModel.xShenHeMark = TConst.ShenHeMARK;
                        xiaoshouModel.xShenHeDate = TDate.getNowDateTime();
                        xiaoshouModel.xShenHeUser = tUser.username;
                    }

                    int res_x = xiaoshouModel.Add();

                    //日志
                    TLogHelper.LogDanJu(tUser.username, this.Name, tProject.ProjectCode, baseno, xiaoshouModel.xCode, TConst.LogActionNameInsert, this.tProject.isStartLog);

                    // Goods are added only when the header insert reports at least one affected
                    // row.
                    if (res_x > 0)
                    {
                        // 添加零售单中的货品
                        for (int i = 0; i < goodTable.Rows.Count; i++)
                        {
                            TXiaoShouGood tempxgmodel = new TXiaoShouGood();
                            tempxgmodel.xCode = xiaoshouCode;
                            tempxgmodel.xGoodCode = goodTable.Rows[i][0].ToString();
                            tempxgmodel.ProjectCode = tProject.ProjectCode;
                            tempxgmodel.xGoodDate = danju_date1;
                            tempxgmodel.BatchNo = goodTable.Rows[i][7].ToString();
                            if (isNoNeedShenHe)
                            {
                                tempxgmodel.xGoodIsOk = TConst.GoodIsNotOk;
                            }
                            else
                            {
                                tempxgmodel.xGoodIsOk = TConst.GoodIsOk;
                            }

                            tempxgmodel.xGoodIsXiaoshou = TConst.GoodIsXiaoshou;
                            tempxgmodel.xGoodMemo = "";

                            tempxgmodel.xGoodNum = decimal.Parse(goodTable.Rows[i][1].ToString());
                            tempxgmodel.xGoodSellPrice = decimal.Parse(goodTable.Rows[i][2].ToString());
                            // The line total uses the same two columns as the header total, so the
                            // line totals add up to xZongJia.
                            tempxgmodel.xGoodZongJia = tempxgmodel.xGoodNum * tempxgmodel.xGoodSellPrice;
                            tempxgmodel.xGoodWeight = decimal.Parse(goodTable.Rows[i][3].ToString());
                            tempxgmodel.xGoodSize = decimal.Parse(goodTable.Rows[i][4].ToString());
                            tempxgmodel.UpdateDate = TDate.getNowDateTime();
                            tempxgmodel.UpdateUser = tUser.username;

                            tempxgmodel.Rate = 1;

                            tempxgmodel.xGoodLeibie = "";

                            int xg_res = tempxgmodel.Add();
                            // Stock is only reduced on the approved path, and only for a line that
                            // was actually inserted.
                            if ((!isNoNeedShenHe) && (xg_res > 0))
                            {
                                //3.(3)减少货品数量
                                string goodCode = goodTable.Rows[i][0].ToString();

                                decimal goodnum = 0;
                                // A negative delta, for example -5 for quantity 5. The same value
                                // lowers both the good's overall count and its count in the chosen
                                // warehouse.
                                goodnum -= decimal.Parse(goodTable.Rows[i][1].ToString());
                                TGoodsManage.SetGoodCurrentNum(goodCode, goodnum);

                                //3.(4)减少库存
                                TBaseGoodNum.SetGoodNum(baseno, goodCode, goodnum, tProject.ProjectCode);

                                //日志
                                TLogHelper.LogDanJuGood(tUser.username, this.Name, tProject.ProjectCode, baseno, xiaoshouModel.xCode, goodCode, goodnum, TConst.LogActionNameInsert, this.tProject.isStartLog);
                            }
                        }
                        // Commits once after all lines, so every header and line write made in
                        // this block is committed together.
                        TDBTransation.CommitTransation();
                        TLoadingHelper.CloseForm();
                        TMsgBox.showMsg("生成零售单成功");
                        // Setting DialogResult closes the modal form and returns OK to the caller.
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        TDBTransation.CommitTransation();
                        DialogResult diaRes = TLoadingHelper.CloseForm();
                        TMsgBox.showMsg("生成零售单错误！");
                        // Brings this form back to the front when the loading helper reports OK on
                        // closing.
                        if (diaRes == DialogResult.OK)
                        {
                            this.BringToFront();
                            this.Activate();
                        }
                    }
                }
			}			
			catch(Exception ex)
			{
				// Any exception from validation through the inserts ends here: the transaction is
				// rolled back, and the error is logged with the inbound number as a prefix.
				TDBTransation.RollBackTransation();
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName){PageName = this.Text, Message = txtDanhao.Text +  ex.Message}.ErrorLog();
			}
			finally
			{
				// Runs on every exit path, including the early returns, so the loading screen is
				// closed even if an earlier branch already closed it.
				TLoadingHelper.CloseForm();
			}
		}
		// 选择客户
		private void transferFromCustomerSelect(string Code)
		{
			// 解析
			List<string> ret = TString.Split(Code, TConst.splitMark);
			// The selection string must split into at least two parts: element 0 is the customer
			// number and element 1 is the name. Fewer parts make the list indexer throw.
			this.txtCustomerName.Text = ret[1].ToString();
			// This hidden text box is what the generate check and the sale header read as the
			// customer number.
			this.txtCustomerID.Text = ret[0].ToString();
		}
		// 选择客户
		private void btnGetCustomer_Click(object sender, EventArgs e)
		{
			try
			{
				frmCustomerSelect frm = new frmCustomerSelect();
				frm.ShowInTaskbar = false;
				frm.SetUserInfo(this.tUser);
				frm.SetGetStatus(true);
				frm.SetProjectInfo(this.tProject);
				// The handler fills the customer fields while the dialog is still open, before
				// ShowDialog returns.
				frm.TransfEvent += transferFromCustomerSelect;
				frm.ShowDialog();
			}
			catch(Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName){PageName = this.Text, Message = ex.Message}.ErrorLog();
			}
		}

        /// <summary>
        /// Shows the per-good stock of this inbound document in the selected warehouse, after
        /// checking that the document still exists.
        /// </summary>
        private void btnYourKuCunInfo_Click(object sender, EventArgs e)
        {
            try
            {
                // 取得编号和数量
                TRuku model = new TRuku();
                TRukuManage bll = new TRukuManage();
                model.rCode = rukuCode;
                model = bll.GetRukuData(model.rCode, isCaigou);
                if (model == null)
                {
                    TMsgBox.showMsg("验证数据错误");
                    return;
                }
                TRukuGoodsManage goodbll = new TRukuGoodsManage();
                // Indexes cangkuList by the combo selection, as generation does, so both use the
                // same warehouse number.
                DataTable oneCodeAllGoodKunCunNum = goodbll.GetOneCodeAllGoodKunCunNum(model.rCode, this.cangkuList[cmbBaseList.SelectedIndex].ToString());


                frmGoodKunCunNumView frm = new frmGoodKunCunNumView();
                frm.ShowInTaskbar = false;
                frm.SetInfo(oneCodeAllGoodKunCunNum, true);
                frm.ShowDialog();
            }
            catch(Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName){PageName = this.Text, Message = ex.Message}.ErrorLog();
            }
        }

        #endregion

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only designer-registered components are disposed here; the controls are disposed by
			// the base form.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Designer layout. The customer number box is hidden, the warehouse combo stays editable
		/// so Load can set its text by name, and the date picker's default value is replaced in
		/// Load.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRukuManageXiaoshouCreate));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblCustomerList = new System.Windows.Forms.Label();
			this.cboCustomerList = new ZenraTor.ComboBoxEx();
			this.btnGetCustomer = new System.Windows.Forms.Button();
			this.txtCustomerName = new JXC.Controls.DLenTextBox();
			this.lblCustomer = new System.Windows.Forms.Label();
			this.lblJingBanRen = new System.Windows.Forms.Label();
			this.cmbJingBanRenList = new ZenraTor.ComboBoxEx();
			this.cmbBaseList = new System.Windows.Forms.ComboBox();
			this.lblBase = new System.Windows.Forms.Label();
			this.lblDate = new System.Windows.Forms.Label();
			this.txtDanhao = new JXC.Controls.DLenTextBox();
			this.lblDanhao = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btnYourKuCunInfo = new System.Windows.Forms.Button();
			this.txtCustomerID = new JXC.Controls.DLenTextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnReturn = new System.Windows.Forms.Button();
			this.dateInput = new ZenraTor.DateTimePickerColor();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.dateInput);
			this.groupBox1.Controls.Add(this.lblCustomerList);
			this.groupBox1.Controls.Add(this.cboCustomerList);
			this.groupBox1.Controls.Add(this.btnGetCustomer);
			this.groupBox1.Controls.Add(this.txtCustomerName);
			this.groupBox1.Controls.Add(this.lblCustomer);
			this.groupBox1.Controls.Add(this.lblJingBanRen);
			this.groupBox1.Controls.Add(this.cmbJingBanRenList);
			this.groupBox1.Controls.Add(this.cmbBaseList);
			this.groupBox1.Controls.Add(this.lblBase);
			this.groupBox1.Controls.Add(this.lblDate);
			this.groupBox1.Controls.Add(this.txtDanhao);
			this.groupBox1.Controls.Add(this.lblDanhao);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(303, 195);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "零售单信息";
			// 
			// lblCustomerList
			// 
			this.lblCustomerList.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblCustomerList.AutoSize = true;
			this.lblCustomerList.Location = new System.Drawing.Point(17, 171);
			this.lblCustomerList.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.lblCustomerList.Name = "lblCustomerList";
			this.lblCustomerList.Size = new System.Drawing.Size(53, 12);
			this.lblCustomerList.TabIndex = 27;
			this.lblCustomerList.Text = "客户：";
			// 
			// cboCustomerList
			// 
			this.cboCustomerList.BackColor = System.Drawing.Color.White;
			this.cboCustomerList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCustomerList.FormattingEnabled = true;
			this.cboCustomerList.Location = new System.Drawing.Point(71, 166);
			this.cboCustomerList.Name = "cboCustomerList";
			this.cboCustomerList.NavSelectedBackColor = System.Drawing.Color.Gray;
			this.cboCustomerList.Size = new System.Drawing.Size(226, 20);
			this.cboCustomerList.TabIndex = 26;
			// 
			// btnGetCustomer
			// 
			this.btnGetCustomer.BackColor = System.Drawing.SystemColors.Control;
			this.btnGetCustomer.FlatAppearance.BorderSize = 0;
			this.btnGetCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnGetCustomer.Image = JXC.Properties.Resources.search;
			this.btnGetCustomer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnGetCustomer.Location = new System.Drawing.Point(242, 105);
			this.btnGetCustomer.Name = "btnGetCustomer";
			this.btnGetCustomer.Size = new System.Drawing.Size(55, 23);
			this.btnGetCustomer.TabIndex = 25;
			this.btnGetCustomer.Text = "选择";
			this.btnGetCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnGetCustomer.UseVisualStyleBackColor = false;
			this.btnGetCustomer.Click += new System.EventHandler(this.btnGetCustomer_Click);
			// 
			// txtCustomerName
			// 
			this.txtCustomerName.BackColor = System.Drawing.Color.White;
			this.txtCustomerName.Location = new System.Drawing.Point(71, 106);
			this.txtCustomerName.Name = "txtCustomerName";
			this.txtCustomerName.ReadOnly = true;
			this.txtCustomerName.Size = new System.Drawing.Size(165, 21);
			this.txtCustomerName.TabIndex = 24;
			this.txtCustomerName.TabStop = false;
			// 
			// lblCustomer
			// 
			this.lblCustomer.AutoSize = true;
			this.lblCustomer.Location = new System.Drawing.Point(5, 112);
			this.lblCustomer.Name = "lblCustomer";
			this.lblCustomer.Size = new System.Drawing.Size(65, 12);
			this.lblCustomer.TabIndex = 23;
			this.lblCustomer.Text = "客户名称：";
			// 
			// lblJingBanRen
			// 
			this.lblJingBanRen.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblJingBanRen.AutoSize = true;
			this.lblJingBanRen.Location = new System.Drawing.Point(17, 137);
			this.lblJingBanRen.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.lblJingBanRen.Name = "lblJingBanRen";
			this.lblJingBanRen.Size = new System.Drawing.Size(53, 12);
			this.lblJingBanRen.TabIndex = 22;
			this.lblJingBanRen.Text = "经办人：";
			// 
			// cmbJingBanRenList
			// 
			this.cmbJingBanRenList.BackColor = System.Drawing.Color.White;
			this.cmbJingBanRenList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbJingBanRenList.FormattingEnabled = true;
			this.cmbJingBanRenList.Location = new System.Drawing.Point(71, 137);
			this.cmbJingBanRenList.Name = "cmbJingBanRenList";
			this.cmbJingBanRenList.NavSelectedBackColor = System.Drawing.Color.Gray;
			this.cmbJingBanRenList.Size = new System.Drawing.Size(226, 20);
			this.cmbJingBanRenList.TabIndex = 21;
			// 
			// cmbBaseList
			// 
			this.cmbBaseList.FormattingEnabled = true;
			this.cmbBaseList.Location = new System.Drawing.Point(71, 77);
			this.cmbBaseList.Name = "cmbBaseList";
			this.cmbBaseList.Size = new System.Drawing.Size(226, 20);
			this.cmbBaseList.TabIndex = 5;
			// 
			// lblBase
			// 
			this.lblBase.AutoSize = true;
			this.lblBase.Location = new System.Drawing.Point(5, 82);
			this.lblBase.Name = "lblBase";
			this.lblBase.Size = new System.Drawing.Size(65, 12);
			this.lblBase.TabIndex = 4;
			this.lblBase.Text = "仓库名称：";
			// 
			// lblDate
			// 
			this.lblDate.AutoSize = true;
			this.lblDate.Location = new System.Drawing.Point(5, 53);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(65, 12);
			this.lblDate.TabIndex = 2;
			this.lblDate.Text = "单据日期：";
			// 
			// txtDanhao
			// 
			this.txtDanhao.BackColor = System.Drawing.Color.White;
			this.txtDanhao.Location = new System.Drawing.Point(71, 17);
			this.txtDanhao.Name = "txtDanhao";
			this.txtDanhao.ReadOnly = true;
			this.txtDanhao.Size = new System.Drawing.Size(226, 21);
			this.txtDanhao.TabIndex = 1;
			this.txtDanhao.TabStop = false;
			// 
			// lblDanhao
			// 
			this.lblDanhao.AutoSize = true;
			this.lblDanhao.Location = new System.Drawing.Point(5, 23);
			this.lblDanhao.Name = "lblDanhao";
			this.lblDanhao.Size = new System.Drawing.Size(65, 12);
			this.lblDanhao.TabIndex = 0;
			this.lblDanhao.Text = "入库单号：";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.btnYourKuCunInfo);
			this.groupBox2.Controls.Add(this.txtCustomerID);
			this.groupBox2.Controls.Add(this.btnOK);
			this.groupBox2.Controls.Add(this.btnReturn);
			this.groupBox2.Location = new System.Drawing.Point(12, 209);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(303, 47);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			// 
			// btnYourKuCunInfo
			// 
			this.btnYourKuCunInfo.BackColor = System.Drawing.SystemColors.Control;
			this.btnYourKuCunInfo.FlatAppearance.BorderSize = 0;
			this.btnYourKuCunInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnYourKuCunInfo.Location = new System.Drawing.Point(71, 18);
			this.btnYourKuCunInfo.Name = "btnYourKuCunInfo";
			this.btnYourKuCunInfo.Size = new System.Drawing.Size(75, 23);
			this.btnYourKuCunInfo.TabIndex = 22;
			this.btnYourKuCunInfo.Text = "库存信息";
			this.btnYourKuCunInfo.UseVisualStyleBackColor = false;
			this.btnYourKuCunInfo.Click += new System.EventHandler(this.btnYourKuCunInfo_Click);
			// 
			// txtCustomerID
			// 
			this.txtCustomerID.Location = new System.Drawing.Point(6, 18);
			this.txtCustomerID.Name = "txtCustomerID";
			this.txtCustomerID.Size = new System.Drawing.Size(35, 21);
			this.txtCustomerID.TabIndex = 21;
			this.txtCustomerID.Visible = false;
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.SystemColors.Control;
			this.btnOK.FlatAppearance.BorderSize = 0;
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.Image = JXC.Properties.Resources.ok;
			this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOK.Location = new System.Drawing.Point(151, 18);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(70, 23);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "生成";
			this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnReturn
			// 
			this.btnReturn.BackColor = System.Drawing.SystemColors.Control;
			this.btnReturn.FlatAppearance.BorderSize = 0;
			this.btnReturn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnReturn.Image = JXC.Properties.Resources.back;
			this.btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnReturn.Location = new System.Drawing.Point(227, 18);
			this.btnReturn.Name = "btnReturn";
			this.btnReturn.Size = new System.Drawing.Size(70, 23);
			this.btnReturn.TabIndex = 4;
			this.btnReturn.Text = "返回";
			this.btnReturn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnReturn.UseVisualStyleBackColor = false;
			this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
			// 
			// dateInput
			// 
			this.dateInput.BackColor = System.Drawing.Color.MediumSlateBlue;
			this.dateInput.BgColor = System.Drawing.Color.MediumSlateBlue;
			this.dateInput.BorderColor = System.Drawing.Color.Gray;
			this.dateInput.FColor = System.Drawing.Color.White;
			this.dateInput.Location = new System.Drawing.Point(71, 46);
			this.dateInput.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.dateInput.Name = "dateInput";
			this.dateInput.Padding = new System.Windows.Forms.Padding(1);
			this.dateInput.Size = new System.Drawing.Size(226, 24);
			this.dateInput.TabIndex = 37;
			this.dateInput.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
			// 
			// frmRukuManageXiaoshouCreate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(326, 265);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmRukuManageXiaoshouCreate";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "生成零售单";
			this.Load += new System.EventHandler(this.frmRukuManageCaigouCreate_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
    }
}
