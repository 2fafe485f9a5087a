/*
 * Click handlers on the home form that each open one business module. Each handler looks up a page
 * id's display name and asks TUserRightsManage whether the current user type holds that id, and
 * stops with a message if it does not. Twelve of the thirteen handlers then build a child form,
 * give it the shared userInfo and projectInfo, and embed it without borders in a new page of the
 * TabControl kept in this form's Tag. They skip adding the page when a tab with the same title
 * already exists. GoodFenLeiAdd_Click shows its form as a modal dialog instead, and every handler
 * reports and logs any exception the same way.
 */
using com.PelraVo.Common;
using System;
using System.Windows.Forms;
using JXC.Models;

namespace JXC.Forms
{
    public partial class frmHomeIconH : Form
    {
        /// <summary>
        /// Opens the order module in a tab. The rights check and the tab embedding below are
        /// repeated step for step by every tab-opening handler in this class, so the comments here
        /// explain that sequence once for all of them.
        /// </summary>
        private void OrderManage_Click(object sender, EventArgs e)
        {
            // The try covers the rights lookup as well as the form setup, so a failure in either
            // is reported through the same catch block.
            try
            {
                // Page id kept as a string. The same value goes to both getPageName and HasRight,
                // so changing it in one call but not the other would name one page in the refusal
                // while checking the right for another.
                var pageid = "2";
                // The name is looked up before the rights check so that the refusal message can
                // include it.
                var pagename = TUserPagesManage.getPageName(pageid);
                // HasRight is compared with false. When the user type lacks this page id, the
                // message is shown and the handler returns before any form is created or any tab
                // is touched.
                if (TUserRightsManage.HasRight(this.userInfo.usertype, pageid) == false)
                {
                    TMsgBox.showMsg("您无权使用【" + pagename + "】！");
                    return;
                }
                // The child form is constructed and given user and project info before the
                // duplicate-title check, so this work happens on every permitted click, whether or
                // not a page is added.
                var newform = new frmOrderManage();
                newform.SetProjectInfo(this.projectInfo);
                newform.SetUserInfo(this.userInfo);
                // The title is both the visible tab text and the key passed to
                // tabControlCheckHave. All twelve titles in this class differ; if two handlers
                // shared a title, one would treat the other's tab as already open.
                var pagetitle = "销售管理";
                //*****************************************************************加载页面
                var mainpagetabctrl = this.Tag as TabControl;
                // The host TabControl is read from this form's Tag with an as-cast, which gives
                // null instead of throwing when Tag holds something else. The page-adding steps
                // run only when the check reports no tab with this title.
                if (!TFormUtil.tabControlCheckHave(mainpagetabctrl, pagetitle))
                {
                    // The new page takes pagetitle as its text. Its tooltip text says that
                    // double-clicking closes the tab.
                    TabPage mytabpage = new TabPage(pagetitle);
                    mytabpage.ToolTipText = "双击关闭";
                    // Keeps a reference to the hosted form on the page, so code that holds only
                    // the TabPage can reach the form inside it.
                    mytabpage.Tag = newform;
                    // Index into the tab control's image list; each handler passes its own number.
                    mytabpage.ImageIndex = 66;
                    // Add appends the page at the end of the collection, which the next line
                    // relies on.
                    mainpagetabctrl.TabPages.Add(mytabpage);
                    // Because the page was appended, Count - 1 is its index. Example: with two
                    // tabs open, Add makes three and SelectTab(2) selects the new page. Selecting
                    // it first makes SelectedTab below refer to this page and not to whichever tab
                    // was active before.
                    mainpagetabctrl.SelectTab(mainpagetabctrl.TabPages.Count - 1);
                    newform.SetUserInfo(this.userInfo);
                    // Removes the caption bar and frame so the form draws as plain content inside
                    // the page.
                    newform.FormBorderStyle = FormBorderStyle.None;
                    // Must be false before Parent is assigned, because WinForms throws an
                    // ArgumentException when a top-level form is added to another control.
                    newform.TopLevel = false;
                    // Show is called while the form has no parent yet. Because TopLevel is already
                    // false, the form appears inside the tab page once Parent is set.
                    newform.Show();
                    // Fill makes the form follow the page's size once it has been parented.
                    newform.Dock = DockStyle.Fill;
                    // Places the form in the page selected above. This line is where the form
                    // actually enters the tab control's visual tree.
                    newform.Parent = mainpagetabctrl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the steps above ends up here, including a null-reference
                // failure if the Tag did not hold a TabControl. The message is shown to the user
                // first and then written to the log.
                TMsgBox.showError(ex.Message);
                // The log file name comes from TConst.LogFileName, so every handler in this class
                // writes to the same file.
                new TLog(TConst.LogFileName)
                {
                    // PageName records this home form's caption, not the module that failed.
                    // Entries from all handlers therefore share one page name and differ only in
                    // their message text.
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Quick-sale handler under page id 22. It follows the same sequence as OrderManage_Click
        /// but hosts frmPlanManage.
        /// </summary>
        private void QuickSale_Click(object sender, EventArgs e)
        {
            try
            {
                var pageid = "22";
                var pagename = TUserPagesManage.getPageName(pageid);
                if (TUserRightsManage.HasRight(this.userInfo.usertype, pageid) == false)
                {
                    TMsgBox.showMsg("您无权使用【" + pagename + "】！");
                    return;
                }
                // frmPlanManage is opened only from this handler in this class.
                var newform = new frmPlanManage();
                newform.SetProjectInfo(this.projectInfo);
                newform.SetUserInfo(this.userInfo);
                // This is the only handler here that calls SetPriceDisplay. It passes false before
                // the form is embedded and shown.
                newform.SetPriceDisplay(false);
                // The title differs from the sales tab's title, so the quick-sale and order tabs
                // can both be open at once.
                var pagetitle = "快捷销售";
                //*****************************************************************加载页面
                var mainpagetabctrl = this.Tag as TabControl;
                if (!TFormUtil.tabControlCheckHave(mainpagetabctrl, pagetitle))
                {
                    TabPage mytabpage = new TabPage(pagetitle);
                    mytabpage.ToolTipText = "双击关闭";
                    mytabpage.Tag = newform;
                    mytabpage.ImageIndex = 73;
                    mainpagetabctrl.TabPages.Add(mytabpage);
                    mainpagetabctrl.SelectTab(mainpagetabctrl.TabPages.Count - 1);
                    newform.SetUserInfo(this.userInfo);
                    newform.FormBorderStyle = FormBorderStyle.None;
                    newform.TopLevel = false;
                    newform.Show();
                    newform.Dock = DockStyle.Fill;
                    newform.Parent = mainpagetabctrl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Purchasing module under page id 12. Apart from the form type, title and image index, it
        /// is identical to OrderManage_Click.
        /// </summary>
        private void PreRukuManage_Click(object sender, EventArgs e)
        {
            try
            {
                var pageid = "12";
                var pagename = TUserPagesManage.getPageName(pageid);
                if (TUserRightsManage.HasRight(this.userInfo.usertype, pageid) == false)
                {
                    TMsgBox.showMsg("您无权使用【" + pagename + "】！");
                    return;
                }
                var newform = new frmPreRukuManage();
                newform.SetProjectInfo(this.projectInfo);
                newform.SetUserInfo(this.userInfo);
                // Unique title, so this tab can coexist with the sales tabs.
                var pagetitle = "采购管理";
                //*****************************************************************加载页面
                var mainpagetabctrl = this.Tag as TabControl;
                if (!TFormUtil.tabControlCheckHave(mainpagetabctrl, pagetitle))
                {
                    TabPage mytabpage = new TabPage(pagetitle);
                    mytabpage.ToolTipText = "双击关闭";
                    mytabpage.Tag = newform;
                    mytabpage.ImageIndex = 77;
                    mainpagetabctrl.TabPages.Add(mytabpage);
                    mainpagetabctrl.SelectTab(mainpagetabctrl.TabPages.Count - 1);
                    newform.SetUserInfo(this.userInfo);
                    newform.FormBorderStyle = FormBorderStyle.None;
                    newform.TopLevel = false;
                    newform.Show();
                    newform.Dock = DockStyle.Fill;
                    newform.Parent = mainpagetabctrl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Payment module under page id 209. From this handler onward, SetUserInfo is called before
        /// SetProjectInfo, the reverse of the first three handlers; in both orders, both calls
        /// finish before Show.
        /// </summary>
        private void KuanFu_Click(object sender, EventArgs e)
        {
            try
            {
                // The id is checked on its own; nothing in this class links it to the neighbouring
                // ids 207, 208 and 210.
                var pageid = "209";
                var pagename = TUserPagesManage.getPageName(pageid);
                if (TUserRightsManage.HasRight(this.userInfo.usertype, pageid) == false)
                {
                    TMsgBox.showMsg("您无权使用【" + pagename + "】！");
                    return;
                }
                var newform = new frmKuanFu();
                newform.SetUserInfo(this.userInfo);
                newform.SetProjectInfo(this.projectInfo);
                var pagetitle = "付款管理";
                //*****************************************************************加载页面
                var mainpagetabctrl = this.Tag as TabControl;
                if (!TFormUtil.tabControlCheckHave(mainpagetabctrl, pagetitle))
                {
                    TabPage mytabpage = new TabPage(pagetitle);
                    mytabpage.ToolTipText = "双击关闭";
                    mytabpage.Tag = newform;
                    mytabpage.ImageIndex = 24;
                    mainpagetabctrl.TabPages.Add(mytabpage);
                    mainpagetabctrl.SelectTab(mainpagetabctrl.TabPages.Count - 1);
                    newform.SetUserInfo(this.userInfo);
                    newform.FormBorderStyle = FormBorderStyle.None;
                    newform.TopLevel = false;
                    newform.Show();
                    newform.Dock = DockStyle.Fill;
                    newform.Parent = mainpagetabctrl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Receipt module under page id 210. It embeds frmKuanShou using the shared tab sequence.
        /// </summary>
        private void KuanShou_Click(object sender, EventArgs e)
        {
            try
            {
                var pageid = "210";
                var pagename = TUserPagesManage.getPageName(pageid);
                if (TUserRightsManage.HasRight(this.userInfo.usertype, pageid) == false)
                {
                    TMsgBox.showMsg("您无权使用【" + pagename + "】！");
                    return;
                }
                var newform = new frmKuanShou();
                newform.SetUserInfo(this.userInfo);
                newform.SetProjectInfo(this.projectInfo);
                var pagetitle = "收款管理";
                //*****************************************************************加载页面
                var mainpagetabctrl = this.Tag as TabControl;
                if (!TFormUtil.tabControlCheckHave(mainpagetabctrl, pagetitle))
                {
                    TabPage mytabpage = new TabPage(pagetitle);
                    mytabpage.ToolTipText = "双击关闭";
                    mytabpage.Tag = newform;
                    mytabpage.ImageIndex = 25;
                    mainpagetabctrl.TabPages.Add(mytabpage);
                    mainpagetabctrl.SelectTab(mainpagetabctrl.TabPages.Count - 1);
                    newform.SetUserInfo(this.userInfo);
                    newform.FormBorderStyle = FormBorderStyle.None;
                    newform.TopLevel = false;
                    newform.Show();
                    newform.Dock = DockStyle.Fill;
                    newform.Parent = mainpagetabctrl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Payables module under page id 207, embedded the same way as the others.
        /// </summary>
        private void KuanYingfu_Click(object sender, EventArgs e)
        {
            try
            {
                var pageid = "207";
                var pagename = TUserPagesManage.getPageName(pageid);
                if (TUserRightsManage.HasRight(this.userInfo.usertype, pageid) == false)
                {
                    TMsgBox.showMsg("您无权使用【" + pagename + "】！");
                    return;
                }
                var newform = new frmKuanYingfu();
                newform.SetUserInfo(this.userInfo);
                newform.SetProjectInfo(this.projectInfo);
                var pagetitle = "应付管理";
                //*****************************************************************加载页面
                var mainpagetabctrl = this.Tag as TabControl;
                if (!TFormUtil.tabControlCheckHave(mainpagetabctrl, pagetitle))
                {
                    TabPage mytabpage = new TabPage(pagetitle);
                    mytabpage.ToolTipText = "双击关闭";
                    mytabpage.Tag = newform;
                    mytabpage.ImageIndex = 56;
                    mainpagetabctrl.TabPages.Add(mytabpage);
                    mainpagetabctrl.SelectTab(mainpagetabctrl.TabPages.Count - 1);
                    newform.SetUserInfo(this.userInfo);
                    newform.FormBorderStyle = FormBorderStyle.None;
                    newform.TopLevel = false;
                    newform.Show();
                    newform.Dock = DockStyle.Fill;
                    newform.Parent = mainpagetabctrl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Receivables module under page id 208, embedded the same way as the others.
        /// </summary>
        private void KuanYingshou_Click(object sender, EventArgs e)
        {
            try
            {
                var pageid = "208";
                var pagename = TUserPagesManage.getPageName(pageid);
                if (TUserRightsManage.HasRight(this.userInfo.usertype, pageid) == false)
                {
                    TMsgBox.showMsg("您无权使用【" + pagename + "】！");
                    return;
                }
                var newform = new frmKuanYingshou();
                newform.SetUserInfo(this.userInfo);
                newform.SetProjectInfo(this.projectInfo);
                var pagetitle = "应收管理";
                //*****************************************************************加载页面
                var mainpagetabctrl = this.Tag as TabControl;
                if (!TFormUtil.tabControlCheckHave(mainpagetabctrl, pagetitle))
                {
                    TabPage mytabpage = new TabPage(pagetitle);
                    mytabpage.ToolTipText = "双击关闭";
                    mytabpage.Tag = newform;
                    mytabpage.ImageIndex = 57;
                    mainpagetabctrl.TabPages.Add(mytabpage);
                    mainpagetabctrl.SelectTab(mainpagetabctrl.TabPages.Count - 1);
                    newform.SetUserInfo(this.userInfo);
                    newform.FormBorderStyle = FormBorderStyle.None;
                    newform.TopLevel = false;
                    newform.Show();
                    newform.Dock = DockStyle.Fill;
                    newform.Parent = mainpagetabctrl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Daily count module under page id 30, hosting frmDaily in a tab.
        /// </summary>
        private void Daily_Click(object sender, EventArgs e)
        {
            try
            {
                var pageid = "30";
                var pagename = TUserPagesManage.getPageName(pageid);
                if (TUserRightsManage.HasRight(this.userInfo.usertype, pageid) == false)
                {
                    TMsgBox.showMsg("您无权使用【" + pagename + "】！");
                    return;
                }
                var newform = new frmDaily();
                newform.SetUserInfo(this.userInfo);
                newform.SetProjectInfo(this.projectInfo);
                var pagetitle = "每日盘点";
                //*****************************************************************加载页面
                var mainpagetabctrl = this.Tag as TabControl;
                if (!TFormUtil.tabControlCheckHave(mainpagetabctrl, pagetitle))
                {
                    TabPage mytabpage = new TabPage(pagetitle);
                    mytabpage.ToolTipText = "双击关闭";
                    mytabpage.Tag = newform;
                    mytabpage.ImageIndex = 91;
                    mainpagetabctrl.TabPages.Add(mytabpage);
                    mainpagetabctrl.SelectTab(mainpagetabctrl.TabPages.Count - 1);
                    newform.SetUserInfo(this.userInfo);
                    newform.FormBorderStyle = FormBorderStyle.None;
                    newform.TopLevel = false;
                    newform.Show();
                    newform.Dock = DockStyle.Fill;
                    newform.Parent = mainpagetabctrl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Invoice-receipt module under page id 205, hosting frmFP in a tab.
        /// </summary>
        private void FP_Click(object sender, EventArgs e)
        {
            try
            {
                var pageid = "205";
                var pagename = TUserPagesManage.getPageName(pageid);
                if (TUserRightsManage.HasRight(this.userInfo.usertype, pageid) == false)
                {
                    TMsgBox.showMsg("您无权使用【" + pagename + "】！");
                    return;
                }
                var newform = new frmFP();
                newform.SetUserInfo(this.userInfo);
                newform.SetProjectInfo(this.projectInfo);
                var pagetitle = "收票管理";
                //*****************************************************************加载页面
                var mainpagetabctrl = this.Tag as TabControl;
                if (!TFormUtil.tabControlCheckHave(mainpagetabctrl, pagetitle))
                {
                    TabPage mytabpage = new TabPage(pagetitle);
                    mytabpage.ToolTipText = "双击关闭";
                    mytabpage.Tag = newform;
                    mytabpage.ImageIndex = 10;
                    mainpagetabctrl.TabPages.Add(mytabpage);
                    mainpagetabctrl.SelectTab(mainpagetabctrl.TabPages.Count - 1);
                    newform.SetUserInfo(this.userInfo);
                    newform.FormBorderStyle = FormBorderStyle.None;
                    newform.TopLevel = false;
                    newform.Show();
                    newform.Dock = DockStyle.Fill;
                    newform.Parent = mainpagetabctrl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Adds a goods category through a modal dialog instead of a tab. No TabControl is involved
        /// and no duplicate check is made, so each permitted click opens the dialog again, one at a
        /// time.
        /// </summary>
        private void GoodFenLeiAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // A five-digit page id, checked exactly like the shorter ones.
                var pageid = "12081";
                var pagename = TUserPagesManage.getPageName(pageid);
                if (TUserRightsManage.HasRight(this.userInfo.usertype, pageid) == false)
                {
                    TMsgBox.showMsg("您无权使用【" + pagename + "】！");
                    return;
                }
                var frm = new frmGoodFenLeiTreeAdd();
                // setInfo is called on the dialog before the user and project info are set, with
                // the arguments as they stand.
                frm.setInfo(null, "");
                // Keeps the dialog out of the taskbar while it is open over the home form.
                frm.ShowInTaskbar = false;
                frm.SetUserInfo(this.userInfo);
                frm.SetProjectInfo(this.projectInfo);
                // ShowDialog blocks this handler until the dialog closes. Its DialogResult is not
                // read, so the handler ends the same way however the dialog was closed.
                frm.ShowDialog();
            }
            catch (Exception ee)
            {
                // The exception variable is named ee here, but it is handled exactly like ex in
                // the other handlers.
                TMsgBox.showError(ee.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ee.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Account module under page id 25. ShowInTaskbar is set false before the form is embedded.
        /// </summary>
        private void Account_Click(object sender, EventArgs e)
        {
            try
            {
                var pageid = "25";
                var pagename = TUserPagesManage.getPageName(pageid);
                if (TUserRightsManage.HasRight(this.userInfo.usertype, pageid) == false)
                {
                    TMsgBox.showMsg("您无权使用【" + pagename + "】！");
                    return;
                }
                var newform = new frmAccount();
                newform.SetUserInfo(this.userInfo);
                newform.SetProjectInfo(this.projectInfo);
                newform.ShowInTaskbar = false;
                var pagetitle = "账户管理";
                //*****************************************************************加载页面
                var mainpagetabctrl = this.Tag as TabControl;
                if (!TFormUtil.tabControlCheckHave(mainpagetabctrl, pagetitle))
                {
                    TabPage mytabpage = new TabPage(pagetitle);
                    mytabpage.ToolTipText = "双击关闭";
                    mytabpage.Tag = newform;
                    mytabpage.ImageIndex = 39;
                    mainpagetabctrl.TabPages.Add(mytabpage);
                    mainpagetabctrl.SelectTab(mainpagetabctrl.TabPages.Count - 1);
                    newform.SetUserInfo(this.userInfo);
                    newform.FormBorderStyle = FormBorderStyle.None;
                    newform.TopLevel = false;
                    newform.Show();
                    newform.Dock = DockStyle.Fill;
                    newform.Parent = mainpagetabctrl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Area tree module under page id 1201. Its form is configured with ShowInTaskbar false
        /// before the user and project info are passed.
        /// </summary>
        private void SupplyArea_Click(object sender, EventArgs e)
        {
            try
            {
                var pageid = "1201";
                var pagename = TUserPagesManage.getPageName(pageid);
                if (TUserRightsManage.HasRight(this.userInfo.usertype, pageid) == false)
                {
                    TMsgBox.showMsg("您无权使用【" + pagename + "】！");
                    return;
                }
                var newform = new frmSupplyAreaTree();
                newform.ShowInTaskbar = false;
                newform.SetUserInfo(this.userInfo);
                newform.SetProjectInfo(this.projectInfo);
                var pagetitle = "区域管理";
                //*****************************************************************加载页面
                var mainpagetabctrl = this.Tag as TabControl;
                if (!TFormUtil.tabControlCheckHave(mainpagetabctrl, pagetitle))
                {
                    TabPage mytabpage = new TabPage(pagetitle);
                    mytabpage.ToolTipText = "双击关闭";
                    mytabpage.Tag = newform;
                    mytabpage.ImageIndex = 92;
                    mainpagetabctrl.TabPages.Add(mytabpage);
                    mainpagetabctrl.SelectTab(mainpagetabctrl.TabPages.Count - 1);
                    newform.SetUserInfo(this.userInfo);
                    newform.FormBorderStyle = FormBorderStyle.None;
                    newform.TopLevel = false;
                    newform.Show();
                    newform.Dock = DockStyle.Fill;
                    newform.Parent = mainpagetabctrl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Customer category tree under page id 902. Like the other tab handlers, it repeats the
        /// shared embedding sequence, so any change to that sequence has to be made in all twelve
        /// tab-opening handlers.
        /// </summary>
        private void SupplyFenLei_Click(object sender, EventArgs e)
        {
            try
            {
                var pageid = "902";
                var pagename = TUserPagesManage.getPageName(pageid);
                if (TUserRightsManage.HasRight(this.userInfo.usertype, pageid) == false)
                {
                    TMsgBox.showMsg("您无权使用【" + pagename + "】！");
                    return;
                }
                var newform = new frmSupplyFenLeiTree();
                newform.ShowInTaskbar = false;
                newform.SetUserInfo(this.userInfo);
                newform.SetProjectInfo(this.projectInfo);
                var pagetitle = "客户分类";
                //*****************************************************************加载页面
                var mainpagetabctrl = this.Tag as TabControl;
                if (!TFormUtil.tabControlCheckHave(mainpagetabctrl, pagetitle))
                {
                    TabPage mytabpage = new TabPage(pagetitle);
                    mytabpage.ToolTipText = "双击关闭";
                    mytabpage.Tag = newform;
                    // Highest image index used in this class; the index must exist in the tab
                    // control's image list for the icon to appear.
                    mytabpage.ImageIndex = 120;
                    mainpagetabctrl.TabPages.Add(mytabpage);
                    mainpagetabctrl.SelectTab(mainpagetabctrl.TabPages.Count - 1);
                    newform.SetUserInfo(this.userInfo);
                    newform.FormBorderStyle = FormBorderStyle.None;
                    newform.TopLevel = false;
                    newform.Show();
                    newform.Dock = DockStyle.Fill;
                    newform.Parent = mainpagetabctrl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }
    }
}
