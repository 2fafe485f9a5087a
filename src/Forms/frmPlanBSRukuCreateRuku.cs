/*
 * Turns a purchase plan into a purchase stock-in document, a header plus one line per planned
 * good, inside one database transaction. The caller passes user, project and plan code/date
 * through SetUserInfo, SetProjectInfo and setInfo before the form loads, and Load fills the
 * warehouse list, handler list and date picker from them. The supplier comes back from
 * frmSupplySelect through getSupplyInfo into a hidden text box. On confirmation btnOk_Click
 * validates date, supplier and handler, totals quantity times price over the plan's goods and
 * inserts header and lines. When the project needs no audit, it also moves stock counts right
 * away.
 */
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using JXC.Models;
using JXC.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenraTor;

namespace JXC.Forms
{
    public class frmPlanBSRukuCreateRuku : Form
    {
        private GroupBox groupBox1;

        /// <summary>
        /// Read-only; shows the second part of the string returned by the supplier picker.
        /// </summary>
        private DLenTextBox txtPlanBCode;

        private Button btnSelectSupply;

        private Label label6;

        private ComboBoxEx cbJingBanRen;

        private Label label4;

        private ComboBoxEx cbCangKu;

        private Label label15;

        private Label label1;

        /// <summary>
        /// Read-only; shows the plan code given to setInfo, and btnOk_Click looks the plan up by
        /// this text.
        /// </summary>
        private DLenTextBox txtPlanBDate;

        private Label label2;

        private GroupBox groupBox2;

        private Button btnOk;

        private Button btnClose;

        /// <summary>
        /// Hidden box that holds only the supplier number, the first part of the picker's string;
        /// an empty value blocks creation.
        /// </summary>
        private DLenTextBox txtBaseSupplyNo;

        private TUser mUser;

        private TProject mProject;

        /// <summary>
        /// Filled by reference alongside cbCangKu, so its index N holds the warehouse number for
        /// combo item N.
        /// </summary>
        private ArrayList mArrCangKu;

        private ArrayList arrSupply;

        /// <summary>
        /// Plan code from setInfo, copied into txtPlanBDate in Load.
        /// </summary>
        private string RuKuCode;

        /// <summary>
        /// Date text from setInfo, parsed into dpCreateDate in Load.
        /// </summary>
        private string Rukudate;

        private TConfigFile m_config;

        private IContainer components;

        /// <summary>
        /// Business date used for the date checks, the header date and every line's date.
        /// </summary>
        private DateTimePickerColor dpCreateDate;

        public frmPlanBSRukuCreateRuku()
        {
            // Empty defaults so Load can read user and project even if the setters were never
            // called.
            this.mUser = new TUser();
            this.mProject = new TProject();
            this.mArrCangKu = new ArrayList();
            this.arrSupply = new ArrayList();
            this.m_config = TConfigFile.Instance;
            this.InitializeComponent();
        }

        public void SetUserInfo(TUser user)
        {
            this.mUser = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            this.mProject = _tp;
        }

        /// <summary>
        /// Must be called before the form loads; RDate must parse with DateTime.Parse, or Load
        /// shows the exception message and logs it.
        /// </summary>
        public void setInfo(string Code, string RDate)
        {
            this.RuKuCode = Code;
            this.Rukudate = RDate;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // Adds an extended window style bit on top of the base parameters.
                createParams.ExStyle |= 33554432;
                return createParams;
            }
        }

