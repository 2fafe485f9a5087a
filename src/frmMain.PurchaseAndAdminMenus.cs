/*
 * Menu handlers of the main window open purchase, return, log and administration screens, and each
 * one checks access before it builds its screen. Most of them turn a child form into an embedded
 * control and host it in its own page of tabControlMain, keyed by the page title, so a second
 * click with the same title adds nothing. The version and issue screens open as modal dialogs
 * instead, and the help handler starts an external file. Page rights come from
 * TUserRightsManage.HasRight with the current user's type and a page id, while the admin screens
 * require AdminCode and, outside demo mode, HasRightDog as well. The handlers pass the shared
 * currentUser and currentProject fields into the forms they build, and errors caught in the
 * wrapped handlers are shown to the user and written to the log file named by TConst.LogFileName.
 */
using System;
using System.Windows.Forms;

namespace JXC
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Opens the purchase receipt request list as a tab after checking the user's right to page
        /// "10127". Every tab handler below follows the same steps: check rights, build the child
        /// form, then host it in tabControlMain unless a tab with the same title is already there.
        /// </summary>
        private void OpenPurchaseStockInRequests(object sender, EventArgs e)
        {
            // The try covers the rights lookup as well as the form construction, so an exception
            // from getPageName, HasRight or the child form's constructor is shown and logged
            // instead of escaping to whatever raised the menu event.
            try
            {
                //采购入库申请
                string pageid = "10127";
                // The page name is fetched before the check so the refusal message can include it;
                // it is looked up on every click, whether the user is allowed or not.
                string pagename = JXC.Models.TUserPagesManage.getPageName(pageid);
                // Rights are judged by the user's type, not the individual user: for example, a
                // type lacking page "10127" gets the message below and returns before any child
                // form is created.
                if (!JXC.Models.TUserRightsManage.HasRight(currentUser.usertype, pageid))
                {
                    // showMsg only notifies; the return that follows is what stops the handler.
                    com.PelraVo.Common.TMsgBox.showMsg("您没有使用" + pagename + "的权限,请联系管理员分配.");
                    return;
                }
                // The child form is built and configured before the duplicate check, so its setup
                // runs on every permitted click, even when the tab already exists.
                JXC.Forms.frmOtherRukuShenHeManageNoPrice subFrm = new JXC.Forms.frmOtherRukuShenHeManageNoPrice();
                subFrm.setInfo(false);
                subFrm.SetUserInfo(currentUser);
                subFrm.SetProjectInfo(currentProject);
                string title = "采购入库申请管理";
                // The check compares title text only; when it returns true, no page is added and
                // the form built above is not shown.
                if (com.PelraVo.Common.TFormUtil.tabControlCheckHave(tabControlMain, title) == false)
                {
                    TabPage newPage = new TabPage(title);
                    newPage.ToolTipText = "1";
                    // The page's Tag keeps a reference to the hosted form, so code that holds the
                    // TabPage can reach the form inside it.
                    newPage.Tag = subFrm;
                    // ImageIndex picks the tab's icon from the tab control's ImageList; each
                    // screen sets its own value.
                    newPage.ImageIndex = 71;
                    this.tabControlMain.TabPages.Add(newPage);
                    // Add appends at the end, so index Count - 1 is the new page; selecting it
                    // here is what makes SelectedTab below refer to this page rather than to the
                    // tab that was active before.
                    this.tabControlMain.SelectTab((tabControlMain.TabPages.Count - 1));
                    // Removing the border drops the title bar and frame so the form looks like
                    // part of the tab page.
                    subFrm.FormBorderStyle = FormBorderStyle.None;
                    subFrm.SetUserInfo(currentUser);
                    // WinForms throws if a Form whose TopLevel is true is given a control as its
                    // Parent, so this line must come before the Parent assignment below.
                    subFrm.TopLevel = false;
                    subFrm.Show();

                    // 设置子窗体的样式优先,本窗体样式无效化,但子窗体的Parent为容器中选择的不能是Form窗体
                    subFrm.Dock = DockStyle.Fill;
                    // SelectedTab is still the page added above, so the form lands in its own new
                    // page, and Dock Fill makes it resize with that page.
                    subFrm.Parent = this.tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is shown and logged, not its stack trace.
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                // A new TLog is created for each error with the file name from TConst.LogFileName;
                // PageName records the main window's caption, not the child screen's title, and
                // ErrorLog then writes the entry.
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
		/// <summary>
		/// Same flow as the handler above, but with page id "1013712" and
		/// frmOtherRukuManageNoPrice, also configured with setInfo(false).
		/// </summary>
		private void OpenReturnStockInManage(object sender, EventArgs e)
        {
            try
            {
                //退货入库申请
                string pageid = "1013712";
                string pagename = JXC.Models.TUserPagesManage.getPageName(pageid);
                if (!JXC.Models.TUserRightsManage.HasRight(currentUser.usertype, pageid))
                {
                    com.PelraVo.Common.TMsgBox.showMsg("您没有使用" + pagename + "的权限,请联系管理员分配.");
                    return;
                }
                JXC.Forms.frmOtherRukuManageNoPrice subFrm = new JXC.Forms.frmOtherRukuManageNoPrice();
				subFrm.setInfo(false);
                subFrm.SetUserInfo(currentUser);
                subFrm.SetProjectInfo(currentProject);
                // Tabs can coexist only while their titles differ; this title differs from the
                // request list's title, so both tabs can be open at once.
                string title = "退货入库单管理";
                if (com.PelraVo.Common.TFormUtil.tabControlCheckHave(tabControlMain, title) == false)
                {
                    TabPage newPage = new TabPage(title);
                    newPage.ToolTipText = "1";
                    newPage.Tag = subFrm;
                    newPage.ImageIndex = 71;
                    this.tabControlMain.TabPages.Add(newPage);
                    this.tabControlMain.SelectTab((tabControlMain.TabPages.Count - 1));
                    subFrm.FormBorderStyle = FormBorderStyle.None;
                    subFrm.SetUserInfo(currentUser);
                    subFrm.TopLevel = false;
                    subFrm.Show();

                    // 设置子窗体的样式优先,本窗体样式无效化,但子窗体的Parent为容器中选择的不能是Form窗体
                    subFrm.Dock = DockStyle.Fill;
                    subFrm.Parent = this.tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        /// <summary>
        /// Same tabbed flow with frmGoodsLoad, which gets no setInfo call; user info is set once,
        /// before the duplicate check.
        /// </summary>
        private void OpenGoodsLoad(object sender, EventArgs e)
        {
            try
            {
                //采购进料单
                string pageid = "10128";
                string pagename = JXC.Models.TUserPagesManage.getPageName(pageid);
                if (!JXC.Models.TUserRightsManage.HasRight(currentUser.usertype, pageid))
                {
                    com.PelraVo.Common.TMsgBox.showMsg("您没有使用" + pagename + "的权限,请联系管理员分配.");
                    return;
                }
                JXC.Forms.frmGoodsLoad subFrm = new JXC.Forms.frmGoodsLoad();            
                subFrm.SetUserInfo(currentUser);
                subFrm.SetProjectInfo(currentProject);
                string title = "采购进料单";
                if (com.PelraVo.Common.TFormUtil.tabControlCheckHave(tabControlMain, title) == false)
                {
                    TabPage newPage = new TabPage(title);
                    newPage.ToolTipText = "1";
                    newPage.Tag = subFrm;
                    newPage.ImageIndex = 93;
                    this.tabControlMain.TabPages.Add(newPage);
                    this.tabControlMain.SelectTab((tabControlMain.TabPages.Count - 1));
                    subFrm.FormBorderStyle = FormBorderStyle.None;
                    subFrm.TopLevel = false;
                    subFrm.Show();

                    // 设置子窗体的样式优先,本窗体样式无效化,但子窗体的Parent为容器中选择的不能是Form窗体
                    subFrm.Dock = DockStyle.Fill;
                    subFrm.Parent = this.tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        /// <summary>
        /// Opens frmGoodsLoadManage with setInfo(false); OpenGoodsLoadReturns opens the same form
        /// type with setInfo(true) under another title, so both tabs can be open together.
        /// </summary>
        private void OpenGoodsLoadManage(object sender, EventArgs e)
        {
            try
            {
                //采购进料单管理
                string pageid = "1012812";
                string pagename = JXC.Models.TUserPagesManage.getPageName(pageid);
                if (!JXC.Models.TUserRightsManage.HasRight(currentUser.usertype, pageid))
                {
                    com.PelraVo.Common.TMsgBox.showMsg("您没有使用" + pagename + "的权限,请联系管理员分配.");
                    return;
                }
                JXC.Forms.frmGoodsLoadManage subFrm = new JXC.Forms.frmGoodsLoadManage();
                subFrm.SetUserInfo(currentUser);
                subFrm.SetProjectInfo(currentProject);
                subFrm.setInfo(false);
                // The child form's own Tag holds tabControlMain, which gives the form a reference
                // to the main tab control; this is separate from newPage.Tag below, which holds
                // the form itself.
                subFrm.Tag = tabControlMain;
                string title = "采购进料单管理";
                if (com.PelraVo.Common.TFormUtil.tabControlCheckHave(tabControlMain, title) == false)
                {
                    TabPage newPage = new TabPage(title);
                    newPage.ToolTipText = "1";
                    newPage.Tag = subFrm;
                    newPage.ImageIndex = 94;
                    this.tabControlMain.TabPages.Add(newPage);
                    this.tabControlMain.SelectTab((tabControlMain.TabPages.Count - 1));
                    subFrm.FormBorderStyle = FormBorderStyle.None;
                    subFrm.SetUserInfo(currentUser);
                    subFrm.TopLevel = false;
                    subFrm.Show();

                    // 设置子窗体的样式优先,本窗体样式无效化,但子窗体的Parent为容器中选择的不能是Form窗体
                    subFrm.Dock = DockStyle.Fill;
                    subFrm.Parent = this.tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        /// <summary>
        /// Same tabbed flow for frmGoodsLoadDetail under page id "1012814"; project info is passed
        /// before user info here.
        /// </summary>
        private void OpenGoodsLoadProgress(object sender, EventArgs e)
        {
            try
            {
                //采购进料单进度
                string pageid = "1012814";
                string pagename = JXC.Models.TUserPagesManage.getPageName(pageid);
                if (!JXC.Models.TUserRightsManage.HasRight(currentUser.usertype, pageid))
                {
                    com.PelraVo.Common.TMsgBox.showMsg("您没有使用" + pagename + "的权限,请联系管理员分配.");
                    return;
                }
                JXC.Forms.frmGoodsLoadDetail subFrm = new JXC.Forms.frmGoodsLoadDetail();
                subFrm.SetProjectInfo(currentProject);
                subFrm.SetUserInfo(currentUser);
                string title = "采购进料单进度";
                if (com.PelraVo.Common.TFormUtil.tabControlCheckHave(tabControlMain, title) == false)
                {
                    TabPage newPage = new TabPage(title);
                    newPage.ToolTipText = "1";
                    newPage.Tag = subFrm;
                    newPage.ImageIndex = 93;
                    this.tabControlMain.TabPages.Add(newPage);
                    this.tabControlMain.SelectTab((tabControlMain.TabPages.Count - 1));
                    subFrm.FormBorderStyle = FormBorderStyle.None;
                    subFrm.TopLevel = false;
                    subFrm.Show();

                    // 设置子窗体的样式优先,本窗体样式无效化,但子窗体的Parent为容器中选择的不能是Form窗体
                    subFrm.Dock = DockStyle.Fill;
                    subFrm.Parent = this.tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Reuses frmGoodsLoadManage with setInfo(true); unlike OpenGoodsLoadManage, it does not
        /// put tabControlMain in the form's Tag.
        /// </summary>
        private void OpenGoodsLoadReturns(object sender, EventArgs e)
        {
            try
            {
                //退货入库单
                string pageid = "10137";
                string pagename = JXC.Models.TUserPagesManage.getPageName(pageid);
                if (!JXC.Models.TUserRightsManage.HasRight(currentUser.usertype, pageid))
                {
                    com.PelraVo.Common.TMsgBox.showMsg("您没有使用" + pagename + "的权限,请联系管理员分配.");
                    return;
                }
                JXC.Forms.frmGoodsLoadManage subFrm = new JXC.Forms.frmGoodsLoadManage();
                subFrm.SetUserInfo(currentUser);
                subFrm.SetProjectInfo(currentProject);
                subFrm.setInfo(true);
                string title = "退货入库单";
                if (com.PelraVo.Common.TFormUtil.tabControlCheckHave(tabControlMain, title) == false)
                {
                    TabPage newPage = new TabPage(title);
                    newPage.ToolTipText = "1";
                    newPage.Tag = subFrm;
                    newPage.ImageIndex = 94;
                    this.tabControlMain.TabPages.Add(newPage);
                    this.tabControlMain.SelectTab((tabControlMain.TabPages.Count - 1));
                    subFrm.FormBorderStyle = FormBorderStyle.None;
                    subFrm.SetUserInfo(currentUser);
                    subFrm.TopLevel = false;
                    subFrm.Show();

                    // 设置子窗体的样式优先,本窗体样式无效化,但子窗体的Parent为容器中选择的不能是Form窗体
                    subFrm.Dock = DockStyle.Fill;
                    subFrm.Parent = this.tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Opens frmIssueAdd with no rights check at all; only the project is passed to it, not the
        /// user.
        /// </summary>
        private void OpenIssueAdd(object sender, EventArgs e)
        {
            try
            {
                //版本更新说明
                JXC.Forms.frmIssueAdd subFrm = new JXC.Forms.frmIssueAdd();
                subFrm.SetProjectInfo(currentProject);
                subFrm.ShowInTaskbar = false;
                // ShowDialog blocks this handler until the dialog closes, and ShowInTaskbar false
                // keeps the dialog from adding its own taskbar entry.
                subFrm.ShowDialog();
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        private void OpenHelpFile(object sender, EventArgs e)
        {
            // The relative path "help.chm" is resolved against the process's current directory,
            // which need not be the executable's folder; if the start fails, the catch below shows
            // and logs the message.
            try
            {
                //帮助文档
                System.Diagnostics.Process.Start("help.chm");
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Only admins may clear the data; the rule below is shared by every admin handler in this
        /// file.
        /// </summary>
        private void ClearTestData(object sender, EventArgs e)
        {
            try
            {
                //测试数据清零
                if (com.PelraVo.Common.TConst.isDemoVersion)
                {
                    // In demo mode HasRightDog is not consulted at all; the user type alone
                    // decides.
                    if (currentUser.usertype != com.PelraVo.Common.TConst.AdminCode)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("演示版本只允许超级管理员操作.");
                        return;
                    }
                }
                else
                {
                    // Outside demo mode both conditions are required, and failing either one
                    // refuses: for example, an admin for whom HasRightDog() returns false is
                    // refused, as is a non-admin for whom it returns true.
                    if (!JXC.Models.TUserRightsManage.HasRightDog() || !(currentUser.usertype == com.PelraVo.Common.TConst.AdminCode))
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("演示版本只允许超级管理员操作.");
                        return;
                    }
                }
                // Nothing is deleted unless the answer is exactly DialogResult.Yes; any other
                // answer ends the handler without a message.
                if (com.PelraVo.Common.TMsgBox.showAskTip("您确定要进行该操作吗？ 数据恢复后无法撤销！")== DialogResult.Yes)
                {
                    // The two tables are cleared in this order; if the first call throws, the
                    // second does not run and the catch reports the error, and the completion
                    // message appears only after both calls return.
                    JXC.Models.TOrderGoodDetail.DeleteAllAndRebuildID();
                    JXC.Models.TOrderGoodDetailBom.DeleteAllAndRebuildID();
                    com.PelraVo.Common.TMsgBox.showMsg("操作完成 !");
                }              
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
 
        /// <summary>
        /// The IsServer check comes before the admin checks, so on a non-server install even an
        /// admin is stopped here.
        /// </summary>
        private void OpenOperationLog(object sender, EventArgs e)
        {
            try
            {
                if (!com.PelraVo.Common.TConst.IsServer)
                {
                    com.PelraVo.Common.TMsgBox.showMsg("只能在服务端使用.");
                    return;
                }
                //操作日志
                if (com.PelraVo.Common.TConst.isDemoVersion)
                {
                    // Once the server check has passed, the same admin rule as in ClearTestData
                    // applies.
                    if (currentUser.usertype != com.PelraVo.Common.TConst.AdminCode)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("演示版本只允许超级管理员操作.");
                        return;
                    }
                }
                else
                {
                    if (!JXC.Models.TUserRightsManage.HasRightDog() || !(currentUser.usertype == com.PelraVo.Common.TConst.AdminCode))
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("演示版本只允许超级管理员操作.");
                        return;
                    }
                }
                // Tabbed flow for frmSysLogManage; it receives user and project info once, before
                // the duplicate check.
                JXC.Forms.frmSysLogManage subFrm = new JXC.Forms.frmSysLogManage();
                subFrm.SetUserInfo(currentUser);
                subFrm.SetProjectInfo(currentProject);
                string title = "操作日志";
                if (com.PelraVo.Common.TFormUtil.tabControlCheckHave(tabControlMain, title) == false)
                {
                    TabPage newPage = new TabPage(title);
                    newPage.ToolTipText = "1";
                    newPage.Tag = subFrm;
                    newPage.ImageIndex = 95;
                    this.tabControlMain.TabPages.Add(newPage);
                    this.tabControlMain.SelectTab((tabControlMain.TabPages.Count - 1));
                    subFrm.FormBorderStyle = FormBorderStyle.None;
                    subFrm.TopLevel = false;
                    subFrm.Show();

                    // 设置子窗体的样式优先,本窗体样式无效化,但子窗体的Parent为容器中选择的不能是Form窗体
                    subFrm.Dock = DockStyle.Fill;
                    subFrm.Parent = this.tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Opens frmOrderManage with SetInfo(false, false, true) and hands it tabControlMain
        /// through its Tag, as OpenGoodsLoadManage does.
        /// </summary>
        private void OpenPurchaseOrderReceipt(object sender, EventArgs e)
        {
            try
            {
                //客户订单收货
                string pageid = "10133";
                string pagename = JXC.Models.TUserPagesManage.getPageName(pageid);
                if (!JXC.Models.TUserRightsManage.HasRight(currentUser.usertype, pageid))
                {
                    com.PelraVo.Common.TMsgBox.showMsg("您没有使用" + pagename + "的权限,请联系管理员分配.");
                    return;
                }
                JXC.Forms.frmOrderManage subFrm = new JXC.Forms.frmOrderManage();
                subFrm.SetProjectInfo(currentProject);
                subFrm.SetUserInfo(currentUser);
                subFrm.SetInfo(false, false, true);
                subFrm.Tag = this.tabControlMain;
                string title = "采购订单收货";
                if (com.PelraVo.Common.TFormUtil.tabControlCheckHave(tabControlMain, title) == false)
                {
                    TabPage newPage = new TabPage(title);
                    newPage.ToolTipText = "1";
                    newPage.Tag = subFrm;
                    newPage.ImageIndex = 66;
                    this.tabControlMain.TabPages.Add(newPage);
                    this.tabControlMain.SelectTab((tabControlMain.TabPages.Count - 1));
                    subFrm.FormBorderStyle = FormBorderStyle.None;
                    subFrm.SetUserInfo(currentUser);
                    subFrm.TopLevel = false;
                    subFrm.Show();

                    // 设置子窗体的样式优先,本窗体样式无效化,但子窗体的Parent为容器中选择的不能是Form窗体
                    subFrm.Dock = DockStyle.Fill;
                    subFrm.Parent = this.tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        /// <summary>
        /// Forwards to OpenPurchaseOrder, so whatever is wired to this handler opens the purchase
        /// order tab with the same rights check.
        /// </summary>
        private void ForwardToPurchaseOrder(object sender, EventArgs e)
        {            
            // The sender and event arguments pass through unchanged, and all error handling
            // happens inside OpenPurchaseOrder.
            OpenPurchaseOrder(sender, e);    
        }
        /// <summary>
        /// Tabbed flow for frmOrderSSum under page id "10132"; it uses the same ImageIndex as
        /// OpenPurchaseOrder.
        /// </summary>
        private void OpenSupplierOrders(object sender, EventArgs e)
        {
            try
            {
                //供应商订单
                string pageid = "10132";
                string pagename = JXC.Models.TUserPagesManage.getPageName(pageid);
                if (!JXC.Models.TUserRightsManage.HasRight(currentUser.usertype, pageid))
                {
                    com.PelraVo.Common.TMsgBox.showMsg("您没有使用" + pagename + "的权限,请联系管理员分配.");
                    return;
                }
                JXC.Forms.frmOrderSSum subFrm = new JXC.Forms.frmOrderSSum();
                subFrm.SetUserInfo(currentUser);
                subFrm.SetProjectInfo(currentProject);
                string title = "供应商订单";
                if (com.PelraVo.Common.TFormUtil.tabControlCheckHave(tabControlMain, title) == false)
                {
                    TabPage newPage = new TabPage(title);
                    newPage.ToolTipText = "1";
                    newPage.Tag = subFrm;
                    newPage.ImageIndex = 96;
                    this.tabControlMain.TabPages.Add(newPage);
                    this.tabControlMain.SelectTab((tabControlMain.TabPages.Count - 1));
                    subFrm.FormBorderStyle = FormBorderStyle.None;
                    subFrm.TopLevel = false;
                    subFrm.Show();

                    // 设置子窗体的样式优先,本窗体样式无效化,但子窗体的Parent为容器中选择的不能是Form窗体
                    subFrm.Dock = DockStyle.Fill;
                    subFrm.Parent = this.tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
		
		/// <summary>
		/// Because the duplicate check is by title, reaching this handler through
		/// ForwardToPurchaseOrder while the tab is open adds nothing.
		/// </summary>
		private void OpenPurchaseOrder(object sender, EventArgs e)
        {
            try
            {
                //采购订单
                string pageid = "101321";
                string pagename = JXC.Models.TUserPagesManage.getPageName(pageid);
                if (!JXC.Models.TUserRightsManage.HasRight(currentUser.usertype, pageid))
                {
                    com.PelraVo.Common.TMsgBox.showMsg("您没有使用" + pagename + "的权限,请联系管理员分配.");
                    return;
                }
                JXC.Forms.frmOrderS subFrm = new JXC.Forms.frmOrderS();
                // A newly constructed TOrder is handed to the form together with true, so each
                // permitted click builds a fresh instance before the duplicate check.
                JXC.Models.TOrder or = new JXC.Models.TOrder();
                subFrm.SetUserInfo(currentUser);
                subFrm.SetProjectInfo(currentProject);
                subFrm.SetInfo(or, true);
                string title = "采购订单";
                if (com.PelraVo.Common.TFormUtil.tabControlCheckHave(tabControlMain, title) == false)
                {
                    TabPage newPage = new TabPage(title);
                    newPage.ToolTipText = "1";
                    newPage.Tag = subFrm;
                    newPage.ImageIndex = 96;
                    this.tabControlMain.TabPages.Add(newPage);
                    this.tabControlMain.SelectTab((tabControlMain.TabPages.Count - 1));
                    subFrm.FormBorderStyle = FormBorderStyle.None;
                    subFrm.TopLevel = false;
                    subFrm.Show();

                    // 设置子窗体的样式优先,本窗体样式无效化,但子窗体的Parent为容器中选择的不能是Form窗体
                    subFrm.Dock = DockStyle.Fill;
                    subFrm.Parent = this.tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// The admin checks run without a try/catch, so an exception from them or from frmVersion
        /// escapes this handler.
        /// </summary>
        private void OpenVersionManage(object sender, EventArgs e)
        {
            // The demo branch compares usertype with AdminCode only.
            if (com.PelraVo.Common.TConst.isDemoVersion)
            {
                if (currentUser.usertype != com.PelraVo.Common.TConst.AdminCode)
                {
                    com.PelraVo.Common.TMsgBox.showMsg("演示版本只允许超级管理员操作.");
                    return;
                }
            }
            else
            {
                if (!JXC.Models.TUserRightsManage.HasRightDog() || !(currentUser.usertype == com.PelraVo.Common.TConst.AdminCode))
                {
                    com.PelraVo.Common.TMsgBox.showMsg("演示版本只允许超级管理员操作.");
                    return;
                }
            }
            JXC.Forms.frmVersion subFrm = new JXC.Forms.frmVersion();
            subFrm.SetUserInfo(currentUser);
            subFrm.SetProjectInfo(currentProject);
            subFrm.ShowInTaskbar = false;
            // ShowDialog makes the version screen modal, and the handler returns only after it
            // closes.
            subFrm.ShowDialog();          
        }

        /// <summary>
        /// Opens menu administration as a tab after the same admin checks. Like OpenVersionManage it
        /// has no try/catch, so exceptions are not reported by this method.
        /// </summary>
        private void OpenUserPageManage(object sender, EventArgs e)
        {
            //用户使用权管理
            if (com.PelraVo.Common.TConst.isDemoVersion)
            {
                if (currentUser.usertype != com.PelraVo.Common.TConst.AdminCode)
                {
                    com.PelraVo.Common.TMsgBox.showMsg("演示版本只允许超级管理员操作.");
                    return;
                }
            }
            else
            {
                if (!JXC.Models.TUserRightsManage.HasRightDog() || !(currentUser.usertype == com.PelraVo.Common.TConst.AdminCode))
                {
                    com.PelraVo.Common.TMsgBox.showMsg("演示版本只允许超级管理员操作.");
                    return;
                }
            }
            // Administration tab, built by the same hosting steps as the rights-checked handlers,
            // with its own ImageIndex.
            JXC.Forms.frmUserPageManage subFrm = new JXC.Forms.frmUserPageManage();
            subFrm.SetUserInfo(currentUser);
            subFrm.SetProjectInfo(currentProject);
            string title = "菜单管理";
            if (com.PelraVo.Common.TFormUtil.tabControlCheckHave(tabControlMain, title) == false)
            {
                TabPage newPage = new TabPage(title);
                newPage.ToolTipText = "1";
                newPage.Tag = subFrm;
                newPage.ImageIndex = 97;
                this.tabControlMain.TabPages.Add(newPage);
                this.tabControlMain.SelectTab((tabControlMain.TabPages.Count - 1));
                subFrm.FormBorderStyle = FormBorderStyle.None;
                subFrm.TopLevel = false;
                subFrm.Show();

                // 设置子窗体的样式优先,本窗体样式无效化,但子窗体的Parent为容器中选择的不能是Form窗体
                subFrm.Dock = DockStyle.Fill;
                subFrm.Parent = this.tabControlMain.SelectedTab;
            }
        }
     }
}
