/*
 * Menu click handlers on the main window open business and report screens as tabs inside
 * tabControlMain. Each handler that opens a screen gets a page identifier from pvlE7kMsLZB and
 * asks TUserRightsManage whether currentUser's usertype may open it. If the user may not, it shows
 * a message and stops. Otherwise it builds the screen's form, passes it currentUser and
 * currentProject (and, for stock-in and issue screens, a record carrying two marks), returns early
 * when TFormUtil.tabControlCheckHave reports the tab title, and otherwise embeds the form
 * borderless and docked in a new TabPage. Any exception is shown to the user and written to the
 * log named by TConst.LogFileName.
 */
using System;
using System.Windows.Forms;
using JXC.Forms;
using JXC.Models;
using com.PelraVo.Common;

namespace JXC
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Opens frmBase in a tab. The other page handlers below repeat these steps in this order:
		/// rights check, form setup, duplicate-title check, tab creation, then embedding. Only the
		/// string keys, the form class, an optional record and the image index change.
		/// </summary>
		private void BaseInfoMenu_Click(object sender, EventArgs e)
		{
			try
			{
				// The same identifier feeds both the name lookup and the rights check, so the two
				// calls always refer to the same page.
				string pageID = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1730);
				// pageName is used only in the denial message; the tab title later comes from a
				// different key (1744).
				string pageName = TUserPagesManage.getPageName(pageID);
				// Rights depend on the user's usertype, not on the individual account. On denial
				// nothing is created and no tab changes.
				if (!TUserRightsManage.HasRight(currentUser.usertype, pageID))
				{
					// The message is the key-1568 string, then the page name, then the key-1586
					// string; every handler here frames it with the same two keys.
					TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + pageName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
					return;
				}
				// The form is built and given user and project before the duplicate check, so when
				// the tab already exists this instance is never shown.
				frmBase form = new frmBase();
				form.SetUserInfo(currentUser);
				form.SetProjectInfo(currentProject);
				string pageName2 = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1744);
				// Duplicates are detected by tab title, not by pageID, so a second click while
				// this page is open adds no second tab.
				if (TFormUtil.tabControlCheckHave(tabControlMain, pageName2))
				{
					return;
				}
				TabPage page = new TabPage(pageName2);
				// Every page opened from these menus gets the same tooltip, from key 976.
				page.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
				// Tag holds the hosted form so it can be reached from its TabPage.
				page.Tag = form;
				// ImageIndex picks an entry in the tab control's image list; each handler uses its
				// own index.
				page.ImageIndex = 3;
				tabControlMain.TabPages.Add(page);
				// TabPages.Add appends, so Count - 1 is the new page. Example: with two tabs open,
				// Add makes Count 3 and index 2 is selected. Selecting it matters because Parent
				// below is taken from SelectedTab.
				tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
				// Removing the border and clearing TopLevel must happen before Parent is set,
				// because WinForms rejects a top-level form as a child control.
				form.FormBorderStyle = FormBorderStyle.None;
				form.TopLevel = false;
				form.Show();
				// Dock Fill makes the form follow the tab page's size once it is parented.
				form.Dock = DockStyle.Fill;
				form.Parent = tabControlMain.SelectedTab;
			}
			catch (Exception ex)
			{
				// Errors from any step above are shown to the user and logged. The log's PageName
				// is the main window's caption (this.Text), not the title of the page being
				// opened.
				TMsgBox.showError(ex.Message);
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = ex.Message;
				log.ErrorLog();
			}
		}

		/// <summary>
		/// Same sequence as BaseInfoMenu_Click, hosting frmBumen under keys 1760 and 1774 with
		/// image index 4.
		/// </summary>
		private void DepartmentMenu_Click(object sender, EventArgs e)
		{
			try
			{
				string pageID = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1760);
				string pageName = TUserPagesManage.getPageName(pageID);
				if (!TUserRightsManage.HasRight(currentUser.usertype, pageID))
				{
					TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + pageName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
					return;
				}
				frmBumen form = new frmBumen();
				form.SetUserInfo(currentUser);
				form.SetProjectInfo(currentProject);
				string pageName2 = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1774);
				if (TFormUtil.tabControlCheckHave(tabControlMain, pageName2))
				{
					return;
				}
				TabPage page = new TabPage(pageName2);
				page.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
				page.Tag = form;
				page.ImageIndex = 4;
				tabControlMain.TabPages.Add(page);
				tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
				form.FormBorderStyle = FormBorderStyle.None;
				form.TopLevel = false;
				form.Show();
				form.Dock = DockStyle.Fill;
				form.Parent = tabControlMain.SelectedTab;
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
		/// Opens frmSRuku with a record marked TConst.UnShenHeMark and TConst.UnTuihuoMark.
		/// StockInReturnMenu_Click opens the same form class and differs only in the return mark,
		/// title key and icon.
		/// </summary>
		private void StockInMenu_Click(object sender, EventArgs e)
		{
			try
			{
				string pageID = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1790);
				string pageName = TUserPagesManage.getPageName(pageID);
				if (!TUserRightsManage.HasRight(currentUser.usertype, pageID))
				{
					TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + pageName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
					return;
				}
				frmSRuku form = new frmSRuku();
				form.SetUserInfo(currentUser);
				form.SetProjectInfo(currentProject);
				// A fresh TRuku carries only the two marks set here into the form; SetInfo is
				// called before the duplicate check, just like the user and project calls.
				TRuku info = new TRuku();
				info.rShenHeMark = TConst.UnShenHeMark;
				info.rTuihuoMark = TConst.UnTuihuoMark;
				form.SetInfo(info);
				string pageName2 = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(542);
				if (TFormUtil.tabControlCheckHave(tabControlMain, pageName2))
				{
					return;
				}
				TabPage page = new TabPage(pageName2);
				page.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
				page.Tag = form;
				page.ImageIndex = 6;
				tabControlMain.TabPages.Add(page);
				tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
				form.FormBorderStyle = FormBorderStyle.None;
				form.TopLevel = false;
				form.Show();
				form.Dock = DockStyle.Fill;
				form.Parent = tabControlMain.SelectedTab;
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
		/// Reuses frmSRuku with rTuihuoMark set to TConst.TuihuoMark. Its tab title comes from key
		/// 556 instead of 542, so the duplicate check treats it as a separate page from plain
		/// stock-in only if those two strings differ.
		/// </summary>
		private void StockInReturnMenu_Click(object sender, EventArgs e)
		{
			try
			{
				string pageID = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1804);
				string pageName = TUserPagesManage.getPageName(pageID);
				if (!TUserRightsManage.HasRight(currentUser.usertype, pageID))
				{
					TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + pageName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
					return;
				}
				frmSRuku form = new frmSRuku();
				form.SetUserInfo(currentUser);
				form.SetProjectInfo(currentProject);
				TRuku info = new TRuku();
				info.rShenHeMark = TConst.UnShenHeMark;
				// This mark is the only field that separates this record from the one built in
				// StockInMenu_Click; the review mark stays TConst.UnShenHeMark in both.
				info.rTuihuoMark = TConst.TuihuoMark;
				form.SetInfo(info);
				string pageName2 = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(556);
				if (TFormUtil.tabControlCheckHave(tabControlMain, pageName2))
				{
					return;
				}
				TabPage page = new TabPage(pageName2);
				page.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
				page.Tag = form;
				page.ImageIndex = 11;
				tabControlMain.TabPages.Add(page);
				tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
				form.FormBorderStyle = FormBorderStyle.None;
				form.TopLevel = false;
				form.Show();
				form.Dock = DockStyle.Fill;
				form.Parent = tabControlMain.SelectedTab;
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
		/// Opens frmLingyong with a TXiaoShou record whose xShenHeMark and xTuihuoMark are the
		/// unmarked constants. IssueReturnMenu_Click is its counterpart on the same form class.
		/// </summary>
		private void IssueMenu_Click(object sender, EventArgs e)
		{
			try
			{
				string pageID = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1818);
				string pageName = TUserPagesManage.getPageName(pageID);
				if (!TUserRightsManage.HasRight(currentUser.usertype, pageID))
				{
					TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + pageName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
					return;
				}
				frmLingyong form = new frmLingyong();
				form.SetUserInfo(currentUser);
				form.SetProjectInfo(currentProject);
				// frmLingyong's SetInfo takes a TXiaoShou, whose marks carry an x prefix where
				// TRuku's carry r.
				TXiaoShou info = new TXiaoShou();
				info.xShenHeMark = TConst.UnShenHeMark;
				info.xTuihuoMark = TConst.UnTuihuoMark;
				form.SetInfo(info);
				string pageName2 = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(598);
				if (TFormUtil.tabControlCheckHave(tabControlMain, pageName2))
				{
					return;
				}
				TabPage page = new TabPage(pageName2);
				page.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
				page.Tag = form;
				page.ImageIndex = 12;
				tabControlMain.TabPages.Add(page);
				tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
				form.FormBorderStyle = FormBorderStyle.None;
				form.TopLevel = false;
				form.Show();
				form.Dock = DockStyle.Fill;
				form.Parent = tabControlMain.SelectedTab;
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
		/// Identical to IssueMenu_Click except that xTuihuoMark is TConst.TuihuoMark, the page keys
		/// are 1832 and 612, and the image index is 13.
		/// </summary>
		private void IssueReturnMenu_Click(object sender, EventArgs e)
		{
			try
			{
				string pageID = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1832);
				string pageName = TUserPagesManage.getPageName(pageID);
				if (!TUserRightsManage.HasRight(currentUser.usertype, pageID))
				{
					TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + pageName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
					return;
				}
				frmLingyong form = new frmLingyong();
				form.SetUserInfo(currentUser);
				form.SetProjectInfo(currentProject);
				TXiaoShou info = new TXiaoShou();
				info.xShenHeMark = TConst.UnShenHeMark;
				info.xTuihuoMark = TConst.TuihuoMark;
				form.SetInfo(info);
				string pageName2 = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(612);
				if (TFormUtil.tabControlCheckHave(tabControlMain, pageName2))
				{
					return;
				}
				TabPage page = new TabPage(pageName2);
				page.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
				page.Tag = form;
				page.ImageIndex = 13;
				tabControlMain.TabPages.Add(page);
				tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
				form.FormBorderStyle = FormBorderStyle.None;
				form.TopLevel = false;
				form.Show();
				form.Dock = DockStyle.Fill;
				form.Parent = tabControlMain.SelectedTab;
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
		/// Hosts frmKuanYingshou under keys 1846 and 1860 with image index 57. No SetInfo call is
		/// made, so only user and project reach the form.
		/// </summary>
		private void ReceivableMenu_Click(object sender, EventArgs e)
		{
			try
			{
				string pageID = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1846);
				string pageName = TUserPagesManage.getPageName(pageID);
				if (!TUserRightsManage.HasRight(currentUser.usertype, pageID))
				{
					TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + pageName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
					return;
				}
				frmKuanYingshou form = new frmKuanYingshou();
				form.SetUserInfo(currentUser);
				form.SetProjectInfo(currentProject);
				string pageName2 = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1860);
				if (TFormUtil.tabControlCheckHave(tabControlMain, pageName2))
				{
					return;
				}
				TabPage page = new TabPage(pageName2);
				page.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
				page.Tag = form;
				page.ImageIndex = 57;
				tabControlMain.TabPages.Add(page);
				tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
				form.FormBorderStyle = FormBorderStyle.None;
				form.TopLevel = false;
				form.Show();
				form.Dock = DockStyle.Fill;
				form.Parent = tabControlMain.SelectedTab;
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
		/// Hosts frmKuanYingfu under keys 1878 and 1892 with image index 56; like
		/// ReceivableMenu_Click, it passes no record.
		/// </summary>
		private void PayableMenu_Click(object sender, EventArgs e)
		{
			try
			{
				string pageID = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1878);
				string pageName = TUserPagesManage.getPageName(pageID);
				if (!TUserRightsManage.HasRight(currentUser.usertype, pageID))
				{
					TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + pageName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
					return;
				}
				frmKuanYingfu form = new frmKuanYingfu();
				form.SetUserInfo(currentUser);
				form.SetProjectInfo(currentProject);
				string pageName2 = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1892);
				if (TFormUtil.tabControlCheckHave(tabControlMain, pageName2))
				{
					return;
				}
				TabPage page = new TabPage(pageName2);
				page.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
				page.Tag = form;
				page.ImageIndex = 56;
				tabControlMain.TabPages.Add(page);
				tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
				form.FormBorderStyle = FormBorderStyle.None;
				form.TopLevel = false;
				form.Show();
				form.Dock = DockStyle.Fill;
				form.Parent = tabControlMain.SelectedTab;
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
		/// Hosts frmKuanShou under keys 1910 and 1924 with image index 25, passing only user and
		/// project.
		/// </summary>
		private void ReceiptMenu_Click(object sender, EventArgs e)
		{
			try
			{
				string pageID = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1910);
				string pageName = TUserPagesManage.getPageName(pageID);
				if (!TUserRightsManage.HasRight(currentUser.usertype, pageID))
				{
					TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + pageName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
					return;
				}
				frmKuanShou form = new frmKuanShou();
				form.SetUserInfo(currentUser);
				form.SetProjectInfo(currentProject);
				string pageName2 = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1924);
				if (TFormUtil.tabControlCheckHave(tabControlMain, pageName2))
				{
					return;
				}
				TabPage page = new TabPage(pageName2);
				page.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
				page.Tag = form;
				page.ImageIndex = 25;
				tabControlMain.TabPages.Add(page);
				tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
				form.FormBorderStyle = FormBorderStyle.None;
				form.TopLevel = false;
				form.Show();
				form.Dock = DockStyle.Fill;
				form.Parent = tabControlMain.SelectedTab;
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
		/// Hosts frmKuanFu under keys 1940 and 1954 with image index 24, passing only user and
		/// project.
		/// </summary>
		private void PaymentMenu_Click(object sender, EventArgs e)
		{
			try
			{
				string pageID = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1940);
				string pageName = TUserPagesManage.getPageName(pageID);
				if (!TUserRightsManage.HasRight(currentUser.usertype, pageID))
				{
					TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + pageName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
					return;
				}
				frmKuanFu form = new frmKuanFu();
				form.SetUserInfo(currentUser);
				form.SetProjectInfo(currentProject);
				string pageName2 = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1954);
				if (TFormUtil.tabControlCheckHave(tabControlMain, pageName2))
				{
					return;
				}
				TabPage page = new TabPage(pageName2);
				page.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
				page.Tag = form;
				page.ImageIndex = 24;
				tabControlMain.TabPages.Add(page);
				tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
				form.FormBorderStyle = FormBorderStyle.None;
				form.TopLevel = false;
				form.Show();
				form.Dock = DockStyle.Fill;
				form.Parent = tabControlMain.SelectedTab;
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
		/// Form.Close raises the main window's FormClosing event first, so a handler there can
		/// still cancel the exit.
		/// </summary>
		private void ExitMenu_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void EmptyMenuA_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Hosts frmXiaoshouSum under keys 1970 and 1984 with image index 26. The rights check and
		/// the duplicate check use different keys, as in the other handlers.
		/// </summary>
		private void SalesSummaryMenu_Click(object sender, EventArgs e)
		{
			try
			{
				string pageID = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1970);
				string pageName = TUserPagesManage.getPageName(pageID);
				if (!TUserRightsManage.HasRight(currentUser.usertype, pageID))
				{
					TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + pageName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
					return;
				}
				frmXiaoshouSum form = new frmXiaoshouSum();
				form.SetUserInfo(currentUser);
				form.SetProjectInfo(currentProject);
				string pageName2 = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1984);
				if (TFormUtil.tabControlCheckHave(tabControlMain, pageName2))
				{
					return;
				}
				TabPage page = new TabPage(pageName2);
				page.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
				page.Tag = form;
				page.ImageIndex = 26;
				tabControlMain.TabPages.Add(page);
				tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
				form.FormBorderStyle = FormBorderStyle.None;
				form.TopLevel = false;
				form.Show();
				form.Dock = DockStyle.Fill;
				form.Parent = tabControlMain.SelectedTab;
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

		private void EmptyMenuB_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Hosts frmRukuSum under keys 2000 and 2014 with image index 61. Unlike the other
		/// handlers, it passes the project before the user.
		/// </summary>
		private void StockInSummaryMenu_Click(object sender, EventArgs e)
		{
			try
			{
				string pageID = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(2000);
				string pageName = TUserPagesManage.getPageName(pageID);
				if (!TUserRightsManage.HasRight(currentUser.usertype, pageID))
				{
					TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + pageName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
					return;
				}
				frmRukuSum form = new frmRukuSum();
				// Both setters run before the duplicate check, so an already open summary tab
				// leaves this instance unshown.
				form.SetProjectInfo(currentProject);
				form.SetUserInfo(currentUser);
				string pageName2 = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(2014);
				if (TFormUtil.tabControlCheckHave(tabControlMain, pageName2))
				{
					return;
				}
				TabPage page = new TabPage(pageName2);
				page.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
				page.Tag = form;
				page.ImageIndex = 61;
				tabControlMain.TabPages.Add(page);
				tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
				form.FormBorderStyle = FormBorderStyle.None;
				form.TopLevel = false;
				form.Show();
				form.Dock = DockStyle.Fill;
				form.Parent = tabControlMain.SelectedTab;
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

		private void EmptyMenuC_Click(object sender, EventArgs e)
		{
		}
	}
}
