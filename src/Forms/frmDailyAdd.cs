/*
 * Adds or edits one daily income/expense record for a project. The caller hands in the user, the
 * project and, for an edit, the record through the setters before the form is shown, because the
 * Load handler reads them to fill the drop-downs and either copy the record into the fields or
 * generate a new code. The save button runs Add, which validates the input and registers new
 * fee-category and item names. It then builds a fresh record with a signed amount and inserts or
 * updates it inside a database transaction, closing the dialog with OK on success.
 */
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JXC.Forms
{
    /// <summary>
    /// 日常管理修改界面
    /// </summary>
    public partial class frmDailyAdd : Form
    {
        /// <summary>
        /// 修改之前金额
        /// </summary>
        private decimal b_beforeHeji = decimal.Zero;
        /// <summary>
        /// 修改之前账户编号
        /// </summary>
        private string b_shuserNo = "";
        /// <summary>
        /// 账户编号列表
        /// </summary>
        private ArrayList _ListAccountNo = new ArrayList();
        /// <summary>
        /// 是否是新增
        /// </summary>
        private bool isAdd = false;
        /// <summary>
        /// 配置文件
        /// </summary>
        private TConfigFile cf = null;
        /// <summary>
        /// 权限用户信息
        /// </summary>
        private TUser lo = new TUser();
        /// <summary>
        /// 项目信息
        /// </summary>
        private TProject mProject = new TProject();
        /// <summary>
        /// 收支记录
        /// </summary>
        private TDaily mDaily = new TDaily();

        /// <summary>
        /// 收支管理修改界面
        /// </summary>
        public frmDailyAdd()
        {
            InitializeComponent();
            cf = TConfigFile.Instance;
        }

        /// <summary>
        /// 设置权限用户信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            lo = user;
        }
        /// <summary>
        /// 设置项目信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(TProject _tp)
        {
            mProject = _tp;
        }
        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="Info"></param>
        public void SetInfo(TDaily Info)
        {
            // Must be called before the form loads; passing null makes the form create a new
            // record with a generated code.
            mDaily = Info;
        }
        /// <summary>
        /// 添加
        /// </summary>
        private void Add()
        {
            // Checks run in order and stop at the first failure with a message, leaving the dialog
            // open and nothing written.
            try
            {
                if (TFormUtil.InputDateIsOk(dtpDate.Value) == false)
                {
                    TMsgBox.showMsg("记录时间错误！");
                    return;
                }
                if (txtName.Text.Trim() == "")
                {
                    TMsgBox.showMsg("请输入编号！");
                    return;
                }
                // The minimum is zero, so this only rejects a zero amount; the sign comes from the
                // radio buttons.
                if (numJine.Value == decimal.Zero)
                {
                    TMsgBox.showMsg("请输入金额！");
                    return;
                }
                if (cboAccount.Text.Trim() == "")
                {
                    TMsgBox.showMsg("请选择账户！");
                    return;
                }
                if (cbojingban.Text.Trim() == "")
                {
                    TMsgBox.showMsg("请选择经办人！");
                    return;
                }
                // An item name typed in that is not yet stored is added to the item list, so it
                // appears in the drop-down next time.
                string ss_KuanProject = cboKuanProject.Text.Trim();
                if (ss_KuanProject != "")
                {
                    ss_KuanProject = TUtil.ReplaceSQLSpecialChar(ss_KuanProject);
                    if (TKuanProject.Exists(ss_KuanProject) == false)
                    {
                        TKuanProject tKP = new TKuanProject();
                        tKP.Name = ss_KuanProject;
                        tKP.Add();
                    }
                }
                string ss_KuanType = cboKuanType.Text.Trim();
                if (ss_KuanType == "")
                {
                    TMsgBox.showMsg("请选择费用类别！");
                    return;
                }
                if (ss_KuanType != "")
                {
                    ss_KuanType = TUtil.ReplaceSQLSpecialChar(ss_KuanType);
                    if (TKuanType.Exists(ss_KuanType) == false)
                    {
                        TKuanType tKT = new TKuanType();
                        tKT.Name = ss_KuanType;
                        tKT.Add();
                    }
                }
                // A new object is built each time, so fields not set here are not taken from the
                // loaded record.
                mDaily = new TDaily();
                mDaily.yCode = txtCode.Text.Trim();
                mDaily.yName = TUtil.ReplaceSQLSpecialChar(txtName.Text.Trim());
                mDaily.yShuoMing = TUtil.ReplaceSQLSpecialChar(cboKuanProject.Text.Trim());
                mDaily.yDate = dtpDate.Value.ToString("yyyy-MM-dd HH:mm");
                mDaily.yJingBanUser = cbojingban.Text;
                mDaily.yMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                // The entered amount is never negative; expense turns it negative, e.g. 150.00
                // with 支出 checked stores -150.00, with 收入 it stores 150.00.
                decimal hj = numJine.Value;
                if (rdoIn.Checked == true)
                {
                    hj = decimal.Zero + hj;
                    mDaily.yleibie = "收入";
                }
                else if (rdoOut.Checked == true)
                {
                    hj = decimal.Zero - hj;
                    mDaily.yleibie = "支出";
                }
                mDaily.yZong = hj;
                mDaily.yUpdateDate = TDate.getNowDateTime();
                mDaily.yUpdateUser = lo.username;
                mDaily.yType = TUtil.ReplaceSQLSpecialChar(cboKuanType.Text.Trim());
                mDaily.ProjectCode = mProject.ProjectCode;
                // The account drop-down is a DropDownList, so non-empty text passed above means an
                // item is selected and the index fits the account list.
                mDaily.AccountNo = _ListAccountNo[cboAccount.SelectedIndex].ToString();
                if (isAdd == true)
                {
                    // The insert and its log entry are committed together; an exception before the
                    // commit is rolled back in the catch.
                    TDBTransation.BeginTransation();
                    mDaily.Add();
                    TLogHelper.LogInfo(lo.username, this.Name, mProject.ProjectCode, mDaily.yCode, TConst.LogActionNameInsert, mProject.isStartLog);
                    TDBTransation.CommitTransation();
                }
                else
                {
                    TDBTransation.BeginTransation();
                    mDaily.Update();
                    TLogHelper.LogInfo(lo.username, this.Name, mProject.ProjectCode, mDaily.yCode, TConst.LogActionNameUpdate, mProject.isStartLog);
                    TDBTransation.CommitTransation();
                }
                // Setting DialogResult closes the modal dialog and tells the caller the record was
                // saved.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// The extended style 0x02000000 is WS_EX_COMPOSITED, which paints the form and its child
        /// controls double-buffered to reduce flicker.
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

        #region 事件
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmDailyAdd_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, cf);
                // The config holds colours as integer ARGB strings; a non-numeric value throws and
                // is reported by the catch below.
                dtpDate.BgColor = Color.FromArgb(int.Parse(cf.InputBgColor));
                dtpDate.FColor = Color.FromArgb(int.Parse(cf.HomeForeColor));
                rdoIn.Checked = true;
                this.Text = TConst.ProgramName + " - " + "日常管理";
                this.AcceptButton = btnAdd;
                this.CancelButton = btnCancel;
                // Overrides the designer limit so amounts up to 10,000,000,000 can be entered.
                this.numJine.Maximum = (decimal)10000000000;
                this.numJine.Minimum = decimal.Zero;
                TFormUtil.FillJingBanRenComboBox(this.cbojingban, mProject.ProjectCode);
                TFormUtil.FillAccountComboBox(this.cboAccount, ref this._ListAccountNo, mProject.ProjectCode);
                DataTable dr = TKuanProject.GetDataForDGV();
                int c = dr.Rows.Count;
                for (int i = 0; i < c; i++)
                {
                    // Column 1 of each row is used as the name shown in the list.
                    cboKuanProject.Items.Add(dr.Rows[i][1].ToString());
                }
                dr = TKuanType.GetDataForDGV();
                c = dr.Rows.Count;
                for (int i = 0; i < c; i++)
                {
                    cboKuanType.Items.Add(dr.Rows[i][1].ToString());
                }
                if (mDaily != null)
                {
                    txtCode.Text = mDaily.yCode;
                    txtName.Text = mDaily.yName;
                    this.cbojingban.Text = mDaily.yJingBanUser;
                    txtMemo.Text = mDaily.yMemo;
                    decimal _xiang = mDaily.yZong;
                    txtName.Text = mDaily.yName;
                    cboKuanProject.Text = mDaily.yShuoMing;
                    // The box shows the unsigned amount and the radio buttons carry the sign; a
                    // zero total is shown as income.
                    numJine.Value = Math.Abs(_xiang);
                    if (_xiang >= 0)
                    {
                        rdoIn.Checked = true;
                    }
                    else
                    {
                        rdoOut.Checked = true;
                    }
                    // In edit mode the direction cannot be changed, so the sign written back by
                    // Add matches the loaded one.
                    rdoIn.Enabled = false;
                    rdoOut.Enabled = false;
                    // Parses the date string written by Add in yyyy-MM-dd HH:mm form.
                    dtpDate.Value = DateTime.Parse(mDaily.yDate);
                    cboKuanType.Text = mDaily.yType;
                    if (cboKuanType.Items.Contains(mDaily.yType) == false)
                    {
                        // A stored category missing from the current list is added so the loaded
                        // value stays in the drop-down.
                        cboKuanType.Items.Add(mDaily.yType);
                    }
                    isAdd = false;
                    //修改
                    cboAccount.Text = mDaily.AccountName;
                    b_beforeHeji = numJine.Value;
                    if (cboAccount.SelectedIndex >= 0)
                    {
                        b_shuserNo = _ListAccountNo[cboAccount.SelectedIndex].ToString();
                    }
                }
                else
                {
                    TDailyManage tck = new TDailyManage();
                    // New records get a generated code; the code box is read-only, so this value
                    // is what Add saves.
                    txtCode.Text = tck.CreateCode();
                    isAdd = true;
                    if (lo.userRealName != "")
                    {
                        // Preselects the logged-in user as the handler when that name is known.
                        this.cbojingban.Text = lo.userRealName;
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = txtCode.Text + ex.Message }.ErrorLog();
            }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 快速选中文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numberBox1_Enter(object sender, EventArgs e)
        {
            // Selects the whole number when the box gets focus, so typing replaces the old amount.
            TCUtil.SelectAll(numJine);
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Add();
        }
        #endregion
    }
}
