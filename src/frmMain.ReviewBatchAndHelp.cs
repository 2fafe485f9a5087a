/*
 * Click handlers of the main window that open pages and dialogs for slip entry, slip review,
 * history queries and batch numbers, plus a set of help actions. Most follow one path. They test
 * the current user type against the page's authority code, and the review pages first test whether
 * currentProject needs review. They then build the child form, hand it currentUser and
 * currentProject, and embed it borderless as a new page of tabControlMain unless a page with that
 * title exists. The table and batch-entry handlers show modal dialogs instead, and every handler
 * shows and logs any exception.
 */
using System;
using System.Windows.Forms;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// 库存管理 -- 商品出入库 -- 无价开单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdWWKD_Click(object sender, System.EventArgs e)
        {
            // Everything, including the rights lookup, sits inside the try, so any exception
            // reaches the shared show-and-log handler instead of escaping the click event.
            try
            {
                // The authority code does two jobs: TUserRightsManage.HasRight tests it against
                // the user's type, and TUserPagesManage.getPageName turns it into the display name
                // put in the refusal message. The name is looked up before the test, so it is
                // fetched even when access is granted.
                String AuthorityCode = "frmWWRukuSum";
                string tmpStr = TUserPagesManage.getPageName(AuthorityCode);
                if (!TUserRightsManage.HasRight(this.currentUser.usertype,AuthorityCode))
                {
                    // Refusal returns before any form is built, so no tab or form is created for a
                    // user without the right.
                    TMsgBox.showMsg("对不起，您没有权限使用[" + tmpStr + "]，请联系管理员");
                    return;
                }

                // The form is built and given user and project before the title check below; when
                // that check finds an existing page, this form is never added to a tab or shown.
                JXC.Forms.frmWWRukuSum frmAdd = new JXC.Forms.frmWWRukuSum();
                frmAdd.SetUserInfo(currentUser);
                frmAdd.SetProjectInfo(currentProject);

                string tabName = "无价开单";
                // TFormUtil.tabControlCheckHave is keyed by the title alone, and a page is added
                // only when it returns false, so clicking again while the page is open adds
                // nothing new.
                if(!TFormUtil.tabControlCheckHave(tabControlMain,tabName))
                {
                    TabPage tabPage;
                    // The title passed here is the text the check above compares against, so it
                    // must stay equal to tabName or duplicates would slip through.
                    tabPage = new TabPage(tabName);
                    tabPage.ToolTipText = "无价开单";
                    // Tag keeps a reference to the hosted form on its own page.
                    tabPage.Tag = frmAdd;
                    tabPage.ImageIndex = 100;
                    tabControlMain.TabPages.Add(tabPage);
                    // Add appends, so the new page is the last one: with three pages open it lands
                    // at index 3 and Count - 1 selects it. Selecting it here makes SelectedTab the
                    // new page, which the Parent assignment below relies on.
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);//标签栏切换到新标签

                    // A form can sit inside another control only when it is not top-level;
                    // WinForms rejects setting Parent on a top-level form, so TopLevel must be
                    // false before Parent is assigned. Dropping the border makes it read as part
                    // of the tab.
                    frmAdd.FormBorderStyle = FormBorderStyle.None;
                    frmAdd.TopLevel = false;
                    frmAdd.Show();
                    frmAdd.Dock = System.Windows.Forms.DockStyle.Fill;
                    // Parent is assigned last, after Dock Fill, so the form fills the page it is
                    // moved into; without the SelectTab call above it would land in whichever page
                    // was selected before.
                    frmAdd.Parent = tabControlMain.SelectedTab;
                }
            }
            catch(Exception ex)
            {
                // The message is shown first, then a new TLog writes it to the file named by
                // TConst.LogFileName. PageName uses this.Text, so every entry from these handlers
                // carries the main window's caption rather than the child page's name.
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }

        /// <summary>
        /// 入库管理-入库单有价管理-入库单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdRuKuShenHeManageHavePrice_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The review check comes before the rights check, so when the project's settings
                // turn review off the user is told so even without the right to the page. The
                // setting is looked up by currentProject's ProjectCode.
                if (!TSysInfo.NeedShenHe(currentProject.ProjectCode))
                {
                    TMsgBox.showMsg("当前设置不需要审核");
                    return;
                }

                String AuthorityCode = "frmRukuShenHeManage";
                string tmpStr = TUserPagesManage.getPageName(AuthorityCode);
                if (!TUserRightsManage.HasRight(this.currentUser.usertype,AuthorityCode))
                {
                    TMsgBox.showMsg("对不起，您没有权限使用[" + tmpStr + "]，请联系管理员");
                    return;
                }

                // The same form class serves both the priced and the no-price inbound review.
                // Apart from authority code and title, setInfo's first argument is the one setup
                // difference: true here, false in cmdRuKuShenHeManageNoPrice_Click.
                JXC.Forms.frmRukuShenHeManageNoPrice frmAdd = new JXC.Forms.frmRukuShenHeManageNoPrice();
                frmAdd.setInfo(true, true);
                frmAdd.SetUserInfo(currentUser);
                frmAdd.SetProjectInfo(currentProject);

                // This title differs from the no-price review page's, so the two pages built from
                // the same form class can be open side by side.
                string tabName = "入库单审核";
                if(!TFormUtil.tabControlCheckHave(tabControlMain,tabName))
                {
                    TabPage tabPage;
                    tabPage = new TabPage(tabName);
                    tabPage.ToolTipText = "入库单审核";
                    tabPage.Tag = frmAdd;
                    tabPage.ImageIndex = 79;
                    tabControlMain.TabPages.Add(tabPage);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);//标签栏切换到新标签

                    frmAdd.FormBorderStyle = FormBorderStyle.None;
                    frmAdd.SetUserInfo(currentUser);
                    frmAdd.TopLevel = false;
                    frmAdd.Show();
                    frmAdd.Dock = System.Windows.Forms.DockStyle.Fill;
                    frmAdd.Parent = tabControlMain.SelectedTab;
                }
            }
            catch(Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }

        /// <summary>
        /// 入库管理-入库单无价管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdRuKuShenHeManageNoPrice_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Same gate as the priced review: nothing opens when the project's setting says no
                // review is needed.
                if (!TSysInfo.NeedShenHe(currentProject.ProjectCode))
                {
                    TMsgBox.showMsg("当前设置不需要审核");
                    return;
                }

                String AuthorityCode = "frmRukuShenHeNoPriceManage";
                string tmpStr = TUserPagesManage.getPageName(AuthorityCode);
                if (!TUserRightsManage.HasRight(this.currentUser.usertype, AuthorityCode))
                {
                    TMsgBox.showMsg("对不起，您没有权限使用[" + tmpStr + "]，请联系管理员");
                    return;
                }

                JXC.Forms.frmRukuShenHeManageNoPrice frmAdd = new JXC.Forms.frmRukuShenHeManageNoPrice();
                // false as the first argument sets this page apart from
                // cmdRuKuShenHeManageHavePrice_Click, which passes true to the same form class.
                frmAdd.setInfo(false, true);
                frmAdd.SetUserInfo(currentUser);
                frmAdd.SetProjectInfo(currentProject);

                string tabName = "无价入库单审核";
                if(!TFormUtil.tabControlCheckHave(tabControlMain,tabName))
                {
                    TabPage tabPage;
                    tabPage = new TabPage(tabName);
                    tabPage.ToolTipText = "无价入库单审核";
                    tabPage.Tag = frmAdd;
                    tabPage.ImageIndex = 79;
                    tabControlMain.TabPages.Add(tabPage);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);//标签栏切换到新标签

                    frmAdd.FormBorderStyle = FormBorderStyle.None;
                    frmAdd.SetUserInfo(currentUser);
                    frmAdd.TopLevel = false;
                    frmAdd.Show();
                    frmAdd.Dock = System.Windows.Forms.DockStyle.Fill;
                    frmAdd.Parent = tabControlMain.SelectedTab;
                }
            }
            catch(Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }

        /// <summary>
        /// 出库管理-出货单有价管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdXiaoshouShenHeManageHavePrice_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Outbound review repeats the inbound pattern with frmXiaoshouShenHeManageNoPrice:
                // review gate, then rights, then a tab.
                if (!TSysInfo.NeedShenHe(currentProject.ProjectCode))
                {
                    TMsgBox.showMsg("当前设置不需要审核");
                    return;
                }

                String AuthorityCode = "frmXiaoshouShenHeManage";
                string tmpStr = TUserPagesManage.getPageName(AuthorityCode);
                if (!TUserRightsManage.HasRight(this.currentUser.usertype, AuthorityCode))
                {
                    TMsgBox.showMsg("对不起，您没有权限使用[" + tmpStr + "]，请联系管理员");
                    return;
                }

                JXC.Forms.frmXiaoshouShenHeManageNoPrice frmAdd = new JXC.Forms.frmXiaoshouShenHeManageNoPrice();
                // This form's method is spelled SetInfo, unlike the inbound form's setInfo. Its
                // first argument, true here and false in cmdXiaoshouShenHeManageNoPrice_Click, is
                // the one setup difference between the two outbound review pages beyond code and
                // title.
                frmAdd.SetInfo(true, true);
                frmAdd.SetUserInfo(currentUser);
                frmAdd.SetProjectInfo(currentProject);

                string tabName = "出货单审核";
                if(!TFormUtil.tabControlCheckHave(tabControlMain,tabName))
                {
                    TabPage tabPage;
                    tabPage = new TabPage(tabName);
                    tabPage.ToolTipText = "出货单审核";
                    tabPage.Tag = frmAdd;
                    tabPage.ImageIndex = 79;
                    tabControlMain.TabPages.Add(tabPage);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);//标签栏切换到新标签

                    frmAdd.FormBorderStyle = FormBorderStyle.None;
                    frmAdd.SetUserInfo(currentUser);
                    frmAdd.TopLevel = false;
                    frmAdd.Show();
                    frmAdd.Dock = System.Windows.Forms.DockStyle.Fill;
                    frmAdd.Parent = tabControlMain.SelectedTab;
                }
            }
            catch(Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }

        /// <summary>
        /// 出库管理-出货单无价管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdXiaoshouShenHeManageNoPrice_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!TSysInfo.NeedShenHe(currentProject.ProjectCode))
                {
                    TMsgBox.showMsg("当前设置不需要审核");
                    return;
                }

                String AuthorityCode = "frmXiaoshouNoPriceShenHeManage";
                string tmpStr = TUserPagesManage.getPageName(AuthorityCode);
                if (!TUserRightsManage.HasRight(this.currentUser.usertype, AuthorityCode))
                {
                    TMsgBox.showMsg("对不起，您没有权限使用[" + tmpStr + "]，请联系管理员");
                    return;
                }

                JXC.Forms.frmXiaoshouShenHeManageNoPrice frmAdd = new JXC.Forms.frmXiaoshouShenHeManageNoPrice();
                // false marks the no-price variant; its own title keeps it apart from the priced
                // page in the duplicate check.
                frmAdd.SetInfo(false, true);
                frmAdd.SetUserInfo(currentUser);
                frmAdd.SetProjectInfo(currentProject);

                string tabName = "无价出货单审核";
                if(!TFormUtil.tabControlCheckHave(tabControlMain,tabName))
                {
                    TabPage tabPage;
                    tabPage = new TabPage(tabName);
                    tabPage.ToolTipText = "无价出货单审核";
                    tabPage.Tag = frmAdd;
                    tabPage.ImageIndex = 79;
                    tabControlMain.TabPages.Add(tabPage);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);//标签栏切换到新标签

                    frmAdd.FormBorderStyle = FormBorderStyle.None;
                    frmAdd.SetUserInfo(currentUser);
                    frmAdd.TopLevel = false;
                    frmAdd.Show();
                    frmAdd.Dock = System.Windows.Forms.DockStyle.Fill;
                    frmAdd.Parent = tabControlMain.SelectedTab;
                }
            }
            catch(Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }

        private void cmdDiaoBo_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Transfer review is also gated on the project's review setting before rights are
                // tested.
                if (!TSysInfo.NeedShenHe(currentProject.ProjectCode))
                {
                    TMsgBox.showMsg("当前设置不需要审核");
                    return;
                }

                String AuthorityCode = "frmDiaoBoShenHeManage";
                string tmpStr = TUserPagesManage.getPageName(AuthorityCode);
                if (!TUserRightsManage.HasRight(this.currentUser.usertype, AuthorityCode))
                {
                    TMsgBox.showMsg("对不起，您没有权限使用[" + tmpStr + "]，请联系管理员");
                    return;
                }

                // Unlike the slip review forms, SetProjectInfo comes before SetUserInfo here and
                // SetInfo takes a single flag; all three run before the form can be shown.
                JXC.Forms.frmGoodsDiaoBoManageShenHe frmAdd = new JXC.Forms.frmGoodsDiaoBoManageShenHe();
                frmAdd.SetProjectInfo(currentProject);
                frmAdd.SetUserInfo(currentUser);
                frmAdd.SetInfo(true);

                string tabName = "调拨单审核";
                if(!TFormUtil.tabControlCheckHave(tabControlMain,tabName))
                {
                    TabPage tabPage;
                    tabPage = new TabPage(tabName);
                    tabPage.ToolTipText = "调拨单审核";
                    tabPage.Tag = frmAdd;
                    tabPage.ImageIndex = 79;
                    tabControlMain.TabPages.Add(tabPage);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);//标签栏切换到新标签

                    frmAdd.FormBorderStyle = FormBorderStyle.None;
                    frmAdd.TopLevel = false;
                    frmAdd.Show();
                    frmAdd.Dock = System.Windows.Forms.DockStyle.Fill;
                    frmAdd.Parent = tabControlMain.SelectedTab;
                }
            }
            catch(Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }

        /// <summary>
        /// 库存管理-历史进出管理-无价入库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdWWChuRukuSum_Click(object sender, System.EventArgs e)
        {
            try
            {
                String AuthorityCode = "frmWWChuRukuSum";
                string tmpStr = TUserPagesManage.getPageName(AuthorityCode);
                if (!TUserRightsManage.HasRight(this.currentUser.usertype,AuthorityCode))
                {
                    TMsgBox.showMsg("对不起，您没有权限使用[" + tmpStr + "]，请联系管理员");
                    return;
                }

                // Same embedding path as the review pages, but with no review-setting gate: only
                // the rights test stands before the form.
                JXC.Forms.frmWWChuRukuSum frmAdd = new JXC.Forms.frmWWChuRukuSum();
                frmAdd.SetUserInfo(currentUser);
                frmAdd.SetProjectInfo(currentProject);

                // The tab title is the only key for the duplicate check; cmdWNChuRukuSum_Click
                // gives its query page a title of its own, so both pages can be open at once.
                string tabName = "无价进出查询";
                if(!TFormUtil.tabControlCheckHave(tabControlMain,tabName))
                {
                    TabPage tabPage;
                    tabPage = new TabPage(tabName);
                    tabPage.ToolTipText = "无价进出查询";
                    tabPage.Tag = frmAdd;
                    tabPage.ImageIndex = 107;
                    tabControlMain.TabPages.Add(tabPage);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);//标签栏切换到新标签

                    frmAdd.FormBorderStyle = FormBorderStyle.None;
                    frmAdd.TopLevel = false;
                    frmAdd.Show();
                    frmAdd.Dock = System.Windows.Forms.DockStyle.Fill;
                    frmAdd.Parent = tabControlMain.SelectedTab;
                }
            }
            catch(Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }

        /// <summary>
        /// 库存管理-历史进出管理-无价入库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdWNChuRukuSum_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Rights are tested under a code of its own, not the one cmdWWChuRukuSum_Click
                // uses.
                String AuthorityCode = "frmWNChuRukuSum";
                string tmpStr = TUserPagesManage.getPageName(AuthorityCode);
                if (!TUserRightsManage.HasRight(this.currentUser.usertype, AuthorityCode))
                {
                    TMsgBox.showMsg("对不起，您没有权限使用[" + tmpStr + "]，请联系管理员");
                    return;
                }

                JXC.Forms.frmWNChuRukuSum frmAdd = new JXC.Forms.frmWNChuRukuSum();
                frmAdd.SetUserInfo(currentUser);
                frmAdd.SetProjectInfo(currentProject);

                // A title apart from cmdWWChuRukuSum_Click's, as the title is the duplicate check's
                // only key.
                string tabName = "委内进出查询";
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabName))
                {
                    TabPage tabPage;
                    tabPage = new TabPage(tabName);
                    tabPage.ToolTipText = "委内进出查询";
                    tabPage.Tag = frmAdd;
                    tabPage.ImageIndex = 108;
                    tabControlMain.TabPages.Add(tabPage);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);//标签栏切换到新标签

                    frmAdd.FormBorderStyle = FormBorderStyle.None;
                    frmAdd.TopLevel = false;
                    frmAdd.Show();
                    frmAdd.Dock = System.Windows.Forms.DockStyle.Fill;
                    frmAdd.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }

        /// <summary>
        /// 新建表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdTableAdd_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Table editing is gated on the admin user type rather than on an authority code;
                // which extra condition applies depends on TConst.isDemoVersion.
                if (TConst.isDemoVersion)//演示版
                {
                    // In the demo build the admin check alone decides.
                    if (currentUser.usertype != TConst.AdminCode)
                    {
                        TMsgBox.showMsg("对不起，您没有权限使用增减表格功能，请联系管理员");
                        return;
                    }
                }
                else//加密版
                {
                    // In the other build HasRightDog must pass and the user must still be the
                    // admin type; if HasRightDog fails, even the admin is refused. All three
                    // refusals show the same message.
                    if (TUserRightsManage.HasRightDog())
                    {
                        if(currentUser.usertype != TConst.AdminCode)
                        {
                            TMsgBox.showMsg("对不起，您没有权限使用增减表格功能，请联系管理员");
                            return;
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg("对不起，您没有权限使用增减表格功能，请联系管理员");
                        return;
                    }
                }

                // The dialog gets no user or project info. ShowDialog blocks until it closes, so
                // the main window cannot be used meanwhile; ShowInTaskbar false keeps it off the
                // taskbar.
                JXC.Forms.frmTableAdd form = new JXC.Forms.frmTableAdd();
                form.ShowInTaskbar = false;
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }

        private void cmdBatchNo_Click(object sender, EventArgs e)
        {
            try
            {
                // Batch-number entry runs as a modal dialog, not a tab, so there is no title check
                // and a fresh form is built on every permitted click.
                string AuthorityCode = "frmBatchNoInput";
                string tmpStr = TUserPagesManage.getPageName(AuthorityCode);
                if (!TUserRightsManage.HasRight(this.currentUser.usertype,AuthorityCode))
                {
                    TMsgBox.showMsg("对不起，您没有权限使用[" + tmpStr + "]，请联系管理员");
                    return;
                }

                JXC.Forms.frmBatchNoInput form = new JXC.Forms.frmBatchNoInput();
                form.SetUserInfo(currentUser);
                form.SetProjectInfo(currentProject);
                // Modal, so only one entry dialog can be open from here at a time, and the handler
                // resumes only after it closes.
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }

        private void cmdBatchNoSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string AuthorityCode = "frmBatchNoSearch";
                string tmpStr = TUserPagesManage.getPageName(AuthorityCode);
                if (!TUserRightsManage.HasRight(this.currentUser.usertype, AuthorityCode))
                {
                    TMsgBox.showMsg("对不起，您没有权限使用[" + tmpStr + "]，请联系管理员");
                    return;
                }

                // frmBatchNoSearch is also what cmdBatchNoZhuiSu_Click opens; both handlers give
                // it the same setup, and only the authority code, title and image index tell them
                // apart.
                JXC.Forms.frmBatchNoSearch frmAdd = new JXC.Forms.frmBatchNoSearch();
                frmAdd.SetUserInfo(currentUser);
                frmAdd.SetProjectInfo(currentProject);

                // Its own title keeps this page and the tracing page from blocking each other in
                // the duplicate check.
                string tabName = "批次号查询";
                if(!TFormUtil.tabControlCheckHave(tabControlMain,tabName))
                {
                    TabPage tabPage;
                    tabPage = new TabPage(tabName);
                    tabPage.ToolTipText = "批次号查询";
                    tabPage.Tag = frmAdd;
                    tabPage.ImageIndex = 118;
                    tabControlMain.TabPages.Add(tabPage);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);//标签栏切换到新标签

                    frmAdd.FormBorderStyle = FormBorderStyle.None;
                    frmAdd.SetUserInfo(currentUser);
                    frmAdd.TopLevel = false;
                    frmAdd.Show();
                    frmAdd.Dock = System.Windows.Forms.DockStyle.Fill;
                    frmAdd.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }

        private void cmdBatchNoZhuiSu_Click(object sender, EventArgs e)
        {
            try
            {
                // Rights are tested under this handler's own code rather than frmBatchNoSearch's,
                // even though the same form class opens.
                string AuthorityCode = "frmBatchNoZhuiSu";
                string tmpStr = TUserPagesManage.getPageName(AuthorityCode);
                if (!TUserRightsManage.HasRight(this.currentUser.usertype,AuthorityCode))
                {
                    TMsgBox.showMsg("对不起，您没有权限使用[" + tmpStr + "]，请联系管理员");
                    return;
                }

                JXC.Forms.frmBatchNoSearch frmAdd = new JXC.Forms.frmBatchNoSearch();
                frmAdd.SetUserInfo(currentUser);
                frmAdd.SetProjectInfo(currentProject);

                // With the same form class as the search page, this distinct title is what lets
                // both be open at once.
                string tabName = "批次号追溯";
                if(!TFormUtil.tabControlCheckHave(tabControlMain,tabName))
                {
                    TabPage tabPage;
                    tabPage = new TabPage(tabName);
                    tabPage.ToolTipText = "批次号追溯";
                    tabPage.Tag = frmAdd;
                    tabPage.ImageIndex = 119;
                    tabControlMain.TabPages.Add(tabPage);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);//标签栏切换到新标签

                    frmAdd.FormBorderStyle = FormBorderStyle.None;
                    frmAdd.SetUserInfo(currentUser);
                    frmAdd.TopLevel = false;
                    frmAdd.Show();
                    frmAdd.Dock = System.Windows.Forms.DockStyle.Fill;
                    frmAdd.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }


        private void cmdUseSystem_Click(object sender, EventArgs e)
        {
            try
            {
                // Only delegates to ShowSystemUse; wrapping the call here gives it the same
                // show-and-log error handling as the page handlers.
                ShowSystemUse();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }

        private void cmdUserManual_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes straight to ShowUserManual; there is no rights check, so every user may
                // use it.
                ShowUserManual();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }

        private void cmdWebSite_Click(object sender, EventArgs e)
        {
            try
            {
                // Delegates to OpenWebSite with no permission gate; failures are shown and logged
                // like the rest.
                OpenWebSite();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }

        private void cmdContact_Click(object sender, EventArgs e)
        {
            try
            {
                // Delegates to ShowContact; the try only adds error display and logging.
                ShowContact();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }

        private void cmdOpenExeDir_Click(object sender, EventArgs e)
        {
            try
            {
                // Delegates to OpenExeDirectory, open to every user, with the shared error
                // handling.
                OpenExeDirectory();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }

        private void cmdMenuAction6_Click(object sender, EventArgs e)
        {
            try
            {
                // Delegates to MenuAction6 with no rights test; any exception it throws is shown
                // and logged here.
                MenuAction6();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }

        private void cmdMenuAction7_Click(object sender, EventArgs e)
        {
            try
            {
                // Delegates to MenuAction7, the last of the help handlers, under the same catch as
                // the others.
                MenuAction7();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }
    }
}
