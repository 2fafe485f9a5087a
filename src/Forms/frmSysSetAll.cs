/*
 * Edits one project's system settings record (TSysInfo): company contact fields, the ChaZhi
 * number, which small reports are enabled, a set of per-document yes/no switches, the audit switch
 * and a report footer. The caller passes in the user, the project and, optionally, an explicit
 * project code and name through the three setters before the form is shown. frmSysSetAll_Load
 * reads the record with TSysInfo.GetSysInfo and copies its string fields onto the controls.
 * btnOK_Click builds a new TSysInfo from the controls and calls Update. The Viewload flag is
 * shared by the load handler and chkShMark_CheckedChanged, so the unaudited-document checks run
 * only when the user changes the box, not while the form is being filled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JXC.Controls;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
    /// <summary>
    /// 设置项目信息
    /// </summary>
    public class frmSysSetAll : Form
    {
        // 用户信息对象
        TUser m_User = new TUser();

        // 当前操作公司信息
        TProject project = new TProject();

        // 公司编码
        string ProjectCode = "";

        // 公司名称
        string ProjectName = "";

        // 保存配置信息类
        TConfigFile config = TConfigFile.Instance;

        // 加载状态控制变量
        bool Viewload = true;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpButtons;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grpCompany;
        /// <summary>
        /// The designer caps the four contact text boxes at 128 (name), 200 (address), 50 (phone)
        /// and 50 (fax) characters. btnOK_Click trims them before saving, so the stored value may
        /// be shorter than what was typed.
        /// </summary>
        private JXC.Controls.DLenTextBox txtCompanyName;
        private System.Windows.Forms.Label lblCompanyName;
        private JXC.Controls.DLenTextBox txtCompanyAddress;
        private System.Windows.Forms.Label lblCompanyAddress;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label lblChaZhi;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label lblChaZhiTip;
        private JXC.Controls.DLenTextBox txtCompanyPhone;
        private System.Windows.Forms.Label lblCompanyPhone;
        /// <summary>
        /// chkRKDB, chkCkdb, chkFhdb and chkShdb together stand for the SmallReport string. Each
        /// box adds one fixed report name to that string when it is checked.
        /// </summary>
        private System.Windows.Forms.CheckBox chkRKDB;
        private System.Windows.Forms.GroupBox grpCheck;
        private System.Windows.Forms.Label lblGh;
        private System.Windows.Forms.Label lblLiy;
        private System.Windows.Forms.Label lblXs;
        private System.Windows.Forms.Label lblSRuk;
        private System.Windows.Forms.Label lblRuk;
        private System.Windows.Forms.Label lblDb;
        private System.Windows.Forms.CheckBox chkDb;
        private System.Windows.Forms.CheckBox chkGh;
        private System.Windows.Forms.CheckBox chkLiy;
        private System.Windows.Forms.CheckBox chkXs;
        private System.Windows.Forms.CheckBox chkSRuk;
        private System.Windows.Forms.CheckBox chkRuk;
        private System.Windows.Forms.Label lblOrder;
        private System.Windows.Forms.CheckBox chkOrder;
        private System.Windows.Forms.CheckBox chkShMark;
        private System.Windows.Forms.Label lblTip;
        private System.Windows.Forms.Label lblShMark;
        private System.Windows.Forms.CheckBox chkShowCompany;
        private System.Windows.Forms.Label lblShowCompany;
        private JXC.Controls.DLenTextBox txtCompanyFax;
        private System.Windows.Forms.Label lblCompanyFax;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox chkNoAt;
        private System.Windows.Forms.Label lblNoAt;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblReportTear;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// The footer box is multiline and accepts Enter and Tab. It lives on panel1, which starts
        /// hidden and is shown or hidden by button1.
        /// </summary>
        private System.Windows.Forms.TextBox txtReportTear;
        private System.Windows.Forms.GroupBox grpReportTear;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox grpSmallReport;
        private System.Windows.Forms.CheckBox chkShdb;
        private System.Windows.Forms.CheckBox chkFhdb;
        private System.Windows.Forms.CheckBox chkCkdb;
        private System.Windows.Forms.Label lblNoPrice;
        private System.Windows.Forms.CheckBox chkNoPrice;

        /// <summary>
        /// 设置当前操作用户信息
        /// </summary>
        /// <param name="user">当前登陆用户</param>
        public void SetUserInfo(TUser user)
        {
            // The username set here is written as UpdateUser on save and passed to every
            // TLogHelper.LogInfo call. Call this before the form loads, otherwise the default
            // empty TUser is used.
            this.m_User = user;
        }

        /// <summary>
        /// 设置公司信息
        /// </summary>
        /// <param name="_tp">公司信息</param>
        public void SetProjectInfo(TProject _tp)
        {
            // The project supplies the fallback project code, the name used in the title and the
            // isStartLog flag used by both log calls. It is used whenever SetInfo has not given a
            // non-empty code.
            this.project = _tp;
        }

        /// <summary>
        /// 设置项目信息
        /// </summary>
        /// <param name="ProjectCode">公司编码</param>
        /// <param name="ProjectName">公司名称</param>
        public void SetInfo(String ProjectCode, String ProjectName)
        {
            // A non-empty ProjectCode here takes precedence over project.ProjectCode in load, save
            // and the audit-switch check. ProjectName is used only in the window title.
            this.ProjectCode = ProjectCode;
            this.ProjectName = ProjectName;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmSysSetAll()
        {
            // Only the controls are built here. Reading the settings waits for the Load event, so
            // the setters must be called between construction and Show.
            InitializeComponent();
        }


        /// <summary>
        /// 窗体显示后执行的初始化操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSysSetAll_Load(object sender, EventArgs e)
        {
            // Any exception in this block is shown and logged. The form stays open with whatever
            // fields were filled before the failure, and Viewload stays true if the failure came
            // before it was cleared.
            try
            {
                // 加载配置文件
                TFormUtil.SetFormSetting(this, config);
                // This placeholder instance is replaced by the result of GetSysInfo in either
                // branch below.
                TSysInfo projectinfo = new TSysInfo();
                // Enter triggers btnOK_Click and Esc triggers btnCancel_Click.
                this.AcceptButton = this.btnOK;
                this.CancelButton = this.btnCancel;
                // An empty code from SetInfo means the code and name come from the injected
                // project. Otherwise the explicit pair from SetInfo is used. btnOK_Click and
                // chkShMark_CheckedChanged apply the same rule.
                if (this.ProjectCode == "")
                {
                    this.Text = TConst.ProgramName + "——《" + project.ProjectName;
                    projectinfo = TSysInfo.GetSysInfo(project.ProjectCode);
                }
                else
                {
                    this.Text = TConst.ProgramName + "——《" + ProjectName;
                    projectinfo = TSysInfo.GetSysInfo(this.ProjectCode);
                }

                this.txtCompanyName.Text = projectinfo.CompanyName;
                this.txtCompanyAddress.Text = projectinfo.CompanyAddress;
                this.txtCompanyPhone.Text = projectinfo.CompanyPhone;
                this.txtCompanyFax.Text = projectinfo.CompanyFax;
                // NumericUpDown throws ArgumentOutOfRangeException for a value outside its 0 to
                // 10000000 range. Such a value lands in the catch block, so the fields after this
                // line keep their designer defaults.
                this.numericUpDown1.Value = projectinfo.ChaZhi;
                String smallreport = projectinfo.SmallReport;
                // The saved SmallReport is the checked report names joined with no separator, so
                // each box is found by substring search. For example, "入库清单付货清单" checks chkRKDB
                // and chkFhdb and leaves chkCkdb and chkShdb unchecked.
                if (smallreport.Contains("入库清单"))
                {
                    this.chkRKDB.Checked = true;
                }
                else
                {
                    this.chkRKDB.Checked = false;
                }
                if (smallreport.Contains("出库清单"))
                {
                    this.chkCkdb.Checked = true;
                }
                else
                {
                    this.chkCkdb.Checked = false;
                }
                if (smallreport.Contains("付货清单"))
                {
                    this.chkFhdb.Checked = true;
                }
                else
                {
                    this.chkFhdb.Checked = false;
                }
                if (smallreport.Contains("收货清单"))
                {
                    this.chkShdb.Checked = true;
                }
                else
                {
                    this.chkShdb.Checked = false;
                }
                // Two encodings are used: the NoPrice flags, ShenHeMark and
                // ReportDisplayCompanyName use "1"/"0", while the document switches below use
                // "是"/"否". Only an exact match checks a box, so null, empty or any other text
                // reads as unchecked.
                if (projectinfo.NoPriceSystem == "1")
                {
                    this.chkNoAt.Checked = true;
                }
                else
                {
                    this.chkNoAt.Checked = false;
                }
                if (projectinfo.NoPriceReport == "1")
                {
                    this.chkNoPrice.Checked = true;
                }
                else
                {
                    this.chkNoPrice.Checked = false;
                }
                if (projectinfo.Order1 == "是")
                {
                    this.chkOrder.Checked = true;
                }
                else
                {
                    this.chkOrder.Checked = false;
                }
                if (projectinfo.Ruku == "是")
                {
                    this.chkRuk.Checked = true;
                }
                else
                {
                    this.chkRuk.Checked = false;
                }
                if (projectinfo.SRuku == "是")
                {
                    this.chkSRuk.Checked = true;
                }
                else
                {
                    this.chkSRuk.Checked = false;
                }
                if (projectinfo.XiaoShou == "是")
                {
                    this.chkXs.Checked = true;
                }
                else
                {
                    this.chkXs.Checked = false;
                }
                if (projectinfo.LingYong == "是")
                {
                    this.chkLiy.Checked = true;
                }
                else
                {
                    this.chkLiy.Checked = false;
                }
                if (projectinfo.DiaoBo == "是")
                {
                    this.chkDb.Checked = true;
                }
                else
                {
                    this.chkDb.Checked = false;
                }
                if (projectinfo.Plan == "是")
                {
                    this.chkGh.Checked = true;
                }
                else
                {
                    this.chkGh.Checked = false;
                }
                // Checking chkShMark here raises CheckedChanged. Viewload is still true at this
                // point, so the handler returns at once and no count queries run during load.
                if (projectinfo.ShenHeMark == "1")
                {
                    this.chkShMark.Checked = true;
                }
                else
                {
                    this.chkShMark.Checked = false;
                }
                // Viewload is cleared only after chkShMark has been set. From now on, any change
                // to that box, made by the user or in code, runs the unaudited-document checks.
                Viewload = false;
                if (projectinfo.ReportDisplayCompanyName == "1")
                {
                    this.chkShowCompany.Checked = true;
                }
                else
                {
                    this.chkShowCompany.Checked = false;
                }
                // The footer text is shown as stored, with no trimming in either direction.
                this.txtReportTear.Text = projectinfo.ReportTear;
                // The loaded NoPriceReport value is overridden: the box is forced checked and
                // disabled. Because of this, btnOK_Click always saves NoPriceReport as "1".
                this.chkNoPrice.Checked = true;
                this.chkNoPrice.Enabled = false;
                // The log entry records entering the form, with ProgramName removed from the
                // title. It uses project.ProjectCode even when SetInfo supplied a different code.
                TLogHelper.LogInfo(m_User.username, this.Name, project.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), project.isStartLog);
            }
            catch (Exception ex)
            {
                // The error goes both to a message box and to the TConst.LogFileName error log,
                // tagged with the window title.
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }

        /// <summary>
        /// 取消当前窗体操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing without saving discards all edits. Nothing has been written by this point,
            // because chkShMark_CheckedChanged only reads counts.
            this.Close();
        }

        /// <summary>
        /// 保存当前设置并退出窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh object is filled field by field. Any TSysInfo property not assigned
                // below keeps whatever default the class gives it when Update runs.
                TSysInfo sysinfo = new TSysInfo();
                // Contact fields are trimmed and then passed through TUtil.ReplaceSQLSpecialChar
                // before storage.
                sysinfo.CompanyName = TUtil.ReplaceSQLSpecialChar(this.txtCompanyName.Text.Trim());
                sysinfo.CompanyAddress = TUtil.ReplaceSQLSpecialChar(this.txtCompanyAddress.Text.Trim());
                sysinfo.CompanyPhone = TUtil.ReplaceSQLSpecialChar(this.txtCompanyPhone.Text.Trim());
                sysinfo.CompanyFax = TUtil.ReplaceSQLSpecialChar(this.txtCompanyFax.Text.Trim());

                // The footer is not trimmed, so leading or trailing spaces and line breaks typed
                // in the multiline box are kept.
                sysinfo.ReportTear = TUtil.ReplaceSQLSpecialChar(this.txtReportTear.Text);
                // The decimal is converted through its string form. With the designer's default of
                // zero decimal places this is a whole number such as "10", so Int32.Parse
                // succeeds.
                sysinfo.ChaZhi = Int32.Parse(this.numericUpDown1.Value.ToString());
                sysinfo.UpdateUser = m_User.username;
                if (chkNoAt.Checked)
                {
                    sysinfo.NoPriceSystem = "1";
                }
                else
                {
                    sysinfo.NoPriceSystem = "0";
                }
                // The names are appended in the fixed order 入库, 出库, 付货, 收货, with no separator.
                // Load finds them again with Contains. With none checked, the string is empty.
                sysinfo.SmallReport = "";
                if (chkRKDB.Checked)
                {
                    sysinfo.SmallReport = "入库清单";
                }
                else
                {
                    sysinfo.SmallReport = "";
                }
                if (chkCkdb.Checked)
                {
                    sysinfo.SmallReport += "出库清单";
                }
                if (chkFhdb.Checked)
                {
                    sysinfo.SmallReport += "付货清单";
                }
                if (chkShdb.Checked)
                {
                    sysinfo.SmallReport += "收货清单";
                }
                // The load handler always leaves this box checked and disabled, so this branch
                // always writes "1".
                if (chkNoPrice.Checked)
                {
                    sysinfo.NoPriceReport = "1";
                }
                else
                {
                    sysinfo.NoPriceReport = "0";
                }
                // The document switches are saved as "是" or "否". The load handler checks a box
                // only for an exact "是".
                if (chkOrder.Checked == true)
                {
                    sysinfo.Order1 = "是";
                }
                else
                {
                    sysinfo.Order1 = "否";
                }
                if (chkRuk.Checked == true)
                {
                    sysinfo.Ruku = "是";
                }
                else
                {
                    sysinfo.Ruku = "否";
                }
                if (chkSRuk.Checked == true)
                {
                    sysinfo.SRuku = "是";
                }
                else
                {
                    sysinfo.SRuku = "否";
                }

                if (chkXs.Checked == true)
                {
                    sysinfo.XiaoShou = "是";
                }
                else
                {
                    sysinfo.XiaoShou = "否";
                }

                if (chkLiy.Checked == true)
                {
                    sysinfo.LingYong = "是";
                }
                else
                {
                    sysinfo.LingYong = "否";
                }

                if (chkDb.Checked == true)
                {
                    sysinfo.DiaoBo = "是";
                }
                else
                {
                    sysinfo.DiaoBo = "否";
                }

                if (chkGh.Checked == true)
                {
                    sysinfo.Plan = "是";
                }
                else
                {
                    sysinfo.Plan = "否";
                }
                if (chkShMark.Checked == true)
                {
                    sysinfo.ShenHeMark = "1";
                }
                else
                {
                    sysinfo.ShenHeMark = "0";
                }
                if (chkShowCompany.Checked == true)
                {
                    sysinfo.ReportDisplayCompanyName = "1";
                }
                else
                {
                    sysinfo.ReportDisplayCompanyName = "0";
                }
                sysinfo.UpdateUser = m_User.username;
                // The same rule as in load: an empty SetInfo code falls back to the injected
                // project's code.
                if (this.ProjectCode == "")
                {
                    sysinfo.ProjectCode = this.project.ProjectCode;
                }
                else
                {
                    sysinfo.ProjectCode = this.ProjectCode;
                }
                // Update's return value is treated as a row count. Only a positive value counts as
                // success.
                int vir = sysinfo.Update();
                // The change is logged before the result is checked, so a failed update still
                // produces a log entry.
                TLogHelper.LogInfo(m_User.username, this.Name, sysinfo.ProjectCode, "修改", project.isStartLog);
                // On success the form closes. On failure a message is shown and the form stays
                // open with the user's edits intact, so OK can be tried again.
                if (vir > 0)
                {
                    TMsgBox.showMsg("修改成功");
                    this.Close();
                }
                else
                {
                    TMsgBox.showMsg("修改失败");
                }

            }
            catch (Exception ex)
            {
                // On an exception (for example, from Update) nothing closes. The error is shown
                // and logged, and the form keeps its current values.
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }

        /// <summary>
        /// 恢复默认超限比
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            // Only the control is reset. The value is saved only if OK is then clicked, and the
            // cast assumes TConst.dKuCunCha falls within the 0 to 10000000 range.
            this.numericUpDown1.Value = (decimal)TConst.dKuCunCha;
        }

        /// <summary>
        /// 关闭审核开关前检查是否还有未审核的单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkShMark_CheckedChanged(object sender, EventArgs e)
        {
            // While the load handler is filling the controls, Viewload is true and programmatic
            // changes to the box are ignored here.
            if (Viewload)
            {
                return;
            }
            try
            {
                // Only switching auditing off is guarded. Turning it on needs no check.
                if (this.chkShMark.Checked == false)
                {
                    // The project code is resolved with the same precedence as load and save: an
                    // explicit SetInfo code first, then the injected project.
                    String mProjectCode = "";
                    if (this.ProjectCode != "")
                    {
                        mProjectCode = this.ProjectCode;
                    }
                    else
                    {
                        mProjectCode = this.project.ProjectCode;
                    }
                    // Eight document kinds are checked in order: warehouse receipts, sales, base
                    // transfers, base stock counts, base gains and losses, consignment in,
                    // consignment out, and split and combine. The first kind with a positive
                    // unaudited count stops the check.
                    Int32 iRkCount = TRukuManage.GetRkDataUnShenHeRecordCount(mProjectCode);
                    if (iRkCount > 0)
                    {
                        TMsgBox.showMsg("请将未审核的入库单审核后,再关闭审核开关");
                        // Re-checking the box raises CheckedChanged again. Since Checked is now
                        // true, the guarded branch is skipped and the handler does nothing more.
                        this.chkShMark.Checked = true;
                        return;
                    }

                    Int32 iXSCount = TXiaoshouManage.GetXsAllDataUnShenHeRecordCount(mProjectCode);
                    if (iXSCount > 0)
                    {
                        TMsgBox.showMsg("请将未审核的销售单审核后,再关闭审核开关");
                        this.chkShMark.Checked = true;
                        return;
                    }

                    Int32 iBDCount = TBaseDiaoBoMManage.GetUnShenHeDiaoBoMainDataRecordCount(mProjectCode);
                    if (iBDCount > 0)
                    {
                        TMsgBox.showMsg("请将未审核的基础库调拨单审核后,再关闭审核开关");
                        this.chkShMark.Checked = true;
                        return;
                    }

                    Int32 iPDCount = TBasePanDianMManage.GetUnShenHePanDianDataRecordCount(mProjectCode);
                    if (iPDCount > 0)
                    {
                        TMsgBox.showMsg("请将未审核的基础库盘点单审核后,再关闭审核开关");
                        this.chkShMark.Checked = true;
                        return;
                    }

                    Int32 iSYCount = TBaseSunYiMManage.GetUnShenHeSunYiMainDataRecordCount(mProjectCode);
                    if (iSYCount > 0)
                    {
                        TMsgBox.showMsg("请将未审核的基础库损溢单审核后,再关闭审核开关");
                        this.chkShMark.Checked = true;
                        return;
                    }

                    Int32 iWTCount = TWTInManage.GetDataListDataUnShenHeRecordCount(mProjectCode);
                    if (iWTCount > 0)
                    {
                        TMsgBox.showMsg("请将未审核的委托入库单审核后,再关闭审核开关");
                        this.chkShMark.Checked = true;
                        return;
                    }

                    Int32 iWTOutCount = TWTOutManage.GetDataListUnShenHeRecordCount(mProjectCode);
                    if (iWTOutCount > 0)
                    {
                        TMsgBox.showMsg("请将未审核的委托出库单审核后,再关闭审核开关");
                        this.chkShMark.Checked = true;
                        return;
                    }

                    Int32 iBFCount = TBaseBFHSManage.GetUnShenHeBFHSDataRecordCount(mProjectCode);
                    if (iBFCount > 0)
                    {
                        TMsgBox.showMsg("请将未审核的拆分与组合单审核后,再关闭审核开关");
                        this.chkShMark.Checked = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // If a count query throws, the error is shown and logged, and the box stays
                // unchecked.
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }

        /// <summary>
        /// 显示或隐藏报表尾注设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // This toggles panel1, which the designer places over the upper part of the form, so
            // the footer editor covers the settings groups while it is visible.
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
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // This is the standard WinForms disposal pattern. The container is released only on an
            // explicit dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form releases the window handle and the child controls added in
            // InitializeComponent.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化窗体控件
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSysSetAll));
            this.chkRKDB = new System.Windows.Forms.CheckBox();
            this.grpButtons = new System.Windows.Forms.GroupBox();
            this.lblTip = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblChaZhiTip = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.lblChaZhi = new System.Windows.Forms.Label();
            this.grpCompany = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.lblReportTear = new System.Windows.Forms.Label();
            this.chkNoPrice = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblNoPrice = new System.Windows.Forms.Label();
            this.chkShowCompany = new System.Windows.Forms.CheckBox();
            this.lblShowCompany = new System.Windows.Forms.Label();
            this.txtCompanyFax = new JXC.Controls.DLenTextBox();
            this.lblCompanyFax = new System.Windows.Forms.Label();
            this.txtCompanyPhone = new JXC.Controls.DLenTextBox();
            this.lblCompanyPhone = new System.Windows.Forms.Label();
            this.txtCompanyAddress = new JXC.Controls.DLenTextBox();
            this.lblCompanyAddress = new System.Windows.Forms.Label();
            this.txtCompanyName = new JXC.Controls.DLenTextBox();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.chkOrder = new System.Windows.Forms.CheckBox();
            this.lblOrder = new System.Windows.Forms.Label();
            this.chkShMark = new System.Windows.Forms.CheckBox();
            this.grpCheck = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkNoAt = new System.Windows.Forms.CheckBox();
            this.lblNoAt = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblShMark = new System.Windows.Forms.Label();
            this.chkDb = new System.Windows.Forms.CheckBox();
            this.chkGh = new System.Windows.Forms.CheckBox();
            this.chkLiy = new System.Windows.Forms.CheckBox();
            this.chkXs = new System.Windows.Forms.CheckBox();
            this.chkSRuk = new System.Windows.Forms.CheckBox();
            this.chkRuk = new System.Windows.Forms.CheckBox();
            this.lblDb = new System.Windows.Forms.Label();
            this.lblGh = new System.Windows.Forms.Label();
            this.lblLiy = new System.Windows.Forms.Label();
            this.lblXs = new System.Windows.Forms.Label();
            this.lblSRuk = new System.Windows.Forms.Label();
            this.lblRuk = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpReportTear = new System.Windows.Forms.GroupBox();
            this.txtReportTear = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.grpSmallReport = new System.Windows.Forms.GroupBox();
            this.chkShdb = new System.Windows.Forms.CheckBox();
            this.chkFhdb = new System.Windows.Forms.CheckBox();
            this.chkCkdb = new System.Windows.Forms.CheckBox();
            this.grpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.grpCompany.SuspendLayout();
            this.grpCheck.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpReportTear.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpSmallReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkRKDB
            // 
            this.chkRKDB.AutoSize = true;
            this.chkRKDB.Location = new System.Drawing.Point(14, 20);
            this.chkRKDB.Name = "chkRKDB";
            this.chkRKDB.Size = new System.Drawing.Size(72, 16);
            this.chkRKDB.TabIndex = 7;
            this.chkRKDB.Text = "";
            this.chkRKDB.UseVisualStyleBackColor = true;
            // 
            // grpButtons
            // 
            this.grpButtons.Controls.Add(this.lblTip);
            this.grpButtons.Controls.Add(this.btnOK);
            this.grpButtons.Controls.Add(this.btnCancel);
            this.grpButtons.Location = new System.Drawing.Point(12, 399);
            this.grpButtons.Name = "grpButtons";
            this.grpButtons.Size = new System.Drawing.Size(516, 50);
            this.grpButtons.TabIndex = 2;
            this.grpButtons.TabStop = false;
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.ForeColor = System.Drawing.Color.Red;
            this.lblTip.Location = new System.Drawing.Point(9, 20);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(245, 12);
            this.lblTip.TabIndex = 46;
            this.lblTip.Text = "";
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Image = global::JXC.Properties.Resources.ok;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(364, 15);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 23);
            this.btnOK.TabIndex = 18;
            this.btnOK.Text = "";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(440, 15);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblChaZhiTip
            // 
            this.lblChaZhiTip.AutoSize = true;
            this.lblChaZhiTip.ForeColor = System.Drawing.Color.Red;
            this.lblChaZhiTip.Location = new System.Drawing.Point(12, 169);
            this.lblChaZhiTip.Name = "lblChaZhiTip";
            this.lblChaZhiTip.Size = new System.Drawing.Size(257, 12);
            this.lblChaZhiTip.TabIndex = 41;
            this.lblChaZhiTip.Text = "";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.SystemColors.Control;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Location = new System.Drawing.Point(210, 140);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(47, 23);
            this.button2.TabIndex = 5;
            this.button2.Text = "";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(87, 141);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(108, 21);
            this.numericUpDown1.TabIndex = 4;
            this.numericUpDown1.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblChaZhi
            // 
            this.lblChaZhi.AutoSize = true;
            this.lblChaZhi.Location = new System.Drawing.Point(9, 146);
            this.lblChaZhi.Name = "lblChaZhi";
            this.lblChaZhi.Size = new System.Drawing.Size(77, 12);
            this.lblChaZhi.TabIndex = 38;
            this.lblChaZhi.Text = "";
            // 
            // grpCompany
            // 
            this.grpCompany.Controls.Add(this.button1);
            this.grpCompany.Controls.Add(this.lblReportTear);
            this.grpCompany.Controls.Add(this.chkNoPrice);
            this.grpCompany.Controls.Add(this.groupBox1);
            this.grpCompany.Controls.Add(this.lblNoPrice);
            this.grpCompany.Controls.Add(this.chkShowCompany);
            this.grpCompany.Controls.Add(this.lblShowCompany);
            this.grpCompany.Controls.Add(this.txtCompanyFax);
            this.grpCompany.Controls.Add(this.lblCompanyFax);
            this.grpCompany.Controls.Add(this.txtCompanyPhone);
            this.grpCompany.Controls.Add(this.lblCompanyPhone);
            this.grpCompany.Controls.Add(this.txtCompanyAddress);
            this.grpCompany.Controls.Add(this.lblChaZhiTip);
            this.grpCompany.Controls.Add(this.lblCompanyAddress);
            this.grpCompany.Controls.Add(this.button2);
            this.grpCompany.Controls.Add(this.txtCompanyName);
            this.grpCompany.Controls.Add(this.numericUpDown1);
            this.grpCompany.Controls.Add(this.lblChaZhi);
            this.grpCompany.Controls.Add(this.lblCompanyName);
            this.grpCompany.Location = new System.Drawing.Point(12, 73);
            this.grpCompany.Name = "grpCompany";
            this.grpCompany.Size = new System.Drawing.Size(276, 271);
            this.grpCompany.TabIndex = 4;
            this.grpCompany.TabStop = false;
            this.grpCompany.Text = "";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.Control;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(87, 198);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(128, 23);
            this.button1.TabIndex = 15;
            this.button1.Text = "";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblReportTear
            // 
            this.lblReportTear.AutoSize = true;
            this.lblReportTear.Location = new System.Drawing.Point(4, 204);
            this.lblReportTear.Name = "lblReportTear";
            this.lblReportTear.Size = new System.Drawing.Size(89, 12);
            this.lblReportTear.TabIndex = 53;
            this.lblReportTear.Text = "";
            // 
            // chkNoPrice
            // 
            this.chkNoPrice.AutoSize = true;
            this.chkNoPrice.Location = new System.Drawing.Point(115, 247);
            this.chkNoPrice.Name = "chkNoPrice";
            this.chkNoPrice.Size = new System.Drawing.Size(96, 16);
            this.chkNoPrice.TabIndex = 52;
            this.chkNoPrice.Text = "";
            this.chkNoPrice.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(9, 188);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(250, 4);
            this.groupBox1.TabIndex = 50;
            this.groupBox1.TabStop = false;
            // 
            // lblNoPrice
            // 
            this.lblNoPrice.AutoSize = true;
            this.lblNoPrice.Location = new System.Drawing.Point(4, 249);
            this.lblNoPrice.Name = "lblNoPrice";
            this.lblNoPrice.Size = new System.Drawing.Size(113, 12);
            this.lblNoPrice.TabIndex = 51;
            this.lblNoPrice.Text = "";
            // 
            // chkShowCompany
            // 
            this.chkShowCompany.AutoSize = true;
            this.chkShowCompany.Location = new System.Drawing.Point(88, 226);
            this.chkShowCompany.Name = "chkShowCompany";
            this.chkShowCompany.Size = new System.Drawing.Size(120, 16);
            this.chkShowCompany.TabIndex = 7;
            this.chkShowCompany.Text = "";
            this.chkShowCompany.UseVisualStyleBackColor = true;
            // 
            // lblShowCompany
            // 
            this.lblShowCompany.AutoSize = true;
            this.lblShowCompany.Location = new System.Drawing.Point(3, 227);
            this.lblShowCompany.Name = "lblShowCompany";
            this.lblShowCompany.Size = new System.Drawing.Size(89, 12);
            this.lblShowCompany.TabIndex = 49;
            this.lblShowCompany.Text = "";
            // 
            // txtCompanyFax
            // 
            this.txtCompanyFax.Location = new System.Drawing.Point(66, 112);
            this.txtCompanyFax.MaxLength = 50;
            this.txtCompanyFax.Name = "txtCompanyFax";
            this.txtCompanyFax.Size = new System.Drawing.Size(191, 21);
            this.txtCompanyFax.TabIndex = 3;
            // 
            // lblCompanyFax
            // 
            this.lblCompanyFax.AutoSize = true;
            this.lblCompanyFax.Location = new System.Drawing.Point(6, 118);
            this.lblCompanyFax.Name = "lblCompanyFax";
            this.lblCompanyFax.Size = new System.Drawing.Size(65, 12);
            this.lblCompanyFax.TabIndex = 45;
            this.lblCompanyFax.Text = "";
            // 
            // txtCompanyPhone
            // 
            this.txtCompanyPhone.Location = new System.Drawing.Point(66, 81);
            this.txtCompanyPhone.MaxLength = 50;
            this.txtCompanyPhone.Name = "txtCompanyPhone";
            this.txtCompanyPhone.Size = new System.Drawing.Size(191, 21);
            this.txtCompanyPhone.TabIndex = 2;
            // 
            // lblCompanyPhone
            // 
            this.lblCompanyPhone.AutoSize = true;
            this.lblCompanyPhone.Location = new System.Drawing.Point(6, 87);
            this.lblCompanyPhone.Name = "lblCompanyPhone";
            this.lblCompanyPhone.Size = new System.Drawing.Size(65, 12);
            this.lblCompanyPhone.TabIndex = 4;
            this.lblCompanyPhone.Text = "";
            // 
            // txtCompanyAddress
            // 
            this.txtCompanyAddress.Location = new System.Drawing.Point(66, 49);
            this.txtCompanyAddress.MaxLength = 200;
            this.txtCompanyAddress.Name = "txtCompanyAddress";
            this.txtCompanyAddress.Size = new System.Drawing.Size(191, 21);
            this.txtCompanyAddress.TabIndex = 1;
            // 
            // lblCompanyAddress
            // 
            this.lblCompanyAddress.AutoSize = true;
            this.lblCompanyAddress.Location = new System.Drawing.Point(6, 55);
            this.lblCompanyAddress.Name = "lblCompanyAddress";
            this.lblCompanyAddress.Size = new System.Drawing.Size(65, 12);
            this.lblCompanyAddress.TabIndex = 2;
            this.lblCompanyAddress.Text = "";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(66, 18);
            this.txtCompanyName.MaxLength = 128;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(191, 21);
            this.txtCompanyName.TabIndex = 0;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.Location = new System.Drawing.Point(6, 24);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(65, 12);
            this.lblCompanyName.TabIndex = 0;
            this.lblCompanyName.Text = "";
            // 
            // chkOrder
            // 
            this.chkOrder.AutoSize = true;
            this.chkOrder.Location = new System.Drawing.Point(89, 189);
            this.chkOrder.Name = "chkOrder";
            this.chkOrder.Size = new System.Drawing.Size(132, 16);
            this.chkOrder.TabIndex = 6;
            this.chkOrder.Text = "";
            this.chkOrder.UseVisualStyleBackColor = true;
            // 
            // lblOrder
            // 
            this.lblOrder.AutoSize = true;
            this.lblOrder.Location = new System.Drawing.Point(4, 190);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(89, 12);
            this.lblOrder.TabIndex = 42;
            this.lblOrder.Text = "";
            // 
            // chkShMark
            // 
            this.chkShMark.AutoSize = true;
            this.chkShMark.Location = new System.Drawing.Point(89, 220);
            this.chkShMark.Name = "chkShMark";
            this.chkShMark.Size = new System.Drawing.Size(96, 16);
            this.chkShMark.TabIndex = 16;
            this.chkShMark.Text = "";
            this.chkShMark.UseVisualStyleBackColor = true;
            this.chkShMark.CheckedChanged += new System.EventHandler(this.chkShMark_CheckedChanged);
            // 
            // grpCheck
            // 
            this.grpCheck.Controls.Add(this.groupBox2);
            this.grpCheck.Controls.Add(this.chkNoAt);
            this.grpCheck.Controls.Add(this.lblNoAt);
            this.grpCheck.Controls.Add(this.groupBox3);
            this.grpCheck.Controls.Add(this.groupBox4);
            this.grpCheck.Controls.Add(this.chkOrder);
            this.grpCheck.Controls.Add(this.lblOrder);
            this.grpCheck.Controls.Add(this.chkShMark);
            this.grpCheck.Controls.Add(this.lblShMark);
            this.grpCheck.Controls.Add(this.chkDb);
            this.grpCheck.Controls.Add(this.chkGh);
            this.grpCheck.Controls.Add(this.chkLiy);
            this.grpCheck.Controls.Add(this.chkXs);
            this.grpCheck.Controls.Add(this.chkSRuk);
            this.grpCheck.Controls.Add(this.chkRuk);
            this.grpCheck.Controls.Add(this.lblDb);
            this.grpCheck.Controls.Add(this.lblGh);
            this.grpCheck.Controls.Add(this.lblLiy);
            this.grpCheck.Controls.Add(this.lblXs);
            this.grpCheck.Controls.Add(this.lblSRuk);
            this.grpCheck.Controls.Add(this.lblRuk);
            this.grpCheck.Location = new System.Drawing.Point(294, 73);
            this.grpCheck.Name = "grpCheck";
            this.grpCheck.Size = new System.Drawing.Size(234, 271);
            this.grpCheck.TabIndex = 5;
            this.grpCheck.TabStop = false;
            this.grpCheck.Text = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(10, 179);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(207, 4);
            this.groupBox2.TabIndex = 50;
            this.groupBox2.TabStop = false;
            // 
            // chkNoAt
            // 
            this.chkNoAt.AutoSize = true;
            this.chkNoAt.Location = new System.Drawing.Point(89, 157);
            this.chkNoAt.Name = "chkNoAt";
            this.chkNoAt.Size = new System.Drawing.Size(132, 16);
            this.chkNoAt.TabIndex = 14;
            this.chkNoAt.Text = "";
            this.chkNoAt.UseVisualStyleBackColor = true;
            // 
            // lblNoAt
            // 
            this.lblNoAt.AutoSize = true;
            this.lblNoAt.Location = new System.Drawing.Point(4, 158);
            this.lblNoAt.Name = "lblNoAt";
            this.lblNoAt.Size = new System.Drawing.Size(89, 12);
            this.lblNoAt.TabIndex = 52;
            this.lblNoAt.Text = "";
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(10, 146);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(207, 4);
            this.groupBox3.TabIndex = 50;
            this.groupBox3.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(10, 211);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(207, 4);
            this.groupBox4.TabIndex = 49;
            this.groupBox4.TabStop = false;
            // 
            // lblShMark
            // 
            this.lblShMark.AutoSize = true;
            this.lblShMark.Location = new System.Drawing.Point(8, 221);
            this.lblShMark.Name = "lblShMark";
            this.lblShMark.Size = new System.Drawing.Size(77, 12);
            this.lblShMark.TabIndex = 48;
            this.lblShMark.Text = "";
            // 
            // chkDb
            // 
            this.chkDb.AutoSize = true;
            this.chkDb.Location = new System.Drawing.Point(89, 129);
            this.chkDb.Name = "chkDb";
            this.chkDb.Size = new System.Drawing.Size(132, 16);
            this.chkDb.TabIndex = 13;
            this.chkDb.Text = "";
            this.chkDb.UseVisualStyleBackColor = true;
            // 
            // chkGh
            // 
            this.chkGh.AutoSize = true;
            this.chkGh.Location = new System.Drawing.Point(89, 107);
            this.chkGh.Name = "chkGh";
            this.chkGh.Size = new System.Drawing.Size(132, 16);
            this.chkGh.TabIndex = 12;
            this.chkGh.Text = "";
            this.chkGh.UseVisualStyleBackColor = true;
            // 
            // chkLiy
            // 
            this.chkLiy.AutoSize = true;
            this.chkLiy.Location = new System.Drawing.Point(89, 85);
            this.chkLiy.Name = "chkLiy";
            this.chkLiy.Size = new System.Drawing.Size(132, 16);
            this.chkLiy.TabIndex = 11;
            this.chkLiy.Text = "";
            this.chkLiy.UseVisualStyleBackColor = true;
            // 
            // chkXs
            // 
            this.chkXs.AutoSize = true;
            this.chkXs.Location = new System.Drawing.Point(89, 63);
            this.chkXs.Name = "chkXs";
            this.chkXs.Size = new System.Drawing.Size(132, 16);
            this.chkXs.TabIndex = 10;
            this.chkXs.Text = "";
            this.chkXs.UseVisualStyleBackColor = true;
            // 
            // chkSRuk
            // 
            this.chkSRuk.AutoSize = true;
            this.chkSRuk.Location = new System.Drawing.Point(89, 41);
            this.chkSRuk.Name = "chkSRuk";
            this.chkSRuk.Size = new System.Drawing.Size(132, 16);
            this.chkSRuk.TabIndex = 9;
            this.chkSRuk.Text = "";
            this.chkSRuk.UseVisualStyleBackColor = true;
            // 
            // chkRuk
            // 
            this.chkRuk.AutoSize = true;
            this.chkRuk.Location = new System.Drawing.Point(89, 19);
            this.chkRuk.Name = "chkRuk";
            this.chkRuk.Size = new System.Drawing.Size(132, 16);
            this.chkRuk.TabIndex = 8;
            this.chkRuk.Text = "";
            this.chkRuk.UseVisualStyleBackColor = true;
            // 
            // lblDb
            // 
            this.lblDb.AutoSize = true;
            this.lblDb.Location = new System.Drawing.Point(8, 131);
            this.lblDb.Name = "lblDb";
            this.lblDb.Size = new System.Drawing.Size(77, 12);
            this.lblDb.TabIndex = 5;
            this.lblDb.Text = "";
            // 
            // lblGh
            // 
            this.lblGh.AutoSize = true;
            this.lblGh.Location = new System.Drawing.Point(8, 108);
            this.lblGh.Name = "lblGh";
            this.lblGh.Size = new System.Drawing.Size(77, 12);
            this.lblGh.TabIndex = 4;
            this.lblGh.Text = "";
            // 
            // lblLiy
            // 
            this.lblLiy.AutoSize = true;
            this.lblLiy.Location = new System.Drawing.Point(8, 87);
            this.lblLiy.Name = "lblLiy";
            this.lblLiy.Size = new System.Drawing.Size(77, 12);
            this.lblLiy.TabIndex = 3;
            this.lblLiy.Text = "";
            // 
            // lblXs
            // 
            this.lblXs.AutoSize = true;
            this.lblXs.Location = new System.Drawing.Point(8, 65);
            this.lblXs.Name = "lblXs";
            this.lblXs.Size = new System.Drawing.Size(77, 12);
            this.lblXs.TabIndex = 2;
            this.lblXs.Text = "";
            // 
            // lblSRuk
            // 
            this.lblSRuk.AutoSize = true;
            this.lblSRuk.Location = new System.Drawing.Point(8, 43);
            this.lblSRuk.Name = "lblSRuk";
            this.lblSRuk.Size = new System.Drawing.Size(77, 12);
            this.lblSRuk.TabIndex = 1;
            this.lblSRuk.Text = "";
            // 
            // lblRuk
            // 
            this.lblRuk.AutoSize = true;
            this.lblRuk.Location = new System.Drawing.Point(8, 21);
            this.lblRuk.Name = "lblRuk";
            this.lblRuk.Size = new System.Drawing.Size(77, 12);
            this.lblRuk.TabIndex = 0;
            this.lblRuk.Text = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grpReportTear);
            this.panel1.Location = new System.Drawing.Point(12, 71);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(516, 189);
            this.panel1.TabIndex = 51;
            this.panel1.Visible = false;
            // 
            // grpReportTear
            // 
            this.grpReportTear.Controls.Add(this.txtReportTear);
            this.grpReportTear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpReportTear.Location = new System.Drawing.Point(0, 0);
            this.grpReportTear.Name = "grpReportTear";
            this.grpReportTear.Size = new System.Drawing.Size(516, 189);
            this.grpReportTear.TabIndex = 1;
            this.grpReportTear.TabStop = false;
            this.grpReportTear.Text = "";
            // 
            // txtReportTear
            // 
            this.txtReportTear.AcceptsReturn = true;
            this.txtReportTear.AcceptsTab = true;
            this.txtReportTear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReportTear.Location = new System.Drawing.Point(3, 17);
            this.txtReportTear.Multiline = true;
            this.txtReportTear.Name = "txtReportTear";
            this.txtReportTear.Size = new System.Drawing.Size(510, 169);
            this.txtReportTear.TabIndex = 17;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::JXC.Properties.Resources.top;
            this.pictureBox1.Location = new System.Drawing.Point(12, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(516, 60);
            this.pictureBox1.TabIndex = 52;
            this.pictureBox1.TabStop = false;
            // 
            // grpSmallReport
            // 
            this.grpSmallReport.Controls.Add(this.chkShdb);
            this.grpSmallReport.Controls.Add(this.chkFhdb);
            this.grpSmallReport.Controls.Add(this.chkCkdb);
            this.grpSmallReport.Controls.Add(this.chkRKDB);
            this.grpSmallReport.Location = new System.Drawing.Point(12, 350);
            this.grpSmallReport.Name = "grpSmallReport";
            this.grpSmallReport.Size = new System.Drawing.Size(516, 47);
            this.grpSmallReport.TabIndex = 53;
            this.grpSmallReport.TabStop = false;
            this.grpSmallReport.Text = "";
            // 
            // chkShdb
            // 
            this.chkShdb.AutoSize = true;
            this.chkShdb.Location = new System.Drawing.Point(305, 20);
            this.chkShdb.Name = "chkShdb";
            this.chkShdb.Size = new System.Drawing.Size(96, 16);
            this.chkShdb.TabIndex = 10;
            this.chkShdb.Text = "";
            this.chkShdb.UseVisualStyleBackColor = true;
            // 
            // chkFhdb
            // 
            this.chkFhdb.AutoSize = true;
            this.chkFhdb.Location = new System.Drawing.Point(227, 20);
            this.chkFhdb.Name = "chkFhdb";
            this.chkFhdb.Size = new System.Drawing.Size(72, 16);
            this.chkFhdb.TabIndex = 9;
            this.chkFhdb.Text = "";
            this.chkFhdb.UseVisualStyleBackColor = true;
            // 
            // chkCkdb
            // 
            this.chkCkdb.AutoSize = true;
            this.chkCkdb.Location = new System.Drawing.Point(92, 20);
            this.chkCkdb.Name = "chkCkdb";
            this.chkCkdb.Size = new System.Drawing.Size(132, 16);
            this.chkCkdb.TabIndex = 8;
            this.chkCkdb.Text = "";
            this.chkCkdb.UseVisualStyleBackColor = true;
            // 
            // frmSysSetAll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(540, 456);
            this.Controls.Add(this.grpSmallReport);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.grpCheck);
            this.Controls.Add(this.grpCompany);
            this.Controls.Add(this.grpButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSysSetAll";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmSysSetAll_Load);
            this.grpButtons.ResumeLayout(false);
            this.grpButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.grpCompany.ResumeLayout(false);
            this.grpCompany.PerformLayout();
            this.grpCheck.ResumeLayout(false);
            this.grpCheck.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpReportTear.ResumeLayout(false);
            this.grpReportTear.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grpSmallReport.ResumeLayout(false);
            this.grpSmallReport.PerformLayout();
            this.ResumeLayout(false);
        }
    }


}
