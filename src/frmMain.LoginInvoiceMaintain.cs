/*
 * Handles the result of logging in and the menu commands that open invoice, maintenance,
 * pre-receipt, order and plan pages in the main window. A successful login calls
 * frmMain_TransfEvent with a delimited string; it fills the shared currentUser and currentProject,
 * sets the web-admin entry's visibility and the status label, then calls uInitRight. Most menu
 * handlers then check currentUser.usertype against a page key through TUserRightsManage.HasRight,
 * build the page's form with the current user and project, and dock it borderless inside a new tab
 * of tabControlMain; two commands open modal dialogs instead. Every handler with a try block shows
 * the exception message through TMsgBox and writes it to the log file through TLog.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Forms;
using JXC.Models;
using ZenraTor;
using DataTable = System.Data.DataTable;

namespace JXC
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Login callback. a holds at least ten fields joined by TConst.splitMark, read by
        /// position: 0 username, 1 usertype, 2 project code, 3 project name, 4 real name, 5 real
        /// name ID, 6 project start date, 7 isNeedJieCun, 8 user code, and 9, which is only checked
        /// against the empty placeholder. With fewer than ten fields the indexer throws, the catch
        /// below shows and logs the error, and uInitRight is skipped.
        /// </summary>
        private void frmMain_TransfEvent(string a)
        {
            try
            {
                // uInit runs before the string is parsed, so it has already run even when a short
                // or malformed string makes the indexing below throw.
                uInit();
                // The fields come back in the order they were joined, and everything after this is
                // read by position, so a change to the field order on the sending side must be
                // mirrored here.
                var l = TString.Split(a, TConst.splitMark);
                currentUser.username = l[0].ToString();
                currentUser.usertype = l[1].ToString();
                currentProject.ProjectCode = l[2].ToString();
                currentProject.ProjectName = l[3].ToString();
                currentUser.userRealName = l[4].ToString();
                currentUser.userRealNameID = l[5].ToString();
                currentProject.ProjectStartDate = l[6].ToString();
                currentProject.isNeedJieCun = l[7].ToString();
                currentUser.usercode = l[8].ToString();
                // The real-name ID read from field 5 is cleared along with the name whenever field
                // 4 holds the placeholder, whatever field 5 contained.
                if (l[4].ToString() == TConst.splitEmptyString)
                {
                    currentUser.userRealName = "";
                    currentUser.userRealNameID = "";
                }
                // Field 9 is never stored; when it is not the placeholder, isStartLog is left with
                // whatever value it had before this call.
                if (l[9].ToString() == TConst.splitEmptyString)
                {
                    currentProject.isStartLog = "";
                }

                // In the demo build the admin entry depends only on the user type; otherwise the
                // user must be an admin and HasRightDog must also return true.
                if (TConst.isDemoVersion)
                {
                    if (currentUser.usertype != TConst.AdminCode)
                    {
                        scWebAdmin.Visible = false;
                    }
                    else
                    {
                        scWebAdmin.Visible = true;
                    }
                }
                else
                {
                    // The single & evaluates both sides, so HasRightDog is called on every login,
                    // including for non-admin users.
                    if (TUserRightsManage.HasRightDog() & currentUser.usertype == TConst.AdminCode)
                    {
                        scWebAdmin.Visible = true;
                    }
                    else
                    {
                        scWebAdmin.Visible = false;
                    }
                }
                // Wraps the project name in 【】 brackets; for project "A", username "u" and real
                // name "N" the label reads 状态：【A】, two tabs, 用户名：u, two tabs, 姓名：N.
                string s = "【" + currentProject.ProjectName + "】";
                // The caption is set here, so any error logged from this point on records
                // ProgramName as its page name.
                Text =TConst.ProgramName;
                lblUsers.Text = "状态："+s+"\t\t用户名："+currentUser.username+"\t\t姓名："+currentUser.userRealName;
                 // Runs only after every user and project field above is filled in, so the rights
                 // setup sees the values of the new login rather than the previous one.
                 uInitRight();
            }
            catch (Exception s)
            {
                // Shows the message first, then appends it to the log file with the window caption
                // as the page name; the exception is swallowed and the method returns normally.
                TMsgBox.showError(s.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = s.Message;
                log.ErrorLog();
            }
        }

        private void tsmiUserLog_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the login dialog again from the menu so a different user can sign in
                // without restarting.
                var l = new frmUserLogin();
                l.setStatus(true);
                // The callback is attached before ShowDialog, so frmMain_TransfEvent can run while
                // the dialog is still open and has already rebuilt currentUser by the time
                // ShowDialog returns.
                l.TransfEvent += new frmUserLogin.TransfDelegate(frmMain_TransfEvent);
                // Only an OK result copies the extra account fields; a cancelled dialog leaves
                // them as they were, even if the callback already ran.
                if (l.ShowDialog() == DialogResult.OK)
                {
                    // The event string carries no password, salt, memo or the user's own project code.
                    currentUser.userpsw = l.guser.userpsw;
                    // The salt is copied together with the password so both fields stay a matched
                    // pair on currentUser.
                    currentUser.userpswsalt = l.guser.userpswsalt;
                    currentUser.usermemo = l.guser.usermemo;
                    currentUser.ProjectCode = l.guser.ProjectCode;
                    currentUser.userUpdateDate = l.guser.userUpdateDate;
                    currentUser.userUpdateUser = l.guser.userUpdateUser;
                }
            }
            catch (Exception s)
            {
                TMsgBox.showError(s.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = s.Message;
                log.ErrorLog();
            }
        }

        private void tsmiUserPswChange_Click(object sender, EventArgs e)
        {
            try
            {
                var pswChange = new frmUserPswChange();
                // The same currentUser object is handed to both SetInfo and SetUserInfo, so the
                // dialog sees one instance through both calls.
                pswChange.SetInfo(currentUser);
                pswChange.SetUserInfo(currentUser);
                pswChange.SetProjectInfo(currentProject);
                // The dialog stays out of the taskbar and runs modally, so this handler blocks
                // until the user closes it.
                pswChange.ShowInTaskbar = false;
                pswChange.ShowDialog();
            }
            catch (Exception s)
            {
                TMsgBox.showError(s.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = s.Message;
                log.ErrorLog();
            }
        }

        private void frmFP_tsmi_Click(object sender, EventArgs e)
        {
            try
            {
                // The page key selects both the display name shown in the refusal message and the
                // right that is checked.
                var pageName = TConst.frmFP;
                string name = TUserPagesManage.getPageName(pageName);
                // Rights are looked up by user type, not by individual user, so every user of the
                // same type gets the same answer.
                if (!TUserRightsManage.HasRight(currentUser.usertype, pageName))
                {
                    // The Chinese message tells the user they lack the right for the named page
                    // and should ask an administrator to grant it; the handler stops without
                    // creating anything.
                    TMsgBox.showMsg("用户没有" + name + "的权限！请联系管理员赋权限。");
                    return;
                }
                // The form is built and given user and project before the tab check, so it is
                // constructed even when the tab already exists.
                var frmUserManage = new frmFP();
                frmUserManage.SetUserInfo(currentUser);
                frmUserManage.SetProjectInfo(currentProject);
                
                var tabName = TConst.frmFPWindowsText;
                // Tabs are matched by title text, so at most one tab with this title is added;
                // when one already exists this handler adds nothing.
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabName))
                {
                    // The tooltip is the shared program tip, and Tag keeps a reference from the
                    // tab page to the form it will host.
                    var t = new TabPage(tabName);
                    t.ToolTipText = TConst.programTips;
                    t.Tag = frmUserManage;
                    t.ImageIndex = 10;
                    tabControlMain.TabPages.Add(t);
                    // Count - 1 is the index of the page just added; selecting it here lets the
                    // Parent assignment below use SelectedTab as the new page.
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
                    // A form must have TopLevel set to false before it can be placed inside
                    // another control, otherwise WinForms rejects the Parent assignment; dropping
                    // the border makes it look like part of the tab.
                    frmUserManage.FormBorderStyle = FormBorderStyle.None;
                    frmUserManage.TopLevel = false;
                    frmUserManage.Show();
                    frmUserManage.Dock = DockStyle.Fill;
                    // Parenting comes last, after the form is shown and docked, and fills the tab
                    // page selected above.
                    frmUserManage.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception s)
            {
                TMsgBox.showError(s.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = s.Message;
                log.ErrorLog();
            }
        }

        private void tsmiFPCaiGouSum_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the invoice page: rights check, form setup, then one tab per
                // title.
                var pageName = TConst.frmFPCaiGouSum;
                string name = TUserPagesManage.getPageName(pageName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, pageName))
                {
                    TMsgBox.showMsg("用户没有" + name + "的权限！请联系管理员赋权限。");
                    return;
                }
                var frmUserManage = new frmFPCaiGouSum();
                frmUserManage.SetProjectInfo(currentProject);
                frmUserManage.SetUserInfo(currentUser);
                // The tab title comes from a separate constant from the rights key, so renaming
                // one does not affect the other.
                var tabName = TConst.frmFPCaiGouSumWindowsText;
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabName))
                {
                    var t = new TabPage(tabName);
                    t.ToolTipText = TConst.programTips;
                    t.Tag = frmUserManage;
                    t.ImageIndex = 55;
                    tabControlMain.TabPages.Add(t);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
                    frmUserManage.FormBorderStyle = FormBorderStyle.None;
                    frmUserManage.TopLevel = false;
                    frmUserManage.Show();
                    frmUserManage.Dock = DockStyle.Fill;
                    frmUserManage.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception s)
            {
                // Errors while building or docking the form land here and are shown and logged; a
                // tab added before the failure stays in the control.
                TMsgBox.showError(s.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = s.Message;
                log.ErrorLog();
            }
        }

        private void tsmiFPXiaoGouSum_Click(object sender, EventArgs e)
        {
            try
            {
                // Rights key for the sales summary page; the refusal message uses the display name
                // looked up from this same key.
                var pageName = TConst.frmFPXiaoGouSum;
                string name = TUserPagesManage.getPageName(pageName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, pageName))
                {
                    TMsgBox.showMsg("用户没有" + name + "的权限！请联系管理员赋权限。");
                    return;
                }
                var frmUserManage = new frmFPXiaoGouSum();
                frmUserManage.SetProjectInfo(currentProject);
                frmUserManage.SetUserInfo(currentUser);
                var tabName = TConst.frmFPXiaoGouSumWindowsText;
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabName))
                {
                    // Embeds the sales summary form the same way as the purchase summary,
                    // differing only in the form type, title and icon index.
                    var t = new TabPage(tabName);
                    t.ToolTipText = TConst.programTips;
                    t.Tag = frmUserManage;
                    t.ImageIndex = 54;
                    tabControlMain.TabPages.Add(t);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
                    frmUserManage.FormBorderStyle = FormBorderStyle.None;
                    frmUserManage.TopLevel = false;
                    frmUserManage.Show();
                    frmUserManage.Dock = DockStyle.Fill;
                    frmUserManage.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception s)
            {
                TMsgBox.showError(s.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = s.Message;
                log.ErrorLog();
            }
        }

        private void tsmiCaiGouXunJia_Click(object sender, EventArgs e)
        {
        }

        private void tsmiXuPan_Click(object sender, EventArgs e)
        {
        }
        private void tsmiDownLoadFile_Click(object sender, EventArgs e)
        {
            // Passes the configured value straight to Process.Start; this handler has no try
            // block, so an exception from the call is not shown or logged by this form.
            Process.Start(TConst.uploadSite );
        }
        private void tsmiMaintainSum_Click(object sender, EventArgs e)
        {
            try
            {
                // The rights key here is the maintenance summary key, while the form is
                // frmMaintain and the tab title comes from frmMaintainWindowsText.
                var pageName = TConst.frmMaintainSum;
                string name = TUserPagesManage.getPageName(pageName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, pageName))
                {
                    TMsgBox.showMsg("用户没有" + name + "的权限！请联系管理员赋权限。");
                    return;
                }
                var frmUserManage = new frmMaintain();
                frmUserManage.SetUserInfo(currentUser);
                frmUserManage.SetProjectInfo(currentProject);
                var tabName = TConst.frmMaintainWindowsText;
                // A second click while this tab is open adds no second tab.
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabName))
                {
                    var t = new TabPage(tabName);
                    t.ToolTipText = TConst.programTips;
                    t.Tag = frmUserManage;
                    t.ImageIndex = 86 ;
                    tabControlMain.TabPages.Add(t);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
                    frmUserManage.FormBorderStyle = FormBorderStyle.None;
                    frmUserManage.TopLevel = false;
                    frmUserManage.Show();
                    frmUserManage.Dock = DockStyle.Fill;
                    frmUserManage.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception s)
            {
                TMsgBox.showError(s.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = s.Message;
                log.ErrorLog();
            }
        }

        private void tsmiMaintain_Click(object sender, EventArgs e)
        {
            try
            {
                // Rights key for adding a maintenance record, checked before any dialog is
                // created.
                var pageName = TConst.frmMaintainAdd;
                string name = TUserPagesManage.getPageName(pageName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, pageName))
                {
                    TMsgBox.showMsg("用户没有" + name + "的权限！请联系管理员赋权限。");
                    return;
                }
                var frmMaintain = new frmMaintainAdd();
                frmMaintain.SetUserInfo(currentUser);
                frmMaintain.SetProjectInfo(currentProject);
                // This dialog receives null through SetInfo rather than an existing record.
                frmMaintain.SetInfo(null);
                // Runs modally instead of in a tab, so no tab title check applies and each click
                // opens a new dialog.
                frmMaintain.ShowDialog();
            }
            catch (Exception s)
            {
                TMsgBox.showError(s.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = s.Message;
                log.ErrorLog();
            }
        }

        private void tsmiMaintainOver_Click(object sender, EventArgs e)
        {
            try
            {
                var pageName = TConst.frmMaintainOver;
                string name = TUserPagesManage.getPageName(pageName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, pageName))
                {
                    TMsgBox.showMsg("用户没有" + name + "的权限！请联系管理员赋权限。");
                    return;
                }
                // Same tab pattern for the completed-maintenance page.
                var frmUserManage = new frmMaintainOver();
                frmUserManage.SetUserInfo(currentUser);
                frmUserManage.SetProjectInfo(currentProject);
                var tabName = TConst.frmMaintainOverWindowsText;
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabName))
                {
                    var t = new TabPage(tabName);
                    t.ToolTipText = TConst.programTips;
                    t.Tag = frmUserManage;
                    t.ImageIndex = 121;
                    tabControlMain.TabPages.Add(t);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
                    frmUserManage.FormBorderStyle = FormBorderStyle.None;
                    frmUserManage.TopLevel = false;
                    frmUserManage.Show();
                    frmUserManage.Dock = DockStyle.Fill;
                    frmUserManage.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception s)
            {
                // Shows and logs any failure in opening the page; the main window stays usable.
                TMsgBox.showError(s.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = s.Message;
                log.ErrorLog();
            }
        }
        private void tsmiPreRuku_Click(object sender, EventArgs e)
        {
            try
            {
                var pageName = TConst.frmPreRuku;
                string name = TUserPagesManage.getPageName(pageName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, pageName))
                {
                    TMsgBox.showMsg("用户没有" + name + "的权限！请联系管理员赋权限。");
                    return;
                }
                var frmPreRuku = new frmPreRuku();
                // A freshly constructed TPreRuku is handed to the form together with true, so each
                // opening starts from a new object rather than a stored one.
                var preRuku = new TPreRuku();
                frmPreRuku.SetUserInfo(currentUser);
                frmPreRuku.SetProjectInfo(currentProject);
                frmPreRuku.SetInfo(preRuku,true);
                var tabName = TConst.frmPreRukuText;
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabName))
                {
                    // The tab keeps a reference to the pre-receipt form through its Tag.
                    var t = new TabPage(tabName);
                    t.ToolTipText = TConst.programTips;
                    t.Tag = frmPreRuku;
                    t.ImageIndex = 37;
                    tabControlMain.TabPages.Add(t);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
                    frmPreRuku.FormBorderStyle = FormBorderStyle.None;
                    frmPreRuku.TopLevel = false;
                    frmPreRuku.Show();
                    frmPreRuku.Dock = DockStyle.Fill;
                    frmPreRuku.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception s)
            {
                TMsgBox.showError(s.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = s.Message;
                log.ErrorLog();
            }
        }

        private void tsmiPreRukuSum_Click(object sender, EventArgs e)
        {
            try
            {
                var pageName = TConst.frmPreRukuSum;
                string name = TUserPagesManage.getPageName(pageName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, pageName))
                {
                    TMsgBox.showMsg("用户没有" + name + "的权限！请联系管理员赋权限。");
                    return;
                }
                // The management form receives the user and project before its tab is created.
                var frmUserManage = new frmPreRukuManage();
                frmUserManage.SetProjectInfo(currentProject);
                frmUserManage.SetUserInfo(currentUser);
                // The form's own Tag is given the main tab control, so the form holds a reference
                // to the control that will host it.
                frmUserManage.Tag = tabControlMain;
                var tabName = TConst.frmPreRukuManageWindowsText;
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabName))
                {
                    var t = new TabPage(tabName);
                    t.ToolTipText = TConst.programTips;
                    t.Tag = frmUserManage;
                    t.ImageIndex =77;
                    tabControlMain.TabPages.Add(t);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
                    frmUserManage.FormBorderStyle = FormBorderStyle.None;
                    // SetUserInfo is called again with the same currentUser after the border
                    // change, so whatever it sets is applied a second time before the form is
                    // shown.
                    frmUserManage.SetUserInfo(currentUser);
                    frmUserManage.TopLevel = false;
                    frmUserManage.Show();
                    frmUserManage.Dock = DockStyle.Fill;
                    frmUserManage.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception s)
            {
                TMsgBox.showError(s.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = s.Message;
                log.ErrorLog();
            }
        }
        private void tsmiOrder_Click(object sender, EventArgs e)
        {
            try
            {
                var pageName = TConst.frmOrder;
                string name = TUserPagesManage.getPageName(pageName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, pageName))
                {
                    TMsgBox.showMsg("用户没有" + name + "的权限！请联系管理员赋权限。");
                    return;
                }
                // A new TOrder is built for each click and passed to the form below.
                var frmOrder = new frmOrder();
                var t_order = new TOrder();
                frmOrder.SetUserInfo(currentUser);
                frmOrder.SetProjectInfo(currentProject);

                bool isZzl = false;
                // The flag comes from the project's system settings on every click; when Order1
                // equals TConst.Yes the form gets true, any other value leaves it false.
                if (TSysInfo.GetSysInfo(currentProject.ProjectCode).Order1 == TConst.Yes)
                {
                    isZzl = true;
                }

                // The order form receives the new order, true, and the flag derived just above.
                frmOrder.SetInfo(t_order, true,isZzl);
                var tabName = TConst.frmOrderText;
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabName))
                {
                    var t = new TabPage(tabName);
                    t.ToolTipText = TConst.programTips;
                    t.Tag = frmOrder;
                    t.ImageIndex =63;
                    tabControlMain.TabPages.Add(t);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
                    frmOrder.FormBorderStyle = FormBorderStyle.None;
                    frmOrder.TopLevel = false;
                    frmOrder.Show();
                    frmOrder.Dock = DockStyle.Fill;
                    frmOrder.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception s)
            {
                TMsgBox.showError(s.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = s.Message;
                log.ErrorLog();
            }
        }

        private void 加工点ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 退货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void tsmiPlanRuku_Click(object sender, EventArgs e)
        {
            try
            {
                // Rights key for the plan receipt page, checked before any settings are read.
                var pageName = TConst.frmPlanRuku;
                string name = TUserPagesManage.getPageName(pageName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, pageName))
                {
                    TMsgBox.showMsg("用户没有" + name + "的权限！请联系管理员赋权限。");
                    return;
                }
                var frmPreRuku = new frmPlanRuku();
                frmPreRuku.SetProjectInfo(currentProject);
                frmPreRuku.SetUserInfo(currentUser);

                bool isZzl = false;
                // The same kind of flag as for orders, but read from the Plan setting: Plan equal
                // to TConst.Yes gives true, anything else gives false.
                if (TSysInfo.GetSysInfo(currentProject.ProjectCode).Plan == TConst.Yes)
                {
                    isZzl = true;
                }

                // Unlike the order page, no new model object is built; null is passed together
                // with true and the Plan flag.
                frmPreRuku.SetInfo(null,true, isZzl);
                var tabName = TConst.frmPlanRukuText;
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabName))
                {
                    // Adds and selects one tab for the plan receipt page when no tab with its
                    // title exists.
                    var t = new TabPage(tabName);
                    t.ToolTipText = TConst.programTips;
                    t.Tag = frmPreRuku; 
                    t.ImageIndex =64;
                    tabControlMain.TabPages.Add(t);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
                    frmPreRuku.FormBorderStyle = FormBorderStyle.None;
                    // The user info is set a second time inside the branch, as in the pre-receipt
                    // management handler.
                    frmPreRuku.SetUserInfo(currentUser);
                    frmPreRuku.TopLevel = false;
                    frmPreRuku.Show();
                    frmPreRuku.Dock = DockStyle.Fill;
                    frmPreRuku.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception s)
            {
                TMsgBox.showError(s.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = s.Message;
                log.ErrorLog();
            }
        }

        private void tsmiPlanSRuku_Click(object sender, EventArgs e)
        {
            try
            {
                // Rights key for the second plan receipt page, looked up by user type like the
                // others.
                var pageName = TConst.frmPlanSRuku;
                string name = TUserPagesManage.getPageName(pageName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, pageName))
                {
                    TMsgBox.showMsg("用户没有" + name + "的权限！请联系管理员赋权限。");
                    return;
                }
                var frmOrder = new frmPlanSRuku();
                frmOrder.SetProjectInfo(currentProject);
                frmOrder.SetUserInfo(currentUser);
                // This page gets null and true but no settings flag, so no system settings are
                // read for it.
                frmOrder.SetInfo(null, true);
                var tabName = TConst.frmPlanSRukuText;
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabName))
                {
                    // Same one-tab-per-title embedding, with the form stored in the tab's Tag.
                    var t = new TabPage(tabName);
                    t.ToolTipText = TConst.programTips;
                    t.Tag = frmOrder;
                    t.ImageIndex =65;
                    tabControlMain.TabPages.Add(t);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
                    frmOrder.FormBorderStyle = FormBorderStyle.None;
                    frmOrder.SetUserInfo(currentUser);
                    frmOrder.TopLevel = false;
                    frmOrder.Show();
                    frmOrder.Dock = DockStyle.Fill;
                    frmOrder.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception s)
            {
                // Shows and logs the failure with the main window caption as the page name, like
                // every other handler here.
                TMsgBox.showError(s.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = s.Message;
                log.ErrorLog();
            }
        }
    }
}
