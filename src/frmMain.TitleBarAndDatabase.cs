/*
 * Handles the main window's own title-bar controls, side-menu animation and a few menu commands,
 * including two database maintenance commands. Hover handlers on the close button, panelButton2,
 * panelButton3 and the home icon swap back color and icon using sysSetting.DarkMode and
 * sysSetting.HomeBgColor. Click handlers close, minimize or toggle maximize the form. Mouse
 * handlers on panelTitle and tabControl share the dragging flag and the dragStart point to move
 * the form. timerMenu and menuExpanded animate the left panel's width, timerFadeIn raises Opacity,
 * and each command handler shows and logs any exception, with the database commands running their
 * writes inside a TDBTransation that the catch rolls back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo.Data;

using JXC.Forms;
using com.PelraVo.Common;
using JXC.Models;
using ZenraTor;

namespace JXC
{
    public partial class frmMain : Form
    {
        #region Events

        /// <summary>
        /// 打开字典项
        /// </summary>
        private void menuDictionary_Click(object sender, EventArgs e)
        {
            // Access rule: in the demo build only an admin user passes; otherwise the user must be
            // an admin and HasRightDog must return true. Failing either check shows a message and
            // returns before the dictionary form is created.
            try
            {
                if (TConst.isDemoVersion)
                {
                    if (this.currentUser.usertype != TConst.AdminCode)
                    {
                        TMsgBox.showMsg("");
                        return;
                    }
                }
                else if (JXC.Models.TUserRightsManage.HasRightDog() == false || this.currentUser.usertype != TConst.AdminCode)
                {
                    TMsgBox.showMsg("");
                    return;
                }

                // The user and project are handed to the form before Show is called, so they are
                // already set when the form loads.
                frmDictionary aForm = new frmDictionary();
                aForm.SetUserInfo(this.currentUser);
                aForm.SetProjectInfo(this.currentProject);
                string pageName = "";
                // If a tab with this name is already open, the method returns and no second page
                // is added.
                if (com.PelraVo.Common.TFormUtil.tabControlCheckHave(this.tabControlMain, pageName))
                {
                    return;
                }

                // The page's Tag holds the embedded form, so code that has the page can reach the
                // form through it.
                TabPage aPage = new TabPage(pageName);
                aPage.ToolTipText = "";
                aPage.Tag = aForm;
                aPage.ImageIndex = 116;
                this.tabControlMain.TabPages.Add(aPage);
                // The page was just appended, so Count - 1 is its index; selecting it makes it
                // SelectedTab, which the last step uses as the form's parent.
                this.tabControlMain.SelectTab(this.tabControlMain.TabPages.Count - 1);

                // TopLevel must be false before Parent is set, because WinForms rejects adding a
                // top-level form to a control; with no border the form fits inside the page.
                aForm.FormBorderStyle = FormBorderStyle.None;
                aForm.TopLevel = false;
                aForm.Show();
                // Fill docking sizes the form to the tab page and keeps it matched when the page
                // is resized.
                aForm.Dock = DockStyle.Fill;
                aForm.Parent = this.tabControlMain.SelectedTab;
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user and written through TLog with this window's
                // caption as PageName; the other command handlers in this file follow the same
                // pattern.
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// 展开/收起菜单
        /// </summary>
        private void btnMenuSwitch_Click(object sender, EventArgs e)
        {
            // Switches the width at once, with no animation: exactly 205 collapses to 45, and any
            // other width expands to 205. It does not change menuExpanded, which only
            // timerMenu_Tick updates.
            if (this.panelLeft.Width == 205)
            {
                this.panelLeft.Width = 45;
            }
            else
            {
                this.panelLeft.Width = 205;
            }
        }

        /// <summary>
        /// 菜单滑动动画
        /// </summary>
        private void timerMenu_Tick(object sender, EventArgs e)
        {
            // Each tick moves the width by 50 pixels; menuExpanded gives the direction and is
            // flipped only when the end is reached, where the timer turns itself off. Collapsing
            // from 205 goes 155, 105, 55, then 5, which is clamped to 54.
            if (this.menuExpanded)
            {
                this.panelLeft.Width -= 50;
                if (this.panelLeft.Width <= 54)
                {
                    this.timerMenu.Enabled = false;
                    this.menuExpanded = false;
                    this.panelLeft.Width = 54;
                }
            }
            else
            {
                // Expanding from 54 goes 104, 154, 204, then 254, which is over 205 and is clamped
                // to 205, so both directions take four ticks.
                this.panelLeft.Width += 50;
                if (this.panelLeft.Width > 205)
                {
                    this.timerMenu.Enabled = false;
                    this.menuExpanded = true;
                    this.panelLeft.Width = 205;
                }
            }
        }

        /// <summary>
        /// A failure to start the process is shown and logged instead of propagating out of the
        /// click handler.
        /// </summary>
        private void btnOpenLink_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("");
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Runs atBw0t1yqh; any exception it throws is shown and logged here.
        /// </summary>
        private void menuCommand_Click(object sender, EventArgs e)
        {
            try
            {
                this.atBw0t1yqh();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void btnHome_Click(object sender, EventArgs e)
        {
            // Docking to Fill makes panelHome cover its parent's whole client area.
            this.panelHome.Dock = DockStyle.Fill;
            // BringToFront moves panelHome to the top of the z-order, so it covers sibling
            // controls that share its area.
            this.panelHome.BringToFront();
        }

        #endregion

        private void panelLeft_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panelHome_Paint(object sender, PaintEventArgs e)
        {

        }

        private void picUser_Click(object sender, EventArgs e)
        {
            // The coordinates are relative to panelUser, so (0, Height) places contextMenuUser's
            // top-left corner at panelUser's bottom-left corner, just below it.
            this.contextMenuUser.Show(this.panelUser, 0, this.panelUser.Height);
        }

        private void lblUser_Click(object sender, EventArgs e)
        {
            // Same menu placement as picUser_Click, so clicking the name or the picture opens the
            // menu in the same spot.
            this.contextMenuUser.Show(this.panelUser, 0, this.panelUser.Height);
        }

        private void noAction1_Click(object sender, EventArgs e)
        {

        }

        private void noAction2_Click(object sender, EventArgs e)
        {

        }

        private void noAction3_Click(object sender, EventArgs e)
        {

        }

        private void noAction4_Click(object sender, EventArgs e)
        {

        }

        private void noAction5_Click(object sender, EventArgs e)
        {

        }

        private void noAction6_Click(object sender, EventArgs e)
        {

        }

        private void noAction7_Click(object sender, EventArgs e)
        {

        }

        private void noAction8_Click(object sender, EventArgs e)
        {

        }

        private void noAction9_Click(object sender, EventArgs e)
        {

        }

        private void panelClose_MouseEnter(object sender, EventArgs e)
        {
            // The hover color is fully opaque, because the three-argument FromArgb sets alpha to
            // 255. The icon runs against the theme: in dark mode the hover shows CloseLightIcon,
            // and panelClose_MouseLeave puts back the opposite icon.
            this.panelClose.BackColor = Color.FromArgb(255, 73, 36);
            if (this.sysSetting.DarkMode)
            {
                this.picClose.Image = global::JXC.Properties.Resources.CloseLightIcon;
            }
            else
            {
                this.picClose.Image = global::JXC.Properties.Resources.CloseDarkIcon();
            }
        }

        private void panelClose_MouseLeave(object sender, EventArgs e)
        {
            // HomeBgColor must hold a 32-bit ARGB value as decimal text, for example "-1" gives
            // opaque white; int.Parse throws if the text is not a valid integer.
            this.panelClose.BackColor = Color.FromArgb(int.Parse(this.sysSetting.HomeBgColor));
            if (this.sysSetting.DarkMode)
            {
                this.picClose.Image = global::JXC.Properties.Resources.CloseDarkIcon();
            }
            else
            {
                this.picClose.Image = global::JXC.Properties.Resources.CloseLightIcon;
            }
        }

        /// <summary>
        /// Does the same as panelClose_MouseEnter, so entering the icon or its panel gives one
        /// look; the two handlers have to be changed together.
        /// </summary>
        private void picClose_MouseEnter(object sender, EventArgs e)
        {
            this.panelClose.BackColor = Color.FromArgb(255, 73, 36);
            if (this.sysSetting.DarkMode)
            {
                this.picClose.Image = global::JXC.Properties.Resources.CloseLightIcon;
            }
            else
            {
                this.picClose.Image = global::JXC.Properties.Resources.CloseDarkIcon();
            }
        }

        private void picClose_MouseLeave(object sender, EventArgs e)
        {
            // Mirrors panelClose_MouseLeave, restoring the background from HomeBgColor and the
            // theme's resting icon.
            this.panelClose.BackColor = Color.FromArgb(int.Parse(this.sysSetting.HomeBgColor));
            if (this.sysSetting.DarkMode)
            {
                this.picClose.Image = global::JXC.Properties.Resources.CloseDarkIcon();
            }
            else
            {
                this.picClose.Image = global::JXC.Properties.Resources.CloseLightIcon;
            }
        }

        private void panelClose_Click(object sender, EventArgs e)
        {
            // Clicking either the close panel or its icon closes the main form.
            this.Close();
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void panelButton2_MouseEnter(object sender, EventArgs e)
        {
            // Same hover scheme as the close button: the opaque hover color on enter, with
            // M8gxROCK5M and zaixHBAqqS swapped by theme on enter and swapped back on leave.
            this.panelButton2.BackColor = Color.FromArgb(255, 73, 36);
            if (this.sysSetting.DarkMode)
            {
                this.picButton2.Image = global::JXC.Properties.Resources.M8gxROCK5M();
            }
            else
            {
                this.picButton2.Image = global::JXC.Properties.Resources.zaixHBAqqS();
            }
        }

        private void panelButton2_MouseLeave(object sender, EventArgs e)
        {
            this.panelButton2.BackColor = Color.FromArgb(int.Parse(this.sysSetting.HomeBgColor));
            if (this.sysSetting.DarkMode)
            {
                this.picButton2.Image = global::JXC.Properties.Resources.zaixHBAqqS();
            }
            else
            {
                this.picButton2.Image = global::JXC.Properties.Resources.M8gxROCK5M();
            }
        }

        private void picButton2_MouseEnter(object sender, EventArgs e)
        {
            // Mirrors panelButton2_MouseEnter so the icon and its panel react the same way.
            this.panelButton2.BackColor = Color.FromArgb(255, 73, 36);
            if (this.sysSetting.DarkMode)
            {
                this.picButton2.Image = global::JXC.Properties.Resources.M8gxROCK5M();
            }
            else
            {
                this.picButton2.Image = global::JXC.Properties.Resources.zaixHBAqqS();
            }
        }

        private void picButton2_MouseLeave(object sender, EventArgs e)
        {
            this.panelButton2.BackColor = Color.FromArgb(int.Parse(this.sysSetting.HomeBgColor));
            if (this.sysSetting.DarkMode)
            {
                this.picButton2.Image = global::JXC.Properties.Resources.zaixHBAqqS();
            }
            else
            {
                this.picButton2.Image = global::JXC.Properties.Resources.M8gxROCK5M();
            }
        }

        private void panelButton3_MouseEnter(object sender, EventArgs e)
        {
            // Same hover scheme for panelButton3, using rRpx3QlA61 and oBTxT30tWY in place of the
            // close icons.
            this.panelButton3.BackColor = Color.FromArgb(255, 73, 36);
            if (this.sysSetting.DarkMode)
            {
                this.picButton3.Image = global::JXC.Properties.Resources.rRpx3QlA61();
            }
            else
            {
                this.picButton3.Image = global::JXC.Properties.Resources.oBTxT30tWY();
            }
        }

        private void panelButton3_MouseLeave(object sender, EventArgs e)
        {
            this.panelButton3.BackColor = Color.FromArgb(int.Parse(this.sysSetting.HomeBgColor));
            if (this.sysSetting.DarkMode)
            {
                this.picButton3.Image = global::JXC.Properties.Resources.oBTxT30tWY();
            }
            else
            {
                this.picButton3.Image = global::JXC.Properties.Resources.rRpx3QlA61();
            }
        }
        private void picButton3_MouseEnter(object sender, EventArgs e)
        {
            // Mirrors panelButton3_MouseEnter so the icon and its panel react the same way.
            this.panelButton3.BackColor = Color.FromArgb(255, 73, 36);
            if (this.sysSetting.DarkMode)
            {
                this.picButton3.Image = global::JXC.Properties.Resources.rRpx3QlA61();
            }
            else
            {
                this.picButton3.Image = global::JXC.Properties.Resources.oBTxT30tWY();
            }
        }

        private void picButton3_MouseLeave(object sender, EventArgs e)
        {
            this.panelButton3.BackColor = Color.FromArgb(int.Parse(this.sysSetting.HomeBgColor));
            if (this.sysSetting.DarkMode)
            {
                this.picButton3.Image = global::JXC.Properties.Resources.oBTxT30tWY();
            }
            else
            {
                this.picButton3.Image = global::JXC.Properties.Resources.rRpx3QlA61();
            }
        }

        private void panelMinimize_Click(object sender, EventArgs e)
        {
            // Minimizing from either the panel or its icon has the same effect.
            this.WindowState = FormWindowState.Minimized;
        }

        private void picMinimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void panelMaximize_Click(object sender, EventArgs e)
        {
            // Toggles the maximized state. Before maximizing, MaximumSize is capped at the primary
            // screen's working area, which leaves out taskbars, so the maximized window stays
            // within that area; the cap always comes from the primary screen.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            else
            {
                this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                this.WindowState = FormWindowState.Maximized;
            }
        }

        private void picMaximize_Click(object sender, EventArgs e)
        {
            // Same toggle as panelMaximize_Click, for clicks on the icon.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            else
            {
                this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                this.WindowState = FormWindowState.Maximized;
            }
        }

        private void panelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the press point in panelTitle's client coordinates; dragging and dragStart
            // are shared with the tabControl drag handlers.
            if (e.Button == MouseButtons.Left)
            {
                this.dragging = true;
                this.dragStart = new Point(e.X, e.Y);
            }
        }

        private void panelTitle_MouseUp(object sender, MouseEventArgs e)
        {
            // Only releasing the left button ends the drag, matching the left-button-only start.
            if (e.Button == MouseButtons.Left)
            {
                this.dragging = false;
            }
        }

        private void panelTitle_MouseMove(object sender, MouseEventArgs e)
        {
            // The control moves with the form, so the pointer's offset from dragStart is how far
            // the form must move. Pressed at (10, 5), a move event at (16, 5) shifts the form 6
            // pixels right, after which the pointer sits at (10, 5) relative to the control again.
            if (this.dragging)
            {
                int xOffset = e.X - this.dragStart.X;
                int yOffset = e.Y - this.dragStart.Y;
                Location = new Point(Location.X + xOffset, Location.Y + yOffset);
            }
        }

        private void tabControl_MouseDown(object sender, MouseEventArgs e)
        {
            // Same drag start as panelTitle_MouseDown, so the window can also be dragged by
            // tabControl, using the same fields.
            if (e.Button == MouseButtons.Left)
            {
                this.dragging = true;
                this.dragStart = new Point(e.X, e.Y);
            }
        }

        private void tabControl_MouseMove(object sender, MouseEventArgs e)
        {
            // Same offset arithmetic as panelTitle_MouseMove, with coordinates relative to
            // tabControl.
            if (this.dragging)
            {
                int xOffset = e.X - this.dragStart.X;
                int yOffset = e.Y - this.dragStart.Y;
                Location = new Point(Location.X + xOffset, Location.Y + yOffset);
            }
        }

        private void tabControl_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.dragging = false;
            }
        }

        private void panelTitle_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking the title area toggles maximize, with the same working-area cap as
            // the maximize button.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            else
            {
                this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                this.WindowState = FormWindowState.Maximized;
            }
        }

        private void tabControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same double-click toggle for tabControl.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            else
            {
                this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                this.WindowState = FormWindowState.Maximized;
            }
        }

        private void timerFadeIn_Tick(object sender, EventArgs e)
        {
            // Raises Opacity by 0.02 per tick until it reaches 1, then stops the timer; starting
            // from 0 this takes about 50 ticks.
            if (this.Opacity < 1)
            {
                this.Opacity += 0.02;
            }
            else
            {
                this.timerFadeIn.Stop();
            }
        }

        private void noAction10_Click(object sender, EventArgs e)
        {

        }

        private void menuTask1_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs kFGfYTQCIK; any exception it throws is shown and logged here.
                this.kFGfYTQCIK();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void menuTask2_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs TsFfbtMgtN; any exception it throws is shown and logged here.
                this.TsFfbtMgtN();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void menuInitDatabase_Click(object sender, EventArgs e)
        {
            try
            {
                // Goes on only after a Yes answer. Whether the JXCSystemDictypeNo type exists acts
                // as the guard: once it is present, later runs only show a warning and add
                // nothing.
                if (TMsgBox.showAskTip("初始化数据库，会清空所有数据，是否继续？") != DialogResult.Yes)
                {
                    return;
                }
                if (TDictionaryTypeManage.ExistsDicTypeNo(TConst.JXCSystemDictypeNo) == false)
                {
                    // Both dictionary types are added inside one transaction, and the catch calls
                    // RollBackTransation if either insert throws. The shelf-location type passes
                    // JXCSystemDictypeNo as its third argument.
                    JXC.Models.TDBTransation.BeginTransation();
                    //初始化系统类型
                    JXC.Models.TDictionaryTypeManage.AddDicTypeData(TConst.JXCSystemDictypeNo, "系统", "");

                    JXC.Models.TDictionaryTypeManage.AddDicTypeData(TConst.ShelfLocationDictypeNo, "货位", TConst.JXCSystemDictypeNo);

                    JXC.Models.TDBTransation.CommitTransation();
                    TMsgBox.showMsg("初始化数据库完成！");
                }
                else
                {
                    TMsgBox.showWarning("已经初始化过数据库了，无须再操作...");
                }
                return;
            }
            catch (Exception ex)
            {
                // On error the catch rolls back, closes any loading screen and shows the message
                // with a pointer to the data recovery menu; finally closes the loading screen
                // again, so every path ends with it closed.
                JXC.Models.TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message + "\r\n如不成功，可请点击菜单-系统管理-数据恢复中心对数据库进行恢复...");
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void menuUpgradeDatabase_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is changed unless the user answers Yes.
                if (TMsgBox.showAskTip("此功能需要把旧版本数据库升级到新版本，是否继续操作？") != DialogResult.Yes)
                {
                    return;
                }
                string mysqlSql = "";
                // The MySQL statements use IF NOT EXISTS, so tables that are already present are
                // left as they are and the upgrade can be run again.
                mysqlSql += "create table if not exists t_material_price (s_no varchar(45) NULL, s_supplier varchar(50) NULL, s_purchase_no varchar(45) NULL, n_badnumber int NULL, n_back_number int NULL, n_number int NULL, n_supplier double NULL, n_pieces_price double NULL, n_money double NULL, s_client varchar(50) NULL, n_client_price double NULL, n_client_pieces double NULL, d_order_date date NULL, s_remark varchar(500) NULL, n_type int NULL);";
                mysqlSql += "create table if not exists t_material_output (s_no varchar(45) NULL, s_task_no varchar(45) NULL, s_customer varchar(50) NULL, s_sales_no varchar(45) NULL, s_supplier varchar(50) NULL, s_purchase_no varchar(45) NULL, s_consumer varchar(50) NULL, s_consume_no varchar(45) NULL, s_production varchar(50) NULL, n_number int NULL, d_order_date date NULL, s_remark varchar(500) NULL, d_original_pickingdate datetime NULL);";
                mysqlSql += "create table if not exists t_material_stock (s_no varchar(45) NOT NULL, s_shelfnumber varchar(45) NOT NULL, n_number int NULL, PRIMARY KEY (s_no, s_shelfnumber));";

                string sqliteSql = "";
                // Unlike the MySQL script, these statements have no IF NOT EXISTS, so each one
                // succeeds only when its table is absent; an existing table makes the batch throw
                // and the catch rolls back. The column lists are kept apart from the MySQL ones
                // and differ, for example this t_material_price has n_pieces_price2 and n_money2,
                // so both scripts must be edited together.
                sqliteSql += "CREATE TABLE t_material_price ('s_no' TEXT, 's_supplier' TEXT, 's_purchase_no' TEXT, 'n_badnumber' INTEGER, 'n_number' INTEGER, 'n_supplier' REAL, 'n_pieces_price' REAL, 'n_money' REAL, 's_client' TEXT, 'n_pieces_price2' REAL, 'n_money2' REAL);";
                sqliteSql += "CREATE TABLE 't_material_output' ('s_no' TEXT, 's_task_no' TEXT, 's_task_xh' TEXT, 's_customer' TEXT, 's_sales_no' TEXT, 's_supplier' TEXT, 's_purchase_no' TEXT, 's_consumer' TEXT, 's_consume_no' TEXT, 's_production' TEXT, 'n_number' INTEGER, 'd_order_date' DATETIME, 's_remark' TEXT);";
                sqliteSql += "CREATE TABLE 't_material_stock' ('s_no' TEXT NOT NULL, 's_shelfnumber' TEXT NOT NULL, 'n_number' INTEGER, PRIMARY KEY ('s_no', 's_shelfnumber'));";

                // More statements are appended to both scripts only when isUserPageExists reports
                // false.
                if (JXC.Models.TUserPagesManage.isUserPageExists("") == false)
                {
                    mysqlSql += "";
                    mysqlSql += "";
                    mysqlSql += "";
                    mysqlSql += "";
                    mysqlSql += "";
                    sqliteSql += "";
                    sqliteSql += "";
                    sqliteSql += "";
                    sqliteSql += "";
                    sqliteSql += "";
                }

                string upgradeSql = "";
                // The script is chosen by TConst.DBType; for any other database type upgradeSql
                // keeps its initial value, and the check below reports failure and returns.
                if (com.PelraVo.Common.TConst.DBType == com.PelraVo.Data.TDBType.MySql)
                {
                    upgradeSql = mysqlSql;
                }
                else if (com.PelraVo.Common.TConst.DBType == com.PelraVo.Data.TDBType.Sqlite)
                {
                    upgradeSql = sqliteSql;
                }

                if (upgradeSql == "")
                {
                    TMsgBox.showMsg("数据库升级失败，找不到能升级数据库的方法，新功能可能无法正常使用，如需帮助，请联系开发商QQ：123456789");
                    return;
                }

                // Line breaks are removed and the text is split on ';', so each CREATE statement
                // becomes one array element; a semicolon inside a literal would split a statement
                // in two.
                string[] sqlList = upgradeSql.Replace("\r\n", "").Split(';');
                if (sqlList.Length == 0)
                {
                    TMsgBox.showMsg("数据库升级失败，找不到能升级数据库的方法，新功能可能无法正常使用，如需帮助，请联系开发商QQ：123456789");
                    return;
                }
                // The loading screen appears first, then all statements run in one transaction; an
                // exception skips the commit and goes to the catch, which rolls back.
                TLoadingHelper.ShowLoadingScreen();
                JXC.Models.TDBTransation.BeginTransation();
                TDBManager.ExeSQLs(sqlList);
                JXC.Models.TDBTransation.CommitTransation();

                // The loading screen is closed before the success message so it does not stay over
                // the dialog; finally closes it again harmlessly.
                TLoadingHelper.CloseForm();
                TMsgBox.showMsg("修复旧版本缺少字段数据库成功，新功能可以正常开始使用...");
                return;
            }
            catch (Exception ex)
            {
                JXC.Models.TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message + "\r\n如不成功，可请点击菜单-系统管理-数据恢复中心对数据库进行恢复...");
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void picHome_MouseEnter(object sender, EventArgs e)
        {
            // Same hover scheme for the home icon, but the color goes on panelPicHome while the
            // icon changes on picHome; HomeLightIcon and HomeDarkIcon are swapped by theme.
            this.panelPicHome.BackColor = Color.FromArgb(255, 73, 36);
            if (this.sysSetting.DarkMode)
            {
                this.picHome.Image = global::JXC.Properties.Resources.HomeLightIcon();
            }
            else
            {
                this.picHome.Image = global::JXC.Properties.Resources.HomeDarkIcon();
            }
        }

        private void picHome_MouseLeave(object sender, EventArgs e)
        {
            // Restores panelPicHome's background from HomeBgColor and the theme's resting home
            // icon.
            this.panelPicHome.BackColor = Color.FromArgb(int.Parse(this.sysSetting.HomeBgColor));
            if (this.sysSetting.DarkMode)
            {
                this.picHome.Image = global::JXC.Properties.Resources.HomeDarkIcon();
            }
            else
            {
                this.picHome.Image = global::JXC.Properties.Resources.HomeLightIcon();
            }
        }
    }
}
