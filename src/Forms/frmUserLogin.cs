/*
 * Shows a borderless login window where the user picks a data set from a drop-down, enters
 * credentials and signs in through TUserManage. Load fills the drop-down and three parallel lists
 * from the same project table, restores the saved user name and data-set index, and on a server
 * build checks the server's version. On login the chosen index ties the lists together to fill gTP
 * and guser. The caller then reads these after a DialogResult of OK, or receives them as one
 * joined string through TransfEvent when setStatus(true) was called first. Mouse handlers let the
 * window be dragged by its body or its top banner.
 */
using com.PelraVo;
using com.PelraVo.Common;
using com.PelraVo.Security;
using JXC.Controls;
using JXC.Models;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZenraTor;

namespace JXC.Forms
{
	public class frmUserLogin : Form
	{
		/// <summary>
		/// Signature of TransfEvent; the single string carries the logged-in user and data-set
		/// fields joined by TConst.splitMark.
		/// </summary>
		public delegate void TransfDelegate(string value);

		/// <summary>
		/// Filled with the chosen data set's code, name, date and flags only after a successful
		/// login; callers read it once the dialog returns OK.
		/// </summary>
		public TProject gTP;

		/// <summary>
		/// Set to the user object returned by a successful login; stays null otherwise.
		/// </summary>
		public TUser guser;

		private TConfigFile configFile;

		/// <summary>
		/// Project codes, one per drop-down item, at the same index as cbProjectData.Items;
		/// projEndDate and gateParam follow the same indexing, so all four must be filled together.
		/// </summary>
		private ArrayList listProCol;

		/// <summary>
		/// Column 3 of the project table per item; at login it becomes gTP.ProjectStartDate.
		/// </summary>
		private ArrayList projEndDate;

		/// <summary>
		/// Column 4 of the project table per item; at login it becomes gTP.isNeedJieCun.
		/// </summary>
		private ArrayList gateParam;

		/// <summary>
		/// True when txtUser holds real input rather than the grey LoginTipWord placeholder, so
		/// entering the box keeps the text instead of clearing it.
		/// </summary>
		private bool isClickYes;

		/// <summary>
		/// When true, a successful login also raises TransfEvent with the joined user string; set
		/// through setStatus before the form is shown.
		/// </summary>
		private bool isReload;

		public event TransfDelegate TransfEvent;

		/// <summary>
		/// Remaining login attempts, starting at 3; each counted click takes one, and the fourth
		/// counted click closes the form with DialogResult.No.
		/// </summary>
		private int httpCount;

		/// <summary>
		/// Cursor position in the dragged control's own coordinates at the moment the left button
		/// went down.
		/// </summary>
		private Point mousePoint;

		private bool isMove;

		private IContainer components;

		private Label lbTitle;

		private Button btnLogin;

		private Button btnExit;

		private DLenTextBox txtPwd;

		private DLenTextBox txtUser;

		private Label label1;

		private Label label2;

		private LinkLabel lbWebSite;

		private CheckBox cbSavePwd;

		private Button btnOption;

		private Label label4;

		private ComboBox cbProjectData;

		private Button btnUserReg;

		private Label label5;

		private Label label6;

		private LinkLabel lbAllWebSite;

		private ToolTip toolTipUser;

		private Label label3;

		private Label label7;

		private Label label8;

		private ImageButton btnProjManage;

		private ImageButton btnUserRegImg;

		private Label label9;

		private Panel panel1;

		private PictureBox pictureBox3;

		private PictureBox pictureBox4;

		/// <summary>
		/// The lists and counter are set before InitializeComponent, which hooks Load, so they
		/// exist by the time Load runs.
		/// </summary>
		public frmUserLogin()
		{
			gTP = new TProject();
			configFile = TConfigFile.Instance;
			listProCol = new ArrayList();
			projEndDate = new ArrayList();
			gateParam = new ArrayList();
			httpCount = 3;
			InitializeComponent();
		}

		public void setStatus(bool _isReload)
		{
			isReload = _isReload;
		}

		/// <summary>
		/// Clips the window to a rounded rectangle with corner radius 20 over its current size;
		/// call again if the size changes.
		/// </summary>
		public void SetWindowRegion()
		{
			GraphicsPath roundedRectPath = TImage.GetRoundedRectPath(new Rectangle(0, 0, base.Width, base.Height), 20);
			base.Region = new Region(roundedRectPath);
		}

