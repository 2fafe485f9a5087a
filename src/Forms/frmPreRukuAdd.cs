using System;
using System.Data;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 预入库单——选择商品(同 frmPreSRukuAdd，数量在 frmPreRukuAddNum 中输入)
    /// </summary>
    public partial class frmPreRukuAdd : Form
    {
        private TUser _TUser;
        private TProject _TProject;
        private TPreRuku _TPreRuku;
        private bool _IsNew;
        private readonly TConfigFile mcf;

        public frmPreRukuAdd()
        {
            InitializeComponent();
            mcf = TConfigFile.Instance;
            _TUser = new TUser();
            _TProject = new TProject();
        }

        /// <summary>
        /// 显示前调用：预入库单(单号、日期、供应商)，是否新单
        /// </summary>
        public void setInfo(TPreRuku _tr, bool _isNew)
        {
            _TPreRuku = _tr;
            _IsNew = _isNew;
        }

        public void SetUserInfo(TUser user)
        {
            _TUser = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            _TProject = _tp;
        }

        private void frmPreRukuAdd_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, mcf);
                CancelButton = btnBack;
                TFormUtil.FormatDataGridView(dgvGoodsInfo, mcf, false);
                TFormUtil.FormatDataGridView(dgvSelectedGoodsInfo, mcf, true);
                txtCode.Text = _TPreRuku.rCode;
                txtDate.Text = _TPreRuku.rDate;
                txtSupplyName.Text = _TPreRuku.SupplyName;
                FillDataGridView("");
                refreshSelectedData(_TPreRuku.rCode);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// 可选商品(按名称过滤，空为全部)
        /// </summary>
        private void FillDataGridView(string goodName)
        {
            TGoodsManage tgm = new TGoodsManage();
            if (goodName == "")
            {
                dgvGoodsInfo.DataSource = tgm.GetGoodsDataForPreRukuForSelectForDGV(_TProject.ProjectCode);
            }
            else
            {
                dgvGoodsInfo.DataSource = tgm.GetGoodsDataForPreRukuForSelectForDGV(_TProject.ProjectCode, goodName);
            }
        }

        private void refreshSelectedData(string PreRukuCode)
        {
            dgvSelectedGoodsInfo.DataSource = TPreRukuGoodsManage.GetPreRukuGoodsDataByCodeForDGV(PreRukuCode);
        }

        private void txtGoodName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                FillDataGridView(TUtil.ReplaceSQLSpecialChar(txtGoodName.Text.Trim()));
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// 双击商品：在 frmPreRukuAddNum 中输入数量后加入本单
        /// </summary>
        private void dgvGoodsInfo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (dgvGoodsInfo.CurrentRow == null)
                {
                    return;
                }
                TPreRukuGood good = new TPreRukuGood();
                good.rgCode = _TPreRuku.rCode;
                good.rgGoodCode = dgvGoodsInfo.CurrentRow.Cells[0].Value.ToString();
                good.rgGoodDate = txtDate.Text.Trim();
                TGood tg = TGoodsManage.GetGoodData(good.rgGoodCode);
                if (tg == null)
                {
                    TMsgBox.showMsg("商品不存在!");
                    return;
                }
                good.GoodHuoHao = tg.gTiaoMa;
                good.GoodName = tg.gName;
                good.GoodType = tg.gType;
                good.GoodGuiGe = tg.gLeiBie;
                good.GoodColor = tg.gColor;
                good.GoodDanWei = tg.gDanWei;
                good.rgGoodMemo = "";
                good.rgGoodWeight = tg.gWeight;
                good.GoodWeightDanWei = tg.gWeightDanWei;
                good.rgGoodSize = tg.gSize;
                good.GoodSizeDanWei = tg.gSizeDanWei;
                good.rgGoodZongJia = 0;
                good.rgGoodBuyPrice = 0;
                good.UpdateDate = TDate.getNowDateTime();
                good.UpdateUser = _TUser.username;
                good.ProjectCode = _TProject.ProjectCode;

                frmPreRukuAddNum frm = new frmPreRukuAddNum();
                frm.ShowInTaskbar = false;
                frm.SetProjectInfo(_TProject);
                frm.SetUserInfo(_TUser);
                frm.SetInfo(_TPreRuku, good, true, _IsNew);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    refreshSelectedData(_TPreRuku.rCode);
                    TFormUtil.SetTheLocation(good.rgGoodCode, dgvSelectedGoodsInfo, 0);
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// 删除选中的已选商品(最后一列为 rgGuid)
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvSelectedGoodsInfo.Rows.Count == 0)
            {
                return;
            }
            if (TMsgBox.showAskTip("确定删除当前选中记录？") != DialogResult.Yes)
            {
                return;
            }
            try
            {
                TDBTransation.BeginTransation();
                for (int i = 0; i < dgvSelectedGoodsInfo.SelectedRows.Count; i++)
                {
                    TPreRukuGood good = new TPreRukuGood();
                    good.rgGuid = TFormUtil.GetDGVRowLastColumnValue(i, dgvSelectedGoodsInfo, dgvSelectedGoodsInfo.SelectedRows);
                    good.Delete();
                }
                TDBTransation.CommitTransation();
                refreshSelectedData(_TPreRuku.rCode);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 商品一加入即已保存，关闭时仍让调用方刷新明细
        /// </summary>
        private void frmPreRukuAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK && dgvSelectedGoodsInfo.Rows.Count > 0)
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void ShowError(Exception ex)
        {
            TMsgBox.showError(ex.Message);
            TLog tl = new TLog(TConst.LogFileName);
            tl.PageName = Text;
            tl.Message = ex.Message;
            tl.ErrorLog();
        }
    }
}
