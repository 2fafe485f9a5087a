/*
 * Each handler here opens one page of the program as a tab inside tabControlMain, and all of them
 * follow the same sequence. A handler first gets a page key string from
 * amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB and asks TUserRightsManage.HasRight whether
 * currentUser's usertype may open that page. If it may not, the handler shows a message naming the
 * page and stops. Otherwise it builds the page's form and passes it currentUser and
 * currentProject. It then embeds the form borderless and docked in a new tab page, but only when
 * no tab with the page's title is already present. Any exception in these steps is shown through
 * TMsgBox and written to the log file named by TConst.LogFileName.
 */
using System;
using System.Windows.Forms;
using JXC.Models;
using JXC.Forms;
using com.PelraVo.Common;


namespace JXC
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Opens frmGoodsPanDianDetail in its own tab after a rights check. Every handler below
        /// repeats this body step for step. They differ only in the lookup keys, the form type, the
        /// image index and a few extra setup calls.
        /// </summary>
        private void m_quanxian_6(object sender, EventArgs e)  //商品盘点
        {
            // The whole body sits in one try, so a failure at any step ends in the catch below
            // instead of leaving the event handler. That includes a null currentUser when usertype
            // is read.
            try
            {
                // The returned string is the page key, used for the rights check and the
                // display-name lookup. It comes from a different lookup key than the tab title
                // fetched further down, so the two can be changed independently.
                string strPageName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(2838);
                // The display name feeds only the refusal message, so it matters only when the
                // check below fails.
                string strChinesName = TUserPagesManage.getPageName(strPageName);
                // A refusal returns before any form is built, so a user without the right leaves
                // the tab control and its pages unchanged.
                if (!TUserRightsManage.HasRight(currentUser.usertype, strPageName))
                {
                    // The message is the lookup string for key 1568, then the display name, then
                    // the string for key 1586. Every handler here builds its refusal text from
                    // those same two keys.
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + strChinesName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }
                // The form is created and given the user and the project before the tab check
                // below. This construction therefore runs on every permitted click, whether or not
                // a tab gets added.
                JXC.Forms.frmGoodsPanDianDetail fm = new JXC.Forms.frmGoodsPanDianDetail();
                fm.SetProjectInfo(currentProject);
                fm.SetUserInfo(currentUser);

                // The tab title is the only thing used to find an open page. It is passed to
                // tabControlCheckHave, and when that returns true no second tab with this title is
                // added.
                string tabPageName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(2852);
                if (!TFormUtil.tabControlCheckHave(this.tabControlMain, tabPageName))
                {
                    // TabPage(string) sets the page's Text to the title, which is the text later
                    // title checks compare against.
                    TabPage tp = new TabPage(tabPageName);
                    // Every handler sets the same tooltip, the lookup string for key 976.
                    tp.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    // Tag links the tab page to the form it hosts, so code holding the page can
                    // reach the form through it.
                    tp.Tag = fm;
                    // This is an index into the tab control's image list. Index 42 is also used by
                    // the frmGoodsPanDian handler below.
                    tp.ImageIndex = 42;
                    this.tabControlMain.TabPages.Add(tp);
                    // The new page was appended last, so Count - 1 selects exactly that page. The
                    // Parent assignment below reads SelectedTab and depends on this selection
                    // happening first.
                    this.tabControlMain.SelectTab(this.tabControlMain.TabPages.Count - 1);
                    // Without a border or caption, the form fills the tab page like a plain panel.
                    fm.FormBorderStyle = FormBorderStyle.None;
                    // TopLevel must be false before the form gets a parent. WinForms throws an
                    // ArgumentException when a top-level form is added to another control.
                    fm.TopLevel = false;
                    // Show runs after TopLevel is cleared, so the form is not opened as a window
                    // of its own.
                    fm.Show();
                    fm.Dock = DockStyle.Fill;
                    // SelectedTab is the page added above. Setting Parent places the form inside
                    // it, and the Fill docking set just before sizes the form to the page.
                    fm.Parent = this.tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                // The user sees only the exception's message text, and the same text is what goes
                // into the log.
                TMsgBox.showError(ex.Message);
                // A fresh TLog is created for each error, pointed at the file named by
                // TConst.LogFileName.
                TLog log = new TLog(TConst.LogFileName);
                // PageName is the main window's caption, not the tab title. Entries logged by any
                // of these handlers therefore take their page name from the same source.
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();

            }

        }
        /// <summary>
        /// Same steps as the handler above, here for frmGoodsDiaoBoDetail.
        /// </summary>
        private void m_quanxian_14(object sender, EventArgs e)  //商品调拨详情
        {
            try
            {
                // This page key is separate from the tab title key two steps down. Both must stay
                // in step with the form type for the rights check and the single-tab check to
                // match the same page.
                string strPageName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(2870);
                string strChinesName = TUserPagesManage.getPageName(strPageName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, strPageName))
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + strChinesName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }
                // The form is built before the title check, as in every handler here.
                JXC.Forms.frmGoodsDiaoBoDetail fm = new JXC.Forms.frmGoodsDiaoBoDetail();
                fm.SetProjectInfo(currentProject);
                fm.SetUserInfo(currentUser);

                // An open tab with this title blocks adding another one.
                string tabPageName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(2884);
                if (!TFormUtil.tabControlCheckHave(this.tabControlMain, tabPageName))
                {
                    TabPage tp = new TabPage(tabPageName);
                    tp.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tp.Tag = fm;
                    // Image index 43 is shared with the frmGoodsDiaoBo handler further down.
                    tp.ImageIndex = 43;
                    this.tabControlMain.TabPages.Add(tp);
                    // The last index is the page just added; the Parent line below depends on it
                    // being selected.
                    this.tabControlMain.SelectTab(this.tabControlMain.TabPages.Count - 1);
                    fm.FormBorderStyle = FormBorderStyle.None;
                    fm.TopLevel = false;
                    fm.Show();
                    fm.Dock = DockStyle.Fill;
                    fm.Parent = this.tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                // The error path is identical to the first handler's: a message box, then a new
                // log entry.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();

            }

        }
        /// <summary>
        /// Opens frmGoodDWarning in a tab, with the same rights check and the same single-tab rule
        /// as the handlers above.
        /// </summary>
        private void m_quanxian_17(object sender, EventArgs e)  //库存预警
        {
            try
            {
                string strPageName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(2902);
                string strChinesName = TUserPagesManage.getPageName(strPageName);
                // A user whose usertype lacks this page key gets the refusal message and no form.
                if (!TUserRightsManage.HasRight(currentUser.usertype, strPageName))
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + strChinesName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }
                JXC.Forms.frmGoodDWarning fm = new JXC.Forms.frmGoodDWarning();
                fm.SetProjectInfo(currentProject);
                fm.SetUserInfo(currentUser);

                // Tab title for this page, used both as the page's text and as the duplicate check
                // key.
                string tabPageName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(2916);
                if (!TFormUtil.tabControlCheckHave(this.tabControlMain, tabPageName))
                {
                    TabPage tp = new TabPage(tabPageName);
                    tp.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tp.Tag = fm;
                    // Image index 52 appears only in this handler in this file.
                    tp.ImageIndex = 52;
                    this.tabControlMain.TabPages.Add(tp);
                    this.tabControlMain.SelectTab(this.tabControlMain.TabPages.Count - 1);
                    // The border is removed before Show so the form appears embedded rather than
                    // framed.
                    fm.FormBorderStyle = FormBorderStyle.None;
                    fm.TopLevel = false;
                    fm.Show();
                    fm.Dock = DockStyle.Fill;
                    fm.Parent = this.tabControlMain.SelectedTab;
                }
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
        /// <summary>
        /// Opens frmMember. Here SetUserInfo is called before SetProjectInfo, the reverse of some
        /// handlers above, so the order of these two setters varies across the file.
        /// </summary>
        private void m_quanxian_26(object sender, EventArgs e)  //会员卡
        {
            try
            {
                string strPageName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(2932);
                string strChinesName = TUserPagesManage.getPageName(strPageName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, strPageName))
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + strChinesName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }
                // Both setters run before the form is shown, so the form has the user and the
                // project by the time it first appears.
                JXC.Forms.frmMember fm = new JXC.Forms.frmMember();
                fm.SetUserInfo(currentUser);
                fm.SetProjectInfo(currentProject);

                string tabPageName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(2946);
                if (!TFormUtil.tabControlCheckHave(this.tabControlMain, tabPageName))
                {
                    TabPage tp = new TabPage(tabPageName);
                    tp.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tp.Tag = fm;
                    // Image index 44 appears only in this handler in this file.
                    tp.ImageIndex = 44;
                    this.tabControlMain.TabPages.Add(tp);
                    this.tabControlMain.SelectTab(this.tabControlMain.TabPages.Count - 1);
                    fm.FormBorderStyle = FormBorderStyle.None;
                    fm.TopLevel = false;
                    fm.Show();
                    fm.Dock = DockStyle.Fill;
                    fm.Parent = this.tabControlMain.SelectedTab;
                }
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
        /// <summary>
        /// Opens frmGoodsSunYiDetail, following the shared sequence.
        /// </summary>
        private void m_quanxian_28(object sender, EventArgs e)  //商品溢余详情
        {
            try
            {
                string strPageName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(2962);
                string strChinesName = TUserPagesManage.getPageName(strPageName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, strPageName))
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + strChinesName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }
                JXC.Forms.frmGoodsSunYiDetail fm = new JXC.Forms.frmGoodsSunYiDetail();
                fm.SetProjectInfo(currentProject);
                fm.SetUserInfo(currentUser);

                string tabPageName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(2976);
                if (!TFormUtil.tabControlCheckHave(this.tabControlMain, tabPageName))
                {
                    TabPage tp = new TabPage(tabPageName);
                    tp.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tp.Tag = fm;
                    // Image index 45 is shared with the frmGoodsSunYi handler below.
                    tp.ImageIndex = 45;
                    this.tabControlMain.TabPages.Add(tp);
                    this.tabControlMain.SelectTab(this.tabControlMain.TabPages.Count - 1);
                    fm.FormBorderStyle = FormBorderStyle.None;
                    fm.TopLevel = false;
                    fm.Show();
                    fm.Dock = DockStyle.Fill;
                    // The form ends up as a child of the page selected just above.
                    fm.Parent = this.tabControlMain.SelectedTab;
                }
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
        /// <summary>
        /// Opens frmGoodsDiaoBo with the shared sequence, setting the user before the project.
        /// </summary>
        private void m_quanxian_59(object sender, EventArgs e)  //商品调拨管理
        {
            try
            {
                string strPageName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(2998);
                string strChinesName = TUserPagesManage.getPageName(strPageName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, strPageName))
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + strChinesName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }
                JXC.Forms.frmGoodsDiaoBo fm = new JXC.Forms.frmGoodsDiaoBo();
                fm.SetUserInfo(currentUser);
                fm.SetProjectInfo(currentProject);

                // The tab title comes from key 640, a lower key than the page key above it. Only
                // the two lookups tie the title to this page.
                string tabPageName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(640);
                if (!TFormUtil.tabControlCheckHave(this.tabControlMain, tabPageName))
                {
                    TabPage tp = new TabPage(tabPageName);
                    tp.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tp.Tag = fm;
                    // Index 43 matches the frmGoodsDiaoBoDetail handler, so both pages show the
                    // same image.
                    tp.ImageIndex = 43;
                    this.tabControlMain.TabPages.Add(tp);
                    this.tabControlMain.SelectTab(this.tabControlMain.TabPages.Count - 1);
                    fm.FormBorderStyle = FormBorderStyle.None;
                    fm.TopLevel = false;
                    fm.Show();
                    fm.Dock = DockStyle.Fill;
                    fm.Parent = this.tabControlMain.SelectedTab;
                }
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
        /// <summary>
        /// Opens frmGoodsDiaoBoManage. This handler has the most setup: besides the user and the
        /// project, the form also gets a SetInfo call and a Tag.
        /// </summary>
        private void m_quanxian_63(object sender, EventArgs e) //商品调拨管理汇总
        {
            try
            {
                string strPageName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3012);
                string strChinesName = TUserPagesManage.getPageName(strPageName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, strPageName))
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + strChinesName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }
                JXC.Forms.frmGoodsDiaoBoManage fm = new JXC.Forms.frmGoodsDiaoBoManage();
                fm.SetProjectInfo(currentProject);
                fm.SetUserInfo(currentUser);
                // SetInfo(true) runs after the user and the project are set. No other handler here
                // calls SetInfo.
                fm.SetInfo(true);
                // The form's own Tag holds the main tab control, so the hosted form has a
                // reference to the control it sits in. Together with tp.Tag below, the page can
                // reach the form and the form can reach the tab control. The frmGoodsPanDianManage
                // and frmGoodsSunYiManage handlers do the same.
                fm.Tag = this.tabControlMain;

                string tabPageName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3026);
                if (!TFormUtil.tabControlCheckHave(this.tabControlMain, tabPageName))
                {
                    TabPage tp = new TabPage(tabPageName);
                    tp.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tp.Tag = fm;
                    // Image index 75 appears only in this handler in this file.
                    tp.ImageIndex = 75;
                    this.tabControlMain.TabPages.Add(tp);
                    this.tabControlMain.SelectTab(this.tabControlMain.TabPages.Count - 1);
                    fm.FormBorderStyle = FormBorderStyle.None;
                    fm.TopLevel = false;
                    fm.Show();
                    fm.Dock = DockStyle.Fill;
                    fm.Parent = this.tabControlMain.SelectedTab;
                }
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
        /// <summary>
        /// Opens frmGoodsPanDian with the shared sequence.
        /// </summary>
        private void m_quanxian_60(object sender, EventArgs e)  // 商品盘点管理
        {
            try
            {
                string strPageName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3044);
                string strChinesName = TUserPagesManage.getPageName(strPageName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, strPageName))
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + strChinesName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }
                JXC.Forms.frmGoodsPanDian fm = new JXC.Forms.frmGoodsPanDian();
                fm.SetUserInfo(currentUser);
                fm.SetProjectInfo(currentProject);

                // The tab title comes from key 626 and is compared against open tab titles before
                // a page is added.
                string tabPageName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(626);
                if (!TFormUtil.tabControlCheckHave(this.tabControlMain, tabPageName))
                {
                    TabPage tp = new TabPage(tabPageName);
                    tp.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tp.Tag = fm;
                    // Index 42 matches the frmGoodsPanDianDetail handler at the top of the file.
                    tp.ImageIndex = 42;
                    this.tabControlMain.TabPages.Add(tp);
                    this.tabControlMain.SelectTab(this.tabControlMain.TabPages.Count - 1);
                    fm.FormBorderStyle = FormBorderStyle.None;
                    fm.TopLevel = false;
                    fm.Show();
                    fm.Dock = DockStyle.Fill;
                    fm.Parent = this.tabControlMain.SelectedTab;
                }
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
        /// <summary>
        /// Opens frmGoodsPanDianManage. Like the frmGoodsDiaoBoManage handler, it also stores the
        /// main tab control in the form's Tag.
        /// </summary>
        private void m_quanxian_66(object sender, EventArgs e) //盘点管理汇总
        {
            try
            {
                string strPageName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3058);
                string strChinesName = TUserPagesManage.getPageName(strPageName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, strPageName))
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + strChinesName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }
                JXC.Forms.frmGoodsPanDianManage fm = new JXC.Forms.frmGoodsPanDianManage();
                fm.SetProjectInfo(currentProject);
                fm.SetUserInfo(currentUser);
                // The tab control is stored in the form's Tag before the tab check, as in
                // frmGoodsDiaoBoManage's handler.
                fm.Tag = this.tabControlMain;

                string tabPageName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3072);
                if (!TFormUtil.tabControlCheckHave(this.tabControlMain, tabPageName))
                {
                    TabPage tp = new TabPage(tabPageName);
                    tp.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tp.Tag = fm;
                    // Image index 46 appears only in this handler in this file.
                    tp.ImageIndex = 46;
                    this.tabControlMain.TabPages.Add(tp);
                    this.tabControlMain.SelectTab(this.tabControlMain.TabPages.Count - 1);
                    fm.FormBorderStyle = FormBorderStyle.None;
                    fm.TopLevel = false;
                    fm.Show();
                    fm.Dock = DockStyle.Fill;
                    fm.Parent = this.tabControlMain.SelectedTab;
                }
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
        /// <summary>
        /// Opens frmGoodsSunYi with the shared sequence, setting the user before the project.
        /// </summary>
        private void m_quanxian_61(object sender, EventArgs e) //商品溢余
        {
            try
            {
                string strPageName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3090);
                string strChinesName = TUserPagesManage.getPageName(strPageName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, strPageName))
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + strChinesName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }
                JXC.Forms.frmGoodsSunYi fm = new JXC.Forms.frmGoodsSunYi();
                fm.SetUserInfo(currentUser);
                fm.SetProjectInfo(currentProject);

                // The tab title comes from key 654. As with keys 626 and 640, it is separate from
                // the page key above.
                string tabPageName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(654);
                if (!TFormUtil.tabControlCheckHave(this.tabControlMain, tabPageName))
                {
                    TabPage tp = new TabPage(tabPageName);
                    tp.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tp.Tag = fm;
                    // Index 45 matches the frmGoodsSunYiDetail handler.
                    tp.ImageIndex = 45;
                    this.tabControlMain.TabPages.Add(tp);
                    this.tabControlMain.SelectTab(this.tabControlMain.TabPages.Count - 1);
                    fm.FormBorderStyle = FormBorderStyle.None;
                    fm.TopLevel = false;
                    fm.Show();
                    fm.Dock = DockStyle.Fill;
                    fm.Parent = this.tabControlMain.SelectedTab;
                }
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
        /// <summary>
        /// Opens frmGoodsSunYiManage. Its form also gets the main tab control in its Tag.
        /// </summary>
        private void m_quanxian_62(object sender, EventArgs e) //商品溢余管理
        {
            try
            {
                string strPageName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3104);
                string strChinesName = TUserPagesManage.getPageName(strPageName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, strPageName))
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + strChinesName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }
                JXC.Forms.frmGoodsSunYiManage fm = new JXC.Forms.frmGoodsSunYiManage();
                fm.SetProjectInfo(currentProject);
                fm.SetUserInfo(currentUser);
                // This is the third handler here that gives the form a reference to tabControlMain
                // through Tag.
                fm.Tag = this.tabControlMain;


                string tabPageName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3118);
                if (!TFormUtil.tabControlCheckHave(this.tabControlMain, tabPageName))
                {
                    TabPage tp = new TabPage(tabPageName);
                    tp.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tp.Tag = fm;
                    // Image index 50 appears only in this handler in this file.
                    tp.ImageIndex = 50;
                    this.tabControlMain.TabPages.Add(tp);
                    this.tabControlMain.SelectTab(this.tabControlMain.TabPages.Count - 1);
                    fm.FormBorderStyle = FormBorderStyle.None;
                    fm.TopLevel = false;
                    fm.Show();
                    fm.Dock = DockStyle.Fill;
                    fm.Parent = this.tabControlMain.SelectedTab;
                }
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
        /// <summary>
        /// Opens frmKuanYingShouDetailAll through the shared sequence.
        /// </summary>
        private void m_quanxian_64(object sender, EventArgs e) //客户欠款详情 总账
        {
            try
            {
                string strPageName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3140);
                string strChinesName = TUserPagesManage.getPageName(strPageName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, strPageName))
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + strChinesName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }
                // This page uses the customer ledger frmKuanYingShouDetailAll, while the supplier
                // handler below uses frmKuanYingFuDetailAll. Keep each form type paired with its
                // own page key and tab title.
                JXC.Forms.frmKuanYingShouDetailAll fm = new JXC.Forms.frmKuanYingShouDetailAll();
                fm.SetUserInfo(currentUser);
                fm.SetProjectInfo(currentProject);

                // The tab title lookup here uses a key of its own, distinct from the supplier
                // handler's, so the two ledgers can be open in separate tabs at once.
                string tabPageName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3154);
                if (!TFormUtil.tabControlCheckHave(this.tabControlMain, tabPageName))
                {
                    TabPage tp = new TabPage(tabPageName);
                    tp.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tp.Tag = fm;
                    // Image index 28 appears only in this handler in this file.
                    tp.ImageIndex = 28;
                    this.tabControlMain.TabPages.Add(tp);
                    this.tabControlMain.SelectTab(this.tabControlMain.TabPages.Count - 1);
                    fm.FormBorderStyle = FormBorderStyle.None;
                    fm.TopLevel = false;
                    fm.Show();
                    fm.Dock = DockStyle.Fill;
                    fm.Parent = this.tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                // A failure here is reported and logged exactly as in the warehouse handlers
                // above.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();

            }

        }
        /// <summary>
        /// Same steps as the handler above, with its own page key, tab title and form type
        /// frmKuanYingFuDetailAll.
        /// </summary>
        private void m_quanxian_65(object sender, EventArgs e) //供应商欠款详情 总账 缴款
        {
            try
            {
                string strPageName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3178);
                string strChinesName = TUserPagesManage.getPageName(strPageName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, strPageName))
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + strChinesName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }
                // The user is set before the project, matching the customer ledger handler above.
                JXC.Forms.frmKuanYingFuDetailAll fm = new JXC.Forms.frmKuanYingFuDetailAll();
                fm.SetUserInfo(currentUser);
                fm.SetProjectInfo(currentProject);

                string tabPageName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3192);
                if (!TFormUtil.tabControlCheckHave(this.tabControlMain, tabPageName))
                {
                    TabPage tp = new TabPage(tabPageName);
                    tp.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tp.Tag = fm;
                    // Image index 29 appears only in this handler in this file.
                    tp.ImageIndex = 29;
                    this.tabControlMain.TabPages.Add(tp);
                    this.tabControlMain.SelectTab(this.tabControlMain.TabPages.Count - 1);
                    fm.FormBorderStyle = FormBorderStyle.None;
                    fm.TopLevel = false;
                    fm.Show();
                    fm.Dock = DockStyle.Fill;
                    // Parent is set last, after Show and Dock, onto the page that was selected
                    // when it was added.
                    fm.Parent = this.tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                // The last handler's error path is the same as in every other handler: a message
                // box, then one log entry.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();

            }

        }
    }
}
