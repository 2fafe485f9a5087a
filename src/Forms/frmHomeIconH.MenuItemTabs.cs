/*
 * Handles main-window menu and toolbar clicks that open working forms. Most handlers follow one
 * sequence: they look up a page name for a numeric page id and check the current user's type
 * against that id with TUserRightsManage. They then build the form, pass it the shared userInfo
 * and projectInfo fields, and embed it as a borderless, docked child in a new page of the
 * TabControl kept in this form's Tag. That last step is skipped when a page with the same title
 * already exists. A few handlers open modal dialogs instead, and one starts TConst.HomePage
 * through Process.Start. Failures inside try blocks are shown in a message box and then written
 * through TLog, tagged with this form's caption.
 */
using com.PelraVo.Common;
using System;
using System.Diagnostics;
using System.Media;
using System.Timers;
using System.Windows.Forms;
using JXC.Models;

namespace JXC.Forms
{
    public partial class frmHomeIconH : Form
    {
        /// <summary>
        /// Opens the form for page id 2142 as an embedded tab. The other tab handlers in this class
        /// repeat these steps with their own page id, form type, tab title and image index, so a
        /// change to the sequence here usually has to be repeated in each of them.
        /// </summary>
        private void btnKuanyingfu_Click(object sender, EventArgs e)
        {
            try
            {
                // The page id keys both the page-name lookup and the rights check, so the two
                // always refer to the same entry.
                string pageId = "2142";
                // The name is fetched before the rights check because it is only needed for the
                // refusal message below.
                string pageName = TUserPagesManage.getPageName(pageId);
                // The check uses the user's type rather than the user record, so every user of the
                // same type gets the same answer for this page.
                if (!TUserRightsManage.HasRight(this.userInfo.usertype, pageId))
                {
                    // A refusal returns without building the form or touching the tabs. The
                    // message embeds the looked-up page name in brackets.
                    TMsgBox.showMsg("权限设置中[" + pageName + "]是最高权限，您无权操作！");
                    return;
                }
                // The form is constructed before the duplicate-tab check. When the block below is
                // skipped because a matching tab exists, this instance is neither shown nor
                // attached.
                JXC.Forms.frmKuanYingFuDetail myModel = new JXC.Forms.frmKuanYingFuDetail();
                myModel.SetProjectInfo(this.projectInfo);
                myModel.SetUserInfo(this.userInfo);

                // Fixed tab title for this page; the duplicate check below compares against it.
                string key = "往来款项";
                // The tab host is read from this form's Tag, where it must have been stored
                // beforehand. The as cast yields null instead of throwing when Tag holds something
                // else, and any exception that follows is handled by the catch block.
                TabControl myTabControl = this.Tag as TabControl;//参数传进来
                // The tab title doubles as the identity of the page: if the helper reports a page
                // for this key, no second copy is opened.
                if (!TFormUtil.tabControlCheckHave(myTabControl, key))
                {
                    TabPage mypage = new TabPage(key);
                    // Example: a title of 往来款项 gives the tooltip 往来款项页.
                    mypage.ToolTipText = mypage.Text + "页";
                    // The page keeps a reference to its hosted form in Tag, so code that holds
                    // only the page can reach the form.
                    mypage.Tag = myModel;
                    // Index into the tab control's image list; each handler picks its own index.
                    mypage.ImageIndex = 35;
                    myTabControl.TabPages.Add(mypage); //创建一个选项卡
                    // Selecting the last page makes SelectedTab the page just added, which the
                    // Parent assignment at the end relies on. Moving this after that line would
                    // attach the form to whichever page was selected before.
                    myTabControl.SelectTab(myTabControl.TabPages.Count - 1);
                    // Repeats the SetUserInfo call made right after construction, with the same
                    // value.
                    myModel.SetUserInfo(this.userInfo);
                    myModel.FormBorderStyle = FormBorderStyle.None;  //设置窗体为无边框样式
                    // A form that is still top-level cannot be added as a child of another
                    // control, so this must be set before the Parent assignment.
                    myModel.TopLevel = false;//将子窗体设置为非顶级控件
                    // Show runs after TopLevel is cleared, so the form is displayed as a child
                    // control rather than as a separate window.
                    myModel.Show();
                    // Fill makes the form follow the page's size once it is parented.
                    myModel.Dock = DockStyle.Fill;   //多文档父容器中的文档容器填充整体
                    // Parenting to the page places the form inside the tab; until this line it is
                    // shown but not contained in any control.
                    myModel.Parent = myTabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookup, the rights check or the form setup is reported to
                // the user and then logged, and the handler returns normally.
                TMsgBox.showError(ex.Message);
                // A new TLog is built for each failure. The entry names this form's caption as the
                // page and carries only the exception message, not its stack trace.
                TLog myTLog = new TLog(TConst.LogFileName);
                myTLog.PageName = this.Text;
                myTLog.Message = ex.Message;
                myTLog.ErrorLog();
            }
        }

        /// <summary>
        /// Same flow as btnKuanyingfu_Click for page id 2176, opening frmKuanYingShouDetail under
        /// its own tab title. Here SetUserInfo comes before SetProjectInfo, while the first handler
        /// sets project info first.
        /// </summary>
        private void btnKuanyingshou_Click(object sender, EventArgs e)
        {
            try
            {
                // Each handler has its own page id, so rights can be granted page by page.
                string pageId = "2176";
                string pageName = TUserPagesManage.getPageName(pageId);
                if (!TUserRightsManage.HasRight(this.userInfo.usertype, pageId))
                {
                    TMsgBox.showMsg("权限设置中[" + pageName + "]是最高权限，您无权操作！");
                    return;
                }

                JXC.Forms.frmKuanYingShouDetail myModel = new JXC.Forms.frmKuanYingShouDetail();
                myModel.SetUserInfo(this.userInfo);
                myModel.SetProjectInfo(this.projectInfo);

                // This title differs from the one in the handler above, so both pages can be open
                // at once.
                string key = "往来款收";
                TabControl myTabControl = this.Tag as TabControl;//参数传进来
                if (!TFormUtil.tabControlCheckHave(myTabControl, key))
                {
                    TabPage mypage = new TabPage(key);
                    mypage.ToolTipText = mypage.Text + "页";
                    mypage.Tag = myModel;
                    mypage.ImageIndex = 36;
                    myTabControl.TabPages.Add(mypage); //创建一个选项卡
                    myTabControl.SelectTab(myTabControl.TabPages.Count - 1);
                    myModel.SetUserInfo(this.userInfo);
                    myModel.FormBorderStyle = FormBorderStyle.None;  //设置窗体为无边框样式
                    myModel.TopLevel = false;//将子窗体设置为非顶级控件
                    myModel.Show();
                    myModel.Dock = DockStyle.Fill;   //多文档父容器中的文档容器填充整体
                    myModel.Parent = myTabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog myTLog = new TLog(TConst.LogFileName);
                myTLog.PageName = this.Text;
                myTLog.Message = ex.Message;
                myTLog.ErrorLog();
            }
        }

        /// <summary>
        /// Tab handler for page id 3140 hosting frmKuanYingFuDetailAll. Its title differs from the
        /// one used by btnKuanyingfu_Click, so the two forms get separate tabs.
        /// </summary>
        private void 类别业务往来详情表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string pageId = "3140";
                string pageName = TUserPagesManage.getPageName(pageId);
                if (!TUserRightsManage.HasRight(this.userInfo.usertype, pageId))
                {
                    TMsgBox.showMsg("权限设置中[" + pageName + "]是最高权限，您无权操作！");
                    return;
                }
                JXC.Forms.frmKuanYingFuDetailAll myModel = new JXC.Forms.frmKuanYingFuDetailAll();
                myModel.SetUserInfo(this.userInfo);
                myModel.SetProjectInfo(this.projectInfo);

                string key = "往来应付";
                TabControl myTabControl = this.Tag as TabControl;//参数传进来
                if (!TFormUtil.tabControlCheckHave(myTabControl, key))
                {
                    TabPage mypage = new TabPage(key);
                    mypage.ToolTipText = mypage.Text + "页";
                    mypage.Tag = myModel;
                    mypage.ImageIndex = 28;
                    myTabControl.TabPages.Add(mypage); //创建一个选项卡
                    myTabControl.SelectTab(myTabControl.TabPages.Count - 1);
                    myModel.SetUserInfo(this.userInfo);
                    myModel.FormBorderStyle = FormBorderStyle.None;  //设置窗体为无边框样式
                    myModel.TopLevel = false;//将子窗体设置为非顶级控件
                    myModel.Show();
                    myModel.Dock = DockStyle.Fill;   //多文档父容器中的文档容器填充整体
                    myModel.Parent = myTabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog myTLog = new TLog(TConst.LogFileName);
                myTLog.PageName = this.Text;
                myTLog.Message = ex.Message;
                myTLog.ErrorLog();
            }
        }

        /// <summary>
        /// Tab handler for page id 3178 hosting frmKuanYingShouDetailAll under its own title and
        /// image index.
        /// </summary>
        private void 类别业务往来详情表ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                string pageId = "3178";
                string pageName = TUserPagesManage.getPageName(pageId);
                if (!TUserRightsManage.HasRight(this.userInfo.usertype, pageId))
                {
                    TMsgBox.showMsg("权限设置中[" + pageName + "]是最高权限，您无权操作！");
                    return;
                }
                JXC.Forms.frmKuanYingShouDetailAll myModel = new JXC.Forms.frmKuanYingShouDetailAll();
                myModel.SetUserInfo(this.userInfo);
                myModel.SetProjectInfo(this.projectInfo);

                string key = "往来应收";
                TabControl myTabControl = this.Tag as TabControl;//参数传进来
                if (!TFormUtil.tabControlCheckHave(myTabControl, key))
                {
                    TabPage mypage = new TabPage(key);
                    mypage.ToolTipText = mypage.Text + "页";
                    mypage.Tag = myModel;
                    mypage.ImageIndex = 29;
                    myTabControl.TabPages.Add(mypage); //创建一个选项卡
                    myTabControl.SelectTab(myTabControl.TabPages.Count - 1);
                    myModel.SetUserInfo(this.userInfo);
                    myModel.FormBorderStyle = FormBorderStyle.None;  //设置窗体为无边框样式
                    myModel.TopLevel = false;//将子窗体设置为非顶级控件
                    myModel.Show();
                    myModel.Dock = DockStyle.Fill;   //多文档父容器中的文档容器填充整体
                    myModel.Parent = myTabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog myTLog = new TLog(TConst.LogFileName);
                myTLog.PageName = this.Text;
                myTLog.Message = ex.Message;
                myTLog.ErrorLog();
            }
        }

