/*
 * Event handlers for the tiles of a home form. Most tiles first look up the current user's right
 * to a named function code and stop with a message if it is missing. After that check, a tile
 * either opens a modal add dialog or embeds a page as a new tab in the host's tab control. Three
 * tiles skip the rights check: one opens an issue dialog, one opens the home page address, and one
 * copies that address to the clipboard. Every handler relies on the projectInfo and userInfo
 * fields being set. Every handler catches its own exceptions, shows the message and writes an
 * error log entry. The embedding tiles also require that this form's Tag holds the host
 * TabControl.
 */
using System;
using System.Windows.Forms;
using com.PelraVo.Common;
using JXC.Models;
using System.Diagnostics;
namespace JXC.Forms
{
    public partial class frmHomeIconH : Form
    {
        /// <summary>
        /// Opens the issue dialog with only the project info passed in; unlike the tiles below, no
        /// rights check runs before it.
        /// </summary>
        private void IconSelfInfo_Click(object sender, EventArgs e)
        {
            try
            {                 
                frmIssueAdd frm = new frmIssueAdd();
                frm.SetProjectInfo(this.projectInfo);
                // ShowDialog blocks this handler until the dialog closes, and keeping it out of
                // the taskbar leaves the home window as the only taskbar entry.
                frm.ShowInTaskbar = false;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                // Shared error path for every handler in this form: the message is shown first,
                // then a TLog bound to TConst.LogFileName records the form's caption as PageName
                // and only ex.Message, so no stack trace reaches the log.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName =this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }

        }

        private void IconBrow_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Process.Start receives the TConst.HomePage string directly, so the shell decides
                // which program opens it; if that fails, the exception goes to the shared error
                // path instead of escaping the event.
                Process.Start(TConst.HomePage);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName =this.Text;
                log.Message =  ex.Message;
                log.ErrorLog();
            }

        }

        private void IconBrowCopy_Click(object sender, EventArgs e)
        {

            try
            {
                // Clipboard.SetDataObject can throw when another process holds the clipboard, and
                // the catch below handles that; the confirmation message only appears after a
                // successful copy.
                Clipboard.SetDataObject(TConst.HomePage);
                TMsgBox.showMsg("已复制到剪切板");
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName =this.Text;
                log.Message =  ex.Message;
                log.ErrorLog();
            }
        }

