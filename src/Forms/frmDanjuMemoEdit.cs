/*
 * Edits the memo of one document: a work-in receipt, a stock-in document, or a sales/requisition
 * document. setInfo must be called before Show, because Load copies the code and memo into the
 * text boxes once. Save picks the record type, writes the trimmed memo with the current user and
 * time through that type's UpdateMemo, and sets DialogResult OK. Load and Save both send errors to
 * ShowError, which shows them and writes them to the log.
 */
using System;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 单据备注修改：入库单(rMemo)、委外入库单(rMemo)或销售/领用单(xMemo)
    /// </summary>
    public partial class frmDanjuMemoEdit : Form
    {
        private TUser user;
        private TProject project;
        private bool isRuku;
        private string code;
        private string memo;
        private bool isCaigou;
        private TDataAddType dataAddType;
        private readonly TConfigFile config;

        public frmDanjuMemoEdit()
        {
            InitializeComponent();
            user = new TUser();
            project = new TProject();
            config = TConfigFile.Instance;
        }

        public void SetUserInfo(TUser _user)
        {
            user = _user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            project = _tp;
        }

        /// <summary>
        /// _isRuku: 入库类单据(r字段)，否则为销售/领用单(x字段)
        /// </summary>
        public void setInfo(bool _isRuku, string _code, string _memo, bool _isCaigou, TDataAddType _type)
        {
            isRuku = _isRuku;
            code = _code;
            memo = _memo;
            isCaigou = _isCaigou;
            dataAddType = _type;
        }

        private void frmDanjuMemoEdit_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, config);
                txtCode.Text = code;
                txtMemo.Text = memo;
                AcceptButton = btnSave;
                CancelButton = btnExit;
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                string newMemo = txtMemo.Text.Trim();
                // The order of the tests matters. WWRuKu is tested first, so it always updates a
                // TWTIn record whatever isRuku holds. Every other type, including the other in/out
                // types, goes by isRuku: true writes TRuku and false writes TXiaoShou.
                if (dataAddType == TDataAddType.WWRuKu)
                {
                    // A new object carries only the code as the key, the memo and the audit fields
                    // into UpdateMemo.
                    TWTIn wtin = new TWTIn();
                    wtin.rCode = code;
                    wtin.rMemo = newMemo;
                    wtin.rUpdateUser = user.username;
                    wtin.rUpdateDate = TDate.getNowDateTime();
                    wtin.UpdateMemo();
                }
                else if (isRuku)
                {
                    TRuku ruku = new TRuku();
                    ruku.rCode = code;
                    ruku.rMemo = newMemo;
                    ruku.rUpdateUser = user.username;
                    ruku.rUpdateDate = TDate.getNowDateTime();
                    ruku.UpdateMemo();
                }
                else
                {
                    TXiaoShou xiaoshou = new TXiaoShou();
                    xiaoshou.xCode = code;
                    xiaoshou.xMemo = newMemo;
                    xiaoshou.xUpdateUser = user.username;
                    xiaoshou.xUpdateDate = TDate.getNowDateTime();
                    xiaoshou.UpdateMemo();
                }
                // Reached only if the chosen UpdateMemo did not throw; setting the result closes a
                // modally shown dialog.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The log records the form's title as the page name together with the exception message.
        /// </summary>
        private void ShowError(Exception ex)
        {
            TMsgBox.showError(ex.Message);
            TLog log = new TLog(TConst.LogFileName);
            log.PageName = Text;
            log.Message = ex.Message;
            log.ErrorLog();
        }
    }
}