        /// <summary>
        /// Tab handler for page id 4560 hosting frmGoodFenLeiTree. It uses var for the locals and
        /// clears ShowInTaskbar before embedding, but otherwise follows the shared sequence.
        /// </summary>
        private void 类别业务往来详情表ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                string pageId = "4560";
                var pageName = TUserPagesManage.getPageName(pageId);
                if (!TUserRightsManage.HasRight(this.userInfo.usertype, pageId))
                {
                    TMsgBox.showMsg("权限设置中[" + pageName + "]是最高权限，您无权操作！");
                    return;
                }
                var myModel = new frmGoodFenLeiTree();
                // Set before Show. Because TopLevel is also cleared before Show, the form is never
                // displayed as a separate top-level window.
                myModel.ShowInTaskbar = false;
                myModel.SetUserInfo(this.userInfo);
                myModel.SetProjectInfo(this.projectInfo);
                string key = "商品转移";
                TabControl myTabControl = this.Tag as TabControl;
                if (!TFormUtil.tabControlCheckHave(myTabControl, key))
                {
                    TabPage mypage = new TabPage(key);
                    mypage.ToolTipText = mypage.Text + "页";
                    mypage.Tag = myModel;
                    mypage.ImageIndex = 49;
                    myTabControl.TabPages.Add(mypage);
                    myTabControl.SelectTab(myTabControl.TabPages.Count - 1);
                    myModel.SetUserInfo(this.userInfo);
                    myModel.FormBorderStyle = FormBorderStyle.None;
                    myModel.TopLevel = false;
                    myModel.Show();
                    myModel.Dock = DockStyle.Fill;
                    myModel.Parent = myTabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog myTLog = new TLog(TConst.LogFileName);
                myTLog.PageName = this.Text;
                myTLog.Message = ex.Message;
                myTLog.ErrorLog();
            }
        }

