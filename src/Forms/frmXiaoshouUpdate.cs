/*
 * Edits an existing sales order. The head fields are loaded from the TXiaoShou given to SetInfo,
 * and the goods lines are re-read from the database after every change. Adding or changing a line
 * opens frmXiaoshouAdd or frmXiaoshouAddNum with a head built by CurrentHead; when that dialog
 * returns OK, flushdata refreshes the grid and the total. Deleting lines and saving the head each
 * run inside a database transaction, and a successful save closes the form with DialogResult.OK.
 * SetInfo must be called before showing, because Load reads info.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 销售单修改(同 frmLingyongUpdate，商品用 frmXiaoshouAdd / frmXiaoshouAddNum)
    /// </summary>
    public partial class frmXiaoshouUpdate : Form
    {
        private TUser _tUser;
        private TProject _Project;
        /// <summary>
        /// The order being edited; SetInfo sets it, and Load, CurrentHead and btnOK_Click read it.
        /// </summary>
        private TXiaoShou info;
        /// <summary>
        /// When false, the total box and the price columns are hidden.
        /// </summary>
        private bool isMustHasPrice;
        /// <summary>
        /// Warehouse codes filled together with cmbCangKu and indexed by the combo's SelectedIndex.
        /// </summary>
        private ArrayList ClassCode;
        private readonly TConfigFile _tCF;

        public frmXiaoshouUpdate()
        {
            InitializeComponent();
            _tCF = TConfigFile.Instance;
            _tUser = new TUser();
            _Project = new TProject();
            ClassCode = new ArrayList();
        }

        public void SetUserInfo(TUser user)
        {
            _tUser = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            _Project = _tp;
        }

        /// <summary>
        /// 显示前调用：要修改的销售单，是否必须显示价格
        /// </summary>
        public void SetInfo(TXiaoShou _tX, bool _isMustHasPrice)
        {
            info = _tX;
            isMustHasPrice = _isMustHasPrice;
        }

        private void frmXiaoshouUpdate_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, _tCF);
                Text = TConst.ProgramName + "销 售 单 修 改";
                CancelButton = btnNoSave;
                // The wide range, negatives included, lets any total up to one billion either way
                // be assigned to the box.
                numZongJia.Maximum = 1000000000;
                numZongJia.Minimum = -1000000000;
                lblCode.Text = info.xCode;
                TFormUtil.FormatDataGridView(dgvGoods, _tCF, true);
                TFormUtil.FillJingBanRenComboBox(cmbJingBanRen, _Project.ProjectCode);
                TFormUtil.FillCangKuComboBox(cmbCangKu, ref ClassCode, _Project.ProjectCode);
                // xDate must parse as a date; otherwise the catch shows the error and closes the
                // form.
                dtpDate.Value = DateTime.Parse(info.xDate);
                txtDanhao.Text = info.xDanhao;
                txtMemo.Text = info.xMemo;
                txtCustomer.Text = info.CustomerName;
                cmbJingBanRen.Text = info.jingbanren;
                cmbCangKu.Text = info.BaseName;
                if (!isMustHasPrice)
                {
                    lblZongJia.Visible = false;
                    numZongJia.Visible = false;
                }
                flushdata(info.xCode);
            }
            catch (Exception ex)
            {
                ShowError(ex);
                Close();
            }
        }

        /// <summary>
        /// 重新读取明细和总价(第 10 列为销售总价)
        /// </summary>
        private void flushdata(string code)
        {
            TXiaoshouGoodsManage xsGM = new TXiaoshouGoodsManage();
            DataTable dt = xsGM.GetXiaoshouGoodsByxCodeForDGV(code, false);
            decimal zongshu = 0;
            // The total is the sum of column 12 over all lines, e.g. cells 10.50 and 4.50 give
            // 15.00; a blank or non-numeric cell makes decimal.Parse throw.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                zongshu += decimal.Parse(dt.Rows[i][12].ToString());
            }
            numZongJia.Value = zongshu;
            // Removing index 11 twice drops the original columns 11 and 12, because the second
            // shifts into place 11; this runs after the sum, while column 12 still exists.
            if (!isMustHasPrice)
            {
                dt.Columns.RemoveAt(11);
                dt.Columns.RemoveAt(11);
            }
            dgvGoods.DataSource = dt;
            // The warehouse can be changed only while the order has no lines.
            cmbCangKu.Enabled = dgvGoods.Rows.Count == 0;
        }

        /// <summary>
        /// Builds a head from the current screen values plus the stored return mark and customer
        /// number; cmbCangKu must have a selection, or indexing ClassCode with -1 throws.
        /// </summary>
        private TXiaoShou CurrentHead()
        {
            TXiaoShou tx = new TXiaoShou();
            tx.xTuihuoMark = info.xTuihuoMark;
            tx.xCode = lblCode.Text.Trim();
            tx.CustomerName = txtCustomer.Text;
            tx.xCustomerNo = info.xCustomerNo;
            tx.xDate = dtpDate.Value.ToString("yyyy-MM-dd");
            tx.xBaseNo = ClassCode[cmbCangKu.SelectedIndex].ToString();
            return tx;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Checked first because CurrentHead looks up ClassCode by the selected index.
                if (cmbCangKu.SelectedIndex < 0)
                {
                    TMsgBox.showMsg("请选择仓库！");
                    return;
                }
                TXiaoShou tx = CurrentHead();
                frmXiaoshouAdd frm = new frmXiaoshouAdd();
                frm.ShowInTaskbar = false;
                frm.setInfo(tx, cmbCangKu.Text, false, isMustHasPrice);
                frm.SetUserInfo(_tUser);
                frm.SetProjectInfo(_Project);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Refreshes only on OK; a cancelled dialog leaves the grid as it was.
                    flushdata(tx.xCode);
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void btnMod_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGoods.CurrentRow == null)
                {
                    return;
                }
                TXiaoShou tx = CurrentHead();
                // The current row's last column value serves as the line ID, looked up within the
                // head's warehouse.
                string guid = TFormUtil.GetDGVRowLastColumnValue(dgvGoods.CurrentRow.Index, dgvGoods);
                TXiaoShouGood good = TXiaoshouGoodsManage.GetXiaoShouGoodByID(guid, tx.xBaseNo);
                if (good == null)
                {
                    TMsgBox.showMsg("销售商品信息不存在！");
                    return;
                }
                // Sets the project code on the loaded line before handing it to the dialog.
                good.ProjectCode = _Project.ProjectCode;
                frmXiaoshouAddNum frm = new frmXiaoshouAddNum();
                frm.ShowInTaskbar = false;
                frm.SetProjectInfo(_Project);
                frm.SetUserInfo(_tUser);
                frm.SetInfo(tx, good, false, isMustHasPrice);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    flushdata(tx.xCode);
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // Returns without asking when there are no lines; otherwise the user must answer Yes
            // to go on.
            if (dgvGoods.Rows.Count == 0 || TMsgBox.showAskTip("确定要删除选定的销售商品吗？") != DialogResult.Yes)
            {
                return;
            }
            try
            {
                // All selected lines are deleted in one transaction, so a failure on any of them
                // rolls back the earlier deletes.
                TDBTransation.BeginTransation();
                for (int i = 0; i < dgvGoods.SelectedRows.Count; i++)
                {
                    TXiaoShouGood good = new TXiaoShouGood();
                    good.xGuid = TFormUtil.GetDGVRowLastColumnValue(i, dgvGoods, dgvGoods.SelectedRows);
                    good.Delete();
                }
                TDBTransation.CommitTransation();
                // The refresh uses the code in lblCode, which Load set from info.xCode.
                flushdata(lblCode.Text);
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                ShowError(ex);
            }
        }

        /// <summary>
        /// 保存单头(保存后重新为未审核)，明细日期随单头日期
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in this order: lines present, date allowed for the project, handler
                // chosen. The first failure shows a message, and nothing is saved.
                if (dgvGoods.Rows.Count == 0)
                {
                    TMsgBox.showMsg("该单据没有商品！");
                    return;
                }
                if (!TFormUtil.InputDateIsOk(dtpDate.Value, _Project))
                {
                    TMsgBox.showMsg("日期范围非法！");
                    return;
                }
                if (cmbJingBanRen.Text == "")
                {
                    TMsgBox.showMsg("请选择经办人！");
                    return;
                }
                TXiaoShou tx = CurrentHead();
                tx.xCustomerName = info.xCustomerName;
                // The order number and memo are trimmed and passed through ReplaceSQLSpecialChar
                // before saving.
                tx.xDanhao = TUtil.ReplaceSQLSpecialChar(txtDanhao.Text.Trim());
                tx.xMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                tx.jingbanren = cmbJingBanRen.Text;
                tx.xIsXiaoshou = TConst.IsXiaoshou;
                tx.xUpdateDate = TDate.getNowDateTime();
                tx.xUpdateUser = _tUser.username;
                // The total comes from the last flushdata sum, because the box is read-only.
                tx.xZongJia = numZongJia.Value;
                tx.Rate = 1;
                tx.ProjectCode = _Project.ProjectCode;
                // The head update, the log entry and the date change on the lines commit together;
                // on an exception all of them roll back and the form stays open.
                TDBTransation.BeginTransation();
                tx.Update();
                TLogHelper.LogDanJu(_tUser.username, Name, _Project.ProjectCode, tx.xBaseNo, tx.xCode, TConst.LogActionNameUpdate, _Project.isStartLog);
                TXiaoShouGood good = new TXiaoShouGood();
                // Only the order code and the head date are set, which is how the lines take the
                // head's date.
                good.xCode = tx.xCode;
                good.xGoodDate = tx.xDate;
                good.UpdateXiaoshouDate();
                TDBTransation.CommitTransation();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                ShowError(ex);
            }
        }

        private void btnNoSave_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ShowError(Exception ex)
        {
            TMsgBox.showError(ex.Message);
            TLog tLog = new TLog(TConst.LogFileName);
            tLog.PageName = Text;
            // Puts the order code in front of the logged message so the entry can be matched to
            // its order.
            tLog.Message = lblCode.Text + ex.Message;
            tLog.ErrorLog();
        }
    }
}