		/// <summary>
		/// The label is re-parented onto the banner picture because a transparent back colour only
		/// shows its parent, here the banner image.
		/// </summary>
		private void frmUserLogin_Load(object sender, EventArgs e)
		{
			try
			{
				label9.BackColor = Color.Transparent;
				label9.Parent = pictureBox4;
				label9.ForeColor = Color.White;
				label9.Location = new Point(4, 2);
				// Writes a config file when none exists beside the program, so later reads and
				// saves of configFile have a file to work with.
				if (!System.IO.File.Exists(TSystemInfo.getCurrentDir() + TConst.configFileName))
				{
					configFile.Save();
				}
				if (TConst.IsServer)
				{
					if (TConst.isSmallVersion)
					{
						label7.Text = "\u5c0f\u578b\u5546\u8d38\u7248(\u670d\u52a1\u5668\u7aef)";
					}
					else if (TConst.isSimpleVersion)
					{
						label7.Text = "\u6807\u51c6\u5546\u8d38\u7248(\u670d\u52a1\u5668\u7aef)";
					}
					else if (TConst.isProVersion)
					{
						label7.Text = "\u4e13\u4e1a\u5546\u8d38\u7248(\u670d\u52a1\u5668\u7aef)";
					}
					else
					{
						label7.Text = "\u5546\u8d38\u52a9\u624b\u8f6f\u4ef6(\u670d\u52a1\u5668\u7aef)";
					}
				}
				else if (TConst.isSmallVersion)
				{
					label7.Text = "\u5c0f\u578b\u5546\u8d38\u7248(\u5ba2\u6237\u7aef)";
				}
				else if (TConst.isSimpleVersion)
				{
					label7.Text = "\u6807\u51c6\u5546\u8d38\u7248(\u5ba2\u6237\u7aef)";
				}
				else if (TConst.isProVersion)
				{
					label7.Text = "\u4e13\u4e1a\u5546\u8d38\u7248(\u5ba2\u6237\u7aef)";
				}
				else
				{
					label7.Text = "\u5546\u8d38\u52a9\u624b\u8f6f\u4ef6(\u5ba2\u6237\u7aef)";
				}
				base.Text = TConst.ProgramName;
				lbTitle.Text = "\u6b22\u8fce\u4f7f\u7528 " + TConst.ProgramName;
				label6.Text = "V" + TConst.ProgramVersion;
				// The registration image button shows only on a server build whose decrypted DI
				// setting equals one fixed value.
				if (TConst.IsServer && TDes.DecryptString(configFile.DI, "") == "\u662f")
				{
					btnUserRegImg.Visible = true;
				}
				else
				{
					btnUserRegImg.Visible = false;
				}
				base.AcceptButton = btnLogin;
				base.CancelButton = btnExit;
				// Only the user name is ever saved; the password box is cleared and focused so the
				// user types just the password.
				if (configFile.uN != "")
				{
					txtUser.Text = TDes.DecryptString(configFile.uN, "");
					isClickYes = true;
					txtPwd.Text = "";
					txtPwd.Focus();
					cbSavePwd.Checked = true;
				}
				else
				{
					txtUser.Focus();
					isClickYes = false;
					cbSavePwd.Checked = false;
				}
				TProjectManage tProjectManage = new TProjectManage();
				// Column 1 is the display name; columns 0, 3 and 4 go into the parallel lists at
				// the same index as the new item.
				DataTable allProjectDataForDGV = tProjectManage.GetAllProjectDataForDGV(false);
				int count = allProjectDataForDGV.Rows.Count;
				for (int i = 0; i < count; i++)
				{
					cbProjectData.Items.Add(allProjectDataForDGV.Rows[i][1].ToString());
					listProCol.Add(allProjectDataForDGV.Rows[i][0].ToString());
					projEndDate.Add(allProjectDataForDGV.Rows[i][3].ToString());
					gateParam.Add(allProjectDataForDGV.Rows[i][4].ToString());
				}
				int pNO = configFile.PNO;
				// A saved index past the end of the list falls back to the first item; for example
				// PNO 5 with 3 items selects index 0.
				if (pNO <= cbProjectData.Items.Count - 1)
				{
					cbProjectData.SelectedIndex = pNO;
				}
				else
				{
					cbProjectData.SelectedIndex = 0;
				}
				if (TConst.IsServer)
				{
					// An empty result means the server could not be reached and the form closes;
					// repeat true means the program already runs on the server, which also closes
					// it, and a differing version only warns.
					string text = TVersion.GetServerProgramVersion(out bool repeat);
					if (text != "")
					{
						if (repeat)
						{
							TMsgBox.showError("\u670d\u52a1\u5668\u4e0a\u8f6f\u4ef6\u6b63\u5728\u8fd0\u884c\uff0c\u4e0d\u80fd\u540c\u65f6\u8fd0\u884c\u4e24\u6b21\uff01");
							Close();
						}
						else if (text != TConst.ProgramVersion)
						{
							TMsgBox.showMsg("\u670d\u52a1\u5668\u8f6f\u4ef6\u7248\u672c\u4e0e\u672c\u5730\u8f6f\u4ef6\u7248\u672c\u4e0d\u4e00\u81f4\uff0c\u8bf7\u8bbf\u95ee\u4ee5\u514d\u53d1\u751f\u6516\u9519\uff01");
						}
					}
					else
					{
						TMsgBox.showError("\u670d\u52a1\u5668\u8fde\u63a5\u4e0d\u4e0a\uff0c\u8bf7\u68c0\u67e5\u5730\u5740\u8bbe\u7f6e\u4ee5\u53ca\u7f51\u7edc\uff01");
						Close();
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure during loading is shown and written to the error log; the form stays
				// open unless one of the close paths above ran first.
				if (TConst.IsServer)
				{
					TMsgBox.showError(ex.Message + "\r\n\u8bf7\u68c0\u67e5\u670d\u52a1\u5668IP\u548c\u7f51\u7edc\uff01");
				}
				else
				{
					TMsgBox.showError(ex.Message);
				}
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		private void btnLogin_Click(object sender, EventArgs e)
		{
			try
			{
				// The grey placeholder word counts as an empty user name, so it is caught by the
				// empty check below.
				string text = TUtil.ReplaceSQLSpecialChar(txtUser.Text.Trim());
				if (text == TConst.LoginTipWord)
				{
					text = "";
				}
				string text2 = txtPwd.Text.Trim();
				if (cbProjectData.Items.Count <= 0)
				{
					TMsgBox.showMsg("\u7cfb\u7edf\u6682\u65e0\u4fdd\u5b58\u7684\u6570\u636e\uff0c\u8bf7\u8054\u7cfb\u7ba1\u7406\u5458\u786e\u5b9a\u5e38\u89c1\u540e\u65b9\u6709\u6743\u4f7f\u7528\u672c\u8f6f\u4ef6\uff01");
					return;
				}
				if (text2 == "" || text == "")
				{
					TMsgBox.showMsg("\u7528\u6237\u540d\u4e0e\u767b\u5f55\u5bc6\u7801\u4e0d\u80fd\u4e3a\u7a7a\uff01");
					return;
				}
				// Empty fields and a missing data set return before this line and so cost no
				// attempt.
				httpCount--;
				if (httpCount < 0)
				{
					TMsgBox.showMsg("\u60a8\u5df2\u7ecf\u5c1d\u8bd5\u4f4d\u6570\u8fc7\u591a\u6b21\uff0c\u65e0\u6cd5\u767b\u5f55\uff0c\u8bf7\u91cd\u65b0\u542f\u52a8\u6b64\u8f6f\u4ef6\u3002");
					base.DialogResult = DialogResult.No;
					Close();
					return;
				}
				try
				{
					if (TConst.IsServer)
					{
						TLoadingHelper.ShowLoadingScreen();
					}
					TUserManage tUserManage = new TUserManage();
					bool isSucc = false;
					TUser tUser = null;
					// The code at the selected index of listProCol identifies the data set; isSucc
					// false is reported as a missing data set, a null user as a wrong password.
					tUser = tUserManage.UserLogin(text, text2, Convert.ToString(listProCol[cbProjectData.SelectedIndex]), out isSucc);
					if (isSucc)
					{
						guser = tUser;
						gTP.ProjectCode = Convert.ToString(listProCol[cbProjectData.SelectedIndex]);
						gTP.ProjectName = cbProjectData.Text;
						gTP.ProjectStartDate = Convert.ToString(projEndDate[cbProjectData.SelectedIndex]);
						gTP.isNeedJieCun = Convert.ToString(gateParam[cbProjectData.SelectedIndex]);
						gTP.isStartLog = TSysInfo.isStartLogMark(gTP);
						// Any value other than the one accepted string is normalised to the single
						// "no" value, so later code sees only two states.
						if (gTP.isNeedJieCun != "\u662f")
						{
							gTP.isNeedJieCun = "\u5426";
						}
						TLogHelper.LogInfo(text, Name, listProCol[cbProjectData.SelectedIndex].ToString(), "\u767b\u5f55", gTP.isStartLog);
						if (tUser != null)
						{
							// Keeps only the encrypted user name and the chosen index; the stored
							// password is always blanked. Unchecking resets the index to 0.
							if (cbSavePwd.Checked)
							{
								configFile.uN = TDes.EncryptString(text, "");
								configFile.uP = "";
								configFile.PNO = cbProjectData.SelectedIndex;
							}
							else
							{
								configFile.uN = "";
								configFile.uP = "";
								configFile.PNO = 0;
							}
							configFile.Save();
							if (isReload)
							{
								// Empty fields are replaced by TConst.splitEmptyString so none of
								// the ten joined fields is empty.
								string text3 = TConst.splitEmptyString;
								if (guser.userRealNameID == "" || guser.userRealName == "")
								{
									guser.userRealNameID = text3;
									guser.userRealName = text3;
								}
								if (gTP.isStartLog == "")
								{
									gTP.isStartLog = text3;
								}
								// Field order: user name, user type, data-set code, data-set name,
								// real name, real-name ID, data-set date, isNeedJieCun, user code,
								// isStartLog.
								string value = guser.username + TConst.splitMark + guser.usertype + TConst.splitMark + Convert.ToString(listProCol[cbProjectData.SelectedIndex]) + TConst.splitMark + cbProjectData.Text + TConst.splitMark + guser.userRealName + TConst.splitMark + guser.userRealNameID + TConst.splitMark + Convert.ToString(projEndDate[cbProjectData.SelectedIndex]) + TConst.splitMark + gTP.isNeedJieCun + TConst.splitMark + guser.usercode + TConst.splitMark + gTP.isStartLog;
								TLoadingHelper.CloseForm();
								TransfEvent(value);
							}
							base.DialogResult = DialogResult.OK;
							Close();
						}
						else
						{
							TLoadingHelper.CloseForm();
							// A wrong password restores the attempt just taken.
							httpCount++;
							TMsgBox.showMsg("\u7528\u6237\u540d\u4e0e\u767b\u5f55\u5bc6\u7801\u4e0d\u5339\u914d\uff01");
						}
					}
					else
					{
						TLoadingHelper.CloseForm();
						TMsgBox.showMsg("\u60a8\u6240\u9009\u62e9\u8d26\u5957\u4e0d\u5b58\u5728\uff0c\u8bf7\u9009\u62e9\u5176\u4ed6\u8d26\u5957\u8fdb\u884c\u767b\u5f55\uff01");
						txtPwd.SelectAll();
						txtPwd.Focus();
					}
				}
				catch (Exception ex)
				{
					if (TConst.IsServer)
					{
						TLoadingHelper.CloseForm();
					}
					TMsgBox.showError(ex.Message);
					new TLog(TConst.LogFileName)
					{
						PageName = Text,
						Message = ex.Message
					}.ErrorLog();
				}
				finally
				{
					// Closes the loading screen on every path, including those that already closed
					// it.
					TLoadingHelper.CloseForm();
				}
			}
			catch (Exception ex2)
			{
				TMsgBox.showError(ex2.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex2.Message
				}.ErrorLog();
			}
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void txtPwd_Leave(object sender, EventArgs e)
		{
		}

		private void btnOption_Click(object sender, EventArgs e)
		{
			try
			{
				// The login form is TopMost, so it drops that flag while the modal dialog is open
				// to keep the dialog in front, then takes it back.
				base.TopMost = false;
				frmSysServerInfoSet frmSysServerInfoSet = new frmSysServerInfoSet();
				frmSysServerInfoSet.ShowInTaskbar = false;
				frmSysServerInfoSet.SetReloadStatus(false);
				DialogResult dialogResult = frmSysServerInfoSet.ShowDialog();
				base.TopMost = true;
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		private void btnUserReg_Click(object sender, EventArgs e)
		{
			try
			{
				base.TopMost = false;
				new frmUserReg
				{
					ShowInTaskbar = false
				}.ShowDialog();
				base.TopMost = true;
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		/// <summary>
		/// Clears the placeholder only when it is not real input, then switches from grey to black
		/// text.
		/// </summary>
		private void txtUser_Enter(object sender, EventArgs e)
		{
			if (!isClickYes)
			{
				txtUser.Text = "";
			}
			txtUser.ForeColor = Color.Black;
			if (TConst.isDemoVersion)
			{
				toolTipUser.SetToolTip(txtUser, "\u6d88\u8d39\u8005\u53f7\uff1a\u521d\u59cb\u5316\u5bc6\u7801\uff1a0");
			}
		}

		/// <summary>
		/// An empty box gets the grey placeholder back and is marked as not real input.
		/// </summary>
		private void txtUser_Leave(object sender, EventArgs e)
		{
			if (txtUser.Text == "")
			{
				txtUser.Text = TConst.LoginTipWord;
				txtUser.ForeColor = Color.Gray;
				isClickYes = false;
			}
			else
			{
				isClickYes = true;
			}
		}

		private void lbWebSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start(TConst.HomePage);
		}

		private void frmUserLogin_MouseDoubleClick(object sender, MouseEventArgs e)
		{
		}

		private void txtPwd_Enter(object sender, EventArgs e)
		{
			if (TConst.isDemoVersion)
			{
				toolTipUser.SetToolTip(txtPwd, "\u6d88\u8d39\u8005\u53f7\uff1a\u521d\u59cb\u5316\u5bc6\u7801\uff1a0");
			}
		}

		/// <summary>
		/// The form and the banner share isMove and mousePoint, so a drag can start on either.
		/// </summary>
		private void frmUserLogin_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				isMove = true;
				mousePoint = new Point(e.X, e.Y);
			}
		}

		/// <summary>
		/// The stored point stays fixed while the form follows the cursor; pressing at (100,50) and
		/// moving to (110,45) shifts the form by (10,-5).
		/// </summary>
		private void frmUserLogin_MouseMove(object sender, MouseEventArgs e)
		{
			if (isMove)
			{
				int num = e.X - mousePoint.X;
				int num2 = e.Y - mousePoint.Y;
				Location = new Point(Location.X + num, Location.Y + num2);
			}
		}

		private void frmUserLogin_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				isMove = false;
			}
		}

		private void pictureBox4_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				isMove = true;
				mousePoint = new Point(e.X, e.Y);
			}
		}

		private void pictureBox4_MouseMove(object sender, MouseEventArgs e)
		{
			if (isMove)
			{
				int num = e.X - mousePoint.X;
				int num2 = e.Y - mousePoint.Y;
				Location = new Point(Location.X + num, Location.Y + num2);
			}
		}

		private void pictureBox4_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				isMove = false;
			}
		}