        private void IconKuanYingFuAdd_Click(object sender, EventArgs e)
        {

            try
            {
                // Function code for this tile; the page-name lookup and the rights check both use
                // this same string, so it must match the code stored in the rights tables.
                string cFuncName3 = "PF_KuanYingFu_Add";

                // The page name is resolved before the check but is only used to build the denial
                // message.
                string cNameByPageName2 = TUserPagesManage.getPageName(cFuncName3);
                // Rights are keyed by the user's type plus the function code, so every user of the
                // same type gets the same answer.
                if (!TUserRightsManage.HasRight(userInfo.usertype, cFuncName3))
                {
                    TMsgBox.showMsg("没有" + cNameByPageName2 + "权限,请联系厂家");
                    // Returning here means no dialog object is ever created for a user without the
                    // right.
                    return;
                }

                frmKuanYingfuAdd frm = new frmKuanYingfuAdd();
                frm.ShowInTaskbar = false;
                frm.SetProjectInfo(this.projectInfo);                
                // Receives null before ShowDialog, in the same way as the member, base, department
                // and unit add tiles below.
                frm.SetInfo(null);
                frm.SetUserInfo(userInfo);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName =this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void IconKuanYingShouAdd_Click(object sender, EventArgs e)
        {

            try
            {
                // Same guard-then-dialog sequence as the previous tile, differing only in the
                // function code and the dialog class.
                string cFuncName3 = "PF_KuanYingShou_Add";

                string cNameByPageName2 = TUserPagesManage.getPageName(cFuncName3);
                if (!TUserRightsManage.HasRight(userInfo.usertype, cFuncName3))
                {
                    TMsgBox.showMsg("没有" + cNameByPageName2 + "权限,请联系厂家");
                    return;
                }

                frmKuanYingshouAdd frm = new frmKuanYingshouAdd();
                frm.ShowInTaskbar = false;
                frm.SetProjectInfo(this.projectInfo);
                frm.SetInfo(null);
                frm.SetUserInfo(userInfo);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);             
                TLog log = new TLog(TConst.LogFileName);
                log.PageName =this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void IconWuZiSuppAreaTreeAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // This code guards the supply-area tree dialog; the rights lookup does not depend
                // on the handler's name.
                string cFuncName3 = "S_GD_Add";

                string cNameByPageName2 = TUserPagesManage.getPageName(cFuncName3);
                if (!TUserRightsManage.HasRight(userInfo.usertype, cFuncName3))
                {
                    TMsgBox.showMsg("没有" + cNameByPageName2 + "权限,请联系厂家");
                    return;
                }
                frmSupplyAreaTreeAdd frm = new frmSupplyAreaTreeAdd();
                // This dialog's setInfo takes two arguments, here null and an empty string, and it
                // is called before user and project info are set.
                frm.setInfo(null, "");
                frm.ShowInTaskbar = false;
                frm.SetUserInfo(userInfo);
                frm.SetProjectInfo(projectInfo);
                frm.ShowDialog();

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName =this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void IconWuZiSSupplierTreeAdd_Click(object sender, EventArgs e)
        {

            try
            {
                // Guards the category tree dialog, which is prepared with the same setInfo(null,
                // "") call as the previous tile.
                string cFuncName3 = "S_XF_Add";

                string cNameByPageName2 = TUserPagesManage.getPageName(cFuncName3);
                if (!TUserRightsManage.HasRight(userInfo.usertype, cFuncName3))
                {
                    TMsgBox.showMsg("没有" + cNameByPageName2 + "权限,请联系厂家");
                    return;
                }
                frmSupplyFenLeiTreeAdd frm = new frmSupplyFenLeiTreeAdd();
                frm.setInfo(null, "");
                frm.ShowInTaskbar = false;
                frm.SetUserInfo(userInfo);
                frm.SetProjectInfo(projectInfo);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName =this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void IconMemberAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Member add tile; it follows the standard sequence with project info set before
                // SetInfo(null).
                string cFuncName3 = "Bas_Member_Add";

                string cNameByPageName2 = TUserPagesManage.getPageName(cFuncName3);
                if (!TUserRightsManage.HasRight(userInfo.usertype, cFuncName3))
                {
                    TMsgBox.showMsg("没有" + cNameByPageName2 + "权限,请联系厂家");
                    return;
                }

                frmMemberAdd frm = new frmMemberAdd();
                frm.ShowInTaskbar = false;
                frm.SetProjectInfo(this.projectInfo);
                frm.SetInfo(null);
                frm.SetUserInfo(userInfo);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName =this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void IconBaseAdd_Click(object sender, EventArgs e)
        {
            try
            {
                string cFuncName3 = "Bas_Base_Add";

                string cNameByPageName2 = TUserPagesManage.getPageName(cFuncName3);
                if (!TUserRightsManage.HasRight(userInfo.usertype, cFuncName3))
                {
                    TMsgBox.showMsg("没有" + cNameByPageName2 + "权限,请联系厂家");
                    return;
                }

                frmBaseAdd frm = new frmBaseAdd();
                frm.ShowInTaskbar = false;
                // Here SetInfo(null) runs before SetProjectInfo, the reverse of the member tile's
                // order.
                frm.SetInfo(null);
                frm.SetProjectInfo(this.projectInfo);
                frm.SetUserInfo(userInfo);
                frm.ShowDialog();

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

        private void IconBumenAdd_Click(object sender, EventArgs e)
        {
            try
            {
                string cFuncName3 = "Bas_Bumen_Add";

                string cNameByPageName2 = TUserPagesManage.getPageName(cFuncName3);
                if (!TUserRightsManage.HasRight(userInfo.usertype, cFuncName3))
                {
                    TMsgBox.showMsg("没有" + cNameByPageName2 + "权限,请联系厂家");
                    return;
                }

                frmBumenAdd frm = new frmBumenAdd();
                frm.ShowInTaskbar = false;
                frm.SetProjectInfo(this.projectInfo);
                // The department and unit dialogs use setDWInfo(null) where the other add dialogs
                // use SetInfo(null).
                frm.setDWInfo(null);
                frm.SetUserInfo(userInfo);
                frm.ShowDialog();

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName =this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void IconDanweiAdd_Click(object sender, EventArgs e)
        {
            try
            {
                string cFuncName3 = "Bas_Danwei_Add";

                string cNameByPageName2 = TUserPagesManage.getPageName(cFuncName3);
                if (!TUserRightsManage.HasRight(userInfo.usertype, cFuncName3))
                {
                    TMsgBox.showMsg("没有" + cNameByPageName2 + "权限,请联系厂家");
                    return;
                }
                frmDanWeiAdd frm = new frmDanWeiAdd();
                frm.ShowInTaskbar = false;
                frm.SetProjectInfo(this.projectInfo);
                frm.setDWInfo(null);
                frm.SetUserInfo(userInfo);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName =this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void iconAccountAdd_Click(object sender, EventArgs e)
        {
            try
            {
                string cFuncName3 = "Ac_Account_Add";

                string cNameByPageName2 = TUserPagesManage.getPageName(cFuncName3);
                if (!TUserRightsManage.HasRight(userInfo.usertype, cFuncName3))
                {
                    TMsgBox.showMsg("没有" + cNameByPageName2 + "权限,请联系厂家");
                    return;
                }

                // ShowInTaskbar is left at the Form default of true here, so this account dialog
                // gets its own taskbar entry while it is open.
                frmAccountAdd frm = new frmAccountAdd();
                frm.setDWInfo(null);
                frm.SetUserInfo(userInfo);
                frm.SetProjectInfo(this.projectInfo);
                frm.ShowDialog();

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

        private void IconGoodsDisp_Click(object sender, EventArgs e)
        {
            try
            {

                // This tile embeds a page as a tab instead of opening a modal dialog, but it is
                // guarded by the same rights check.
                string cFuncName3 = "Goods_Disp";

                string cNameByPageName2 = TUserPagesManage.getPageName(cFuncName3);
                if (!TUserRightsManage.HasRight(userInfo.usertype, cFuncName3))
                {
                    TMsgBox.showMsg("没有" + cNameByPageName2 + "权限,请联系厂家");
                    return;
                }
             
                // The page form is built and configured before the duplicate-tab check, so when a
                // tab with this caption already exists the new instance is never shown.
                frmGoodsDisp frmGoods = new frmGoodsDisp();
                frmGoods.SetUserInfo(userInfo);             
                frmGoods.SetProjectInfo(projectInfo);
                frmGoods.SetInfo(false);           
                string strMenucaption = "货物浏览";
                // The host TabControl is taken from this form's Tag; if Tag holds anything else,
                // the as cast yields null.
                TabControl tabMain = this.Tag as TabControl;
                // The caption is the key for the duplicate check: one tab per caption, so renaming
                // the caption changes which open tab blocks a second one.
                if (!TFormUtil.tabControlCheckHave(tabMain, strMenucaption))
                {
                    TabPage newPage = new TabPage(strMenucaption);
                    newPage.ToolTipText = "关闭";
                    // Storing the form in the tab's Tag links the page to the form it hosts.
                    newPage.Tag = frmGoods;
                    // ImageIndex selects an image from the TabControl's ImageList by position, so
                    // it must stay within that list's bounds.
                    newPage.ImageIndex = 19;
                    tabMain.TabPages.Add(newPage);
                    // The new page is the last one in the collection, and selecting it is what
                    // makes tabMain.SelectedTab refer to this page when Parent is assigned below.
                    tabMain.SelectTab(tabMain.TabPages.Count - 1);
                    frmGoods.SetUserInfo(userInfo);
                    frmGoods.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    // A Form can only be placed inside another control once TopLevel is false, so
                    // this must happen before Parent is set; with no border, the tab page shows
                    // only the form's content.
                    frmGoods.TopLevel = false;
                    frmGoods.Show();
                    frmGoods.Dock = DockStyle.Fill;
                    // Docking with Fill plus this Parent assignment makes the form resize with the
                    // tab page.
                    frmGoods.Parent = tabMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName =this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void IconGoodDWarning_Click(object sender, EventArgs e)
        {
            try
            {
                string cFuncName3 = "Goods_DWarning";

                string cNameByPageName2 = TUserPagesManage.getPageName(cFuncName3);
                if (!TUserRightsManage.HasRight(userInfo.usertype, cFuncName3))
                {
                    TMsgBox.showMsg("没有" + cNameByPageName2 + "权限,请联系厂家");
                    return;
                }
                // Same embedding sequence as the goods view, with a different caption and image
                // index; user info is set once here, before the tab is built.
                frmGoodDWarning frmGoodDWarning = new frmGoodDWarning();
                frmGoodDWarning.SetProjectInfo(this.projectInfo);
                frmGoodDWarning.SetUserInfo(userInfo);
                TabControl tabMain = this.Tag as TabControl;
                string strMenucaption = "货物预测查询";
                // When a tab with this caption is already open, the handler ends without selecting
                // it or showing the new form.
                if (!TFormUtil.tabControlCheckHave(tabMain, strMenucaption))
                {
                    TabPage newPage = new TabPage(strMenucaption);
                    newPage.ToolTipText = "关闭";
                    newPage.Tag = frmGoodDWarning;
                    newPage.ImageIndex = 52;
                    tabMain.TabPages.Add(newPage);
                    tabMain.SelectTab(tabMain.TabPages.Count - 1);
                    frmGoodDWarning.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    frmGoodDWarning.TopLevel = false;
                    frmGoodDWarning.Show();
                    frmGoodDWarning.Dock = DockStyle.Fill;
                    frmGoodDWarning.Parent = tabMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName =this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void IconWizard_Click(object sender, EventArgs e)
        {

            try
            {

                // The wizard is guarded like the add tiles and shown modally, with project info
                // set before user info.
                string cFuncName3 = "Wizard_Show";

                string cNameByPageName2 = TUserPagesManage.getPageName(cFuncName3);
                if (!TUserRightsManage.HasRight(userInfo.usertype, cFuncName3))
                {
                    TMsgBox.showMsg("没有" + cNameByPageName2 + "权限,请联系厂家");
                    return;
                }
                frmWizard frm = new frmWizard();            
                frm.SetProjectInfo(projectInfo);
                frm.SetUserInfo(userInfo);
                frm.ShowInTaskbar = false;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName =this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-style dispose: the components container is released only on an explicit
            // dispose, never when called from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form cleanup runs in both cases, so removing this call would leave the
            // window handle and child controls undisposed.
            base.Dispose(disposing);
        }
    }    
}