        /// <summary>
        /// Any failure here, such as a non-numeric colour setting or an unparsable date, is shown
        /// and logged, and the form stays open half filled.
        /// </summary>
        private void frmPlanBRukuCreate_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, this.m_config);
                base.Text = TConst.ProgramName + "  -  " + "向供应商采购入库";
                base.CancelButton = this.btnClose;
                base.AcceptButton = this.btnOk;
                // Config colours are stored as integer ARGB strings, so int.Parse throws on any
                // other text.
                this.dpCreateDate.BgColor = Color.FromArgb(int.Parse(this.m_config.InputBgColor));
                this.dpCreateDate.FColor = Color.FromArgb(int.Parse(this.m_config.HomeForeColor));
                this.txtPlanBDate.Text = this.RuKuCode;
                TFormUtil.FillCangKuComboBox(this.cbCangKu, ref this.mArrCangKu, this.mProject.ProjectCode);
                TFormUtil.FillJingBanRenComboBox(this.cbJingBanRen, this.mProject.ProjectCode);
                if (this.mUser.userRealName != "")
                {
                    this.cbJingBanRen.Text = this.mUser.userRealName;
                }
                // Runs last, so a bad date string leaves the lists already filled.
                this.dpCreateDate.Value = DateTime.Parse(this.Rukudate);
            }
            catch (Exception exception)
            {
                // Shows the error and writes it to the log file under this form's title.
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = base.Text,
                    Message = exception.Message
                }.ErrorLog();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens unless the user answers Yes to the confirmation prompt.
                if (TMsgBox.showAskTip("确认要生成入库单吗？") == DialogResult.Yes)
                {
                    this.dpCreateDate.Value.ToString("yyyy-MM-dd");
                    TPlanB tPlanB = new TPlanB();
                    tPlanB.OCode = this.txtPlanBDate.Text;
                    TPlanManageB tPlanManageB = new TPlanManageB();
                    // Reloads the full plan by the code shown; a null result means the code is
                    // unknown.
                    tPlanB = tPlanManageB.GetPlanDataByCode(tPlanB.OCode, false);
                    if (tPlanB == null)
                    {
                        TMsgBox.showMsg("采购计划不存在！");
                    }
                    else
                    {
                        // flag true means documents need audit, so the new document stays
                        // unaudited and stock is not touched here.
                        bool flag = TSysInfo.NeedShenHe(this.mProject.ProjectCode);
                        // The first date check applies only when no audit is needed and HadJieCun
                        // is false; TFormUtil.InputDateIsOk then applies in every case.
                        if (!flag && !TBaseGoodNumJieCun.HadJieCun(this.mProject) && !TFormUtil.UnJieCunInputDateIsOk(this.dpCreateDate.Value, this.mProject))
                        {
                            TMsgBox.showMsg("该日期商品金额未解存，无法单据录入，请联系业务员解存！");
                        }
                        else if (!TFormUtil.InputDateIsOk(this.dpCreateDate.Value, this.mProject))
                        {
                            TMsgBox.showMsg("该日期已过解存期，无法进行此操作！");
                        }
                        else if (this.txtBaseSupplyNo.Text.Trim() == "")
                        {
                            TMsgBox.showMsg("请选择供货商！");
                        }
                        else if (this.cbJingBanRen.Text == "")
                        {
                            TMsgBox.showMsg("请选择经办人！");
                        }
                        else
                        {
                            // The loading screen is closed again on each exit path below, and once
                            // more in finally.
                            TLoadingHelper.ShowLoadingScreen();
                            TPlanGoodManageB tPlanGoodManageB = new TPlanGoodManageB();
                            // Columns are read by position: 0 good code, 1 quantity, 2 buy price,
                            // 3 memo, 4 weight, 5 size.
                            DataTable planBGoodsByCodeForCreate = tPlanGoodManageB.GetPlanBGoodsByCodeForCreate(tPlanB.OCode);
                            if (planBGoodsByCodeForCreate.Rows.Count <= 0)
                            {
                                // CloseForm's result decides whether this form is brought back to
                                // the front after the message.
                                DialogResult dialogResult = TLoadingHelper.CloseForm();
                                TMsgBox.showMsg("此采购计划没有任何商品，无法自动生成入库单！");
                                if (dialogResult == DialogResult.OK)
                                {
                                    base.BringToFront();
                                    base.Activate();
                                }
                            }
                            else
                            {
                                // Header insert, line inserts and stock updates all share this
                                // transaction until commit or rollback.
                                TDBTransation.BeginTransation();
                                TRuku tRuku = new TRuku();
                                TRukuManage tRukuManage = new TRukuManage();
                                // A new purchase document code is created before anything is
                                // written.
                                tRuku.rCode = tRukuManage.CreateCGCode();
                                tRuku.rDate = this.dpCreateDate.Value.ToString("yyyy-MM-dd");
                                tRuku.rMemo = "此入库单由计划";
                                tRuku.rMemo += tPlanB.OCode;
                                tRuku.rSupplyNo = this.txtBaseSupplyNo.Text.Trim();
                                // Looks up the warehouse number by the combo's selected index;
                                // with no selection the index is -1, ArrayList throws, and the
                                // outer catch rolls back.
                                tRuku.rBaseNo = this.mArrCangKu[this.cbCangKu.SelectedIndex].ToString();
                                tRuku.rDanhao = "";
                                tRuku.rTuihuoMark = TConst.UnTuihuoMark;
                                tRuku.rIsCaigou = TConst.IsCaigou;
                                tRuku.jingbanren = this.cbJingBanRen.Text.Trim();
                                tRuku.ProjectCode = this.mProject.ProjectCode;
                                tRuku.rUpdateDate = TDate.getNowDateTime();
                                tRuku.rUpdateUser = this.mUser.username;
                                // Unaudited headers get no audit date or user; otherwise the
                                // current user is recorded as auditor now.
                                if (flag)
                                {
                                    tRuku.rShenHeMark = TConst.UnShenHeMark;
                                }
                                else
                                {
                                    tRuku.rShenHeMark = TConst.ShenHeMARK;
                                    tRuku.rShenHeDate = TDate.getNowDateTime();
                                    tRuku.rShenHeUser = this.mUser.username;
                                }
                                // Example: rows (qty 3, price 2.50) and (qty 4, price 1.25) give
                                // 7.50 + 5.00, so rZongJia is 12.50.
                                int count = planBGoodsByCodeForCreate.Rows.Count;
                                decimal d = 0m;
                                decimal d2 = 0m;
                                decimal d3 = 0m;
                                decimal d4 = 0m;
                                for (int i = 0; i < count; i++)
                                {
                                    d4 = 0m;
                                    d = 0m;
                                    d3 = 0m;
                                    d3 = decimal.Parse(planBGoodsByCodeForCreate.Rows[i][1].ToString());
                                    d4 = decimal.Parse(planBGoodsByCodeForCreate.Rows[i][2].ToString());
                                    d = d3 * d4;
                                    d2 += d;
                                }
                                tRuku.rZongJia = d2;
                                tRuku.Rate = 1m;
                                // Add returns a count; the insert is logged before that count is
                                // checked.
                                int num = tRuku.Add();
                                TLogHelper.LogDanJu(this.mUser.username, base.Name, this.mProject.ProjectCode, tRuku.rBaseNo, tRuku.rCode, TConst.LogActionNameInsert, this.mProject.isStartLog);
                                if (num > 0)
                                {
                                    // Second pass over the same rows recomputes each line total,
                                    // so line totals add up to the header total.
                                    for (int j = 0; j < count; j++)
                                    {
                                        d4 = 0m;
                                        d = 0m;
                                        d3 = 0m;
                                        d3 = decimal.Parse(planBGoodsByCodeForCreate.Rows[j][1].ToString());
                                        d4 = decimal.Parse(planBGoodsByCodeForCreate.Rows[j][2].ToString());
                                        d = d3 * d4;
                                        TRukuGood tRukuGood = new TRukuGood();
                                        tRukuGood.rgCode = tRuku.rCode;
                                        tRukuGood.rgGoodDate = tRuku.rDate;
                                        tRukuGood.rgGoodCode = planBGoodsByCodeForCreate.Rows[j][0].ToString();
                                        tRukuGood.rgGoodZongJia = d;
                                        tRukuGood.rgGoodNum = d3;
                                        tRukuGood.rgGoodBuyPrice = d4;
                                        tRukuGood.rgGoodMemo = planBGoodsByCodeForCreate.Rows[j][3].ToString();
                                        tRukuGood.rgGoodWeight = decimal.Parse(planBGoodsByCodeForCreate.Rows[j][4].ToString());
                                        tRukuGood.rgGoodSize = decimal.Parse(planBGoodsByCodeForCreate.Rows[j][5].ToString());
                                        tRukuGood.BatchNo = "";
                                        // Line approval state follows the same audit flag as the
                                        // header.
                                        if (flag)
                                        {
                                            tRukuGood.rgGoodIsOk = TConst.GoodIsNotOk;
                                        }
                                        else
                                        {
                                            tRukuGood.rgGoodIsOk = TConst.GoodIsOk;
                                        }
                                        tRukuGood.rgGoodIsCaigou = TConst.GoodIsCaigou;
                                        tRukuGood.ProjectCode = this.mProject.ProjectCode;
                                        tRukuGood.UpdateDate = tRuku.rUpdateDate;
                                        tRukuGood.UpdateUser = tRuku.rUpdateUser;
                                        tRukuGood.Rate = 1m;
                                        int num2 = tRukuGood.Add();
                                        // Stock is updated only for lines that were inserted and
                                        // only when no audit is needed.
                                        if (!flag && num2 > 0)
                                        {
                                            string rgGoodCode = tRukuGood.rgGoodCode;
                                            // Raises the good's current count and its count in the
                                            // chosen warehouse by the received quantity.
                                            TGoodsManage.SetGoodCurrentNum(rgGoodCode, d3);
                                            TBaseGoodNum.SetGoodNum(tRuku.rBaseNo, rgGoodCode, d3, this.mProject.ProjectCode);
                                            TLogHelper.LogDanJuGood(this.mUser.username, base.Name, this.mProject.ProjectCode, tRuku.rBaseNo, tRuku.rCode, rgGoodCode, d3, TConst.LogActionNameInsert, this.mProject.isStartLog);
                                            // The negative quantity lowers the good's ordered
                                            // count by the amount just received.
                                            TOrderGoodNum.SetOrderedGoodNumOnlyUpdate(rgGoodCode, this.mProject.ProjectCode, -d3);
                                        }
                                    }
                                    // A line whose insert returns zero is skipped without
                                    // rollback; only a failed header insert undoes the
                                    // transaction.
                                    TDBTransation.CommitTransation();
                                    TLoadingHelper.CloseForm();
                                    TMsgBox.showMsg("请注意：入库单【" + tRuku.rCode + "】生成，请到对应的单据修改界面查看！");
                                    // Reports success to the caller; under ShowDialog setting
                                    // DialogResult also closes the form.
                                    base.DialogResult = DialogResult.OK;
                                }
                                else
                                {
                                    // Header insert failed, so nothing written so far is kept.
                                    TDBTransation.RollBackTransation();
                                    TLoadingHelper.CloseForm();
                                    TMsgBox.showMsg("入库单生成失败！");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception undoes the transaction; the logged message is prefixed with the
                // plan code shown.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = base.Text,
                    Message = this.txtPlanBDate.Text + ex.Message
                }.ErrorLog();
            }
            finally
            {
                // Runs on every path, including the user answering No.
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Callback for frmSupplySelect.TransfEvent; the string is split on TConst.splitMark, and
        /// fewer than two parts makes the list indexer throw.
        /// </summary>
        private void getSupplyInfo(string supply)
        {
            List<string> arrayList = TString.Split(supply, TConst.splitMark);
            this.txtBaseSupplyNo.Text = arrayList[0].ToString();
            this.txtPlanBCode.Text = arrayList[1].ToString();
        }

        private void btnSelectSupply_Click(object sender, EventArgs e)
        {
            try
            {
                frmSupplySelect frmSupplySelect = new frmSupplySelect();
                frmSupplySelect.ShowInTaskbar = false;
                frmSupplySelect.SetUserInfo(this.mUser);
                frmSupplySelect.SetProjectInfo(this.mProject);
                frmSupplySelect.SetUserInfo(this.mUser);
                frmSupplySelect.SetGetStatus(true);
                // Subscribed before ShowDialog so the selection arrives while the picker is still
                // modal.
                frmSupplySelect.TransfEvent += getSupplyInfo;
                frmSupplySelect.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = base.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the form's Name set here is what base.Name passes as the page name to
        /// TLogHelper, and the picker's initial value is replaced in Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPlanBSRukuCreateRuku));
            this.groupBox1 = new GroupBox();
            this.txtPlanBCode = new DLenTextBox();
            this.btnSelectSupply = new Button();
            this.label6 = new Label();
            this.cbJingBanRen = new ComboBoxEx();
            this.label4 = new Label();
            this.cbCangKu = new ComboBoxEx();
            this.label15 = new Label();
            this.label1 = new Label();
            this.txtPlanBDate = new DLenTextBox();
            this.label2 = new Label();
            this.groupBox2 = new GroupBox();
            this.txtBaseSupplyNo = new DLenTextBox();
            this.btnOk = new Button();
            this.btnClose = new Button();
            this.dpCreateDate = new DateTimePickerColor();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.dpCreateDate);
            this.groupBox1.Controls.Add(this.txtPlanBCode);
            this.groupBox1.Controls.Add(this.btnSelectSupply);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cbJingBanRen);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cbCangKu);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtPlanBDate);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(291, 183);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "入库单信息";
            this.txtPlanBCode.BackColor = Color.White;
            this.txtPlanBCode.Location = new System.Drawing.Point(71, 84);
            this.txtPlanBCode.Name = "txtPlanCode";
            this.txtPlanBCode.ReadOnly = true;
            this.txtPlanBCode.Size = new System.Drawing.Size(150, 21);
            this.txtPlanBCode.TabIndex = 25;
            this.txtPlanBCode.TabStop = false;
            this.btnSelectSupply.BackColor = SystemColors.Control;
            this.btnSelectSupply.FlatAppearance.BorderSize = 0;
            this.btnSelectSupply.FlatStyle = FlatStyle.Flat;
            this.btnSelectSupply.Image = Resources.icon_update;
            this.btnSelectSupply.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSelectSupply.Location = new System.Drawing.Point(227, 83);
            this.btnSelectSupply.Name = "btnSelectSupply";
            this.btnSelectSupply.Size = new System.Drawing.Size(55, 23);
            this.btnSelectSupply.TabIndex = 26;
            this.btnSelectSupply.Text = "选择";
            this.btnSelectSupply.TextAlign = ContentAlignment.MiddleRight;
            this.btnSelectSupply.UseVisualStyleBackColor = false;
            this.btnSelectSupply.Click += btnSelectSupply_Click;
            this.label6.Anchor = AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 153);
            this.label6.Margin = new Padding(3, 0, 0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 24;
            this.label6.Text = "经 办 人";
            this.cbJingBanRen.BackColor = Color.White;
            this.cbJingBanRen.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbJingBanRen.FormattingEnabled = true;
            this.cbJingBanRen.Location = new System.Drawing.Point(71, 148);
            this.cbJingBanRen.Name = "cbJingBanRen";
            this.cbJingBanRen.NavSelectedBackColor = Color.Gray;
            this.cbJingBanRen.Size = new System.Drawing.Size(212, 20);
            this.cbJingBanRen.TabIndex = 23;
            this.label4.Anchor = AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "采购计划编号";
            this.cbCangKu.BackColor = Color.White;
            this.cbCangKu.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCangKu.FormattingEnabled = true;
            this.cbCangKu.Location = new System.Drawing.Point(71, 116);
            this.cbCangKu.Name = "cbCangKu";
            this.cbCangKu.NavSelectedBackColor = Color.Gray;
            this.cbCangKu.Size = new System.Drawing.Size(212, 20);
            this.cbCangKu.TabIndex = 5;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(5, 121);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 4;
            this.label15.Text = "入库仓库 *";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "业务日期 *";
            this.txtPlanBDate.BackColor = Color.White;
            this.txtPlanBDate.Location = new System.Drawing.Point(71, 22);
            this.txtPlanBDate.Name = "txtPlanDate";
            this.txtPlanBDate.ReadOnly = true;
            this.txtPlanBDate.Size = new System.Drawing.Size(212, 21);
            this.txtPlanBDate.TabIndex = 1;
            this.txtPlanBDate.TabStop = false;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "计划编号 *";
            this.groupBox2.Controls.Add(this.txtBaseSupplyNo);
            this.groupBox2.Controls.Add(this.btnOk);
            this.groupBox2.Controls.Add(this.btnClose);
            this.groupBox2.Location = new System.Drawing.Point(11, 197);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(292, 49);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.txtBaseSupplyNo.Location = new System.Drawing.Point(14, 20);
            this.txtBaseSupplyNo.Name = "txtBaseSupplyNo";
            this.txtBaseSupplyNo.Size = new System.Drawing.Size(88, 21);
            this.txtBaseSupplyNo.TabIndex = 21;
            this.txtBaseSupplyNo.Visible = false;
            this.btnOk.BackColor = SystemColors.Control;
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.Image = Resources.icon_ok;
            this.btnOk.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(137, 15);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(70, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确认";
            this.btnOk.TextAlign = ContentAlignment.MiddleRight;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += btnOk_Click;
            this.btnClose.BackColor = SystemColors.Control;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Image = Resources.icon_quit;
            this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(213, 15);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关闭";
            this.btnClose.TextAlign = ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += btnClose_Click;
            this.dpCreateDate.BackColor = Color.MediumSlateBlue;
            this.dpCreateDate.BgColor = Color.MediumSlateBlue;
            this.dpCreateDate.BorderColor = Color.Gray;
            this.dpCreateDate.FColor = Color.White;
            this.dpCreateDate.Location = new System.Drawing.Point(71, 52);
            this.dpCreateDate.Margin = new Padding(3, 0, 3, 3);
            this.dpCreateDate.Name = "dpRDate";
            this.dpCreateDate.Padding = new Padding(1);
            this.dpCreateDate.Size = new System.Drawing.Size(212, 24);
            this.dpCreateDate.TabIndex = 36;
            this.dpCreateDate.Value = new DateTime(2021, 8, 18, 0, 0, 0, 0);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(315, 255);
            this.BackColor = Color.White;
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmPlanBRukuCreate";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "frmPlanBRukuCreate";
            base.Load += frmPlanBRukuCreate_Load;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