		private void pictureBox3_MouseClick(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Highlights the close area while the pointer is over it and restores the grey on leave.
		/// </summary>
		private void pictureBox3_MouseEnter(object sender, EventArgs e)
		{
			panel1.BackColor = Color.FromArgb(255, 73, 36);
		}

		private void pictureBox3_MouseLeave(object sender, EventArgs e)
		{
			panel1.BackColor = Color.FromArgb(187, 187, 187);
		}

		private void label9_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void label9_MouseEnter(object sender, EventArgs e)
		{
			panel1.BackColor = Color.FromArgb(255, 73, 36);
		}

		private void label9_MouseLeave(object sender, EventArgs e)
		{
			panel1.BackColor = Color.FromArgb(187, 187, 187);
		}

		/// <summary>
		/// Disposing components also releases the tooltip, which was created inside that container.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and places the controls, wires every event handler used above and hooks Load, so
		/// Load runs only after all controls exist.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resourceManager = new System.ComponentModel.ComponentResourceManager(typeof(JXC.Forms.frmUserLogin));
			lbTitle = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			lbWebSite = new System.Windows.Forms.LinkLabel();
			cbSavePwd = new System.Windows.Forms.CheckBox();
			label5 = new System.Windows.Forms.Label();
			cbProjectData = new System.Windows.Forms.ComboBox();
			label6 = new System.Windows.Forms.Label();
			label7 = new System.Windows.Forms.Label();
			lbAllWebSite = new System.Windows.Forms.LinkLabel();
			btnLogin = new System.Windows.Forms.Button();
			toolTipUser = new System.Windows.Forms.ToolTip(components);
			label3 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			label8 = new System.Windows.Forms.Label();
			label9 = new System.Windows.Forms.Label();
			pictureBox3 = new System.Windows.Forms.PictureBox();
			pictureBox4 = new System.Windows.Forms.PictureBox();
			btnUserReg = new System.Windows.Forms.Button();
			btnOption = new System.Windows.Forms.Button();
			btnExit = new System.Windows.Forms.Button();
			btnProjManage = new ZenraTor.ImageButton();
			btnUserRegImg = new ZenraTor.ImageButton();
			txtPwd = new JXC.Controls.DLenTextBox();
			txtUser = new JXC.Controls.DLenTextBox();
			panel1 = new System.Windows.Forms.Panel();
			panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
			((System.ComponentModel.ISupportInitialize)pictureBox4).BeginInit();
			((System.ComponentModel.ISupportInitialize)btnProjManage).BeginInit();
			((System.ComponentModel.ISupportInitialize)btnUserRegImg).BeginInit();
			SuspendLayout();
			lbTitle.AutoSize = true;
			lbTitle.Font = new System.Drawing.Font("Microsoft YaHei UI", 17f, System.Drawing.FontStyle.Bold);
			lbTitle.ForeColor = System.Drawing.Color.DimGray;
			lbTitle.Location = new System.Drawing.Point(123, 152);
			lbTitle.Name = "lbTitle";
			lbTitle.Size = new System.Drawing.Size(49, 23);
			lbTitle.TabIndex = 17;
			lbTitle.Text = "Title";
			label1.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			label1.ForeColor = System.Drawing.Color.DimGray;
			label1.Location = new System.Drawing.Point(140, 266);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(75, 16);
			label1.TabIndex = 14;
			label1.Text = "登录密码：";
			label2.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			label2.ForeColor = System.Drawing.Color.DimGray;
			label2.Location = new System.Drawing.Point(140, 220);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(75, 16);
			label2.TabIndex = 13;
			label2.Text = "登录帐号：";
			lbWebSite.ActiveLinkColor = System.Drawing.Color.FromArgb(255, 128, 0);
			lbWebSite.AutoSize = true;
			lbWebSite.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
			lbWebSite.LinkColor = System.Drawing.Color.FromArgb(255, 128, 0);
			lbWebSite.Location = new System.Drawing.Point(189, 483);
			lbWebSite.Name = "lbWebSite";
			lbWebSite.Size = new System.Drawing.Size(173, 12);
			lbWebSite.TabIndex = 8;
			lbWebSite.TabStop = true;
			lbWebSite.Text = "技术支持：www.vendor-support.example";
			lbWebSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lbWebSite_LinkClicked);
			cbSavePwd.AutoSize = true;
			cbSavePwd.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			cbSavePwd.ForeColor = System.Drawing.Color.DimGray;
			cbSavePwd.Location = new System.Drawing.Point(142, 424);
			cbSavePwd.Name = "cbSavePwd";
			cbSavePwd.Size = new System.Drawing.Size(141, 16);
			cbSavePwd.TabIndex = 5;
			cbSavePwd.Text = "我已经在电脑上指定为：";
			cbSavePwd.UseVisualStyleBackColor = true;
			label5.AutoSize = true;
			label5.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			label5.ForeColor = System.Drawing.Color.DimGray;
			label5.Location = new System.Drawing.Point(140, 313);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(70, 12);
			label5.TabIndex = 25;
			label5.Text = "账套所在地：";
			cbProjectData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbProjectData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cbProjectData.ForeColor = System.Drawing.Color.DimGray;
			cbProjectData.FormattingEnabled = true;
			cbProjectData.Location = new System.Drawing.Point(142, 332);
			cbProjectData.Name = "cbProjectData";
			cbProjectData.Size = new System.Drawing.Size(309, 20);
			cbProjectData.TabIndex = 3;
			label6.AutoSize = true;
			label6.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			label6.ForeColor = System.Drawing.Color.DimGray;
			label6.Location = new System.Drawing.Point(458, 483);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(75, 12);
			label6.TabIndex = 28;
			label6.Text = "label6";
			label7.AutoSize = true;
			label7.Font = new System.Drawing.Font("Microsoft YaHei UI", 10f, System.Drawing.FontStyle.Bold);
			label7.ForeColor = System.Drawing.Color.DimGray;
			label7.Location = new System.Drawing.Point(400, 193);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(15, 14);
			label7.TabIndex = 29;
			label7.Text = "V";
			lbAllWebSite.ActiveLinkColor = System.Drawing.Color.FromArgb(255, 128, 0);
			lbAllWebSite.AutoSize = true;
			lbAllWebSite.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
			lbAllWebSite.LinkColor = System.Drawing.Color.FromArgb(255, 128, 0);
			lbAllWebSite.Location = new System.Drawing.Point(5, 483);
			lbAllWebSite.Name = "lbAllWebSite";
			lbAllWebSite.Size = new System.Drawing.Size(53, 12);
			lbAllWebSite.TabIndex = 7;
			lbAllWebSite.TabStop = true;
			lbAllWebSite.Text = "示例站点";
			lbAllWebSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lbWebSite_LinkClicked);
			btnLogin.BackColor = System.Drawing.Color.FromArgb(79, 168, 64);
			btnLogin.FlatAppearance.BorderSize = 0;
			btnLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnLogin.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			btnLogin.ForeColor = System.Drawing.Color.White;
			btnLogin.Location = new System.Drawing.Point(142, 376);
			btnLogin.Name = "btnLogin";
			btnLogin.Size = new System.Drawing.Size(309, 30);
			btnLogin.TabIndex = 4;
			btnLogin.Text = "登  录";
			btnLogin.UseVisualStyleBackColor = false;
			btnLogin.Click += new System.EventHandler(btnLogin_Click);
			label3.BackColor = System.Drawing.SystemColors.ButtonFace;
			label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			label3.Location = new System.Drawing.Point(142, 256);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(309, 1);
			label3.TabIndex = 31;
			label3.Text = "　";
			label4.BackColor = System.Drawing.SystemColors.ButtonFace;
			label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			label4.Location = new System.Drawing.Point(142, 302);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(309, 1);
			label4.TabIndex = 32;
			label4.Text = "　";
			label8.BackColor = System.Drawing.SystemColors.ButtonFace;
			label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			label8.Location = new System.Drawing.Point(142, 352);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(309, 1);
			label8.TabIndex = 33;
			label8.Text = "　";
			label9.Font = new System.Drawing.Font("Microsoft YaHei UI", 12f, System.Drawing.FontStyle.Bold);
			label9.ForeColor = System.Drawing.SystemColors.ControlText;
			label9.Location = new System.Drawing.Point(4, 2);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(78, 16);
			label9.TabIndex = 37;
			label9.Text = "登录";
			panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			panel1.BackColor = System.Drawing.Color.FromArgb(187, 187, 187);
			panel1.Controls.Add(pictureBox3);
			panel1.Location = new System.Drawing.Point(564, 0);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(24, 25);
			panel1.TabIndex = 38;
			panel1.Click += new System.EventHandler(label9_Click);
			panel1.MouseEnter += new System.EventHandler(label9_MouseEnter);
			panel1.MouseLeave += new System.EventHandler(label9_MouseLeave);
			pictureBox3.Image = (System.Drawing.Image)JXC.Properties.Resources.ResourceManager.GetObject("close_2018110238_12");
			pictureBox3.Location = new System.Drawing.Point(6, 6);
			pictureBox3.Name = "pictureBox3";
			pictureBox3.Size = new System.Drawing.Size(12, 12);
			pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pictureBox3.TabIndex = 0;
			pictureBox3.TabStop = false;
			pictureBox3.Click += new System.EventHandler(pictureBox3_MouseClick);
			pictureBox3.MouseEnter += new System.EventHandler(pictureBox3_MouseEnter);
			pictureBox3.MouseLeave += new System.EventHandler(pictureBox3_MouseLeave);
			pictureBox4.Dock = System.Windows.Forms.DockStyle.Top;
			pictureBox4.Image = JXC.Properties.Resources.jxctop;
			pictureBox4.Location = new System.Drawing.Point(0, 0);
			pictureBox4.Name = "pictureBox4";
			pictureBox4.Size = new System.Drawing.Size(588, 142);
			pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pictureBox4.TabIndex = 39;
			pictureBox4.TabStop = false;
			pictureBox4.MouseDown += new System.Windows.Forms.MouseEventHandler(pictureBox4_MouseDown);
			pictureBox4.MouseMove += new System.Windows.Forms.MouseEventHandler(pictureBox4_MouseMove);
			pictureBox4.MouseUp += new System.Windows.Forms.MouseEventHandler(pictureBox4_MouseUp);
			btnUserReg.Image = JXC.Properties.Resources._3d;
			btnUserReg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnUserReg.Location = new System.Drawing.Point(488, 425);
			btnUserReg.Name = "btnUserReg";
			btnUserReg.Size = new System.Drawing.Size(70, 23);
			btnUserReg.TabIndex = 27;
			btnUserReg.Text = "用户注册";
			btnUserReg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnUserReg.UseVisualStyleBackColor = true;
			btnUserReg.Visible = false;
			btnUserReg.Click += new System.EventHandler(btnUserReg_Click);
			btnOption.Image = JXC.Properties.Resources._6d;
			btnOption.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnOption.Location = new System.Drawing.Point(488, 395);
			btnOption.Name = "btnOption";
			btnOption.Size = new System.Drawing.Size(70, 23);
			btnOption.TabIndex = 24;
			btnOption.Text = "其他选项";
			btnOption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnOption.UseVisualStyleBackColor = true;
			btnOption.Visible = false;
			btnOption.Click += new System.EventHandler(btnOption_Click);
			btnExit.BackColor = System.Drawing.SystemColors.Control;
			btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnExit.Image = JXC.Properties.Resources._2a;
			btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnExit.Location = new System.Drawing.Point(488, 454);
			btnExit.Name = "btnExit";
			btnExit.Size = new System.Drawing.Size(70, 23);
			btnExit.TabIndex = 4;
			btnExit.Text = "退出";
			btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnExit.UseVisualStyleBackColor = true;
			btnExit.Visible = false;
			btnExit.Click += new System.EventHandler(btnExit_Click);
			btnProjManage.Cursor = System.Windows.Forms.Cursors.Hand;
			btnProjManage.Image = JXC.Properties.Resources.del;
			btnProjManage.ImageHover = JXC.Properties.Resources.del;
			btnProjManage.ImageNormal = JXC.Properties.Resources.del;
			btnProjManage.Location = new System.Drawing.Point(421, 414);
			btnProjManage.Name = "btnProjManage";
			btnProjManage.Size = new System.Drawing.Size(26, 26);
			btnProjManage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			btnProjManage.TabIndex = 35;
			btnProjManage.TabStop = false;
			toolTipUser.SetToolTip(btnProjManage, "点击此处注销账套信息。");
			btnProjManage.Click += new System.EventHandler(btnUserReg_Click);
			btnUserRegImg.Cursor = System.Windows.Forms.Cursors.Hand;
			btnUserRegImg.Image = JXC.Properties.Resources._new;
			btnUserRegImg.ImageHover = JXC.Properties.Resources._new;
			btnUserRegImg.ImageNormal = JXC.Properties.Resources._new;
			btnUserRegImg.Location = new System.Drawing.Point(385, 412);
			btnUserRegImg.Name = "btnUserRegImg";
			btnUserRegImg.Size = new System.Drawing.Size(30, 30);
			btnUserRegImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			btnUserRegImg.TabIndex = 34;
			btnUserRegImg.TabStop = false;
			toolTipUser.SetToolTip(btnUserRegImg, "用户注册");
			btnUserRegImg.Click += new System.EventHandler(btnOption_Click);
			txtPwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
			txtPwd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			txtPwd.ForeColor = System.Drawing.Color.DimGray;
			txtPwd.Location = new System.Drawing.Point(142, 285);
			txtPwd.MaxLength = 32;
			txtPwd.Name = "txtPwd";
			txtPwd.PasswordChar = '*';
			txtPwd.Size = new System.Drawing.Size(309, 17);
			txtPwd.TabIndex = 2;
			txtPwd.Enter += new System.EventHandler(txtPwd_Enter);
			txtPwd.Leave += new System.EventHandler(txtPwd_Leave);
			txtUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
			txtUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			txtUser.ForeColor = System.Drawing.Color.DimGray;
			txtUser.Location = new System.Drawing.Point(142, 239);
			txtUser.MaxLength = 32;
			txtUser.Name = "txtUser";
			txtUser.Size = new System.Drawing.Size(309, 17);
			txtUser.TabIndex = 1;
			txtUser.Enter += new System.EventHandler(txtUser_Enter);
			txtUser.Leave += new System.EventHandler(txtUser_Leave);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(588, 502);
			base.Controls.Add(panel1);
			base.Controls.Add(label7);
			base.Controls.Add(label9);
			base.Controls.Add(lbTitle);
			base.Controls.Add(pictureBox4);
			base.Controls.Add(btnProjManage);
			base.Controls.Add(btnUserRegImg);
			base.Controls.Add(label8);
			base.Controls.Add(label4);
			base.Controls.Add(label3);
			base.Controls.Add(txtPwd);
			base.Controls.Add(lbAllWebSite);
			base.Controls.Add(label6);
			base.Controls.Add(btnUserReg);
			base.Controls.Add(cbProjectData);
			base.Controls.Add(label5);
			base.Controls.Add(btnOption);
			base.Controls.Add(cbSavePwd);
			base.Controls.Add(lbWebSite);
			base.Controls.Add(btnExit);
			base.Controls.Add(btnLogin);
			base.Controls.Add(txtUser);
			base.Controls.Add(label1);
			base.Controls.Add(label2);
			ForeColor = System.Drawing.Color.Gray;
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.Icon = (System.Drawing.Icon)resourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmUserLogin";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "登录";
			base.TopMost = true;
			base.Load += new System.EventHandler(frmUserLogin_Load);
			base.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(frmUserLogin_MouseDoubleClick);
			base.MouseDown += new System.Windows.Forms.MouseEventHandler(frmUserLogin_MouseDown);
			base.MouseMove += new System.Windows.Forms.MouseEventHandler(frmUserLogin_MouseMove);
			base.MouseUp += new System.Windows.Forms.MouseEventHandler(frmUserLogin_MouseUp);
			panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
			((System.ComponentModel.ISupportInitialize)pictureBox4).EndInit();
			((System.ComponentModel.ISupportInitialize)btnProjManage).EndInit();
			((System.ComponentModel.ISupportInitialize)btnUserRegImg).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
