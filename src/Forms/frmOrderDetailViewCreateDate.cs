/*
 * A fixed dialog that shows an order code read-only and lets the user pick a date, starting from
 * the end date passed in when that date parses. Callers set the order code and end date through
 * setInfo before showing the form, because the Load handler reads them only once. On OK the picked
 * date goes out through TransfEvent and the dialog closes with DialogResult.OK. Cancel only closes
 * the form.
 */
using System;
using System.Windows.Forms;

using JXC.Models;
using com.PelraVo.Common;
using com.PelraVo;

namespace JXC.Forms
{
    /// <summary>
    /// 订单下单到要货计划时选择到货日期
    /// </summary>
    public partial class frmOrderDetailViewCreateDate : System.Windows.Forms.Form
    {
        #region 成员变量
        private TUser _User = new TUser();
        private TProject _Project = new TProject();
        private string orderCode = "";
        private string endDate = "";

        /// <summary>
        /// Shared configuration instance, which Load hands to TFormUtil.SetFormSetting.
        /// </summary>
        TConfigFile configfile = TConfigFile.Instance;

        // 把选中的日期传回调用窗体
        public delegate void TransfDelegate(string value);
        /// <summary>
        /// If nothing subscribes, OK still returns DialogResult.OK, but no date reaches the caller.
        /// </summary>
        public event TransfDelegate TransfEvent;
        #endregion

        public frmOrderDetailViewCreateDate()
        {
            InitializeComponent();
        }

        #region 供外部调用的函数
        public void SetUserInfo(TUser user)
        {
            _User = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            _Project = _tp;
        }

        /// <summary>
        /// Code is the order code that is shown; EndDate is the order's delivery date and is the
        /// date first offered when it parses.
        /// </summary>
        public void setInfo(string Code, string EndDate)
        {
            // The values are only stored here and are copied into the controls in Load, so a call
            // made after the form is shown changes nothing on screen.
            orderCode = Code;
            endDate = EndDate;
        }
        #endregion

        #region 窗体事件
        private void frmOrderDetailViewCreateDate_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configfile);
                this.Text = TConst.ProgramName + "- 到货日期";
                this.AcceptButton = this.btnOK;
                this.CancelButton = this.btnCancel;
                this.tbCode.Text = orderCode;
                DateTime d;
                // An empty or unparsable string, such as the default "", leaves the picker at its
                // own default value.
                if (DateTime.TryParse(endDate, out d))
                {
                    this.dtpDate.Value = d;
                }
            }
            catch (Exception ex)
            {
                // A failure during setup is shown and logged with the form title as the page name,
                // and the dialog stays open.
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (TransfEvent != null)
            {
                // The "yyyy-MM-dd" format keeps only the date and drops the time of day.
                TransfEvent(this.dtpDate.Value.ToString("yyyy-MM-dd"));
            }
            // Setting DialogResult is what closes the modal dialog after the event has fired.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
