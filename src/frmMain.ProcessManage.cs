/*
 * Menu click handlers on the main form that open order, plan, audit and report list pages as tabs
 * inside tabControlMain. Each non-empty handler first checks access and, when the check fails,
 * shows a message and returns. Eleven handlers check through TUserRightsManage.HasRight with a
 * page code; the report handler checks the build flavour, a dongle and the admin user type. On
 * success a handler builds a form and passes it currentProject, currentUser and mode flags. It
 * returns early if TFormUtil.tabControlCheckHave finds a tab with the form's title; otherwise it
 * adds a tab page, selects it and embeds the form there as a borderless, non-top-level child that
 * fills the page.
 */
using System;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo.Common;
using ZenraTor;
using JXC.Forms;

namespace JXC
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Opens the group report list page. Unlike the other handlers, its gate is the build
        /// flavour and the user type rather than a page code, followed by a server capability
        /// check. It has no try block, so an exception here is neither shown through TMsgBox nor
        /// logged by this method.
        /// </summary>
        private void menuItemJianYanReport_Click(object sender, EventArgs e)
        {
            // In the demo build only the admin user type passes, and the dongle check in the else
            // branch is never made, so an admin on a demo build gets in without one.
            if (TConst.isDemoVersion)
            {
                if (currentUser.usertype != TConst.AdminCode)
                {
                    // Both branches use the same denial message constant.
                    TMsgBox.showMsg(TConst.mccGQXTS);
                    return;
                }
            }
            else
            {
                if (!TUserRightsManage.HasRightDog() || !(currentUser.usertype == TConst.AdminCode))    // 判加加密锁和超级管理员，仅超级管理员拥有此功能权限
                {
                    TMsgBox.showMsg(TConst.mccGQXTS);
                    return;
                }
            }

            // Both TConst.IsServer and TConst.isSupportFileDB must be true. If either is false,
            // the page is refused with a fixed message saying the backend does not support
            // database file management, even for an admin who passed the gate above.
            if (!TConst.IsServer || !TConst.isSupportFileDB)
            {
                TMsgBox.showMsg("后台不支持数据库文件管理！");
                return;
            }

            // The form is built and given the user and project before the duplicate check, so when
            // the tab already exists the method returns and this form is never shown.
            frmJianYanReprotList userPage = new frmJianYanReprotList();
            userPage.SetUserInfo(currentUser);
            userPage.SetProjectInfo(currentProject);

            // The title is a fixed string here, so the duplicate test and the tab caption both use
            // it rather than the form's own Text.
            string pageName = "集团报告管理";
            // Returns without selecting any tab; this method itself does not switch to the page
            // that already exists.
            if (TFormUtil.tabControlCheckHave(tabControlMain, pageName))
            {
                return;
            }

            // The tooltip copies the caption, and Tag keeps the hosted form on the tab page so the
            // page carries a reference to what it shows.
            TabPage tabPage_ = new TabPage(pageName);
            tabPage_.ToolTipText = tabPage_.Text;
            tabPage_.Tag = userPage;
            // ImageIndex picks an entry from the tab control's image list; each page type in this
            // file uses its own index.
            tabPage_.ImageIndex = 69;
            tabControlMain.TabPages.Add(tabPage_);
            // Pages are appended, so the new one is always last: with three tabs open it lands at
            // index 3, Count becomes 4, and Count - 1 selects it. Selecting first makes
            // SelectedTab below refer to this new page.
            tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

            // No border, so the form looks like page content. TopLevel must be false before Parent
            // is assigned, because WinForms refuses to add a top-level form as a child of another
            // control.
            userPage.FormBorderStyle = FormBorderStyle.None;
            userPage.TopLevel = false;
            userPage.Show();
            // Dock Fill sizes the form to its parent once Parent is set below and keeps it
            // following the tab page's size.
            userPage.Dock = DockStyle.Fill;
            userPage.Parent = tabControlMain.SelectedTab;
        }

        /// <summary>
        /// Opens the order list page. Every handler below follows this shape: check rights by page
        /// code, build and configure the form, return if a tab with its title exists, otherwise
        /// add, select and embed a tab. Any exception is shown and written to the log file.
        /// </summary>
        private void menuProcessManageMakerOrder_Click(object sender, EventArgs e)
        {
            try
            {
                // One page code drives both the rights test and the page name used in the denial
                // message.
                string powerCode = TUserPagesManage.CODE_FORM_ORDER_LIST;
                string pageName = TUserPagesManage.getPageName(powerCode);
                // HasRight receives only currentUser.usertype, so the result depends on the user
                // type alone.
                if (!TUserRightsManage.HasRight(currentUser.usertype, powerCode))
                {
                    // The denial message wraps the page name between two message constants.
                    TMsgBox.showMsg(TConst.mccGQXTS_NOPAGE + pageName + TConst.mccGQXTS_NOPAGE2);
                    return;
                }

                frmOrderManage userPage = new frmOrderManage();
                userPage.SetProjectInfo(currentProject);
                userPage.SetUserInfo(currentUser);
                // This handler and the plan list handler below build the same form type. They
                // differ only in the page code, the second setOnlyModel argument (true here, false
                // there) and the tab image.
                userPage.setOnlyModel(true, true);
                // The form's Tag holds the main tab control, giving the form a reference to the
                // container it is shown in.
                userPage.Tag = tabControlMain;

                // pageName is replaced by the form's Text as the setup calls above left it. The
                // duplicate check and the caption therefore use the form's title, not the name
                // from getPageName.
                pageName = userPage.Text;
                if (TFormUtil.tabControlCheckHave(tabControlMain, pageName))
                {
                    return;
                }

                TabPage tabPage_ = new TabPage(pageName);
                tabPage_.ToolTipText = tabPage_.Text;
                tabPage_.Tag = userPage;
                tabPage_.ImageIndex = 63;
                tabControlMain.TabPages.Add(tabPage_);
                tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                userPage.FormBorderStyle = FormBorderStyle.None;
                userPage.SetUserInfo(currentUser);
                userPage.TopLevel = false;
                // Show runs before Parent and Dock are set, so the form is shown while still
                // detached and then moved into the selected page.
                userPage.Show();
                userPage.Dock = DockStyle.Fill;
                userPage.Parent = tabControlMain.SelectedTab;
            }
            catch (Exception ex)
            {
                // Any exception from the steps above is shown and then logged, with this main
                // form's caption as the page name. If the failure came after TabPages.Add, the new
                // tab stays in the control.
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            
        }

        /// <summary>
        /// Opens the plan list through frmOrderManage with setOnlyModel's second argument false.
        /// Otherwise it follows the order list handler step for step, with its own page code and
        /// image.
        /// </summary>
        private void menuProcessManageMakerPlan_Click(object sender, EventArgs e)
        {
            try
            {
                string powerCode = TUserPagesManage.CODE_FORM_PLAN_LIST;
                string pageName = TUserPagesManage.getPageName(powerCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, powerCode))
                {
                    TMsgBox.showMsg(TConst.mccGQXTS_NOPAGE + pageName + TConst.mccGQXTS_NOPAGE2);
                    return;
                }

                frmOrderManage userPage = new frmOrderManage();
                userPage.SetProjectInfo(currentProject);
                userPage.SetUserInfo(currentUser);
                userPage.setOnlyModel(true, false);
                userPage.Tag = tabControlMain;

                pageName = userPage.Text;
                if (TFormUtil.tabControlCheckHave(tabControlMain, pageName))
                {
                    return;
                }

                TabPage tabPage_ = new TabPage(pageName);
                tabPage_.ToolTipText = tabPage_.Text;
                tabPage_.Tag = userPage;
                tabPage_.ImageIndex = 96;
                tabControlMain.TabPages.Add(tabPage_);
                tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                userPage.FormBorderStyle = FormBorderStyle.None;
                userPage.SetUserInfo(currentUser);
                userPage.TopLevel = false;
                userPage.Show();
                userPage.Dock = DockStyle.Fill;
                userPage.Parent = tabControlMain.SelectedTab;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                // Same error path as the order list handler: message box first, then an entry in
                // TConst.LogFileName.
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }            
        }

        /// <summary>
        /// Opens the order audit page with the same setOnlyModel(true, true) as the order list,
        /// plus SetInfo(true, false, false). The title is read after these calls, so the duplicate
        /// check tells this page apart from the order list only if the setup leaves a different
        /// Text.
        /// </summary>
        private void menuItemProcessManageAllUp_Click(object sender, EventArgs e)
        {
            try
            {
                string powerCode = TUserPagesManage.CODE_FORM_ORDER_AUDIT;
                string pageName = TUserPagesManage.getPageName(powerCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, powerCode))
                {
                    TMsgBox.showMsg(TConst.mccGQXTS_NOPAGE + pageName + TConst.mccGQXTS_NOPAGE2);
                    return;
                }

                frmOrderManage userPage = new frmOrderManage();
                userPage.SetProjectInfo(currentProject);
                userPage.SetUserInfo(currentUser);
                userPage.setOnlyModel(true, true);
                userPage.SetInfo(true, false, false);
                userPage.Tag = tabControlMain;

                // Title read after SetInfo and setOnlyModel, so the caption reflects both calls.
                pageName = userPage.Text;
                if (TFormUtil.tabControlCheckHave(tabControlMain, pageName))
                {
                    return;
                }

                TabPage tabPage_ = new TabPage(pageName);
                tabPage_.ToolTipText = tabPage_.Text;
                tabPage_.Tag = userPage;
                tabPage_.ImageIndex = 63;
                tabControlMain.TabPages.Add(tabPage_);
                tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                userPage.FormBorderStyle = FormBorderStyle.None;
                userPage.SetUserInfo(currentUser);
                userPage.TopLevel = false;
                userPage.Show();
                userPage.Dock = DockStyle.Fill;
                userPage.Parent = tabControlMain.SelectedTab;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }            
        }

        /// <summary>
        /// Opens the order page for CODE_FORM_ORDER_CX. It uses SetInfo(true, false, false) like
        /// the audit handler, but setOnlyModel(true, false) and image 96 like the plan list.
        /// </summary>
        private void menuItemProcessManageReBack_Click(object sender, EventArgs e)
        {
            try
            {
                string powerCode = TUserPagesManage.CODE_FORM_ORDER_CX;
                string pageName = TUserPagesManage.getPageName(powerCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, powerCode))
                {
                    TMsgBox.showMsg(TConst.mccGQXTS_NOPAGE + pageName + TConst.mccGQXTS_NOPAGE2);
                    return;
                }

                frmOrderManage userPage = new frmOrderManage();
                userPage.SetProjectInfo(currentProject);
                userPage.SetUserInfo(currentUser);
                userPage.SetInfo(true, false, false);
                userPage.setOnlyModel(true, false);
                userPage.Tag = tabControlMain;

                pageName = userPage.Text;
                if (TFormUtil.tabControlCheckHave(tabControlMain, pageName))
                {
                    return;
                }

                TabPage tabPage_ = new TabPage(pageName);
                tabPage_.ToolTipText = tabPage_.Text;
                tabPage_.Tag = userPage;
                tabPage_.ImageIndex = 96;
                tabControlMain.TabPages.Add(tabPage_);
                tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                userPage.FormBorderStyle = FormBorderStyle.None;
                userPage.SetUserInfo(currentUser);
                userPage.TopLevel = false;
                userPage.Show();
                userPage.Dock = DockStyle.Fill;
                userPage.Parent = tabControlMain.SelectedTab;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            
        }

        private void menuProcessManageChangeStatus_Click(object sender, EventArgs e)
        {
        }

        private void menuItemDigProduceOrderManage_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens plan change through frmPlanManage, a different form type from the order handlers
        /// above. SetPriceDisplay(false) comes before the mode call, as in every frmPlanManage
        /// handler in this file.
        /// </summary>
        private void menuItemProcessManageMakerPlanChange_Click(object sender, EventArgs e)
        {
            try
            {
                string powerCode = TUserPagesManage.CODE_FORM_PLAN_LIST_CHANGE;
                string pageName = TUserPagesManage.getPageName(powerCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, powerCode))
                {
                    TMsgBox.showMsg(TConst.mccGQXTS_NOPAGE + pageName + TConst.mccGQXTS_NOPAGE2);
                    return;
                }

                frmPlanManage userPage = new frmPlanManage();
                userPage.SetProjectInfo(currentProject);
                userPage.SetUserInfo(currentUser);
                userPage.SetPriceDisplay(false);
                userPage.setOnlyModel(true, true);
                userPage.Tag = tabControlMain;

                pageName = userPage.Text;
                if (TFormUtil.tabControlCheckHave(tabControlMain, pageName))
                {
                    return;
                }

                TabPage tabPage_ = new TabPage(pageName);
                tabPage_.ToolTipText = tabPage_.Text;
                tabPage_.Tag = userPage;
                tabPage_.ImageIndex = 64;
                tabControlMain.TabPages.Add(tabPage_);
                tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                userPage.FormBorderStyle = FormBorderStyle.None;
                userPage.SetUserInfo(currentUser);
                userPage.TopLevel = false;
                userPage.Show();
                userPage.Dock = DockStyle.Fill;
                userPage.Parent = tabControlMain.SelectedTab;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            
        }

        /// <summary>
        /// Second plan change variant, identical to the handler above except for the page code,
        /// setOnlyModel(true, false) and image 65.
        /// </summary>
        private void menuItemProcessManageMakerPlanChange2_Click(object sender, EventArgs e)
        {

            try
            {
                string powerCode = TUserPagesManage.CODE_FORM_PLAN_LIST_CHANGE2;
                string pageName = TUserPagesManage.getPageName(powerCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, powerCode))
                {
                    TMsgBox.showMsg(TConst.mccGQXTS_NOPAGE + pageName + TConst.mccGQXTS_NOPAGE2);
                    return;
                }

                frmPlanManage userPage = new frmPlanManage();
                userPage.SetProjectInfo(currentProject);
                userPage.SetUserInfo(currentUser);
                userPage.SetPriceDisplay(false);
                // Across the plan handlers, a true second argument pairs with image 64 and false
                // with image 65.
                userPage.setOnlyModel(true, false);
                userPage.Tag = tabControlMain;

                pageName = userPage.Text;
                if (TFormUtil.tabControlCheckHave(tabControlMain, pageName))
                {
                    return;
                }

                TabPage tabPage_ = new TabPage(pageName);
                tabPage_.ToolTipText = tabPage_.Text;
                tabPage_.Tag = userPage;
                tabPage_.ImageIndex = 65;
                tabControlMain.TabPages.Add(tabPage_);
                tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                userPage.FormBorderStyle = FormBorderStyle.None;
                userPage.SetUserInfo(currentUser);
                userPage.TopLevel = false;
                userPage.Show();
                userPage.Dock = DockStyle.Fill;
                userPage.Parent = tabControlMain.SelectedTab;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Full plan change adds SetInfo(false, false, true, false), the four-flag overload on
        /// frmPlanManage, ahead of setOnlyModel(true, true).
        /// </summary>
        private void menuItemProcessManageMakerPlanChangeAll_Click(object sender, EventArgs e)
        {
            try
            {
                string powerCode = TUserPagesManage.CODE_FORM_PLAN_LIST_CHANGE_FULL;
                string pageName = TUserPagesManage.getPageName(powerCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, powerCode))
                {
                    TMsgBox.showMsg(TConst.mccGQXTS_NOPAGE + pageName + TConst.mccGQXTS_NOPAGE2);
                    return;
                }

                frmPlanManage userPage = new frmPlanManage();
                userPage.SetProjectInfo(currentProject);
                userPage.SetUserInfo(currentUser);
                userPage.SetPriceDisplay(false);
                userPage.SetInfo(false, false, true, false);
                userPage.setOnlyModel(true, true);
                userPage.Tag = tabControlMain;

                pageName = userPage.Text;
                if (TFormUtil.tabControlCheckHave(tabControlMain, pageName))
                {
                    return;
                }

                TabPage tabPage_ = new TabPage(pageName);
                tabPage_.ToolTipText = tabPage_.Text;
                tabPage_.Tag = userPage;
                tabPage_.ImageIndex = 64;
                tabControlMain.TabPages.Add(tabPage_);
                tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                userPage.FormBorderStyle = FormBorderStyle.None;
                userPage.SetUserInfo(currentUser);
                userPage.TopLevel = false;
                userPage.Show();
                userPage.Dock = DockStyle.Fill;
                userPage.Parent = tabControlMain.SelectedTab;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// CHANGE_FULL2 page: same SetInfo flags as the handler above, with setOnlyModel(true,
        /// false) and image 65.
        /// </summary>
        private void menuItemProcessManageMakerPlanChangeAll2_Click(object sender, EventArgs e)
        {
            try
            {
                string powerCode = TUserPagesManage.CODE_FORM_PLAN_LIST_CHANGE_FULL2;
                string pageName = TUserPagesManage.getPageName(powerCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, powerCode))
                {
                    TMsgBox.showMsg(TConst.mccGQXTS_NOPAGE + pageName + TConst.mccGQXTS_NOPAGE2);
                    return;
                }

                frmPlanManage userPage = new frmPlanManage();
                userPage.SetProjectInfo(currentProject);
                userPage.SetUserInfo(currentUser);
                userPage.SetPriceDisplay(false);
                userPage.SetInfo(false, false, true, false);
                userPage.setOnlyModel(true, false);
                userPage.Tag = tabControlMain;

                pageName = userPage.Text;
                if (TFormUtil.tabControlCheckHave(tabControlMain, pageName))
                {
                    return;
                }

                TabPage tabPage_ = new TabPage(pageName);
                tabPage_.ToolTipText = tabPage_.Text;
                tabPage_.Tag = userPage;
                tabPage_.ImageIndex = 65;
                tabControlMain.TabPages.Add(tabPage_);
                tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                userPage.FormBorderStyle = FormBorderStyle.None;
                userPage.SetUserInfo(currentUser);
                userPage.TopLevel = false;
                userPage.Show();
                userPage.Dock = DockStyle.Fill;
                userPage.Parent = tabControlMain.SelectedTab;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Plan audit page: SetInfo with only the first flag set, then setOnlyModel(true, true).
        /// This handler and the two after it leave the form's Tag unset, while the handlers above
        /// assign tabControlMain to it.
        /// </summary>
        private void menuItemProcessAudit_Click(object sender, EventArgs e)
        {
            try
            {
                string powerCode = TUserPagesManage.CODE_FORM_PLAN_AUDIT;
                string pageName = TUserPagesManage.getPageName(powerCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, powerCode))
                {
                    TMsgBox.showMsg(TConst.mccGQXTS_NOPAGE + pageName + TConst.mccGQXTS_NOPAGE2);
                    return;
                }

                frmPlanManage userPage = new frmPlanManage();
                userPage.SetProjectInfo(currentProject);
                userPage.SetUserInfo(currentUser);

                userPage.SetPriceDisplay(false);
                userPage.SetInfo(true, false, false, false);
                userPage.setOnlyModel(true, true);

                // The title comes from the form after the flag calls, so the duplicate check
                // compares against that configured title.
                pageName = userPage.Text;
                if (TFormUtil.tabControlCheckHave(tabControlMain, pageName))
                {
                    return;
                }

                TabPage tabPage_ = new TabPage(pageName);
                tabPage_.ToolTipText = tabPage_.Text;
                tabPage_.Tag = userPage;
                tabPage_.ImageIndex = 64;
                tabControlMain.TabPages.Add(tabPage_);
                tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                userPage.FormBorderStyle = FormBorderStyle.None;
                userPage.SetUserInfo(currentUser);
                userPage.TopLevel = false;
                userPage.Show();
                userPage.Dock = DockStyle.Fill;
                userPage.Parent = tabControlMain.SelectedTab;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Second plan audit variant, with the same SetInfo flags and setOnlyModel(true, false).
        /// </summary>
        private void menuItemProcessAudit2_Click(object sender, EventArgs e)
        {
            try
            {

                string powerCode = TUserPagesManage.CODE_FORM_PLAN_AUDIT2;
                string pageName = TUserPagesManage.getPageName(powerCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, powerCode))
                {
                    TMsgBox.showMsg(TConst.mccGQXTS_NOPAGE + pageName + TConst.mccGQXTS_NOPAGE2);
                    return;
                }

                frmPlanManage userPage = new frmPlanManage();
                userPage.SetProjectInfo(currentProject);
                userPage.SetUserInfo(currentUser);

                userPage.SetPriceDisplay(false);
                userPage.SetInfo(true, false, false, false);
                userPage.setOnlyModel(true, false);

                pageName = userPage.Text;
                if (TFormUtil.tabControlCheckHave(tabControlMain, pageName))
                {
                    return;
                }

                TabPage tabPage_ = new TabPage(pageName);
                tabPage_.ToolTipText = tabPage_.Text;
                tabPage_.Tag = userPage;
                tabPage_.ImageIndex = 65;
                tabControlMain.TabPages.Add(tabPage_);
                tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                userPage.FormBorderStyle = FormBorderStyle.None;
                userPage.SetUserInfo(currentUser);
                userPage.TopLevel = false;
                userPage.Show();
                userPage.Dock = DockStyle.Fill;
                userPage.Parent = tabControlMain.SelectedTab;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// 检验报告数据审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemJianYanReport_Shenhe_Click(object sender, EventArgs e)
        {
            // Inspection report audit also runs through frmPlanManage. Here only the second
            // SetInfo flag is set, and it is called after setOnlyModel.
            try
            {
                string powerCode = TUserPagesManage.CODE_FORM_JIANYAN_SHENHE;
                string pageName = TUserPagesManage.getPageName(powerCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, powerCode))
                {
                    TMsgBox.showMsg(TConst.mccGQXTS_NOPAGE + pageName + TConst.mccGQXTS_NOPAGE2);
                    return;
                }

                frmPlanManage userPage = new frmPlanManage();
                userPage.SetProjectInfo(currentProject);
                userPage.SetUserInfo(currentUser);

                userPage.SetPriceDisplay(false);
                userPage.setOnlyModel(true, true);
                userPage.SetInfo(false, true, false, false);

                // Form type and price setting match the plan audit, so the title read here decides
                // whether the two pages can be open at once.
                pageName = userPage.Text;
                if (TFormUtil.tabControlCheckHave(tabControlMain, pageName))
                {
                    return;
                }

                TabPage tabPage_ = new TabPage(pageName);
                tabPage_.ToolTipText = tabPage_.Text;
                tabPage_.Tag = userPage;
                tabPage_.ImageIndex = 64;
                tabControlMain.TabPages.Add(tabPage_);
                tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                userPage.FormBorderStyle = FormBorderStyle.None;
                userPage.SetUserInfo(currentUser);
                userPage.TopLevel = false;
                userPage.Show();
                userPage.Dock = DockStyle.Fill;
                userPage.Parent = tabControlMain.SelectedTab;

            }
            catch (Exception ex)
            {
                // Same error path as the other handlers: message box first, then an error log
                // entry named after this main form's caption.
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
    }
}
