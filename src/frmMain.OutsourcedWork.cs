/*
 * Opens pages of the application as tabs inside tabControlMain, one click handler per page. Each
 * handler follows the same path: it reads a page ID from the string table, looks up the page's
 * name, checks the current user's rights for that ID, builds a child form, passes it currentUser
 * and currentProject, and then, if tabControlCheckHave reports no tab for the page's key, adds a
 * tab page and embeds the form in it. Some handlers also seed the form first, either with two
 * boolean flags or with a new TWTIn or TWTOut record. The state they share is this form's
 * currentUser, currentProject and tabControlMain. Any exception is shown to the user and appended
 * to the log file named by TConst.LogFileName.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC
{
    public partial class frmMain : Form
    {
        #region 工具栏相关子程序

        /// <summary>
        /// Opens a frmWTInManage tab with both setInfo flags false; OpenWTInManageFull and
        /// OpenWTInManagePartial build the same form class and differ from this handler in the
        /// flags, page ID, tab key and image index, and in not setting the form's Tag.
        /// </summary>
        private void OpenWTInManage_Click(object a, EventArgs b)
        {
            try
            {
                // The page ID is fetched once and used for both the name lookup and the rights
                // check, so the message and the check always refer to the same page.
                string pageID = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(8544);
                // PageName is used only to build the denial message below.
                string PageName = TUserPagesManage.getPageName(pageID);

                // Rights are checked against the user type of currentUser for this page ID before
                // any form is built, so a denied click only shows the message and returns.
                if (TUserRightsManage.HasRight(currentUser.usertype, pageID) == false)
                {
                    // The message is string 1568, then the page name, then string 1586; every
                    // handler in this file builds it from these same two strings.
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + PageName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }



                // User and project are handed to the form before the tab check and before Show, so
                // they are already set when the form is first displayed.
                Forms.frmWTInManage f = new Forms.frmWTInManage();
                // With (false, false) this is the only frmWTInManage handler whose first flag and
                // second flag are both false.
                f.setInfo(false, false);
                f.SetUserInfo(currentUser);
                f.SetProjectInfo(currentProject);
                // Only this handler gives the form a Tag, a reference to the host tab control; the
                // other handlers leave the form's Tag unset.
                f.Tag = tabControlMain;

                // The key is passed to tabControlCheckHave and is also the text of the new tab
                // page.
                string Key = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(8558);

                // A tab is added only when the check returns false; when it returns true this
                // handler adds no page and does not show the form.
                if (TFormUtil.tabControlCheckHave(tabControlMain, Key) == false)
                {
                    TabPage tp = new TabPage(Key);
                    tp.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    // The page's Tag keeps a reference to the form it hosts, so code holding the
                    // page can reach the form.
                    tp.Tag = f;
                    // Picks the tab's icon from the tab control's image list;
                    // OpenWTInManagePartial uses the same index 105.
                    tp.ImageIndex = 105;
                    tabControlMain.TabPages.Add(tp);
                    // Selecting the last page makes the page just added the SelectedTab, which the
                    // form is parented to at the end; with this step moved after that line, the
                    // form would be placed in whichever tab was selected before.
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    // Removing the border and clearing TopLevel lets the form sit inside a
                    // control; WinForms refuses to add a top-level form as a child control, so
                    // TopLevel must be false before Parent is set.
                    f.FormBorderStyle = FormBorderStyle.None;
                    f.SetUserInfo(currentUser);
                    f.TopLevel = false;
                    f.Show();
                    // Dock Fill makes the form take the whole client area of the tab page once it
                    // becomes its parent.
                    f.Dock = DockStyle.Fill;
                    f.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                // Catches anything thrown above, including the page lookup and rights check, shows
                // its message and writes it to the log with this window's caption as the page
                // name.
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }



        /// <summary>
        /// Opens frmWWLingyong seeded with a new TWTOut record; OpenWNChuku uses the same seed,
        /// while OpenWWSRuku and OpenWNSRuku seed a TWTIn instead.
        /// </summary>
        private void OpenWWLingyong_Click(object a, EventArgs b)
        {
            try
            {
                string pageID = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(8584);
                string PageName = TUserPagesManage.getPageName(pageID);

                if (TUserRightsManage.HasRight(currentUser.usertype, pageID) == false)
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + PageName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }


                Forms.frmWWLingyong f = new Forms.frmWWLingyong();
                f.SetUserInfo(currentUser);
                f.SetProjectInfo(currentProject);

                // Only the two marks are set on the record: xShenHeMark starts as
                // TConst.UnShenHeMark and xTuihuoMark as TConst.TuihuoMark, and every other member
                // keeps what the TWTOut constructor gives it.
                TWTOut info = new TWTOut();
                info.xShenHeMark = TConst.UnShenHeMark;
                info.xTuihuoMark = TConst.TuihuoMark;

                // The seed is passed before the tab check, so the form holds it whether or not it
                // ends up shown.
                f.SetInfo(info);

                // Key 792 belongs only to this handler, so its tab check is separate from the
                // other pages here.
                string Key = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(792);

                if (TFormUtil.tabControlCheckHave(tabControlMain, Key) == false)
                {
                    TabPage tp = new TabPage(Key);
                    tp.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tp.Tag = f;
                    // Index 99 is also the icon of the OpenWWChukuSum tab.
                    tp.ImageIndex = 99;
                    tabControlMain.TabPages.Add(tp);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    // This handler sets no Tag on the form itself; only the tab page's Tag points
                    // to the form.
                    f.FormBorderStyle = FormBorderStyle.None;
                    f.TopLevel = false;
                    f.Show();
                    f.Dock = DockStyle.Fill;
                    // Parent is set last, after Show and Dock, and only after the new page was
                    // selected above.
                    f.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }


        #region 仓库出入库
        /// <summary>
        /// Opens frmWWSRuku seeded with a new TWTIn record; OpenWNSRuku repeats these steps with
        /// its own form, page ID, key and image index.
        /// </summary>
        private void OpenWWSRuku_Click(object a, EventArgs b)
        {
            try
            {
                string pageID = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(8598);
                string PageName = TUserPagesManage.getPageName(pageID);

                if (TUserRightsManage.HasRight(currentUser.usertype, pageID) == false)
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + PageName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }


                Forms.frmWWSRuku f = new Forms.frmWWSRuku();
                f.SetUserInfo(currentUser);
                f.SetProjectInfo(currentProject);

                // The TWTIn members carry an r prefix where TWTOut's carry x, but they start from
                // the same two constants: TConst.UnShenHeMark and TConst.TuihuoMark.
                TWTIn info = new TWTIn();
                info.rShenHeMark = TConst.UnShenHeMark;
                info.rTuihuoMark = TConst.TuihuoMark;
                // The seed goes in before the form is embedded, so the form has it when Show runs.
                f.SetInfo(info);

                // Key 832 is the text of this page's tab and what the duplicate check compares
                // against.
                string Key = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(832);

                if (TFormUtil.tabControlCheckHave(tabControlMain, Key) == false)
                {
                    TabPage tp = new TabPage(Key);
                    tp.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tp.Tag = f;
                    // Index 100 is used by no other handler in this file.
                    tp.ImageIndex = 100;
                    tabControlMain.TabPages.Add(tp);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    f.FormBorderStyle = FormBorderStyle.None;
                    f.TopLevel = false;
                    // Show is called while the form is not top level, so it is not opened as a
                    // separate window.
                    f.Show();
                    f.Dock = DockStyle.Fill;
                    f.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                // A failure anywhere in this handler ends with the message box and one log entry;
                // no tab is left half built only if the failure happens before the page is added.
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }
        #endregion

        /// <summary>
        /// Same steps as OpenWWSRuku with frmWNSRuku, its own page ID and key 872, and image index
        /// 102.
        /// </summary>
        private void OpenWNSRuku_Click(object a, EventArgs b)
        {
            try
            {
                string pageID = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(8612);
                string PageName = TUserPagesManage.getPageName(pageID);

                if (TUserRightsManage.HasRight(currentUser.usertype, pageID) == false)
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + PageName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }

                Forms.frmWNSRuku f = new Forms.frmWNSRuku();
                f.SetUserInfo(currentUser);
                f.SetProjectInfo(currentProject);

                // Seeded exactly like the TWTIn in OpenWWSRuku: UnShenHeMark for rShenHeMark and
                // TuihuoMark for rTuihuoMark.
                TWTIn info = new TWTIn();
                info.rShenHeMark = TConst.UnShenHeMark;
                info.rTuihuoMark = TConst.TuihuoMark;
                f.SetInfo(info);

                string Key = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(872);

                // When a tab with key 872 is already present, the form built above is not placed
                // anywhere by this handler.
                if (TFormUtil.tabControlCheckHave(tabControlMain, Key) == false)
                {
                    TabPage tp = new TabPage(Key);
                    tp.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tp.Tag = f;
                    // Index 102 is shared with the OpenWNRukuSum tab.
                    tp.ImageIndex = 102;
                    tabControlMain.TabPages.Add(tp);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    f.FormBorderStyle = FormBorderStyle.None;
                    f.TopLevel = false;
                    f.Show();
                    f.Dock = DockStyle.Fill;
                    f.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                // The log entry uses this window's Text as its page name, not the PageName looked
                // up for the child page.
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        #region Nb仓库出入库
        /// <summary>
        /// Opens frmWNChuku seeded with a TWTOut, following the same steps as OpenWWLingyong.
        /// </summary>
        private void OpenWNChuku_Click(object a, EventArgs b)
        {
            try
            {
                string pageID = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(8626);
                string PageName = TUserPagesManage.getPageName(pageID);

                if (TUserRightsManage.HasRight(currentUser.usertype, pageID) == false)
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + PageName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }


                Forms.frmWNChuku f = new Forms.frmWNChuku();
                f.SetUserInfo(currentUser);
                f.SetProjectInfo(currentProject);

                // xShenHeMark is set to TConst.UnShenHeMark and xTuihuoMark to TConst.TuihuoMark,
                // matching the seed in OpenWWLingyong.
                TWTOut info = new TWTOut();
                info.xShenHeMark = TConst.UnShenHeMark;
                info.xTuihuoMark = TConst.TuihuoMark;
                f.SetInfo(info);

                // Key 912 sets this tab apart from the other pages opened in this file.
                string Key = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(912);

                if (TFormUtil.tabControlCheckHave(tabControlMain, Key) == false)
                {
                    TabPage tp = new TabPage(Key);
                    tp.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tp.Tag = f;
                    // Index 101 is shared with the OpenWNChukuSum tab.
                    tp.ImageIndex = 101;
                    tabControlMain.TabPages.Add(tp);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    f.FormBorderStyle = FormBorderStyle.None;
                    f.TopLevel = false;
                    f.Show();
                    f.Dock = DockStyle.Fill;
                    f.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                // Same error handling as the other handlers: message box, then a log entry with
                // the message.
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }
        #endregion


        /// <summary>
        /// Opens frmWTOutManage with SetInfo(true, true); OpenWTOutManagePartial builds the same
        /// form with SetInfo(false, true), its own page ID, key 8800 and image index 106.
        /// </summary>
        private void OpenWTOutManageFull_Click(object a, EventArgs b)
        {
            try
            {
                string pageID = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(8640);
                string PageName = TUserPagesManage.getPageName(pageID);

                if (TUserRightsManage.HasRight(currentUser.usertype, pageID) == false)
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + PageName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }


                Forms.frmWTOutManage f = new Forms.frmWTOutManage();
                // This form class spells the call SetInfo with a capital S, where frmWTInManage
                // uses setInfo; both take two booleans here.
                f.SetInfo(true, true);
                f.SetUserInfo(currentUser);
                f.SetProjectInfo(currentProject);

                // Key 8654 differs from the Partial handler's 8800, so the two handlers pass
                // different keys to the tab check.
                string Key = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(8654);

                if (TFormUtil.tabControlCheckHave(tabControlMain, Key) == false)
                {
                    TabPage tp = new TabPage(Key);
                    tp.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tp.Tag = f;
                    // Index 103 is used only by this handler.
                    tp.ImageIndex = 103;
                    tabControlMain.TabPages.Add(tp);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    f.FormBorderStyle = FormBorderStyle.None;
                    // SetUserInfo is called again here after the tab page is added, and
                    // currentUser is passed both times.
                    f.SetUserInfo(currentUser);
                    f.TopLevel = false;
                    f.Show();
                    f.Dock = DockStyle.Fill;
                    f.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                // Shows and logs any exception from the steps above.
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        /// <summary>
        /// Opens frmWTInManage with setInfo(true, true), the form class used by OpenWTInManage with
        /// both flags false.
        /// </summary>
        private void OpenWTInManageFull_Click(object a, EventArgs b)
        {
            try
            {
                string pageID = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(8690);
                string PageName = TUserPagesManage.getPageName(pageID);

                if (TUserRightsManage.HasRight(currentUser.usertype, pageID) == false)
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + PageName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }


                Forms.frmWTInManage f = new Forms.frmWTInManage();
                // The flag pair (true, true) is what sets this handler's form apart from the
                // OpenWTInManage and OpenWTInManagePartial forms.
                f.setInfo(true, true);
                f.SetUserInfo(currentUser);
                f.SetProjectInfo(currentProject);

                // Key 8704 is distinct from the keys of the other two frmWTInManage handlers (8558
                // and 8750).
                string Key = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(8704);

                if (TFormUtil.tabControlCheckHave(tabControlMain, Key) == false)
                {
                    TabPage tp = new TabPage(Key);
                    tp.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tp.Tag = f;
                    // Index 104 is used only by this handler.
                    tp.ImageIndex = 104;
                    tabControlMain.TabPages.Add(tp);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    f.FormBorderStyle = FormBorderStyle.None;
                    // As in the Out Full handler, currentUser is passed a second time just before
                    // the form is embedded.
                    f.SetUserInfo(currentUser);
                    f.TopLevel = false;
                    f.Show();
                    f.Dock = DockStyle.Fill;
                    f.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                // Shows and logs any exception from the steps above.
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        /// <summary>
        /// Opens frmWTInManage with setInfo(false, true), between the (false, false) of
        /// OpenWTInManage and the (true, true) of OpenWTInManageFull.
        /// </summary>
        private void OpenWTInManagePartial_Click(object a, EventArgs b)
        {
            try
            {
                string pageID = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(8736);
                string PageName = TUserPagesManage.getPageName(pageID);

                if (TUserRightsManage.HasRight(currentUser.usertype, pageID) == false)
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + PageName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }


                Forms.frmWTInManage f = new Forms.frmWTInManage();
                // Only the first flag differs from the Full handler's (true, true).
                f.setInfo(false, true);
                f.SetUserInfo(currentUser);
                f.SetProjectInfo(currentProject);

                // Key 8750 differs from OpenWTInManage's 8558 even though both tabs show icon 105.
                string Key = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(8750);

                if (TFormUtil.tabControlCheckHave(tabControlMain, Key) == false)
                {
                    TabPage tp = new TabPage(Key);
                    tp.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tp.Tag = f;
                    // Index 105 is the same icon as the OpenWTInManage tab.
                    tp.ImageIndex = 105;
                    tabControlMain.TabPages.Add(tp);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    f.FormBorderStyle = FormBorderStyle.None;
                    f.SetUserInfo(currentUser);
                    f.TopLevel = false;
                    f.Show();
                    f.Dock = DockStyle.Fill;
                    f.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                // Shows and logs any exception from the steps above.
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        /// <summary>
        /// Opens frmWTOutManage with SetInfo(false, true), the counterpart of OpenWTOutManageFull's
        /// (true, true).
        /// </summary>
        private void OpenWTOutManagePartial_Click(object a, EventArgs b)
        {
            try
            {
                string pageID = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(8786);
                string PageName = TUserPagesManage.getPageName(pageID);

                if (TUserRightsManage.HasRight(currentUser.usertype, pageID) == false)
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + PageName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }


                Forms.frmWTOutManage f = new Forms.frmWTOutManage();
                // Only the first flag differs from the Full handler.
                f.SetInfo(false, true);
                f.SetUserInfo(currentUser);
                f.SetProjectInfo(currentProject);

                string Key = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(8800);

                if (TFormUtil.tabControlCheckHave(tabControlMain, Key) == false)
                {
                    TabPage tp = new TabPage(Key);
                    tp.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tp.Tag = f;
                    // Index 106 is used only by this handler.
                    tp.ImageIndex = 106;
                    tabControlMain.TabPages.Add(tp);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    f.FormBorderStyle = FormBorderStyle.None;
                    f.SetUserInfo(currentUser);
                    f.TopLevel = false;
                    f.Show();
                    f.Dock = DockStyle.Fill;
                    f.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                // Shows and logs any exception from the steps above.
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        /// <summary>
        /// Opens frmWWChukuSum; this handler and the two after it make no SetInfo call, so the form
        /// receives only the user and the project.
        /// </summary>
        private void OpenWWChukuSum_Click(object a, EventArgs b)
        {
            try
            {
                string pageID = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(8832);
                string PageName = TUserPagesManage.getPageName(pageID);

                if (TUserRightsManage.HasRight(currentUser.usertype, pageID) == false)
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + PageName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }


                Forms.frmWWChukuSum f = new Forms.frmWWChukuSum();
                f.SetUserInfo(currentUser);
                f.SetProjectInfo(currentProject);

                // Key 8846 is the tab text and the value checked for an existing tab.
                string Key = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(8846);

                if (TFormUtil.tabControlCheckHave(tabControlMain, Key) == false)
                {
                    TabPage tp = new TabPage(Key);
                    tp.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tp.Tag = f;
                    // Index 99 is also the OpenWWLingyong tab's icon.
                    tp.ImageIndex = 99;
                    tabControlMain.TabPages.Add(tp);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);


                    f.FormBorderStyle = FormBorderStyle.None;
                    f.TopLevel = false;
                    f.Show();
                    f.Dock = DockStyle.Fill;
                    f.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                // Shows and logs any exception from the steps above.
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        /// <summary>
        /// Opens frmWNRukuSum, configured only with user and project.
        /// </summary>
        private void OpenWNRukuSum_Click(object a, EventArgs b)
        {
            try
            {
                string pageID = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(8874);
                string PageName = TUserPagesManage.getPageName(pageID);

                if (TUserRightsManage.HasRight(currentUser.usertype, pageID) == false)
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + PageName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }


                Forms.frmWNRukuSum f = new Forms.frmWNRukuSum();
                f.SetUserInfo(currentUser);
                f.SetProjectInfo(currentProject);

                // Key 8888 is the tab text and the value checked for an existing tab.
                string Key = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(8888);

                if (TFormUtil.tabControlCheckHave(tabControlMain, Key) == false)
                {
                    TabPage tp = new TabPage(Key);
                    tp.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tp.Tag = f;
                    // Index 102 is shared with the OpenWNSRuku tab.
                    tp.ImageIndex = 102;
                    tabControlMain.TabPages.Add(tp);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);


                    f.FormBorderStyle = FormBorderStyle.None;
                    f.TopLevel = false;
                    f.Show();
                    f.Dock = DockStyle.Fill;
                    f.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                // Shows and logs any exception from the steps above.
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        /// <summary>
        /// Opens frmWNChukuSum, configured only with user and project.
        /// </summary>
        private void OpenWNChukuSum_Click(object a, EventArgs b)
        {
            try
            {
                string pageID = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(8916);
                string PageName = TUserPagesManage.getPageName(pageID);

                if (TUserRightsManage.HasRight(currentUser.usertype, pageID) == false)
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + PageName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }


                Forms.frmWNChukuSum f = new Forms.frmWNChukuSum();
                f.SetUserInfo(currentUser);
                f.SetProjectInfo(currentProject);

                // Key 8930 is the tab text and the value checked for an existing tab.
                string Key = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(8930);

                if (TFormUtil.tabControlCheckHave(tabControlMain, Key) == false)
                {
                    TabPage tp = new TabPage(Key);
                    tp.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tp.Tag = f;
                    // Index 101 is shared with the OpenWNChuku tab.
                    tp.ImageIndex = 101;
                    tabControlMain.TabPages.Add(tp);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);


                    f.FormBorderStyle = FormBorderStyle.None;
                    f.TopLevel = false;
                    f.Show();
                    f.Dock = DockStyle.Fill;
                    // Set last so the form is placed in the page just selected above.
                    f.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                // Shows and logs any exception from the steps above.
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        #endregion



    }
}
