/*
 * Menu handlers on the main window that check whether the current user may open a screen and then
 * open it, either as a modal dialog or as a borderless form embedded in a new page of
 * tabControlMain. Admin screens require currentUser.usertype to equal TConst.AdminCode, and
 * outside demo builds TUserRightsManage.HasRightDog() must also return true. The other screens
 * look up a page code and ask TUserRightsManage.HasRight whether the user's type may open it. Each
 * opened form is given currentProject and currentUser before it is shown, and a tab is only
 * created when no tab with the same title exists. Every handler catches its own exceptions, shows
 * the message and writes an error log entry, so a failing screen never propagates out of the menu
 * click.
 */
using System;
using System.Windows.Forms;
using com.PelraVo.Common;
using JXC.Models;
using JXC.Forms;

namespace JXC
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Admin-only handler that opens frmSysSetAll as a modal dialog; a denied user sees message
        /// key 3874 and the method returns before any form is built.
        /// </summary>
        private void mnuSysSetProject_Click(object a, EventArgs b)
        {
            try
            {
                // Demo builds check the user type alone; full builds also require HasRightDog() to
                // be true, and either failing condition produces the same denial message.
                if (TConst.isDemoVersion)
                {
                    if (currentUser.usertype != TConst.AdminCode)
                    {
                        TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3874));
                        return;
                    }
                }
                else
                {
                    if (!TUserRightsManage.HasRightDog() || currentUser.usertype != TConst.AdminCode)
                    {
                        TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3874));
                        return;
                    }
                }

                // The dialog receives the project before the user here; ShowInTaskbar is off so
                // the modal window does not add a taskbar entry, and ShowDialog blocks this
                // handler until it is closed.
                frmSysSetAll frmInfo = new frmSysSetAll();
                frmInfo.SetProjectInfo(currentProject);
                frmInfo.SetUserInfo(currentUser);
                frmInfo.ShowInTaskbar = false;
                frmInfo.ShowDialog();
            }
            catch (Exception ex)
            {
                // Shows the exception text, then appends it to the log file named by
                // TConst.LogFileName with this window's Text as PageName; the handler then returns
                // normally, so the menu stays usable.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Closing every open tab is left entirely to CloseAllTabs.
        /// </summary>
        private void mnuCloseAll_Click(object a, EventArgs b)
        {
            CloseAllTabs();
        }

        /// <summary>
        /// Admin-gated like the settings dialog (denial message key 3916), but frmProject is hosted
        /// inside a tab rather than shown modally.
        /// </summary>
        private void mnuProject_Click(object a, EventArgs b)
        {
            try
            {
                if (TConst.isDemoVersion)
                {
                    if (currentUser.usertype != TConst.AdminCode)
                    {
                        TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3916));
                        return;
                    }
                }
                else
                {
                    if (!TUserRightsManage.HasRightDog() || currentUser.usertype != TConst.AdminCode)
                    {
                        TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3916));
                        return;
                    }
                }

                // The form is built and given its user and project before the tab check; when a
                // tab with the same title already exists, this form is never shown and the current
                // selection stays as it is.
                frmProject frmInfo = new frmProject();
                frmInfo.SetUserInfo(currentUser);
                frmInfo.SetProjectInfo(currentProject);
                // The tab title doubles as the key for duplicate detection: tabControlCheckHave is
                // asked whether tabControlMain already holds a page with this text.
                String tabName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3952);
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabName))
                {
                    TabPage tabP = new TabPage(tabName);
                    // Every tab page opened in this file uses the same tooltip string, key 976.
                    tabP.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    // Storing the form in the page's Tag keeps the hosted form reachable from its
                    // tab page.
                    tabP.Tag = frmInfo;
                    // Picks the tab icon by index into the tab control's image list; each handler
                    // uses its own index (62 here).
                    tabP.ImageIndex = 62;
                    tabControlMain.TabPages.Add(tabP);
                    // The page just added is always the last one, so Count - 1 selects it; this
                    // must happen before the Parent assignment below, which reads SelectedTab.
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    // A Form can only be placed inside another control once TopLevel is false,
                    // otherwise assigning Parent throws; removing the border makes it look like
                    // part of the tab.
                    frmInfo.FormBorderStyle = FormBorderStyle.None;
                    frmInfo.TopLevel = false;
                    frmInfo.Show();
                    // Dock Fill makes the embedded form resize with its tab page.
                    frmInfo.Dock = DockStyle.Fill;
                    // SelectedTab is the page added a few lines above, because it was selected
                    // right after being added.
                    frmInfo.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Admin-gated user management screen (denial key 3968), hosted in a tab with icon index 8
        /// and otherwise following the same embedding steps as the project screen.
        /// </summary>
        private void mnuUser_Click(object a, EventArgs b)
        {
            try
            {
                if (TConst.isDemoVersion)
                {
                    if (currentUser.usertype != TConst.AdminCode)
                    {
                        TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3968));
                        return;
                    }
                }
                else
                {
                    if (!TUserRightsManage.HasRightDog() || currentUser.usertype != TConst.AdminCode)
                    {
                        TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3968));
                        return;
                    }
                }

                frmUser frmInfo = new frmUser();
                frmInfo.SetUserInfo(currentUser);
                frmInfo.SetProjectInfo(currentProject);

                String tabName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4008);
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabName))
                {
                    TabPage tabP = new TabPage(tabName);
                    tabP.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tabP.Tag = frmInfo;
                    tabP.ImageIndex = 8;
                    tabControlMain.TabPages.Add(tabP);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frmInfo.FormBorderStyle = FormBorderStyle.None;
                    frmInfo.TopLevel = false;
                    frmInfo.Show();
                    frmInfo.Dock = DockStyle.Fill;
                    frmInfo.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Admin-gated user group screen (denial key 4024), shown as a modal dialog like the
        /// settings screen rather than in a tab.
        /// </summary>
        private void mnuUserGroup_Click(object a, EventArgs b)
        {
            try
            {
                if (TConst.isDemoVersion)
                {
                    if (currentUser.usertype != TConst.AdminCode)
                    {
                        TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4024));
                        return;
                    }
                }
                else
                {
                    if (!TUserRightsManage.HasRightDog() || currentUser.usertype != TConst.AdminCode)
                    {
                        TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4024));
                        return;
                    }
                }

                frmUserGroup frmInfo = new frmUserGroup();
                frmInfo.SetProjectInfo(currentProject);
                frmInfo.SetUserInfo(currentUser);
                frmInfo.ShowInTaskbar = false;
                frmInfo.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Page-right pattern: the page code comes from key 4064 and HasRight decides for the
        /// user's type; no demo or HasRightDog check is involved, so non-admin users can pass if
        /// their type holds the right.
        /// </summary>
        private void mnuRuChuKuManage_Click(object a, EventArgs b)
        {
            try
            {
                string pCode = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4064);
                // The display name is only used in the denial message, where it is placed between
                // two fixed parts (keys 1568 and 1586).
                string pName = TUserPagesManage.getPageName(pCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, pCode))
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + pName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }

                // frmRukuManage is hosted in a tab with icon index 58; SetUserInfo is called again
                // after the tab is created, so the form receives the user twice.
                frmRukuManage frmInfo = new frmRukuManage();
                frmInfo.SetProjectInfo(currentProject);
                frmInfo.SetUserInfo(currentUser);


                String tabName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4078);
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabName))
                {
                    TabPage tabP = new TabPage(tabName);
                    tabP.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tabP.Tag = frmInfo;
                    tabP.ImageIndex = 58;
                    tabControlMain.TabPages.Add(tabP);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frmInfo.FormBorderStyle = FormBorderStyle.None;
                    frmInfo.SetUserInfo(currentUser);
                    frmInfo.TopLevel = false;
                    frmInfo.Show();
                    frmInfo.Dock = DockStyle.Fill;
                    frmInfo.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Sales screen gated by page code key 4108; frmXiaoshouManage is embedded in a tab with
        /// icon index 59 using the same steps as the other tab handlers.
        /// </summary>
        private void mnuXiaoShouChuKu_Click(object a, EventArgs b)
        {
            try
            {
                string pCode = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4108);
                string pName = TUserPagesManage.getPageName(pCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, pCode))
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + pName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }

                frmXiaoshouManage frmInfo = new frmXiaoshouManage();
                frmInfo.SetUserInfo(currentUser);
                frmInfo.SetProjectInfo(currentProject);

                String tabName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4122);
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabName))
                {
                    TabPage tabP = new TabPage(tabName);
                    tabP.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tabP.Tag = frmInfo;
                    tabP.ImageIndex = 59;
                    tabControlMain.TabPages.Add(tabP);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frmInfo.FormBorderStyle = FormBorderStyle.None;
                    frmInfo.SetUserInfo(currentUser);
                    frmInfo.TopLevel = false;
                    frmInfo.Show();
                    frmInfo.Dock = DockStyle.Fill;
                    frmInfo.Parent = tabControlMain.SelectedTab;
                }

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Transfer screen gated by page code key 4152; frmGoodsDiaoBoManage is embedded in a tab
        /// with icon index 75.
        /// </summary>
        private void mnuGoodsDiaobo_Click(object a, EventArgs b)
        {
            try
            {
                string pCode = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4152);
                string pName = TUserPagesManage.getPageName(pCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, pCode))
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + pName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }

                frmGoodsDiaoBoManage frmInfo = new frmGoodsDiaoBoManage();
                frmInfo.SetProjectInfo(currentProject);
                frmInfo.SetUserInfo(currentUser);

                String tabName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4166);
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabName))
                {
                    TabPage tabP = new TabPage(tabName);
                    tabP.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tabP.Tag = frmInfo;
                    tabP.ImageIndex = 75;
                    tabControlMain.TabPages.Add(tabP);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frmInfo.FormBorderStyle = FormBorderStyle.None;
                    frmInfo.TopLevel = false;
                    frmInfo.Show();
                    frmInfo.Dock = DockStyle.Fill;
                    frmInfo.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Plan screen gated by page code key 4194; before embedding, the form is told to display
        /// prices and is given the main tab control.
        /// </summary>
        private void mnuPlanManage_Click(object a, EventArgs b)
        {
            try
            {
                string pCode = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4194);
                string pName = TUserPagesManage.getPageName(pCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, pCode))
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + pName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }

                frmPlanManage frmInfo = new frmPlanManage();
                frmInfo.SetProjectInfo(currentProject);
                frmInfo.SetUserInfo(currentUser);
                frmInfo.SetPriceDisplay(true);
                // Unlike the tab page, whose Tag holds the form, the form's own Tag holds
                // tabControlMain, giving frmPlanManage a reference to the main window's tab
                // control.
                frmInfo.Tag = tabControlMain;

                String tabName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4208);
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabName))
                {
                    TabPage tabP = new TabPage(tabName);
                    tabP.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tabP.Tag = frmInfo;
                    tabP.ImageIndex = 73;
                    tabControlMain.TabPages.Add(tabP);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frmInfo.FormBorderStyle = FormBorderStyle.None;
                    frmInfo.SetUserInfo(currentUser);
                    frmInfo.TopLevel = false;
                    frmInfo.Show();
                    frmInfo.Dock = DockStyle.Fill;
                    frmInfo.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Goods display screen gated by page code key 4244; frmGoodsDisp is embedded in a tab with
        /// icon index 19.
        /// </summary>
        private void mnuGoodsDisp_Click(object a, EventArgs b)
        {
            try
            {
                string pCode = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4244);
                string pName = TUserPagesManage.getPageName(pCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, pCode))
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + pName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }

                frmGoodsDisp frmInfo = new frmGoodsDisp();
                frmInfo.SetUserInfo(currentUser);
                frmInfo.SetProjectInfo(currentProject);

                String tabName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4258);
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabName))
                {
                    TabPage tabP = new TabPage(tabName);
                    tabP.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tabP.Tag = frmInfo;
                    tabP.ImageIndex = 19;
                    tabControlMain.TabPages.Add(tabP);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frmInfo.FormBorderStyle = FormBorderStyle.None;
                    frmInfo.TopLevel = false;
                    frmInfo.Show();
                    frmInfo.Dock = DockStyle.Fill;
                    frmInfo.Parent = tabControlMain.SelectedTab;
                }

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Admin-gated bulk delete (denial key 4284) that removes all TOrderGoodDetail and
        /// TOrderGoodDetailBom rows for the current project after the user confirms.
        /// </summary>
        private void mnuDeleteAllOrderNO_Click(object a, EventArgs b)
        {
            try
            {
                if (TConst.isDemoVersion)
                {
                    if (currentUser.usertype != TConst.AdminCode)
                    {
                        TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4284));
                        return;
                    }
                }
                else
                {
                    if (!TUserRightsManage.HasRightDog() || currentUser.usertype != TConst.AdminCode)
                    {
                        TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4284));
                        return;
                    }
                }



                // Any answer other than Yes leaves the data untouched and shows nothing further.
                if (TMsgBox.showAskTip(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4326)) == DialogResult.Yes)
                {
                    // ProjectCode is set before DeleteAll, so each delete runs with the current
                    // project's code; the detail rows go first, then the BOM rows.
                    TOrderGoodDetail good = new TOrderGoodDetail();
                    good.ProjectCode = currentProject.ProjectCode;
                    good.DeleteAll();

                    // The two deletions are separate calls: if the second throws, the first has
                    // already run and the exception goes to the catch block instead of the success
                    // message.
                    TOrderGoodDetailBom detailbom = new TOrderGoodDetailBom();
                    detailbom.ProjectCode = currentProject.ProjectCode;
                    detailbom.DeleteAll();

                    // The completion message (key 4366) is shown only after both DeleteAll calls
                    // have returned.
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4366));
                }

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Server settings can only be opened when TConst.IsServer is true; otherwise a notice (key
        /// 4430) is shown with no rights check at all.
        /// </summary>
        private void mnuSysServerSet_Click(object a, EventArgs b)
        {
            try
            {
                if (TConst.IsServer)
                {
                    // Inside the server branch, the same admin gate as the other system screens
                    // applies, with denial key 4386.
                    if (TConst.isDemoVersion)
                    {
                        if (currentUser.usertype != TConst.AdminCode)
                        {
                            TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4386));
                            return;

                        }
                    }
                    else
                    {
                        if (!TUserRightsManage.HasRightDog() || currentUser.usertype != TConst.AdminCode)
                        {
                            TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4386));
                            return;

                        }
                    }

                    // frmSysServerInfoSet receives no project or user, only SetReloadStatus(true),
                    // and is shown modally without a taskbar entry.
                    frmSysServerInfoSet frmInfo = new frmSysServerInfoSet();
                    frmInfo.SetReloadStatus(true);
                    frmInfo.ShowInTaskbar = false;
                    frmInfo.ShowDialog();
                }
                else
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4430));
                }

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Order screen gated by page code key 4478; frmOrderManage is configured by the flag calls
        /// SetInfo(false, true, false) and setOnlyModel(true, true), whose meaning is defined in
        /// that form.
        /// </summary>
        private void mnuOrderSale_Click(object a, EventArgs b)
        {
            try
            {
                string pCode = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4478);
                string pName = TUserPagesManage.getPageName(pCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, pCode))
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + pName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }

                frmOrderManage frmInfo = new frmOrderManage();
                frmInfo.SetProjectInfo(currentProject);
                frmInfo.SetUserInfo(currentUser);
                frmInfo.SetInfo(false, true, false);
                frmInfo.setOnlyModel(true, true);
                // As with the plan screen, the form's Tag is set to tabControlMain while the tab
                // page's Tag holds the form.
                frmInfo.Tag = tabControlMain;

                String tabName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4492);
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabName))
                {
                    TabPage tabP = new TabPage(tabName);
                    tabP.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tabP.Tag = frmInfo;
                    // Icon index 63 marks the order tab; the rest of the embedding matches the
                    // other tab handlers.
                    tabP.ImageIndex = 63;
                    tabControlMain.TabPages.Add(tabP);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frmInfo.FormBorderStyle = FormBorderStyle.None;
                    frmInfo.SetUserInfo(currentUser);
                    frmInfo.TopLevel = false;
                    frmInfo.Show();
                    frmInfo.Dock = DockStyle.Fill;
                    frmInfo.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                log.ErrorLog();
            }
        }

        private void mnuSysServerInfo_Click(object a, EventArgs b)
        {
        }

        private void mnuDataBackup_Click(object a, EventArgs b)
        {
        }

        /// <summary>
        /// Import menu gated by page code key 4518; it opens frmPreRukuManage with SetInfo(true) in
        /// a tab with icon index 77.
        /// </summary>
        private void mnuDataImport_Click(object a, EventArgs b)
        {

            try
            {
                string pCode = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4518);
                string pName = TUserPagesManage.getPageName(pCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, pCode))
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + pName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }

                frmPreRukuManage frmInfo = new frmPreRukuManage();
                frmInfo.SetProjectInfo(currentProject);
                frmInfo.SetUserInfo(currentUser);
                // SetInfo(true) is applied before the tab check, so it is set on the form whether
                // or not the form ends up shown.
                frmInfo.SetInfo(true);

                String tabName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4532);
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabName))
                {
                    TabPage tabP = new TabPage(tabName);
                    tabP.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tabP.Tag = frmInfo;
                    tabP.ImageIndex = 77;
                    tabControlMain.TabPages.Add(tabP);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frmInfo.FormBorderStyle = FormBorderStyle.None;
                    frmInfo.SetUserInfo(currentUser);
                    frmInfo.TopLevel = false;
                    frmInfo.Show();
                    frmInfo.Dock = DockStyle.Fill;
                    frmInfo.Parent = tabControlMain.SelectedTab;
                }

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                log.ErrorLog();
            }

        }

        private void mnuBaseData_Click(object a, EventArgs b)
        {
        }

        /// <summary>
        /// Category tree screen gated by page code key 4560; frmGoodFenLeiTree is embedded in a tab
        /// with icon index 49.
        /// </summary>
        private void mnuGoodsFenLeiTree_Click(object a, EventArgs b)
        {
            try
            {
                string pCode = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4560);
                string pName = TUserPagesManage.getPageName(pCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, pCode))
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + pName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }

                frmGoodFenLeiTree frmInfo = new frmGoodFenLeiTree();
                // ShowInTaskbar is turned off here even though this form is then embedded in a tab
                // with TopLevel false.
                frmInfo.ShowInTaskbar = false;
                frmInfo.SetUserInfo(currentUser);
                frmInfo.SetProjectInfo(currentProject);

                String tabName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4574);
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabName))
                {
                    TabPage tabP = new TabPage(tabName);
                    tabP.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
                    tabP.Tag = frmInfo;
                    tabP.ImageIndex = 49;
                    tabControlMain.TabPages.Add(tabP);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frmInfo.FormBorderStyle = FormBorderStyle.None;
                    frmInfo.SetUserInfo(currentUser);
                    frmInfo.TopLevel = false;
                    frmInfo.Show();
                    frmInfo.Dock = DockStyle.Fill;
                    frmInfo.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                log.ErrorLog();
            }
        }
    }
}
