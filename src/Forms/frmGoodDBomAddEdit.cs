using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 修改BOM中的一个子物料：可换成另一个物料并改数量；改后BOM出现死循环则改回原物料
    /// </summary>
    public partial class frmGoodDBomAddEdit : Form
    {
        private TUser userInfo = new TUser();
        private TProject PInfo = new TProject();
        private TConfigFile ConfFile = TConfigFile.Instance;
        private string PreGoodCode = "";        // 上级物料编码
        private string PreGoodName = "";        // 上级节点文字
        private string GoodCode = "";           // 原子物料编码
        private string GoodName = "";           // 原子物料节点文字
        private string MainGoodCode = "";       // BOM根物料编码
        private ArrayList arRootBomGoodCode;    // 所有原材料(含嵌套)

        public frmGoodDBomAddEdit()
        {
            InitializeComponent();
        }

        public void SetUserInfo(TUser user)
        {
            this.userInfo = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            PInfo = _tp;
        }

        public void setInfo(string _PreGoodCode, string _PreGoodName, string _GoodCode, string _GoodName, string _MainGoodCode, ArrayList _arRootBomGoodCode)
        {
            PreGoodCode = _PreGoodCode;
            PreGoodName = _PreGoodName;
            GoodCode = _GoodCode;
            GoodName = _GoodName;
            MainGoodCode = _MainGoodCode;
            arRootBomGoodCode = _arRootBomGoodCode;
        }

        // 层数超过10视为死循环
        private bool ChkBom(string rootpcode)
        {
            int i = 2;
            TOrderGoodManage.GetXunHuanLayers(rootpcode, ref i);
            return i <= 10;
        }

        private void frmGoodDBomAddEdit_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, ConfFile);
                this.Text = TConst.ProgramName + "[修改BOM物料]";
                this.AcceptButton = this.btnOK;
                this.CancelButton = this.btnCancel;
                this.txtGoodCode.Text = PreGoodName;
                this.txtProductCode.Text = GoodCode;
                this.txtProductName.Text = GoodName;
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = err.Message }.ErrorLog();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                string newCode = txtProductCode.Text.Trim();
                if (newCode == "")
                {
                    TMsgBox.showMsg("frmGoodDBomAdd_ProductCodeSpec_IsNotNull");
                    return;
                }
                if (numGoodQty.Value == 0)
                {
                    TMsgBox.showMsg("frmGoodDBomAdd_Qty_GreaterThanZero");
                    return;
                }
                TGoodsAttachManage goodAttachMan = new TGoodsAttachManage();
                if (newCode != GoodCode && goodAttachMan.Exists(PreGoodCode, newCode))
                {
                    TMsgBox.showMsg("frmGoodDBomAdd_Exists");
                    return;
                }
                TGoodAttach.UpdateAttachGoodCodeAndGoodNumByMainGoodCodeAndNewAttachGoodCode(PreGoodCode, GoodCode, newCode, numGoodQty.Value);
                // 换了物料后检查死循环，出现则换回原物料
                if (newCode != GoodCode && !ChkBom(MainGoodCode))
                {
                    TGoodAttach.UpdateAttachGoodCodeByMainGoodCodeAndNewAttachGoodCode(PreGoodCode, newCode, GoodCode);
                    TMsgBox.showMsg("frmGoodDBom_BOM_XuhuanError");
                }
                TLogHelper.LogInfo(userInfo.username, this.Name, PInfo.ProjectCode, PreGoodCode + "-" + newCode, TConst.LogActionNameUpdate, PInfo.isStartLog);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = err.Message }.ErrorLog();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        // 选择器按 splitMark 传回 编码、规格、名称
        private void TransfData(string doStr)
        {
            if (doStr == "")
            {
                return;
            }
            List<string> strArr = TString.Split(doStr, TConst.splitMark);
            txtProductCode.Text = strArr[0];
            txtCodeSpec.Text = strArr[1];
            txtProductName.Text = strArr[2];
        }

        private void btnSelGood_Click(object sender, EventArgs e)
        {
            try
            {
                frmGoodDBomSelect frmgoodsel = new frmGoodDBomSelect();
                frmgoodsel.ShowInTaskbar = false;
                frmgoodsel.SetUserInfo(this.userInfo);
                frmgoodsel.SetProjectInfo(PInfo);
                frmgoodsel.TransfEvent += new frmGoodDBomSelect.TransfDelegate(TransfData);
                frmgoodsel.setInfo(PreGoodCode);
                frmgoodsel.ShowDialog();
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = err.Message }.ErrorLog();
            }
        }
    }
}
