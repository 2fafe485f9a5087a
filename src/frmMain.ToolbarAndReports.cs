/*
 * Handles toolbar buttons and menu items on the main window by opening business forms once the
 * current user's rights for that page are checked. Each guarded handler takes a page id from
 * SwitchPages, resolves its display name, and asks TUserRightsManage whether currentUser.usertype
 * may open it; a refusal shows a message and stops there. Most forms are then embedded as
 * borderless, docked children of a new page in tabControlMain, keyed by tab text so a second click
 * adds no duplicate, while a few open as modal dialogs. Toolbar buttons forward their events to
 * menu handlers so both entry points share one path, and caught exceptions are shown to the user
 * and written to the error log.
 */
using System;
using System.Windows.Forms;
using com.PelraVo.Common;
using JXC.Models;
using JXC.Forms;
using ZenraTor;

namespace JXC
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Opens the 预入库 page as an embedded tab using the shared sequence: rights check, form
        /// setup, then a new tab only if none with the same text exists. Every step runs inside one
        /// try block, so a failure anywhere, including the rights lookup, lands in the catch at the
        /// bottom instead of escaping the click event.
        /// </summary>
        private void 预入库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The page id has three uses here: the key for the rights check, the key for the
                // display name, and below, the tab text that detects an already open tab.
                string PageId = SwitchPages.预入库ToolStripMenuItem;
                // The display name is only needed to build the refusal message.
                String pageName = TUserPagesManage.getPageName(PageId);
                // Rights are decided per user type, not per account, so every user sharing
                // currentUser.usertype gets the same answer for this PageId.
                if (!TUserRightsManage.HasRight(currentUser.usertype, PageId))
                {
                    // The message is the page name placed between two constant fragments, and
                    // returning here leaves tabControlMain untouched.
                    TMsgBox.showMsg(TConst.MsgNotHaveMenuRight + pageName + TConst.MsgNotHaveMenuRight2);
                    return;
                }
                // The form is built and configured before the duplicate-tab check, so when the tab
                // already exists this new instance is never shown or attached anywhere.
                frmPreSRuku frm = new frmPreSRuku();
                // A new TPreRuku is handed to the form as the record to work on, together with the
                // flag true.
                TPreRuku obj = new TPreRuku();

                // User and project are pushed into the form before Show, so whatever runs when it
                // loads can already read them.
                frm.SetUserInfo(this.currentUser);
                frm.SetProjectInfo(this.currentProject);
                frm.SetInfo(obj, true);
                // Because the tab text equals the page id, the duplicate check below compares
                // against this id; a different string here would let repeated clicks open several
                // tabs for one page.
                string tabText = PageId;

                // When a page with this text is already present, the handler does nothing further,
                // so only the first click creates the tab.
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabText))
                {
                    // The tooltip repeats the tab text, and Tag keeps a reference from the tab
                    // page to the form embedded in it.
                    TabPage tp = new TabPage(tabText);
                    tp.ToolTipText = tabText;
                    tp.Tag = frm;
                    // Index into the tab control's image list; each page type in this file passes
                    // its own index.
                    tp.ImageIndex = 60;
                    tabControlMain.TabPages.Add(tp);
                    // Add appends, so Count - 1 is the new page: with three pages open, Add makes
                    // Count 4 and index 3 is selected. This makes SelectedTab the page just
                    // created, which the Parent assignment below relies on.
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    // Dropping the border and top-level status turns the form into an ordinary
                    // child control; WinForms will not parent a top-level form, so TopLevel must
                    // be false before Parent is set.
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    // DockStyle.Fill makes the form follow the tab page's size once it becomes the
                    // page's child.
                    frm.Dock = DockStyle.Fill;
                    frm.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                // The exception message is shown first, then logged with the main window's caption
                // as the page name; any tab already added before the failure stays in place.
                TMsgBox.showError(ex.Message); TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = ex.Message; log.ErrorLog();
            }
        }

        /// <summary>
        /// Toolbar buttons hold no logic of their own: each passes its sender and arguments to a
        /// menu handler, so rights checks and tab handling live in one place.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            menuCommand1_Click(sender, e);
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            menuCommand2_Click(sender, e);
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            menuCommand3_Click(sender, e);
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            menuCommand4_Click(sender, e);
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Button 5 goes to the 预入库 handler in this file rather than to a menuCommand handler.
            预入库ToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            menuCommand5_Click(sender, e);
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            menuCommand6_Click(sender, e);
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            menuCommand7_Click(sender, e);
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            menuCommand8_Click(sender, e);
        }

        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            menuCommand9_Click(sender, e);
        }

        /// <summary>
        /// Opens the 入库管理 page as a modal dialog rather than a tab. ShowDialog blocks the main
        /// window until the dialog closes, so the menu cannot reopen it meanwhile. There is no try
        /// block here, so exceptions from setup or from the dialog leave this handler.
        /// </summary>
        private void ToolStripMenuItem_入库管理_Click(object sender, EventArgs e)
        {
            string PageId = SwitchPages.ToolStripMenuItem_入库管理;
            String pageName = TUserPagesManage.getPageName(PageId);
            if (!TUserRightsManage.HasRight(currentUser.usertype, PageId))
            {
                TMsgBox.showMsg(TConst.MsgNotHaveMenuRight + pageName + TConst.MsgNotHaveMenuRight2);
                return;
            }
            // SetInfo receives null, where the tabbed 预入库 handler passes a new record object.
            frmKuanFuAdd frm = new frmKuanFuAdd();
            frm.SetProjectInfo(this.currentProject);
            frm.SetInfo(null);
            // The dialog gets no taskbar button of its own.
            frm.ShowInTaskbar = false;
            frm.SetUserInfo(this.currentUser);
            frm.ShowDialog();
        }

        /// <summary>
        /// Same modal sequence as 入库管理 with frmKuanShouAdd and its own page id; user, project and
        /// info are all set before ShowDialog.
        /// </summary>
        private void ToolStripMenuItem_出库管理_Click(object sender, EventArgs e)
        {
            string PageId = SwitchPages.ToolStripMenuItem_出库管理;
            String pageName = TUserPagesManage.getPageName(PageId);
            if (!TUserRightsManage.HasRight(currentUser.usertype, PageId))
            {
                TMsgBox.showMsg(TConst.MsgNotHaveMenuRight + pageName + TConst.MsgNotHaveMenuRight2);
                return;
            }
            frmKuanShouAdd frm = new frmKuanShouAdd();
            frm.ShowInTaskbar = false;
            frm.SetProjectInfo(this.currentProject);
            frm.SetInfo(null);
            frm.SetUserInfo(this.currentUser);
            frm.ShowDialog();
        }

        /// <summary>
        /// Close raises the main form's normal closing events, so any FormClosing or FormClosed
        /// handlers still run.
        /// </summary>
        private void 退出ToolStripMenu_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Button 11 forwards to menuCommand10, like the other numbered buttons forwarding to menu
        /// commands.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            menuCommand10_Click(sender, e);
        }

        /// <summary>
        /// Opens frmAccount in a tab; both the rights check and the tab text use
        /// SwitchPages.ToolStripMenuItem_账户管理.
        /// </summary>
        private void ToolStripMenuItem_货币管理_Click(object sender, EventArgs e)
        {
            try
            {

                string PageId = SwitchPages.ToolStripMenuItem_账户管理;
                String pageName = TUserPagesManage.getPageName(PageId);
                if (!TUserRightsManage.HasRight(currentUser.usertype, PageId))
                {
                    TMsgBox.showMsg(TConst.MsgNotHaveMenuRight + pageName + TConst.MsgNotHaveMenuRight2);
                    return;
                }
                frmAccount frm = new frmAccount();
                frm.SetUserInfo(currentUser);
                frm.SetProjectInfo(currentProject);
                frm.ShowInTaskbar = false;
                string tabText = PageId;

                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabText))
                {
                    TabPage tp = new TabPage(tabText);
                    tp.ToolTipText = tabText;
                    tp.Tag = frm;
                    // Image list index for this page's tab.
                    tp.ImageIndex = 39;
                    tabControlMain.TabPages.Add(tp);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.SetUserInfo(currentUser);
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    frm.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message); TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = ex.Message; log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens frmDaily in a tab, with the same rights check, duplicate-tab guard and error
        /// logging as the other tabbed pages.
        /// </summary>
        private void ToolStripMenuItem_日报表_Click(object sender, EventArgs e)
        {
            try
            {
                string PageId = SwitchPages.ToolStripMenuItem_日报表;
                String pageName = TUserPagesManage.getPageName(PageId);
                if (!TUserRightsManage.HasRight(currentUser.usertype, PageId))
                {
                    TMsgBox.showMsg(TConst.MsgNotHaveMenuRight + pageName + TConst.MsgNotHaveMenuRight2);
                    return;
                }
                frmDaily frm = new frmDaily();
                frm.SetUserInfo(this.currentUser);
                frm.SetProjectInfo(this.currentProject);

                string tabText = PageId;
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabText))
                {
                    TabPage tp = new TabPage(tabText);
                    tp.ToolTipText = tabText;
                    tp.Tag = frm;
                    // Image list index for this page's tab.
                    tp.ImageIndex = 91;
                    tabControlMain.TabPages.Add(tp);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    frm.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message); TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = ex.Message; log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens frmDailyAdd as a modal dialog. ShowDialog runs inside the try block, so the catch
        /// also covers exceptions raised while the dialog is open, not only during setup.
        /// </summary>
        private void ToolStripMenuItem_收入支出_Click(object sender, EventArgs e)
        {
            try
            {
                string PageId = SwitchPages.ToolStripMenuItem_收入支出;
                String pageName = TUserPagesManage.getPageName(PageId);
                if (!TUserRightsManage.HasRight(currentUser.usertype, PageId))
                {
                    TMsgBox.showMsg(TConst.MsgNotHaveMenuRight + pageName + TConst.MsgNotHaveMenuRight2);
                    return;
                }
                frmDailyAdd frm = new frmDailyAdd();
                frm.ShowInTaskbar = false;
                frm.SetProjectInfo(this.currentProject);
                // As with the other dialogs, SetInfo is given null.
                frm.SetInfo(null);
                frm.SetUserInfo(this.currentUser);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message); TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = ex.Message; log.ErrorLog();
            }
        }

        private void ToolStripMenuItem_库存查询报表_Click(object sender, EventArgs e)
        {

        }

        private void ToolStripMenu_入库报表_Click(object sender, EventArgs e)
        {

        }

        private void ToolStripMenu_出库报表_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 入库明细表 and 出库明细表 share frmRukuManageNoPrice and differ only in the setInfo flag, the page
        /// id and the tab image. Their separate page ids give them separate tab texts, so both can
        /// be open at once.
        /// </summary>
        private void ToolStripMenu_入库明细表_Click(object sender, EventArgs e)
        {
            try
            {
                string PageId = SwitchPages.ToolStripMenu_入库明细表;
                String pageName = TUserPagesManage.getPageName(PageId);
                if (!TUserRightsManage.HasRight(currentUser.usertype, PageId))
                {
                    TMsgBox.showMsg(TConst.MsgNotHaveMenuRight + pageName + TConst.MsgNotHaveMenuRight2);
                    return;
                }
                frmRukuManageNoPrice frm = new frmRukuManageNoPrice();
                // setInfo(true) here against setInfo(false) in the 出库明细表 handler is what separates
                // the two uses of this form.
                frm.setInfo(true);
                frm.SetUserInfo(this.currentUser);
                frm.SetProjectInfo(this.currentProject);
                // The form receives tabControlMain through its own Tag, which gives it a reference
                // to the main tab control.
                frm.Tag = tabControlMain;
                string tabText = PageId;
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabText))
                {
                    TabPage tp = new TabPage(tabText);
                    tp.ToolTipText = tabText;
                    tp.Tag = frm;
                    // Image list index for this page's tab.
                    tp.ImageIndex = 70;
                    tabControlMain.TabPages.Add(tp);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.SetUserInfo(this.currentUser);
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    frm.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message); TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = ex.Message; log.ErrorLog();
            }
        }

        private void ToolStripMenu_出库明细表_Click(object sender, EventArgs e)
        {
            try
            {
                string PageId = SwitchPages.ToolStripMenu_出库明细表;
                String pageName = TUserPagesManage.getPageName(PageId);
                if (!TUserRightsManage.HasRight(currentUser.usertype, PageId))
                {
                    TMsgBox.showMsg(TConst.MsgNotHaveMenuRight + pageName + TConst.MsgNotHaveMenuRight2);
                    return;
                }
                frmRukuManageNoPrice frm = new frmRukuManageNoPrice();
                // Same form class as 入库明细表, with the flag false.
                frm.setInfo(false);
                frm.SetUserInfo(this.currentUser);
                frm.SetProjectInfo(this.currentProject);
                frm.Tag = tabControlMain;
                string tabText = PageId;
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabText))
                {
                    TabPage tp = new TabPage(tabText);
                    tp.ToolTipText = tabText;
                    tp.Tag = frm;
                    // Image list index for this page's tab.
                    tp.ImageIndex = 71;
                    tabControlMain.TabPages.Add(tp);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.SetUserInfo(this.currentUser);
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    frm.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message); TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = ex.Message; log.ErrorLog();
            }
        }

        /// <summary>
        /// 销售报表 and 退货报表 use frmXiaoshouManageNoPrice the same way, told apart by SetInfo(true) and
        /// SetInfo(false) and their own page ids.
        /// </summary>
        private void ToolStripMenu_销售报表_Click(object sender, EventArgs e)
        {
            try
            {
                string PageId = SwitchPages.ToolStripMenu_销售报表;
                String pageName = TUserPagesManage.getPageName(PageId);
                if (!TUserRightsManage.HasRight(currentUser.usertype, PageId))
                {
                    TMsgBox.showMsg(TConst.MsgNotHaveMenuRight + pageName + TConst.MsgNotHaveMenuRight2);
                    return;
                }
                frmXiaoshouManageNoPrice frm = new frmXiaoshouManageNoPrice();
                frm.SetInfo(true);
                frm.SetUserInfo(this.currentUser);
                frm.SetProjectInfo(this.currentProject);
                // As with the 明细表 pages, the form receives the main tab control through Tag.
                frm.Tag = tabControlMain;
                string tabText = PageId;
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabText))
                {
                    TabPage tp = new TabPage(tabText);
                    tp.ToolTipText = tabText;
                    tp.Tag = frm;
                    tp.ImageIndex = 72;
                    tabControlMain.TabPages.Add(tp);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.SetUserInfo(this.currentUser);
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    frm.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message); TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = ex.Message; log.ErrorLog();
            }
        }

        private void ToolStripMenu_退货报表_Click(object sender, EventArgs e)
        {
            try
            {
                string PageId = SwitchPages.ToolStripMenu_退货报表;
                String pageName = TUserPagesManage.getPageName(PageId);
                if (!TUserRightsManage.HasRight(currentUser.usertype, PageId))
                {
                    TMsgBox.showMsg(TConst.MsgNotHaveMenuRight + pageName + TConst.MsgNotHaveMenuRight2);
                    return;
                }
                frmXiaoshouManageNoPrice frm = new frmXiaoshouManageNoPrice();
                // Same form class as 销售报表, with the flag false.
                frm.SetInfo(false);
                frm.SetUserInfo(this.currentUser);
                frm.SetProjectInfo(this.currentProject);
                frm.Tag = tabControlMain;
                string tabText = PageId;
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabText))
                {
                    TabPage tp = new TabPage(tabText);
                    tp.ToolTipText = tabText;
                    tp.Tag = frm;
                    tp.ImageIndex = 74;
                    tabControlMain.TabPages.Add(tp);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.SetUserInfo(this.currentUser);
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    frm.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message); TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = ex.Message; log.ErrorLog();
            }
        }

        private void ToolStripMenuItem_商品明细表_Click(object sender, EventArgs e)
        {

        }

        private void ToolStripMenu_商品库存帐_Click(object sender, EventArgs e)
        {

        }

        private void ToolStripMenu_导出数据_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the data export page. Access depends on build and user type instead of a page id:
        /// in a demo build only the administrator user type may enter, and otherwise HasRightDog
        /// must pass and the user must also be the administrator type.
        /// </summary>
        private void ToolStripMenu_导出数据_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (TConst.isDemoVersion)
                {
                    // Example: with isDemoVersion true, a user whose usertype is not
                    // TConst.AdminCode gets the export message and returns. An admin skips the
                    // else branch entirely, so HasRightDog is never consulted in a demo build.
                    if (currentUser.usertype != TConst.AdminCode)
                    {
                        TMsgBox.showMsg(TConst.MsgNotHaveMenuUserDataExport);
                        return;
                    }
                }
                else if(!TUserRightsManage.HasRightDog() || currentUser.usertype != TConst.AdminCode)
                {
                    // Because of ||, HasRightDog is evaluated first and a false result refuses at
                    // once; only when it passes is the user type compared.
                    TMsgBox.showMsg(TConst.MsgNotHaveMenuUserDataExport);
                    return;
                }

                // Unlike the other tabbed pages, no page id is resolved here, so the refusal
                // message is a single constant with no page name.
                frmOrderGoodTmpData frm = new frmOrderGoodTmpData();
                frm.SetUserInfo(this.currentUser);
                frm.SetProjectInfo(currentProject);

                // The tab text is a fixed string rather than a page id, so the duplicate check
                // matches any open page whose text equals that string.
                string tabText = "销售报表";
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabText))
                {
                    TabPage tp = new TabPage(tabText);
                    tp.ToolTipText = tabText;
                    tp.Tag = frm;
                    tp.ImageIndex = 76;
                    tabControlMain.TabPages.Add(tp);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    frm.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message); TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = ex.Message; log.ErrorLog();
            }
        }

        private void ToolStripMenu_支账本_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens frmGoodsDisp in a tab. Rights use the page id, but the tab text is the fixed
        /// string 项目明细表, so the duplicate check keys on that literal.
        /// </summary>
        private void ToolStripMenuItem_项目明细报表_Click(object sender, EventArgs e)
        {
            try
            {
                string PageId = SwitchPages.ToolStripMenuItem_项目明细报表;
                String pageName = TUserPagesManage.getPageName(PageId);
                if (!TUserRightsManage.HasRight(currentUser.usertype, PageId))
                {
                    TMsgBox.showMsg(TConst.MsgNotHaveMenuRight + pageName + TConst.MsgNotHaveMenuRight2);
                    return;
                }
                frmGoodsDisp frm = new frmGoodsDisp();
                frm.SetUserInfo(this.currentUser);
                frm.SetProjectInfo(this.currentProject);
                // User, project and the false flag are all set before the form is shown or
                // attached.
                frm.SetInfo(false);

                string tabText = ("项目明细表");
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabText))
                {
                    TabPage tp = new TabPage(tabText);
                    tp.ToolTipText = tabText;
                    tp.Tag = frm;
                    // Image list index for this page's tab.
                    tp.ImageIndex = 19;
                    tabControlMain.TabPages.Add(tp);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    frm.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                // Same reporting path as the other handlers: message first, then an error log
                // entry tagged with the main window's caption.
                TMsgBox.showError(ex.Message); TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = ex.Message; log.ErrorLog();
            }
        }
    }
}