        /// <summary>
        /// Tab handler for page id 1612 hosting frmSupply.
        /// </summary>
        private void 供应商ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string pageId = "1612";
                string pageName = TUserPagesManage.getPageName(pageId);
                if (!TUserRightsManage.HasRight(this.userInfo.usertype, pageId))
                {
                    TMsgBox.showMsg("权限设置中[" + pageName + "]是最高权限，您无权操作！");
                    return;
                }

                JXC.Forms.frmSupply myModel = new JXC.Forms.frmSupply();
                myModel.SetUserInfo(this.userInfo);
                myModel.SetProjectInfo(this.projectInfo);

                string key = "供应商";
                TabControl myTabControl = this.Tag as TabControl;//参数传进来
                if (!TFormUtil.tabControlCheckHave(myTabControl, key))
                {
                    TabPage mypage = new TabPage(key);
                    mypage.ToolTipText = mypage.Text + "页";
                    mypage.Tag = myModel;
                    mypage.ImageIndex = 7;
                    myTabControl.TabPages.Add(mypage); //创建一个选项卡
                    myTabControl.SelectTab(myTabControl.TabPages.Count - 1);
                    myModel.SetUserInfo(this.userInfo);
                    myModel.FormBorderStyle = FormBorderStyle.None;  //设置窗体为无边框样式
                    myModel.TopLevel = false;//将子窗体设置为非顶级控件
                    myModel.Show();
                    myModel.Dock = DockStyle.Fill;   //多文档父容器中的文档容器填充整体
                    myModel.Parent = myTabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog myTLog = new TLog(TConst.LogFileName);
                myTLog.PageName = this.Text;
                myTLog.Message = ex.Message;
                myTLog.ErrorLog();
            }
        }

        /// <summary>
        /// Tab handler for page id 1644 hosting frmCustomer.
        /// </summary>
        private void 客户管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string pageId = "1644";
                string pageName = TUserPagesManage.getPageName(pageId);
                if (!TUserRightsManage.HasRight(this.userInfo.usertype, pageId))
                {
                    TMsgBox.showMsg("权限设置中[" + pageName + "]是最高权限，您无权操作！");
                    return;
                }

                JXC.Forms.frmCustomer myModel = new JXC.Forms.frmCustomer();
                myModel.SetUserInfo(this.userInfo);
                myModel.SetProjectInfo(this.projectInfo);

                string key = "客户管理";
                TabControl myTabControl = this.Tag as TabControl;//参数传进来
                if (!TFormUtil.tabControlCheckHave(myTabControl, key))
                {
                    TabPage mypage = new TabPage(key);
                    mypage.ToolTipText = mypage.Text + "页";
                    mypage.Tag = myModel;
                    mypage.ImageIndex = 78;
                    myTabControl.TabPages.Add(mypage); //创建一个选项卡
                    myTabControl.SelectTab(myTabControl.TabPages.Count - 1);
                    myModel.SetUserInfo(this.userInfo);
                    myModel.FormBorderStyle = FormBorderStyle.None;  //设置窗体为无边框样式
                    myModel.TopLevel = false;//将子窗体设置为非顶级控件
                    myModel.Show();
                    myModel.Dock = DockStyle.Fill;   //多文档父容器中的文档容器填充整体
                    myModel.Parent = myTabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog myTLog = new TLog(TConst.LogFileName);
                myTLog.PageName = this.Text;
                myTLog.Message = ex.Message;
                myTLog.ErrorLog();
            }
        }

        /// <summary>
        /// Tab handler for page id 1730 hosting frmBase under its own title.
        /// </summary>
        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            try
            {
                string pageId = "1730";
                string pageName = TUserPagesManage.getPageName(pageId);
                if (!TUserRightsManage.HasRight(this.userInfo.usertype, pageId))
                {
                    TMsgBox.showMsg("权限设置中[" + pageName + "]是最高权限，您无权操作！");
                    return;
                }
                JXC.Forms.frmBase myModel = new JXC.Forms.frmBase();
                myModel.SetUserInfo(this.userInfo);
                myModel.SetProjectInfo(this.projectInfo);
                string key = "会计信息";
                TabControl myTabControl = this.Tag as TabControl;//参数传进来
                if (!TFormUtil.tabControlCheckHave(myTabControl, key))
                {
                    TabPage mypage = new TabPage(key);
                    mypage.ToolTipText = mypage.Text + "页";
                    mypage.Tag = myModel;
                    mypage.ImageIndex = 3;
                    myTabControl.TabPages.Add(mypage); //创建一个选项卡
                    myTabControl.SelectTab(myTabControl.TabPages.Count - 1);
                    myModel.SetUserInfo(this.userInfo);
                    myModel.FormBorderStyle = FormBorderStyle.None;  //设置窗体为无边框样式
                    myModel.TopLevel = false;//将子窗体设置为非顶级控件
                    myModel.Show();
                    myModel.Dock = DockStyle.Fill;   //多文档父容器中的文档容器填充整体
                    myModel.Parent = myTabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog myTLog = new TLog(TConst.LogFileName);
                myTLog.PageName = this.Text;
                myTLog.Message = ex.Message;
                myTLog.ErrorLog();
            }
        }

        /// <summary>
        /// Tab handler for page id 2932 hosting frmMember.
        /// </summary>
        private void 工作人员管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string pageId = "2932";
                string pageName = TUserPagesManage.getPageName(pageId);
                if (!TUserRightsManage.HasRight(this.userInfo.usertype, pageId))
                {
                    TMsgBox.showMsg("权限设置中[" + pageName + "]是最高权限，您无权操作！");
                    return;
                }

                JXC.Forms.frmMember myModel = new JXC.Forms.frmMember();
                myModel.SetUserInfo(this.userInfo);
                myModel.SetProjectInfo(this.projectInfo);

                string key = "工作人员管理";
                TabControl myTabControl = this.Tag as TabControl;//参数传进来
                if (!TFormUtil.tabControlCheckHave(myTabControl, key))
                {
                    TabPage mypage = new TabPage(key);
                    mypage.ToolTipText = mypage.Text + "页";
                    mypage.Tag = myModel;
                    mypage.ImageIndex = 44;
                    myTabControl.TabPages.Add(mypage); //创建一个选项卡
                    myTabControl.SelectTab(myTabControl.TabPages.Count - 1);
                    myModel.SetUserInfo(this.userInfo);
                    myModel.FormBorderStyle = FormBorderStyle.None;  //设置窗体为无边框样式
                    myModel.TopLevel = false;//将子窗体设置为非顶级控件
                    myModel.Show();
                    myModel.Dock = DockStyle.Fill;   //多文档父容器中的文档容器填充整体
                    myModel.Parent = myTabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog myTLog = new TLog(TConst.LogFileName);
                myTLog.PageName = this.Text;
                myTLog.Message = ex.Message;
                myTLog.ErrorLog();
            }
        }

        /// <summary>
        /// Tab handler for page id 1760 hosting frmBumen.
        /// </summary>
        private void 部门管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string pageId = "1760";
                string pageName = TUserPagesManage.getPageName(pageId);
                if (!TUserRightsManage.HasRight(this.userInfo.usertype, pageId))
                {
                    TMsgBox.showMsg("权限设置中[" + pageName + "]是最高权限，您无权操作！");
                    return;
                }

                JXC.Forms.frmBumen myModel = new JXC.Forms.frmBumen();
                myModel.SetUserInfo(this.userInfo);
                myModel.SetProjectInfo(this.projectInfo);

                string key = "部门管理";
                TabControl myTabControl = this.Tag as TabControl;//参数传进来
                if (!TFormUtil.tabControlCheckHave(myTabControl, key))
                {
                    TabPage mypage = new TabPage(key);
                    mypage.ToolTipText = mypage.Text + "页";
                    mypage.Tag = myModel;
                    mypage.ImageIndex = 4;
                    myTabControl.TabPages.Add(mypage); //创建一个选项卡
                    myTabControl.SelectTab(myTabControl.TabPages.Count - 1);
                    myModel.SetUserInfo(this.userInfo);
                    myModel.FormBorderStyle = FormBorderStyle.None;  //设置窗体为无边框样式
                    myModel.TopLevel = false;//将子窗体设置为非顶级控件
                    myModel.Show();
                    myModel.Dock = DockStyle.Fill;   //多文档父容器中的文档容器填充整体
                    myModel.Parent = myTabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog myTLog = new TLog(TConst.LogFileName);
                myTLog.PageName = this.Text;
                myTLog.Message = ex.Message;
                myTLog.ErrorLog();
            }
        }

        /// <summary>
        /// Tab handler for page id 1554 hosting frmDanwei. The tab title is the key string 单位管理, so
        /// the duplicate check compares against that title rather than the menu item's name.
        /// </summary>
        private void 银行账户管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string pageId = "1554";
                string pageName = TUserPagesManage.getPageName(pageId);
                if (!TUserRightsManage.HasRight(this.userInfo.usertype, pageId))
                {
                    TMsgBox.showMsg("权限设置中[" + pageName + "]是最高权限，您无权操作！");
                    return;
                }

                JXC.Forms.frmDanwei myModel = new JXC.Forms.frmDanwei();
                myModel.SetUserInfo(this.userInfo);
                myModel.SetProjectInfo(this.projectInfo);
                myModel.ShowInTaskbar = false;

                string key = "单位管理";
                TabControl myTabControl = this.Tag as TabControl;
                if (!TFormUtil.tabControlCheckHave(myTabControl, key))
                {
                    TabPage mypage = new TabPage(key);
                    mypage.ToolTipText = mypage.Text + "页";
                    mypage.Tag = myModel;
                    mypage.ImageIndex = 31;
                    myTabControl.TabPages.Add(mypage);
                    myTabControl.SelectTab(myTabControl.TabPages.Count - 1);
                    myModel.SetUserInfo(this.userInfo);
                    myModel.FormBorderStyle = FormBorderStyle.None;
                    myModel.TopLevel = false;
                    myModel.Show();
                    myModel.Dock = DockStyle.Fill;
                    myModel.Parent = myTabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog myTLog = new TLog(TConst.LogFileName);
                myTLog.PageName = this.Text;
                myTLog.Message = ex.Message;
                myTLog.ErrorLog();
            }
        }

        /// <summary>
        /// Opens frmSysSet modally without a rights check or a try/catch, so an exception here is
        /// not shown or logged by this handler.
        /// </summary>
        private void 系统设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSysSet dialog = new frmSysSet();
            dialog.SetProjectInfo(this.projectInfo);
            dialog.ShowInTaskbar = false;
            // Only project info is passed; no user info is set on this dialog. ShowDialog blocks
            // until the dialog closes.
            dialog.ShowDialog();
        }

        /// <summary>
        /// Opens frmUserPswChange modally, also without a rights check or error logging. The
        /// current user is handed over twice, once through SetInfo and once through SetUserInfo.
        /// </summary>
        private void 更改密码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JXC.Forms.frmUserPswChange myModel = new JXC.Forms.frmUserPswChange();
            myModel.SetInfo(this.userInfo);
            myModel.SetUserInfo(this.userInfo);
            myModel.SetProjectInfo(this.projectInfo);
            myModel.ShowInTaskbar = false;
            myModel.ShowDialog();
        }

        /// <summary>
        /// Starts TConst.HomePage with Process.Start. There is no rights check, and a start failure
        /// is shown and logged the same way as the tab handlers' errors.
        /// </summary>
        private void toolStripButton26_Click(object sender, EventArgs e)
        {
            try
            {
                // The exact effect depends on the value of TConst.HomePage and on how the
                // operating system opens it.
                Process.Start(TConst.HomePage);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog myTLog = new TLog(TConst.LogFileName);
                myTLog.PageName = this.Text;
                myTLog.Message = ex.Message;
                myTLog.ErrorLog();
            }
        }

        /// <summary>
        /// Rights-checked modal opener for page id 3542. Instead of a tab it shows frmKuanFuAdd as
        /// a dialog, so no duplicate check applies and each click opens a fresh instance that
        /// blocks until closed.
        /// </summary>
        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            try
            {
                string pageId = "3542";
                var pageName = TUserPagesManage.getPageName(pageId);
                if (!TUserRightsManage.HasRight(this.userInfo.usertype, pageId))
                {
                    TMsgBox.showMsg("权限设置中[" + pageName + "]是最高权限，您无权操作！");
                    return;
                }
                var myModel = new frmKuanFuAdd();
                myModel.SetProjectInfo(this.projectInfo);
                // SetInfo receives null here, whereas 更改密码ToolStripMenuItem_Click passes the user
                // record to its form's SetInfo.
                myModel.SetInfo(null);
                myModel.ShowInTaskbar = false;
                myModel.SetUserInfo(this.userInfo);
                // The call returns only after the dialog closes, and its result is not inspected.
                myModel.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                var myTLog = new TLog(TConst.LogFileName);
                myTLog.PageName = this.Text;
                myTLog.Message = ex.Message;
                myTLog.ErrorLog();
            }
        }

        /// <summary>
        /// Same modal pattern for page id 3556 with frmKuanShouAdd, again passing null to SetInfo.
        /// </summary>
        private void toolStripButton20_Click(object sender, EventArgs e)
        {
            try
            {
                string pageId = "3556";
                var pageName = TUserPagesManage.getPageName(pageId);
                if (!TUserRightsManage.HasRight(this.userInfo.usertype, pageId))
                {
                    TMsgBox.showMsg("权限设置中[" + pageName + "]是最高权限，您无权操作！");
                    return;
                }
                var myModel = new frmKuanShouAdd();
                myModel.ShowInTaskbar = false;
                myModel.SetProjectInfo(this.projectInfo);
                myModel.SetInfo(null);
                myModel.SetUserInfo(this.userInfo);
                myModel.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                var myTLog = new TLog(TConst.LogFileName);
                myTLog.PageName = this.Text;
                myTLog.Message = ex.Message;
                myTLog.ErrorLog();
            }
        }

        /// <summary>
        /// Same modal pattern for page id 3630 with frmDailyAdd. The dialog is fresh on every click
        /// and passes null to SetInfo before the user info is set.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                string pageId = "3630";
                var pageName = TUserPagesManage.getPageName(pageId);
                if (!TUserRightsManage.HasRight(this.userInfo.usertype, pageId))
                {
                    TMsgBox.showMsg("权限设置中[" + pageName + "]是最高权限，您无权操作！");
                    return;
                }
                var myModel = new frmDailyAdd();
                myModel.ShowInTaskbar = false;
                myModel.SetProjectInfo(this.projectInfo);
                myModel.SetInfo(null);
                myModel.SetUserInfo(this.userInfo);
                myModel.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                var myTLog = new TLog(TConst.LogFileName);
                myTLog.PageName = this.Text;
                myTLog.Message = ex.Message;
                myTLog.ErrorLog();
            }
        }
    }
}
