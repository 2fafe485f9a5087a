/*
 * Handles the main window's shutdown and the menu clicks that open work pages as tabs. On closing,
 * a client run offers to copy its database file to a chosen folder, and a server run asks for
 * confirmation and may empty its temp folder. Both paths then log the exit, save settings and the
 * memo box, and close child pages from the last tab backward, keeping the window open if a child
 * refuses to close. Each menu handler checks the current user's right, builds a child form with
 * the shared currentUser and currentProject, and embeds it borderless in a new tab whose Tag holds
 * the form, which the closing handler later reads to close that page.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data.SQLite;
using System.IO;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Media;
using JXC.Models;
using con = com.PelraVo.Common.TConst;
using dia = com.PelraVo.Common.TDialog;
using msg = com.PelraVo.Common.TMsgBox;
using win = com.PelraVo.Common.TFormUtil;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC
{
    public partial class frmMain : System.Windows.Forms.Form
    {      
        /// <summary>
        /// Runs before the window closes, and setting e.Cancel to true keeps it open. A declined
        /// prompt returns early with Cancel true. Otherwise Cancel is forced to true when the
        /// tab-closing stage begins and is cleared again only after the child pages have closed.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // A non-server run asks about copying the file at con.DBPath. Yes and No both
                // continue the shutdown, and the third choice aborts it.
                if (!con.IsServer)
                {
                    DialogResult ret = msg.showAskYesNoCancelTip("是否备份数据库文件到指定文件夹？");
                    if (ret == DialogResult.Yes)
                    {
                        // An empty path means no folder was chosen, so closing goes on without a
                        // backup.
                        string temppath = dia.showFolderBrowse("请选择备份的目标路径", "");
                        if (temppath != "")
                        {
                            string dataSourcePath = con.DBPath;
                            // The backup is named as the program name, then
                            // TDate.NowDatetoSring(), then .db. Because the copy overwrites, a
                            // second backup that produces the same date string replaces the first
                            // one in that folder.
                            string backPathName = con.ProgramName + TDate.NowDatetoSring() + ".db";
                            string targetPath = temppath + "//" + backPathName;
                            // If the source file does not exist, the copy is skipped without any
                            // message.
                            if (System.IO.File.Exists(dataSourcePath))
                            {
                                //第一个是源文件，第二个是目标文件
                                System.IO.File.Copy(dataSourcePath, targetPath, true);
                            }
                        }
                        e.Cancel = false;
                    }
                    else if (ret == DialogResult.No)
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        // Choosing cancel keeps the window open and skips the logging, the saving
                        // and the closing of tabs.
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    // 如果是服务端的话,只提示退出
                    if (msg.showAskTip("是否确定退出仓库进销存管理系统？") == DialogResult.Yes)
                    {
                        //删除Temp文件夹里面的文件
                        if ((con.isSupportFileDB == true) && con.IsServer == true)
                        {
                            // IsServer is always true inside this branch, so only isSupportFileDB
                            // decides whether the temp folder is emptied. Every path that
                            // GetAllFilesInOneDir collects under con.DirTemp is deleted, and a
                            // failed delete jumps to the catch with Cancel still at its incoming
                            // value.
                            if (Directory.Exists(con.DirTemp))
                            {
                                ArrayList arraylist = new ArrayList();
                                TDirFiles.GetAllFilesInOneDir(con.DirTemp, "*.*", ref arraylist);
                                for (int i = 0; i < arraylist.Count; i++)
                                {
                                    File.Delete(arraylist[i].ToString());
                                }
                            }
                        }
                        e.Cancel = false;
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                //添加日志
                TLogHelper.LogInfo(currentUser.username, this.Name, currentProject.ProjectCode, "退出软件", currentProject.isStartLog);
                // The memo box is written as RTF to the program's current directory joined with
                // con.MemoFileName. This save and sysSetting.Save() happen before any tab is
                // closed, so they are kept even if a child page later stops the shutdown.
                string LostFocusFile = "";
                sysSetting.Save();
                LostFocusFile = con.MemoFileName;
                LostFocusFile = TSystemInfo.getCurrentDir() + LostFocusFile;
                rtxtMemo.SaveFile(LostFocusFile, RichTextBoxStreamType.RichText);
                // From here on, the window closes only if a later step clears Cancel, so an
                // exception past this point leaves it open.
                e.Cancel = true;// 启用该命令，让窗体不关闭
                bool closeStopped = false;
                int count = 1;
                // Each pass handles only the last tab, because every branch of the inner loop ends
                // in break, and the do-while repeats while more than two tabs remain. Index 0 is
                // never visited. For example, with 5 tabs that all close, the passes remove
                // indexes 4, 3 and 2, the count drops to 2 and the loop ends with tabs 0 and 1
                // still open.
                do
                {
                    count = tabControlMain.TabCount;
                    for (int i = count - 1; i > 0; i--)
                    {
                        string tabName = tabControlMain.TabPages[i].Text;
                        // These titles are the ones the menu handlers give their tabs, such as
                        // 往来帐户, 入库管理 and 销售退货. A listed page is made the selected tab before its
                        // own close logic runs.
                        if (tabName == "往来帐户" ||
                            tabName == "货品信息" ||
                            tabName == "仓库信息" ||
                            tabName == "入库管理" ||
                            tabName == "采购管理" ||
                            tabName == "出库管理" ||
                            tabName == "销售管理" ||
                            tabName == "销售退货" ||
                            tabName == "退货管理" ||
                            tabName == "货款往来" ||
                            tabName == "往来账务查询" ||
                            tabName == "单位往来统计" ||
                            tabName == "库存盘点" ||
                            tabName == "库存管理" ||
                            tabName == "销售单查询" ||
                            tabName == "入库单查询" ||
                            tabName == "出库单查询" ||
                            tabName == "新手帮助" ||
                            tabName == "备份恢复" ||
                            tabName == "系统配置" ||
                            tabName == "用户管理" ||
                            tabName == "操作日志" ||
                            tabName == "操作权限")
                        {

                            Form frm = tabControlMain.TabPages[i].Tag as Form;
                            tabControlMain.SelectedIndex = i;
                            frm.Close();
                            // A form that cancels its own close is not disposed. That stops the
                            // whole shutdown, and the tab stays in place.
                            if (!frm.IsDisposed)
                            {
                                // 子窗体没有关闭，停止关闭其余页面
                                closeStopped = true;
                                break;
                            }
                            // The tab is removed only after its form has actually closed.
                            tabControlMain.TabPages.RemoveAt(i);
                            break;
                        }
                        else
                        {
                            // Titles not in the list, such as 供应商信息 and 客户信息 from this file, are
                            // closed without being selected. A tab with no Form in its Tag, or
                            // whose form stays open, ends the pass without being removed.
                            Form frm = tabControlMain.TabPages[i].Tag as Form;
                            if (frm == null)
                                break;
                            frm.Close();
                            if (!frm.IsDisposed)
                                break;
                            //  如果窗体被关闭,那么tap也同时被移除
                            tabControlMain.TabPages.RemoveAt(i);
                            break;
                        }

                    }
                    // After a refusal, no further tabs are tried.
                    if (closeStopped)
                        break;
                    count = tabControlMain.TabPages.Count;
                } while (count > 2);
                // With no refusal, closing is allowed even though tabs 0 and 1 may still be
                // present.
                if (!closeStopped)
                {
                    e.Cancel = false;
                }
                //再检测一次 
                bool canRetB = true;
                // The second scan covers every remaining tab, including index 0, and can only
                // clear Cancel, never set it. After a refusal, the refusing listed tab is still
                // present, so canRetB becomes false and the window stays open.
                count = tabControlMain.TabCount;
                for (int i = 0; i < count; i++)
                {
                    string tabName = tabControlMain.TabPages[i].Text;
                    if (tabName == "往来帐户" ||
                        tabName == "货品信息" ||
                        tabName == "仓库信息" ||
                        tabName == "入库管理" ||
                        tabName == "采购管理" ||
                        tabName == "出库管理" ||
                        tabName == "销售管理" ||
                        tabName == "销售退货" ||
                        tabName == "退货管理" ||
                        tabName == "货款往来" ||
                        tabName == "往来账务查询" ||
                        tabName == "单位往来统计" ||
                        tabName == "库存盘点" ||
                        tabName == "库存管理" ||
                        tabName == "销售单查询" ||
                        tabName == "入库单查询" ||
                        tabName == "出库单查询" || 
                        tabName == "新手帮助" ||
                        tabName == "备份恢复" ||
                        tabName == "系统配置" ||
                        tabName == "用户管理" ||
                        tabName == "操作日志" ||
                        tabName == "操作权限")
                    {
                        canRetB = false;
                    }
                }
                if (canRetB)
                {
                    e.Cancel = false;
                }
            }
            catch (Exception exc)
            {
                // Failures are only written to con.LogFileName under the window title, with no
                // message shown. Cancel keeps whatever value it had when the exception was thrown.
                TLog log = new TLog(con.LogFileName);
                log.PageName = this.Text;
                log.Message = exc.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// Opens the partner accounts page. Its tab title 往来帐户 is the spelling the closing
        /// handler's list matches.
        /// </summary>
        private void PartnerAccountsMenu_Click(object sender, EventArgs e)
        {
            //往来单位
            try
            {
                string rightName = "往来账户";
                // getPageName turns the right name into the display name, which is used only in
                // the denial message.
                string pageName = TUserPagesManage.getPageName(rightName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, rightName))
                {
                    msg.showMsg("您没有[" + pageName + "]页面的访问权限，请联系管理员");
                    return;
                }

                // The child form is created and given user and project info before the duplicate
                // check. It is shown only when tabControlCheckHave reports that no tab with this
                // title exists.
                Forms.frmDanwei pageForm = new Forms.frmDanwei();
                pageForm.SetUserInfo(currentUser);
                pageForm.SetProjectInfo(currentProject);
                pageForm.ShowInTaskbar = false;
                string formTitle = "往来帐户";
                if (!win.tabControlCheckHave(tabControlMain, formTitle))
                {
                    TabPage page = new TabPage(formTitle);
                    page.ToolTipText = "双击关闭";
                    // Tag links the tab to its form, and the closing handler closes each page
                    // through this reference.
                    page.Tag = pageForm;
                    page.ImageIndex = 31;
                    tabControlMain.TabPages.Add(page);
                    // The new page is the last one, so this selects it, and SelectedTab below
                    // refers to it.
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
                    pageForm.FormBorderStyle = FormBorderStyle.None;   // 去除子窗口的标题栏
                    pageForm.SetUserInfo(currentUser);
                    // The form must stop being top-level before it can take a control as Parent,
                    // because WinForms rejects a top-level form as a child control.
                    pageForm.TopLevel = false;
                    pageForm.Show();
                    pageForm.Dock = DockStyle.Fill;
                    // Parenting the form to the selected tab embeds it in that page, and Dock.Fill
                    // sizes it to the page.
                    pageForm.Parent = (tabControlMain.SelectedTab);
                }
            }
            catch (Exception exc)
            {
                msg.showError(exc.Message);
                TLog log = new TLog(con.LogFileName);
                log.PageName = this.Text;
                log.Message = exc.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// Follows the same right check and tab embedding as the partner page, using frmSupply. Its
        /// title is not in the closing handler's list, so at shutdown it is closed through the
        /// unlisted branch without being selected.
        /// </summary>
        private void SuppliersMenu_Click(object sender, EventArgs e)
        {
            //供应商信息
            try
            {
                string rightName = "供应商信息";
                string pageName = TUserPagesManage.getPageName(rightName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, rightName))
                {
                    msg.showMsg("您没有[" + pageName + "]页面的访问权限，请联系管理员");
                    return;
                }
                string formTitle = "供应商信息";
                Forms.frmSupply pageForm = new Forms.frmSupply();
                pageForm.SetUserInfo(currentUser);
                pageForm.SetProjectInfo(currentProject);
                if (!win.tabControlCheckHave(tabControlMain, formTitle))
                {
                    TabPage page = new TabPage(formTitle);
                    page.ToolTipText = "双击关闭";
                    page.Tag = pageForm;
                    page.ImageIndex = 7;
                    tabControlMain.TabPages.Add(page);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
                    pageForm.FormBorderStyle = FormBorderStyle.None;   // 去除子窗口的标题栏
                    pageForm.TopLevel = false;
                    pageForm.Show();
                    pageForm.Dock = DockStyle.Fill;
                    pageForm.Parent = (tabControlMain.SelectedTab);
                }

            }
            catch (Exception exc)
            {
                msg.showError(exc.Message);
                TLog log = new TLog(con.LogFileName);
                log.PageName = this.Text;
                log.Message = exc.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// Follows the same pattern with frmCustomer. Its title is also unlisted, so at shutdown it
        /// goes through the unlisted branch.
        /// </summary>
        private void CustomersMenu_Click(object sender, EventArgs e)
        {
            //客户信息
            try
            {
                string rightName = "客户信息";
                string pageName = TUserPagesManage.getPageName(rightName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, rightName))
                {
                    msg.showMsg("您没有[" + pageName + "]页面的访问权限，请联系管理员");
                    return;
                }
                Forms.frmCustomer pageForm = new Forms.frmCustomer();
                pageForm.SetUserInfo(currentUser);
                pageForm.SetProjectInfo(currentProject);
                string formTitle = "客户信息";
                if (!win.tabControlCheckHave(tabControlMain, formTitle))
                {
                    TabPage page = new TabPage(formTitle);
                    page.ToolTipText = "双击关闭";
                    page.Tag = pageForm;
                    page.ImageIndex = 78;
                    tabControlMain.TabPages.Add(page);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
                    pageForm.FormBorderStyle = FormBorderStyle.None;   // 去除子窗口的标题栏
                    pageForm.TopLevel = false;
                    pageForm.Show();
                    pageForm.Dock = DockStyle.Fill;
                    pageForm.Parent = (tabControlMain.SelectedTab);
                }
            }
            catch (Exception exc)
            {
                msg.showError(exc.Message);
                TLog log = new TLog(con.LogFileName);
                log.PageName = this.Text;
                log.Message = exc.Message;
                log.ErrorLog();
            }
        }
        private void barButtonItem24_ItemClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Opens frmRuku for a first stock-in. The TRuku passed through SetInfo marks new entries
        /// as unaudited and not a return, and SetInfo is called before the form is shown.
        /// </summary>
        private void PurchaseStockInMenu_Click(object sender, EventArgs e)
        {
            //入库管理
            try
            {
                string rightName = "入库管理";
                string pageName = TUserPagesManage.getPageName(rightName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, rightName))
                {
                    msg.showMsg("您没有[" + pageName + "]页面的访问权限，请联系管理员");
                    return;
                }
                Forms.frmRuku pageForm = new Forms.frmRuku();
                pageForm.SetUserInfo(currentUser);
                pageForm.SetProjectInfo(currentProject);
                // The same frmRuku serves the 采购管理 page, which differs only in passing TuihuoMark
                // in place of UnTuihuoMark.
                TRuku rukuInfo = new TRuku();
                rukuInfo.rShenHeMark = con.UnShenHeMark;//未审核
                rukuInfo.rTuihuoMark = con.UnTuihuoMark;//首次入库，非退货                
                pageForm.SetInfo(rukuInfo);
                string formTitle = "入库管理";
                if (!win.tabControlCheckHave(tabControlMain, formTitle))
                {
                    TabPage page = new TabPage(formTitle);
                    page.ToolTipText = "双击关闭";
                    page.Tag = pageForm;
                    page.ImageIndex = 0;
                    tabControlMain.TabPages.Add(page);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
                    pageForm.FormBorderStyle = FormBorderStyle.None;   // 去除子窗口的标题栏
                    pageForm.TopLevel = false;
                    pageForm.Show();
                    pageForm.Dock = DockStyle.Fill;
                    pageForm.Parent = (tabControlMain.SelectedTab);
                }
            }
            catch (Exception exc)
            {
                msg.showError(exc.Message);
                TLog log = new TLog(con.LogFileName);
                log.PageName = this.Text;
                log.Message = exc.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// Reuses frmRuku with TuihuoMark set. The right and the tab title are both 采购管理, so this
        /// page and the 入库管理 page can be open at the same time as separate tabs.
        /// </summary>
        private void PurchaseReturnMenu_Click(object sender, EventArgs e)
        {
            //采购管理
            try
            {
                string rightName = "采购管理";
                string pageName = TUserPagesManage.getPageName(rightName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, rightName))
                {
                    msg.showMsg("您没有[" + pageName + "]页面的访问权限，请联系管理员");
                    return;
                }

                // Each click builds a new frmRuku, so the two frmRuku tabs do not share a form
                // instance.
                Forms.frmRuku pageForm = new Forms.frmRuku();
                pageForm.SetUserInfo(currentUser);
                pageForm.SetProjectInfo(currentProject);

                TRuku rukuInfo = new TRuku();
                rukuInfo.rShenHeMark = con.UnShenHeMark;//未审核
                rukuInfo.rTuihuoMark = con.TuihuoMark;//退货
                pageForm.SetInfo(rukuInfo);
                string formTitle = "采购管理"; 
                if (!win.tabControlCheckHave(tabControlMain, formTitle))
                {
                    TabPage page = new TabPage(formTitle);
                    page.ToolTipText = "双击关闭";
                    page.Tag = pageForm;
                    page.ImageIndex = 5;
                    tabControlMain.TabPages.Add(page);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
                    pageForm.FormBorderStyle = FormBorderStyle.None;   // 去除子窗口的标题栏
                    pageForm.TopLevel = false;
                    pageForm.Show();
                    pageForm.Dock = DockStyle.Fill;
                    pageForm.Parent = (tabControlMain.SelectedTab);
                }
            }
            catch (Exception exc)
            {
                msg.showError(exc.Message);
                TLog log = new TLog(con.LogFileName);
                log.PageName = this.Text;
                log.Message = exc.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// Opens frmXiaoshou for sales, with a TXiaoShou marked unaudited and not a return.
        /// </summary>
        private void SalesMenu_Click(object sender, EventArgs e)
        {
            //销售管理
            try
            {
                string rightName = "采购管理";
                string pageName = TUserPagesManage.getPageName(rightName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, rightName))
                {
                    msg.showMsg("您没有[" + pageName + "]页面的访问权限，请联系管理员");
                    return;
                }
                Forms.frmXiaoshou pageForm = new Forms.frmXiaoshou();
                pageForm.SetUserInfo(currentUser);
                pageForm.SetProjectInfo(currentProject);
                // The marks tell frmXiaoshou which kind of sales record this tab works on, and the
                // 销售退货 page differs only in its return mark.
                TXiaoShou xiaoshouInfo = new TXiaoShou();
                xiaoshouInfo.xShenHeMark = con.UnShenHeMark;
                xiaoshouInfo.xTuihuoMark = con.UnTuihuoMark;
                pageForm.SetInfo(xiaoshouInfo);
                string formTitle = "销售管理";
                if (!win.tabControlCheckHave(tabControlMain, formTitle))
                {
                    TabPage page = new TabPage(formTitle);
                    page.ToolTipText = "双击关闭";
                    page.Tag = pageForm;
                    page.ImageIndex = 1;
                    tabControlMain.TabPages.Add(page);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
                    pageForm.FormBorderStyle = FormBorderStyle.None;   // 去除子窗口的标题栏
                    pageForm.TopLevel = false;
                    pageForm.Show();
                    pageForm.Dock = DockStyle.Fill;
                    pageForm.Parent = (tabControlMain.SelectedTab);
                }
            }
            catch (Exception exc)
            {
                msg.showError(exc.Message);
                TLog log = new TLog(con.LogFileName);
                log.PageName = this.Text;
                log.Message = exc.Message;
                log.ErrorLog();
            }

        }
        //about关于  
        private void AboutMenu_Click(object sender, EventArgs e)
        {
            //about form
            Forms.frmAboutNew about = new Forms.frmAboutNew();
            // The about box opens modally through ShowDialog, blocking the main window until it is
            // closed. No right check is done first.
            about.SetProjectInfo(currentProject);
            about.ShowInTaskbar = false;
            about.ShowDialog();

        }
        /// <summary>
        /// Opens frmXiaoshou as the 销售退货 tab, checking access under the right 销售单. Passing
        /// TuihuoMark is the only difference from the 销售管理 page.
        /// </summary>
        private void SalesReturnMenu_Click(object sender, EventArgs e)
        {
            //销售单
            try
            {
                string rightName = "销售单";
                string pageName = TUserPagesManage.getPageName(rightName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, rightName))
                {
                    msg.showMsg("您没有[" + pageName + "]页面的访问权限，请联系管理员");
                    return;
                }
                Forms.frmXiaoshou pageForm = new Forms.frmXiaoshou();
                pageForm.SetUserInfo(currentUser);
                pageForm.SetProjectInfo(currentProject);
                TXiaoShou xiaoshouInfo = new TXiaoShou();
                xiaoshouInfo.xShenHeMark = con.UnShenHeMark;
                xiaoshouInfo.xTuihuoMark = con.TuihuoMark;
                pageForm.SetInfo(xiaoshouInfo);
                // This title is in the closing handler's list, so at shutdown the page is selected
                // before its form is asked to close.
                string formTitle = "销售退货"; 
                if (!win.tabControlCheckHave(tabControlMain, formTitle))
                {
                    TabPage page = new TabPage(formTitle);
                    page.ToolTipText = "双击关闭";
                    page.Tag = pageForm;
                    page.ImageIndex = 14;
                    tabControlMain.TabPages.Add(page);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
                    pageForm.FormBorderStyle = FormBorderStyle.None;   // 去除子窗口的标题栏
                    pageForm.TopLevel = false;
                    pageForm.Show();
                    pageForm.Dock = DockStyle.Fill;
                    pageForm.Parent = (tabControlMain.SelectedTab);
                }

            }
            catch (Exception exc)
            {
                msg.showError(exc.Message);
                TLog log = new TLog(con.LogFileName);
                log.PageName = this.Text;
                log.Message = exc.Message;
                log.ErrorLog();
            }
        }
    }
}
