/*
 * Runs a scan dialog for batch numbers, used in one of two modes chosen by setInfo before the form
 * is shown. On OK the trimmed input is rejected if empty, otherwise passed to every TransfEvent
 * subscriber. In main mode one accepted number closes the dialog with OK. In the other mode each
 * number is added to the top of the list and the box is cleared for the next scan, until the user
 * exits.
 */
using System;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
    /// <summary>
    /// 批号扫描录入:大箱规扫描一个号后关闭;小箱规可连续扫描,每个号都回传给调用窗体
    /// </summary>
    public partial class frmBatchNoInputAdd : Form
    {
        public delegate void TransfDelegate(string value);

        /// <summary>
        /// 每录入一个号回传一次
        /// </summary>
        public event TransfDelegate TransfEvent;

        /// <summary>
        /// Shown read-only in txtMainSerialNo when the form loads.
        /// </summary>
        private string mainSerialNo = "";
        /// <summary>
        /// Defaults to true, so a caller that skips setInfo gets the close-after-one behaviour.
        /// </summary>
        private bool isMain = true;
        private TConfigFile config;

        public frmBatchNoInputAdd()
        {
            InitializeComponent();
            config = TConfigFile.Instance;
        }

        /// <summary>
        /// _MainSerialNo:当前大箱号(新建大箱时为空);_IsMain:true为录入大箱号
        /// </summary>
        public void setInfo(string _MainSerialNo, bool _IsMain)
        {
            // Both values are read in Load, so this must run before the form is shown to affect
            // the title and the displayed main number.
            mainSerialNo = _MainSerialNo;
            isMain = _IsMain;
        }

        private void frmBatchNoInputAdd_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, config);
                this.Text = TConst.ProgramName + (isMain ? "-大箱规录入" : "-小箱规录入");
                txtMainSerialNo.Text = mainSerialNo;
                // Pressing Enter in the text box clicks btnOK, so each entry ending in Enter is
                // submitted at once.
                AcceptButton = btnOK;
                CancelButton = btnExit;
                txtSerialNo.Focus();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string code = txtSerialNo.Text.Trim();
            if (code == "")
            {
                TMsgBox.showMsg("请扫描或输入批号！");
                txtSerialNo.Focus();
                return;
            }
            // With no subscriber the number is still listed or accepted, but reaches no caller.
            if (TransfEvent != null)
            {
                TransfEvent(code);
            }
            if (isMain)
            {
                // Setting DialogResult on a modal form closes it and returns OK to the caller of
                // ShowDialog.
                this.DialogResult = DialogResult.OK;
                return;
            }
            // 小箱规继续扫描下一个
            lstSerialNo.Items.Insert(0, code);
            txtSerialNo.Text = "";
            txtSerialNo.Focus();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
