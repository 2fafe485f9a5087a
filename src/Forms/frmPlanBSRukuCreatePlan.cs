/*
 * A dialog that turns an existing requisition into a new plan record with its goods lines. The
 * caller passes the user, the project and the requisition code through the setters before showing
 * the form, and Load copies them into the controls. The supplier is picked in a separate selection
 * dialog, whose callback fills the hidden supplier number and the visible name. Accept checks the
 * arrival date, the supplier and the handler, loads the requisition and its goods, then writes the
 * plan header and every goods line inside one database transaction. On success it returns
 * DialogResult.OK.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using com.PelraVo;
using com.PelraVo.Common;
using ZenraTor;
using System.Drawing;
namespace JXC.Forms
{
    public class frmPlanBSRukuCreatePlan : Form
    {
        private JXC.Models.TUser user;
        private JXC.Models.TProject project;
        private ArrayList ProjectHeadsList;
        private ArrayList ProjectNamesList;
        /// <summary>
        /// Requisition code set by setInfo. Load shows it in txtCode, and Accept looks the
        /// requisition up by it.
        /// </summary>
        private string code;
        private TConfigFile myConfigFile;

        public frmPlanBSRukuCreatePlan()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            // Defaults keep Load from failing on null fields when a caller skips SetUserInfo or
            // SetProjectInfo.
            user = new JXC.Models.TUser();
            project = new JXC.Models.TProject();
            ProjectHeadsList = new ArrayList();
            ProjectNamesList = new ArrayList();
            myConfigFile = TConfigFile.Instance;
        }
        public void SetUserInfo(JXC.Models.TUser _user)
        {
            user = _user;
        }
        public void SetProjectInfo(JXC.Models.TProject _tp)
        {
            project = _tp;
        }
        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="Code"></param>
        public void setInfo(string Code)
        {
            // Must be called before the form loads, because Load reads the code only once.
            code = Code;
        }
        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                // WS_EX_COMPOSITED double-buffers painting of the window and its children, which
                // reduces flicker.
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }
        #region 事件处理程序
        private void frmPlanBSRukuCreatePlan_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, myConfigFile);
                this.Text = TConst.ProgramName + "(生成计划入单)";
                // Esc triggers Return and Enter triggers Accept.
                this.CancelButton = this.btnReturn;
                this.AcceptButton = this.btnAccept;
                // The config stores colors as integer strings turned into ARGB; a non-numeric
                // value throws and is reported by the catch below.
                dtpDate.BgColor = Color.FromArgb(int.Parse(myConfigFile.InputBgColor));
                dtpDate.FColor = Color.FromArgb(int.Parse(myConfigFile.HomeForeColor));

                txtCode.Text = code;
                // The handler list is filled per project, so project must be set before Load.
                TFormUtil.FillJingBanRenComboBox(cboName, project.ProjectCode);

                if (user.userRealName != "")
                {
                    cboName.Text = user.userRealName;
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
        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnAccept_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime nd = DateTime.Parse(JXC.Models.TDBDateTimeUtil.GetDBServerDate());
                DateTime d = Convert.ToDateTime(dtpDate.Value.Date);
                // The arrival date is compared with the database server's date, not the local
                // clock; only a server date strictly later than the chosen day is rejected.
                if (DateTime.Compare(nd, d) > 0)
                {
                    TMsgBox.showMsg("到货日期不能小于今天日期！");
                    return;
                }
                // txtSupplyNo is hidden and filled only by ucTransfData, so it is empty until a
                // supplier has been picked.
                if (txtSupplyNo.Text == "")
                {
                    TMsgBox.showMsg("请输入供应商编码！");
                    return;
                }
                if (cboName.Text == "")
                {
                    TMsgBox.showMsg("请选择经办人员！");
                    return;
                }
                if (TMsgBox.showAskTip("确认要生成入计划吗？") == DialogResult.Yes)
                {
                    string now = dtpDate.Value.ToString("yyyy-MM-dd");

                    /// 先插入入库单，入库单插入成功，再插入商品表
                    JXC.Models.TPlanB data = new JXC.Models.TPlanB();
                    data.OCode = txtCode.Text;
                    JXC.Models.TPlanManageB iBllM = new JXC.Models.TPlanManageB();
                    // Replaces the stub with the stored requisition; null means the code matched
                    // nothing.
                    data = iBllM.GetPlanDataByCode(data.OCode, false);
                    if (data == null)
                    {
                        TMsgBox.showMsg("未找到该请购单，无法转为入计划单！");
                        return;
                    }
                    TLoadingHelper.ShowLoadingScreen();
                    JXC.Models.TPlanGoodManageB goodMgr = new JXC.Models.TPlanGoodManageB();
                    // Both loops below read this table by column position: 0 goods code, 1
                    // quantity, 2 unit price, 3 memo, 4 weight, 5 size. If it has no rows, nothing
                    // is written and the dialog stays open.
                    DataTable zcDt = goodMgr.GetPlanBGoodsByCodeForCreate(data.OCode);
                    if (zcDt.Rows.Count > 0)
                    {
                        JXC.Models.TPlanManage planMgr = new JXC.Models.TPlanManage();
                        // Code generation, the header insert and the goods inserts all run inside
                        // this transaction; an exception anywhere reaches the catch, which rolls
                        // back.
                        JXC.Models.TDBTransation.BeginTransation();
                        string _Code = planMgr.CreateCode();

                        JXC.Models.TPlan Plan = new JXC.Models.TPlan();
                        Plan.OCode = _Code;
                        Plan.ODanhao = data.ODanhao;
                        Plan.ODate = TDate.getNowDate();
                        Plan.OEndDate = dtpDate.Value.ToString("yyyy-MM-dd");
                        Plan.OZongJia = decimal.Zero;

                        // Header total is the sum of quantity times price, for example rows (2,
                        // 10.5) and (3, 4) give 21 + 12 = 33.
                        for (int j = 0; j < zcDt.Rows.Count; j++)
                        {
                            decimal num = decimal.Parse(zcDt.Rows[j][1].ToString());
                            decimal dj = decimal.Parse(zcDt.Rows[j][2].ToString());
                            Plan.OZongJia += num * dj;
                        }

                        // The memo joins the source requisition code with its memo after special
                        // characters are replaced.
                        Plan.OMemo = "根据请购单" + data.OCode + TUtil.ReplaceSQLSpecialChar(data.OMemo);
                        Plan.OUpdateDate = TDate.getNowDateTime();
                        Plan.OUpdateUser = user.username;
                        Plan.OJingbanren = cboName.Text;
                        Plan.OStatus = TConst.HasReg;
                        Plan.OSupplyNo = txtSupplyNo.Text;
                        Plan.OShenHeMark = "";
                        Plan.OBaseNo = "";
                        Plan.OOrderNo = "";
                        Plan.PIsCaigou = TConst.IsCaigou;
                        Plan.ProjectCode = project.ProjectCode;
                        // Goods lines are written only when Add reports more than zero; the commit
                        // and the success message below follow either way.
                        int r = Plan.Add();
                        // The insert is logged right after Add, whatever its result.
                        TLogHelper.LogDanJu(user.username, this.Name, project.ProjectCode, "", Plan.OCode, TConst.LogActionNameInsert, project.isStartLog);
                        if (r > 0)
                        {
                            for (int i = 0; i < zcDt.Rows.Count; i++)
                            {
                                JXC.Models.TPlanGood item = new JXC.Models.TPlanGood();
                                item.OCode = _Code;
                                item.OGoodDate = TDate.getNowDate();
                                item.OGoodCode = zcDt.Rows[i][0].ToString();
                                item.OGoodNum = decimal.Parse(zcDt.Rows[i][1].ToString());
                                item.OGoodPrice = decimal.Parse(zcDt.Rows[i][2].ToString());
                                // Line total uses the same quantity-times-price product that was
                                // summed into the header.
                                item.OGoodZongJia = item.OGoodNum * item.OGoodPrice;
                                item.OGoodWeight = decimal.Parse(zcDt.Rows[i][4].ToString());
                                item.OGoodSize = decimal.Parse(zcDt.Rows[i][5].ToString());
                                item.OUpdateDate = TDate.getNowDateTime();
                                item.OUpdateUser = user.username;
                                item.OGoodMemo = zcDt.Rows[i][3].ToString();
                                item.OGoodIsOk = TConst.GoodIsOk;
                                item.OIsCaigou = TConst.GoodIsCaigou;
                                item.ProjectCode = project.ProjectCode;
                                item.Add();
                            }
                        }
                        JXC.Models.TDBTransation.CommitTransation();
                        TLoadingHelper.CloseForm();
                        //退出
                        TMsgBox.showMsg("转入计划单成功,新生成计划单单号为【" + Plan.OCode + "】");
                        // Setting DialogResult closes the modal dialog and tells the caller a plan
                        // was created.
                        DialogResult = DialogResult.OK;

                    }
                }
            }
            catch (Exception ex)
            {
                // Rolls back the open transaction and hides the loading screen before the error is
                // shown; finally closes the loading screen again.
                JXC.Models.TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = txtCode.Text + ex.Message
                }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// Callback from the supplier dialog, which sends "number&lt;splitMark&gt;name". Part 0
        /// goes to the hidden supplier number and part 1 to the displayed name; fewer than two
        /// parts throws.
        /// </summary>
        void ucTransfData(string strTransfData)
        {
            List<string> ret = TString.Split(strTransfData, com.PelraVo.Common.TConst.splitMark);
            txtName.Text = ret[1].ToString();
            txtSupplyNo.Text = ret[0].ToString();
        }
        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens supplier selection modally and receives the chosen supplier through
                // TransfEvent into ucTransfData.
                frmSupplySelect f = new frmSupplySelect();
                f.ShowInTaskbar = false;
                f.SetUserInfo(user);
                f.SetProjectInfo(project);
                f.SetUserInfo(user);
                f.SetGetStatus(true);
                f.TransfEvent += ucTransfData;
                f.ShowDialog();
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
        #endregion 事件处理程序

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private JXC.Controls.DLenTextBox txtCode;
        private Label label1;
        private Label label2;
        private GroupBox groupBox2;
        private Button btnAccept;
        private Button btnReturn;
        private Label label3;
        private Label label4;
        private ZenraTor.ComboBoxEx cboName;
        private JXC.Controls.DLenTextBox txtName;
        private Button btnSelect;
        /// <summary>
        /// Hidden field that carries the supplier number for Accept, while txtName shows the
        /// supplier's name.
        /// </summary>
        private JXC.Controls.DLenTextBox txtSupplyNo;
        /// <summary>
        /// Arrival date, checked against the server date and stored as the plan's end date.
        /// </summary>
        private ZenraTor.DateTimePickerColor dtpDate;

        /// <summary>
        /// Disposes designer-created components along with the form.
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
        /// Designer layout: builds the two group boxes and wires Load and the Click handlers of the
        /// three buttons; keep it editable by the designer.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlanBSRukuCreatePlan));
            this.groupBox1 = new GroupBox();
            this.txtName = new JXC.Controls.DLenTextBox();
            this.btnSelect = new Button();
            this.label4 = new Label();
            this.cboName = new ZenraTor.ComboBoxEx();
            this.label3 = new Label();
            this.label2 = new Label();
            this.txtCode = new JXC.Controls.DLenTextBox();
            this.label1 = new Label();
            this.groupBox2 = new GroupBox();
            this.txtSupplyNo = new JXC.Controls.DLenTextBox();
            this.btnAccept = new Button();
            this.btnReturn = new Button();
            this.dtpDate = new ZenraTor.DateTimePickerColor();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dtpDate);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.btnSelect);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cboName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtCode);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(291, 147);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "请购单";
            // 
            // txtName
            // 
            this.txtName.BackColor = Color.White;
            this.txtName.Location = new Point(71, 84);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new Size(150, 21);
            this.txtName.TabIndex = 25;
            this.txtName.TabStop = false;
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = SystemColors.Control;
            this.btnSelect.FlatAppearance.BorderSize = 0;
            this.btnSelect.FlatStyle = FlatStyle.Flat;
            this.btnSelect.Image = JXC.Properties.Resources.SelectIcon;
            this.btnSelect.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSelect.Location = new Point(227, 83);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(55, 23);
            this.btnSelect.TabIndex = 26;
            this.btnSelect.Text = "选择";
            this.btnSelect.TextAlign = ContentAlignment.MiddleRight;
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(17, 120);
            this.label4.Margin = new Padding(3, 0, 0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(53, 12);
            this.label4.TabIndex = 24;
            this.label4.Text = "经办人：";
            // 
            // cboName
            // 
            this.cboName.BackColor = Color.White;
            this.cboName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboName.FormattingEnabled = true;
            this.cboName.Location = new Point(70, 115);
            this.cboName.Name = "cboName";
            this.cboName.NavSelectedBackColor = Color.Gray;
            this.cboName.Size = new Size(212, 20);
            this.cboName.TabIndex = 23;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(6, 90);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "供应商名：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(5, 59);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "到货日期：";
            // 
            // txtCode
            // 
            this.txtCode.BackColor = Color.White;
            this.txtCode.Location = new Point(71, 22);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new Size(212, 21);
            this.txtCode.TabIndex = 1;
            this.txtCode.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(5, 28);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "请购单号：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtSupplyNo);
            this.groupBox2.Controls.Add(this.btnAccept);
            this.groupBox2.Controls.Add(this.btnReturn);
            this.groupBox2.Location = new Point(11, 161);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(292, 49);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // txtSupplyNo
            // 
            this.txtSupplyNo.Location = new Point(14, 20);
            this.txtSupplyNo.Name = "txtSupplyNo";
            this.txtSupplyNo.Size = new Size(88, 21);
            this.txtSupplyNo.TabIndex = 21;
            this.txtSupplyNo.Visible = false;
            // 
            // btnAccept
            // 
            this.btnAccept.BackColor = SystemColors.Control;
            this.btnAccept.FlatAppearance.BorderSize = 0;
            this.btnAccept.FlatStyle = FlatStyle.Flat;
            this.btnAccept.Image = JXC.Properties.Resources.AcceptIcon;
            this.btnAccept.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAccept.Location = new Point(137, 15);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new Size(70, 23);
            this.btnAccept.TabIndex = 3;
            this.btnAccept.Text = "确定";
            this.btnAccept.TextAlign = ContentAlignment.MiddleRight;
            this.btnAccept.UseVisualStyleBackColor = false;
            this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.BackColor = SystemColors.Control;
            this.btnReturn.FlatAppearance.BorderSize = 0;
            this.btnReturn.FlatStyle = FlatStyle.Flat;
            this.btnReturn.Image = JXC.Properties.Resources.ReturnIcon;
            this.btnReturn.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnReturn.Location = new Point(213, 15);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(70, 23);
            this.btnReturn.TabIndex = 4;
            this.btnReturn.Text = "返回";
            this.btnReturn.TextAlign = ContentAlignment.MiddleRight;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
            // 
            // dtpDate
            // 
            this.dtpDate.BackColor = Color.MediumSlateBlue;
            this.dtpDate.BgColor = Color.MediumSlateBlue;
            this.dtpDate.BorderColor = Color.Gray;
            this.dtpDate.FColor = Color.White;
            this.dtpDate.Location = new Point(71, 51);
            this.dtpDate.Margin = new Padding(3, 0, 3, 3);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Padding = new Padding(1);
            this.dtpDate.Size = new Size(212, 24);
            this.dtpDate.TabIndex = 35;
            this.dtpDate.Value = new DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmPlanBSRukuCreatePlan
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(315, 218);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPlanBSRukuCreatePlan";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "生成计划入单";
            this.Load += new EventHandler(this.frmPlanBSRukuCreatePlan_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
