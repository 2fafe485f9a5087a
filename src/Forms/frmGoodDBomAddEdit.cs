/*
 * Edits one child of a BOM parent, letting the user swap it for another good and change its
 * quantity. It reuses the add window, the picker and ChkBom from frmGoodDBomAdd. setInfo must run
 * before the form is shown, because Load fills the product boxes from the original child. OK first
 * saves both the new code and the new quantity. If the code changed, it then checks the whole BOM
 * from MainGoodCode and swaps the code back when a loop appears. The change is logged and the
 * dialog closes with OK in both outcomes.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 修改BOM中的一个子物料：可换成另一个物料并改数量；改后BOM出现死循环则改回原物料。
    /// 窗口、物料选择和死循环检查同 frmGoodDBomAdd，只换载入和保存。
    /// </summary>
    public class frmGoodDBomAddEdit : frmGoodDBomAdd
    {
        /// <summary>
        /// Empty until setInfo runs. OK compares the new code with this value to decide whether the
        /// child was swapped.
        /// </summary>
        private string GoodCode = "";           // 原子物料编码
        private string GoodName = "";           // 原子物料节点文字

        public frmGoodDBomAddEdit()
        {
            this.Name = "frmGoodDBomAddEdit";
            this.Text = "修改BOM物料";
        }

        public void setInfo(string _PreGoodCode, string _PreGoodName, string _GoodCode, string _GoodName, string _MainGoodCode, ArrayList _arRootBomGoodCode)
        {
            // The base overload receives the parent code and name, the main good code and the root
            // list. PreGoodCode and MainGoodCode, read in OK, are base members.
            setInfo(_PreGoodCode, _PreGoodName, _MainGoodCode, _arRootBomGoodCode);
            GoodCode = _GoodCode;
            GoodName = _GoodName;
        }

        protected override void frmGoodColorBomAdd_Load(object sender, EventArgs e)
        {
            // The base load runs first, so the title and the original child code and text set
            // below replace whatever the base put there.
            base.frmGoodColorBomAdd_Load(sender, e);
            this.Text = TConst.ProgramName + "[修改BOM物料]";
            this.txtProductCode.Text = GoodCode;
            this.txtProductName.Text = GoodName;
        }

        protected override void btnOK_Click(object sender, EventArgs e)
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
                // The duplicate check runs only when the code changed. Example: child A under
                // parent P with quantity 2→3 skips it. Changing A→B is refused if P already has B.
                if (newCode != GoodCode && goodAttachMan.Exists(PreGoodCode, newCode))
                {
                    TMsgBox.showMsg("frmGoodDBomAdd_Exists");
                    return;
                }
                // Saved before the loop check, so ChkBom runs after the new child link is stored.
                TGoodAttach.UpdateAttachGoodCodeAndGoodNumByMainGoodCodeAndNewAttachGoodCode(PreGoodCode, GoodCode, newCode, numGoodQty.Value);
                // 换了物料后检查死循环，出现则换回原物料
                if (newCode != GoodCode && !ChkBom(MainGoodCode))
                {
                    // The revert swaps newCode back to GoodCode and passes no quantity, so the
                    // quantity from the earlier update is not part of this call.
                    TGoodAttach.UpdateAttachGoodCodeByMainGoodCodeAndNewAttachGoodCode(PreGoodCode, newCode, GoodCode);
                    TMsgBox.showMsg("frmGoodDBom_BOM_XuhuanError");
                }
                // The log entry is written whether or not the revert happened. Its key is the
                // parent code and the new code joined by "-".
                TLogHelper.LogInfo(userInfo.username, this.Name, PInfo.ProjectCode, PreGoodCode + "-" + newCode, TConst.LogActionNameUpdate, PInfo.isStartLog);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = err.Message }.ErrorLog();
            }
        }
    }
}
