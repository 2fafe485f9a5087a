/*
 * Attaches several part goods to one main good from a grid of code and quantity rows. The caller
 * supplies user, project, the main code and its completeness flag before showing the form. On OK
 * every row is validated first, and the dialog stops at the first bad row without writing
 * anything. Only after that are rows saved one by one, skipping attachments already present. If at
 * least one row was written, the main good is flagged as having attachments and the insert is
 * logged.
 */
using System;
using System.Windows.Forms;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 批量添加商品附件：表格每行一个附件物料编码和数量，确定后逐行挂到主商品下
    /// </summary>
    public partial class frmGoodsAttachAddBatch : Form
    {
        private TUser userInfo = new TUser();
        private TProject project = new TProject();
        private TConfigFile configFile = TConfigFile.Instance;
        private string goodCode = "";       // 主商品编码
        private bool isComplete = false;    // 附件是否直接标为完整（主商品已保存时为 true）

        public frmGoodsAttachAddBatch()
        {
            InitializeComponent();
        }

        public void SetUserInfo(TUser user)
        {
            userInfo = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            project = _tp;
        }

        /// <summary>
        /// Call before showing; the Load handler copies the main code into the read-only box.
        /// </summary>
        public void SetInfo(string _goodCode, bool _isComplete)
        {
            goodCode = _goodCode;
            isComplete = _isComplete;
        }

        private void frmGoodsAttachAddBatch_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configFile);
                this.Text = TConst.ProgramName + "[批量添加附件]";
                this.CancelButton = btnCancel;
                txtGoodCode.Text = goodCode;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // 先检查全部行，有错不写入
                for (int i = 0; i < dgvAttach.Rows.Count; i++)
                {
                    // Messages use i + 1, so the first grid row is reported as row 1; the
                    // uncommitted new row at the bottom is skipped.
                    DataGridViewRow row = dgvAttach.Rows[i];
                    if (row.IsNewRow)
                    {
                        continue;
                    }
                    string code = Convert.ToString(row.Cells[0].Value).Trim();
                    decimal num;
                    if (code == "" || TGoodsManage.GetGoodData(code) == null)
                    {
                        TMsgBox.showMsg("第" + (i + 1) + "行物料编码不存在");
                        return;
                    }
                    if (code == goodCode)
                    {
                        TMsgBox.showMsg("第" + (i + 1) + "行不能是主商品本身");
                        return;
                    }
                    // Blank, non-numeric, zero or negative quantities are rejected, while a value
                    // such as '0.5' passes.
                    if (!decimal.TryParse(Convert.ToString(row.Cells[1].Value), out num) || num <= 0)
                    {
                        TMsgBox.showMsg("第" + (i + 1) + "行数量必须大于0");
                        return;
                    }
                }
                TGoodsAttachManage attachManage = new TGoodsAttachManage();
                int added = 0;
                // This pass rereads the same cells that were just validated, so the quantity parse
                // below does not fail for these rows.
                foreach (DataGridViewRow row in dgvAttach.Rows)
                {
                    if (row.IsNewRow)
                    {
                        continue;
                    }
                    string code = Convert.ToString(row.Cells[0].Value).Trim();
                    // 已挂上的附件跳过
                    if (attachManage.Exists(goodCode, code))
                    {
                        continue;
                    }
                    TGoodAttach tr = new TGoodAttach();
                    tr.gGoodCode = goodCode;
                    tr.gGoodAttachGoodCode = code;
                    // The quantity is parsed again and stored as its decimal string, e.g. ' 3'
                    // becomes '3'.
                    tr.gGoodAttachGoodNum = decimal.Parse(Convert.ToString(row.Cells[1].Value)).ToString();
                    tr.gGoodAttachIsOK = isComplete ? "1" : "0";
                    tr.ProjectCode = project.ProjectCode;
                    tr.gSupplyNo = "";
                    tr.gIsCaiGou = "";
                    // The counts returned by Add are summed, so added stays 0 when the grid was
                    // empty or every row was already attached.
                    added += tr.Add();
                }
                if (added > 0)
                {
                    // 主商品标为有附件
                    TGood good = new TGood();
                    good.gNo = goodCode;
                    good.gHasAttach = "1";
                    good.UpdateHasAttach();
                    TLogHelper.LogInfo(userInfo.username, this.Name, project.ProjectCode, goodCode, TConst.LogActionNameInsert, project.isStartLog);
                }
                // OK is returned even when nothing new was attached.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
