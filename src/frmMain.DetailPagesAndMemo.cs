/*
 * Menu and toolbar handlers of the main window that open query pages, dialogs and editing actions
 * for the memo box. Most query handlers follow one path: look up a page key in the string table,
 * check the current user's type against it, build the query form from the shared currentUser and
 * currentProject, and embed it borderless in a new page of tabControlMain unless a page with the
 * same caption is already open. The backup, data conversion, settings and picture-size handlers
 * open modal dialogs instead. The formatting, picture and print handlers all act on the rich text
 * box rtxtMemo. Most handlers catch exceptions, show the message and write it to the error log
 * under the window caption.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using JXC.Forms;
using JXC.Models;
using com.PelraVo.Common;
using ZenraTor;
using JXC.Controls;

namespace JXC
{
    public partial class frmMain : Form
    {
        #region "库房入库记录查询"
        /// <summary>
        /// Opens the summary query page backed by frmSRukuSum as an embedded tab. The same steps,
        /// with a different form, string keys and icon, are repeated by the other tab-opening
        /// handlers below.
        /// </summary>
        private void menuItemASRuku_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The string-table entry is the key for the rights lookup and for the user-facing
                // page name, so both calls must use the same value.
                string pageName = StringTable.Get(2030);
                string sBtnText = TUserPagesManage.getPageName(pageName);
                // Rights are decided by the user's type alone, not by the individual user; on
                // refusal the message quotes the display name resolved just above.
                if (!TUserRightsManage.HasRight(currentUser.usertype, pageName))
                {
                    TMsgBox.showMsg("无\"" + sBtnText + "\"权限！");
                }
                else
                {
                    //打开一个tab
                    frmSRukuSum frmKucunSum = new frmSRukuSum();
                    // User and project are handed over before the form is shown, so the form has
                    // them when it first loads its data.
                    frmKucunSum.SetUserInfo(currentUser);
                    frmKucunSum.SetProjectInfo(currentProject);

                    string tabText = StringTable.Get(2044);
                    // Duplicates are detected by tab caption only. When a page with this caption
                    // is already open, nothing is added and the form built above is never shown.
                    if (!TFormUtil.tabControlCheckHave(tabControlMain, tabText))
                    {
                        TabPage tp1 = new TabPage(tabText);
                        // Every query tab in this file uses the same tooltip entry; only the
                        // caption and icon differ.
                        tp1.ToolTipText = StringTable.Get(976);
                        tp1.Tag = frmKucunSum;
                        // Index into the image list attached to tabControlMain, which selects this
                        // tab's icon.
                        tp1.ImageIndex = 85;
                        tabControlMain.TabPages.Add(tp1);
                        // Add appends the page at the end, so selecting the last index makes the
                        // new page current; the Parent assignment below depends on this.
                        tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                        frmKucunSum.FormBorderStyle = FormBorderStyle.None;
                        // A form must stop being top-level before it can be placed inside another
                        // control, otherwise setting Parent throws.
                        frmKucunSum.TopLevel = false;
                        frmKucunSum.Show();
                        frmKucunSum.Dock = DockStyle.Fill; 
                        // Parent is taken from SelectedTab, which is the page added above only
                        // because it was selected first.
                        frmKucunSum.Parent = tabControlMain.SelectedTab;


                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                // PageName is the main window's caption, not the name of the page that failed, so
                // all entries from this file carry the same page name.
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog(); 
            }
        }

        #endregion

        #region "库房领用记录查询"
        /// <summary>
        /// Same tab-opening steps as the previous handler, but it embeds frmLingyongSum under its
        /// own rights key and caption.
        /// </summary>
        private void menuItemLYRuku_Click(object sender, System.EventArgs e)
        {
            try
            {
                string pageName = StringTable.Get(2060);
                string sBtnText = TUserPagesManage.getPageName(pageName);
                // Without the right, only a message is shown; no form is created.
                if (!TUserRightsManage.HasRight(currentUser.usertype, pageName))
                {
                    TMsgBox.showMsg("无\"" + sBtnText + "\"权限！");
                }
                else
                {
                    //打开一个tab
                    frmLingyongSum frmKucunSum = new frmLingyongSum();
                    frmKucunSum.SetUserInfo(currentUser);
                    frmKucunSum.SetProjectInfo(currentProject);

                    string tabText = StringTable.Get(2074);
                    // Reopening the menu item while this tab exists has no visible effect, because
                    // the caption check stops it.
                    if (!TFormUtil.tabControlCheckHave(tabControlMain, tabText))
                    {
                        TabPage tp1 = new TabPage(tabText);
                        tp1.ToolTipText = StringTable.Get(976);
                        tp1.Tag = frmKucunSum;
                        // Icon choice only; the number has to be a valid position in the tab
                        // control's image list for an icon to appear.
                        tp1.ImageIndex = 32;
                        tabControlMain.TabPages.Add(tp1);
                        tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                        frmKucunSum.FormBorderStyle = FormBorderStyle.None;
                        frmKucunSum.TopLevel = false;
                        frmKucunSum.Show();
                        frmKucunSum.Dock = DockStyle.Fill; 
                        // Docking fills the tab page once the form becomes its child, so the
                        // page's size decides the query form's size.
                        frmKucunSum.Parent = tabControlMain.SelectedTab;

                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        #endregion

        #region "数据备份"
        /// <summary>
        /// Opens the backup dialog modally, but only on a non-server installation and only for user
        /// types that hold the right.
        /// </summary>
        private void menuItemBackup_Click(object sender, System.EventArgs e)
        {
            try
            {
                // On a server installation the rights check is skipped completely and a fixed
                // message is shown instead.
                if (!TConst.IsServer)
                {
                    string pageName = StringTable.Get(2090);
                    string sBtnText = TUserPagesManage.getPageName(pageName);
                    if (!TUserRightsManage.HasRight(currentUser.usertype, pageName))
                    {
                        TMsgBox.showMsg("无\"" + sBtnText + "\"权限！");
                    }
                    else
                    {
                        // Unlike the query pages, this form is a real dialog: ShowDialog blocks
                        // the main window until it closes.
                        frmBackup frmBackup1 = new frmBackup();
                        frmBackup1.SetProjectInfo(currentProject);
                        frmBackup1.SetUserInfo(currentUser);
                        // Keeps the dialog out of the taskbar so it appears only as a child of the
                        // main window.
                        frmBackup1.ShowInTaskbar = false;
                        frmBackup1.ShowDialog();
                    } 
                }
                else
                {
                    TMsgBox.showMsg(StringTable.Get(2104));
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog(); 
            }
        }

        #endregion

        #region "客户往来账款查询"
        /// <summary>
        /// Opens the customer account detail page, using frmKuanYingFuDetail, as an embedded tab.
        /// </summary>
        private void menuItemKehuWangLaiZhangDanMingXi_Click(object sender, System.EventArgs e)
        {
            try
            {
                string pageName = StringTable.Get(2142);
                string sBtnText = TUserPagesManage.getPageName(pageName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, pageName))
                {
                    TMsgBox.showMsg("无\"" + sBtnText + "\"权限！");
                }
                else
                {
                    //打开一个tab
                    frmKuanYingFuDetail frmKehu= new frmKuanYingFuDetail();
                    frmKehu.SetUserInfo(currentUser);
                    frmKehu.SetProjectInfo(currentProject);

                    string tabText = StringTable.Get(2156);
                    // The caption from the string table is the only identity of the page, so two
                    // handlers sharing one caption key would block each other.
                    if (!TFormUtil.tabControlCheckHave(tabControlMain, tabText))
                    {
                        TabPage tp1 = new TabPage(tabText);
                        tp1.ToolTipText = StringTable.Get(976);
                        tp1.Tag = frmKehu;
                        tp1.ImageIndex = 35;
                        tabControlMain.TabPages.Add(tp1);
                        tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                        frmKehu.FormBorderStyle = FormBorderStyle.None;
                        frmKehu.TopLevel = false;
                        frmKehu.Show();
                        frmKehu.Dock = DockStyle.Fill; 
                        frmKehu.Parent = tabControlMain.SelectedTab;

                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog(); 
            }
        }

        #endregion

        #region "供应商往来账款查询"
        /// <summary>
        /// Opens the supplier account detail page, using frmKuanYingShouDetail, with the same tab
        /// steps as the customer handler above.
        /// </summary>
        private void menuItemGongYingShangWangLaiZhangDanMingXi_Click(object sender, System.EventArgs e)
        {
            try
            {
                string pageName = StringTable.Get(2176);
                string sBtnText = TUserPagesManage.getPageName(pageName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, pageName))
                {
                    TMsgBox.showMsg("无\"" + sBtnText + "\"权限！");
                }
                else
                {
                    //打开一个tab
                    frmKuanYingShouDetail frmKehu= new frmKuanYingShouDetail();
                    frmKehu.SetUserInfo(currentUser);
                    frmKehu.SetProjectInfo(currentProject);

                    string tabText = StringTable.Get(2190);
                    if (!TFormUtil.tabControlCheckHave(tabControlMain, tabText))
                    {
                        TabPage tp1 = new TabPage(tabText);
                        tp1.ToolTipText = StringTable.Get(976);
                        tp1.Tag = frmKehu;
                        // Gives the supplier page its own icon, so it can be told apart from the
                        // customer page in the tab strip.
                        tp1.ImageIndex = 36;
                        tabControlMain.TabPages.Add(tp1);
                        tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                        frmKehu.FormBorderStyle = FormBorderStyle.None;
                        frmKehu.TopLevel = false;
                        frmKehu.Show();
                        frmKehu.Dock = DockStyle.Fill; 
                        frmKehu.Parent = tabControlMain.SelectedTab;

                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog(); 
            }
        }

        #endregion

        #region "数据格式转换"
        /// <summary>
        /// Opens the data conversion dialog. There is no page-rights lookup; access is decided by
        /// fixed checks instead.
        /// </summary>
        private void menuItemDataTranlate_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A demo build stops here with a message before any other check runs.
                if (TConst.isDemoVersion)
                {
                    TMsgBox.showMsg(StringTable.Get(2208));
                    return;
                }
                // Both conditions must hold: HasRightDog must return true and the user's type must
                // equal the admin code; failing either one shows the same message.
                if (!TUserRightsManage.HasRightDog() || currentUser.usertype != TConst.AdminCode)
                {
                    TMsgBox.showMsg(StringTable.Get(2252));
                    return;
                }
                // The dialog gets user and project info and runs modally like the backup dialog.
                frmDataTranlate frmBackup1 = new frmDataTranlate();
                frmBackup1.SetUserInfo(currentUser);
                frmBackup1.SetProjectInfo(currentProject);
                frmBackup1.ShowInTaskbar = false;
                frmBackup1.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog(); 
            }
        }

        #endregion

        #region "系统设置"
        //最大化/最小化
        private void menuItemMax_Click(object sender, MouseEventArgs e)
        {
            try
            {
                // Forwards the call to the panel's maximize handler with the same sender and mouse
                // arguments, so both controls act the same way.
                panelMaximize_Click(sender, e);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Opens the system settings dialog modally with only the project info; no rights check or
        /// user info is involved.
        /// </summary>
        private void menuItemSet_Click(object sender, EventArgs e)
        {
            try
            {
                frmSysSet frmSet = new frmSysSet();
                frmSet.SetProjectInfo(currentProject);
                frmSet.ShowInTaskbar = false;
                frmSet.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog(); 
            }
        }

        #endregion

        #region "格式设置"
        /// <summary>
        /// Shared click handler for the formatting toolbar buttons: the button's Tag text picks the
        /// formatting action applied to rtxtMemo.
        /// </summary>
        private void toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                BTNType sBtnName;
                // Tag text is parsed as a BTNType member name (Enum.TryParse also accepts a
                // numeric string). If parsing fails the click does nothing; a null Tag throws and
                // ends in the catch block.
                if (Enum.TryParse(((ToolStripButton)sender).Tag.ToString(), out sBtnName))
                {
                    // The factory returns a formatting object for the parsed value, and SetFormat
                    // applies it to the memo box, so adding a button means giving it a Tag that
                    // matches a BTNType member.
                    RichFormatFactory.CreateRichFormat(sBtnName).SetFormat(rtxtMemo);
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog(); 
            }
        }

        #endregion

        #region "图片"
        /// <summary>
        /// Inserts one or more picture files into rtxtMemo, each resized according to the picture
        /// settings, by copying it through the clipboard and pasting it.
        /// </summary>
        private void menuItemPicText_Click(object sender, EventArgs e)
        {
            try
            {
                int defineWidth = sysSetting.PicdefineWidth;
                int defineHeight = sysSetting.PicdefineHeight;
                bool hasDefineSize = false;
                PicSetType picType = sysSetting.PicSizeSet;
                // A custom size is in effect only for the Define and Self settings; for any other
                // setting the flag stays false and TImage.reSetDefineSize is told that no defined
                // size applies.
                if (PicSetType.Define == picType || PicSetType.Self == picType)
                {
                    hasDefineSize = true;
                }

                // Filter text for the open-file dialog: a label before the bar and the accepted
                // patterns after it.
                string defaultExt = "图片文件[*.gif;*.jpg;*.jpeg;*.bmp;*.png]|*.gif;*.jpg;*.jpeg;*.bmp;*.png";
                ArrayList arrFiles = TDialog.ShowOpenFileDialogs(StringTable.Get(2568), defaultExt, true);
                // A null list means no files came back from the dialog, and nothing is inserted.
                if (arrFiles != null)
                {
                    int fileCount = arrFiles.Count;
                    string fileName = "";

                    // Files are inserted in the order the dialog returned them, each one pasted at
                    // the current caret position.
                    for (int i = 0; i < fileCount; i++)
                    {
                        fileName = arrFiles[i].ToString();
                        // A path must exist as a file and have an extension listed in
                        // TConst.supportPicFileExts; each rejected path shows its own message and
                        // the loop moves on to the next file.
                        if (TDirFiles.isFile(fileName) && TDirFiles.isSupportFile(fileName, TConst.supportPicFileExts))
                        {
                            // 添加图片
                            //清空剪贴板   
                            Clipboard.Clear();

                            // The file is loaded from disk here, so an unreadable or corrupt image
                            // throws and ends the loop through the catch block.
                            Bitmap mImg = new Bitmap(arrFiles[i].ToString());
                            // The target size comes from the original size, the configured width
                            // and height, and the flag set above.
                            Size drawSize = TImage.reSetDefineSize(mImg.Size, defineWidth, defineHeight, hasDefineSize);
                            // new Bitmap(image, size) draws a scaled copy, and that copy replaces
                            // whatever the user had on the clipboard.
                            Clipboard.SetImage(new Bitmap(mImg, drawSize));


                            DataFormats.Format asStr = DataFormats.GetFormat(DataFormats.Bitmap);
                            // The paste goes ahead only when the rich text box accepts bitmap
                            // data, so a refused format is skipped without any message.
                            if (rtxtMemo.CanPaste(asStr))
                            {
                                rtxtMemo.Paste(asStr);
                            }
                        }
                        else
                        {
                            TMsgBox.showMsg(StringTable.Get(2608));
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog(); 
            }
        }
        #endregion

        #region "通知单--打印"
        /// <summary>
        /// Shows a print preview of the memo contents through the shared printClass helper.
        /// </summary>
        private void menuItemPreviewDialog_Click(object sender, EventArgs e)
        {
            // The string-table value is used as an icon file path; a path that cannot be loaded as
            // an icon throws here, before the preview opens.
            printClass.printPreviewDialog1.Icon = new Icon(StringTable.Get(2666));
            printClass.printPreviewDialog1.Text = TConst.ProgramName;

            //richText操作控件
            printClass.richTextBox = rtxtMemo;
            // The preview reads richTextBox, so it has to be set before this call.
            printClass.ShowShowPagePriviewDlg();
        }

        //直接打印
        private void btnPrintDenovate_Click(object sender, EventArgs e)
        {
            // Points the print helper at the memo box before opening the print dialog, the same
            // order the preview handler uses.
            printClass.richTextBox = rtxtMemo;
            printClass.ShowPrintDlg(); 
        }

        /// <summary>
        /// Opens the detail query page backed by frmLingyongDetail. It gives the form its project
        /// before its user, which is harmless because the form is not shown until both are set.
        /// </summary>
        private void menuItemDownloadExcelFromLog_Click(object sender, EventArgs e)
        {
            try
            {
                string pageName = StringTable.Get(2684);
                string sBtnText = TUserPagesManage.getPageName(pageName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, pageName))
                {
                    TMsgBox.showMsg("无\"" + sBtnText + "\"权限！");
                }
                else
                {
                    //打开一个tab
                    frmLingyongDetail frmKucunSum = new frmLingyongDetail();
                    frmKucunSum.SetProjectInfo(currentProject);
                    frmKucunSum.SetUserInfo(currentUser);

                    string tabText = StringTable.Get(2698);
                    // When this caption is already open, the existing page stays unchanged and is
                    // not brought to the front.
                    if (!TFormUtil.tabControlCheckHave(tabControlMain, tabText))
                    {
                        TabPage tp1 = new TabPage(tabText);
                        tp1.ToolTipText = StringTable.Get(976);
                        tp1.Tag = frmKucunSum;
                        // Icon index for this detail page within the tab control's image list.
                        tp1.ImageIndex = 12;
                        tabControlMain.TabPages.Add(tp1);
                        tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                        frmKucunSum.FormBorderStyle = FormBorderStyle.None;
                        frmKucunSum.TopLevel = false;
                        frmKucunSum.Show();
                        frmKucunSum.Dock = DockStyle.Fill; 
                        frmKucunSum.Parent = tabControlMain.SelectedTab;

                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }

        }

        /// <summary>
        /// Opens the detail query page backed by frmSRukuDetail in a new tab.
        /// </summary>
        private void menuItemDownloadExcelFromLogSRuku_Click(object sender, EventArgs e)
        {
            try
            {
                string pageName = StringTable.Get(2714);
                string sBtnText = TUserPagesManage.getPageName(pageName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, pageName))
                {
                    TMsgBox.showMsg("无\"" + sBtnText + "\"权限！");
                }
                else
                {
                    //打开一个tab
                    frmSRukuDetail frmKucunSum = new frmSRukuDetail();
                    frmKucunSum.SetUserInfo(currentUser);
                    frmKucunSum.SetProjectInfo(currentProject);

                    string tabText = StringTable.Get(2728);
                    // Uses this page's own caption key, so it can be open at the same time as the
                    // summary page opened by the first handler.
                    if (!TFormUtil.tabControlCheckHave(tabControlMain, tabText))
                    {
                        TabPage tp1 = new TabPage(tabText);
                        tp1.ToolTipText = StringTable.Get(976);
                        tp1.Tag = frmKucunSum;
                        tp1.ImageIndex = 6;
                        tabControlMain.TabPages.Add(tp1);
                        tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                        frmKucunSum.FormBorderStyle = FormBorderStyle.None;
                        frmKucunSum.TopLevel = false;
                        frmKucunSum.Show();
                        frmKucunSum.Dock = DockStyle.Fill;
                        // Like the other tabs, the form becomes a child of the page only after it
                        // is shown and docked.
                        frmKucunSum.Parent = tabControlMain.SelectedTab;

                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Opens the detail query page backed by frmRukuDetail in a new tab.
        /// </summary>
        private void menuItemDownloadExcelFromLogRuku_Click(object sender, EventArgs e)
        {
            try
            {
                string pageName = StringTable.Get(2744);
                string sBtnText = TUserPagesManage.getPageName(pageName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, pageName))
                {
                    TMsgBox.showMsg("无\"" + sBtnText + "\"权限！");
                }
                else
                {
                    //打开一个tab
                    frmRukuDetail frmKucunSum = new frmRukuDetail();
                    frmKucunSum.SetUserInfo(currentUser);
                    frmKucunSum.SetProjectInfo(currentProject);

                    string tabText = StringTable.Get(2758);
                    if (!TFormUtil.tabControlCheckHave(tabControlMain, tabText))
                    {
                        TabPage tp1 = new TabPage(tabText);
                        tp1.ToolTipText = StringTable.Get(976);
                        tp1.Tag = frmKucunSum;
                        // Index 0 is the first image in the tab control's image list.
                        tp1.ImageIndex = 0;
                        tabControlMain.TabPages.Add(tp1);
                        tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                        frmKucunSum.FormBorderStyle = FormBorderStyle.None;
                        frmKucunSum.TopLevel = false;
                        frmKucunSum.Show();
                        frmKucunSum.Dock = DockStyle.Fill; 
                        frmKucunSum.Parent = tabControlMain.SelectedTab;

                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Opens the detail query page backed by frmXiaoshouDetail in a new tab.
        /// </summary>
        private void menuItemDownloadExcelFromLogXiaoshou_Click(object sender, EventArgs e)
        {
            try
            {
                string pageName = StringTable.Get(2774);
                string sBtnText = TUserPagesManage.getPageName(pageName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, pageName))
                {
                    TMsgBox.showMsg("无\"" + sBtnText + "\"权限！");
                }
                else
                {
                    //打开一个tab
                    frmXiaoshouDetail frmKucunSum = new frmXiaoshouDetail();
                    frmKucunSum.SetUserInfo(currentUser);
                    frmKucunSum.SetProjectInfo(currentProject);

                    string tabText = StringTable.Get(2788);
                    // Caption check, page creation and embedding are the same as in the other
                    // detail handlers; only the keys, form type and icon differ.
                    if (!TFormUtil.tabControlCheckHave(tabControlMain, tabText))
                    {
                        TabPage tp1 = new TabPage(tabText);
                        tp1.ToolTipText = StringTable.Get(976);
                        tp1.Tag = frmKucunSum;
                        tp1.ImageIndex = 1;
                        tabControlMain.TabPages.Add(tp1);
                        tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                        frmKucunSum.FormBorderStyle = FormBorderStyle.None;
                        frmKucunSum.TopLevel = false;
                        frmKucunSum.Show();
                        frmKucunSum.Dock = DockStyle.Fill; 
                        frmKucunSum.Parent = tabControlMain.SelectedTab;

                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }

        }


        private void menuItemDownloadExcelFromMenuLog_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region "资金流水账打印"
        /// <summary>
        /// Opens the funds ledger page, using frmKuanLiuShui, as an embedded tab.
        /// </summary>
        private void menuItemKuanLiuSh_Click(object sender, EventArgs e)
        {
            try
            {
                string pageName = StringTable.Get(2804);
                string sBtnText = TUserPagesManage.getPageName(pageName);
                if (!TUserRightsManage.HasRight(currentUser.usertype, pageName))
                {
                    TMsgBox.showMsg("无\"" + sBtnText + "\"权限！");
                }
                else
                {
                    //打开一个tab
                    frmKuanLiuShui frmKucunSum = new frmKuanLiuShui();
                    frmKucunSum.SetUserInfo(currentUser);
                    frmKucunSum.SetProjectInfo(currentProject);

                    // The rights key and the caption key are separate entries, so the tab caption
                    // can differ from the name used in the rights lookup.
                    string tabText = StringTable.Get(2818);
                    if (!TFormUtil.tabControlCheckHave(tabControlMain, tabText))
                    {
                        TabPage tp1 = new TabPage(tabText);
                        tp1.ToolTipText = StringTable.Get(976);
                        tp1.Tag = frmKucunSum;
                        tp1.ImageIndex = 41;
                        tabControlMain.TabPages.Add(tp1);
                        tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                        frmKucunSum.FormBorderStyle = FormBorderStyle.None;
                        frmKucunSum.TopLevel = false;
                        frmKucunSum.Show();
                        frmKucunSum.Dock = DockStyle.Fill; 
                        // Once parented, the form lives inside the page and shows or hides with
                        // it, in the same way as the other query tabs.
                        frmKucunSum.Parent = tabControlMain.SelectedTab;

                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }

        }

        #endregion 

        #region "图片打印设置"
        /// <summary>
        /// Opens the picture size settings dialog modally with project info. The size settings that
        /// the picture-insert handler reads come from sysSetting.
        /// </summary>
        private void menuItemPicSet_Click(object sender, EventArgs e)
        {
            frmSysPicSizeSet frmSysPic = new frmSysPicSizeSet();
            frmSysPic.SetProjectInfo(currentProject);
            frmSysPic.ShowInTaskbar = false;
            frmSysPic.ShowDialog();
        }
        #endregion 

    }
}
