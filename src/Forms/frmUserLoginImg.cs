/*
 * Shows a borderless, rounded, draggable login window. It fills a data-source drop-down from
 * TProjectManage, checks the entered name and password through TUserManage, and on success fills
 * the public guser and gTP fields and closes with DialogResult.OK. The shared TConfigFile instance
 * supplies the remembered operator and source at load and is written back after a successful
 * login. Three ArrayLists are kept in the same order as the combo box items, so the selected index
 * picks the project code, start date and flag of the chosen source. When setStatus(true) was
 * called first, the login result is also handed to TransfEvent subscribers as one delimited
 * string.
 */
namespace JXC.Forms
{
    using com.PelraVo;
    using com.PelraVo.Common;
    using com.PelraVo.Security;
    using JXC.Controls;
    using JXC.Models;
    using JXC.Properties;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Security.Cryptography;
    using System.Threading;
    using System.Windows.Forms;

    public class frmUserLoginImg : Form
    {
        /// <summary>
        /// Filled only after a successful login with the chosen source's code, name, start date,
        /// flag and log mark; the caller reads it once the dialog returns OK.
        /// </summary>
        public TProject gTP;
        /// <summary>
        /// Holds the user returned by UserLogin; stays null until a login succeeds.
        /// </summary>
        public TUser guser;
        /// <summary>
        /// The process-wide config object; this form reads and writes its uN, uP, PNO and DI values
        /// and saves it back to disk.
        /// </summary>
        private TConfigFile myPM;
        /// <summary>
        /// Project codes from column 0 of the source table, index-aligned with cboPName.Items so
        /// SelectedIndex can index it directly.
        /// </summary>
        private ArrayList myPName;
        /// <summary>
        /// Start dates from column 3 of the same rows, kept in the same order as cboPName.Items.
        /// </summary>
        private ArrayList myStartDate;
        /// <summary>
        /// Values from column 4 of the same rows; the login copies the selected one into
        /// gTP.isNeedJieCun and turns anything but "YES" into "NO".
        /// </summary>
        private ArrayList myisNeedJieCun;
        /// <summary>
        /// True while txtUserID holds a real entry rather than the gray LoginTipWord placeholder;
        /// txtUserID_Enter clears the box only when this is false.
        /// </summary>
        private bool PassWChange;
        private bool reload;
        private TransfDelegate transfEventHandler;
        /// <summary>
        /// Attempt allowance counted down by btnOk3_Click: from 3 the first three filled-in
        /// attempts leave 2, 1 and 0, and the fourth makes it -1 and ends the dialog.
        /// </summary>
        private int zhongduwei = 3;
        /// <summary>
        /// Client-area point where the left button went down; wh3_MouseMove moves the window by the
        /// cursor's offset from it.
        /// </summary>
        private Point mPoint = new Point();
        private bool isShanXang = false;
        private IContainer components;
        private Label label13;
        private Button btnNo;
        private Button btnOk3;
        private DLenTextBox txtUserID;
        private DLenTextBox txtPassW;
        private Label label6;
        private Label label7;
        private LinkLabel linkLabel4;
        private CheckBox chkIsRemb;
        private Button buttonOpts;
        private Label lblZhuyi;
        private ComboBox cboPName;
        private Button btnOk3Opts;
        private Label lblVersion;
        private Label lblVersionNo;
        private Label lblBanquan;
        private LinkLabel linkLabel1;
        private LinkLabel linkLabel2;
        private LinkLabel linkLabel3;
        private LinkLabel linkLabel5;
        private LinkLabel linkLabel6;
        private PictureBox pictureBox1;

        /// <summary>
        /// InitializeComponent must run first so the controls exist; the three lists stay empty
        /// until the Load handler fills them.
        /// </summary>
        public frmUserLoginImg()
        {
            this.InitializeComponent();
            this.gTP = new TProject();
            this.myPM = TConfigFile.Instance;
            this.myPName = new ArrayList();
            this.myStartDate = new ArrayList();
            this.myisNeedJieCun = new ArrayList();
        }

        /// <summary>
        /// After setStatus(true), a successful login also raises TransfEvent with the packed login fields.
        /// </summary>
        public void setStatus(bool _isReload)
        {
            this.reload = _isReload;
        }

        /// <summary>
        /// Both accessors use a compare-and-swap loop: they build the combined or reduced delegate
        /// and retry if another thread replaced the backing field in the meantime, so no
        /// subscription is lost.
        /// </summary>
        public event TransfDelegate TransfEvent
        {
            add
            {
                TransfDelegate delegate2;
                TransfDelegate transfEvent = this.transfEventHandler;
                do
                {
                    delegate2 = transfEvent;
                    TransfDelegate delegate3 = (TransfDelegate) Delegate.Combine(delegate2, value);
                    transfEvent = Interlocked.CompareExchange<TransfDelegate>(ref this.transfEventHandler, delegate3, delegate2);
                }
                while (transfEvent != delegate2);
            }
            remove
            {
                TransfDelegate delegate2;
                TransfDelegate transfEvent = this.transfEventHandler;
                do
                {
                    delegate2 = transfEvent;
                    TransfDelegate delegate3 = (TransfDelegate) Delegate.Remove(delegate2, value);
                    transfEvent = Interlocked.CompareExchange<TransfDelegate>(ref this.transfEventHandler, delegate3, delegate2);
                }
                while (transfEvent != delegate2);
            }
        }

        /// <summary>
        /// ORs one extra window style bit into the base creation parameters before the window
        /// handle is created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.Style |= 0x20000;
                return createParams;
            }
        }

        /// <summary>
        /// Opens the server settings dialog modally with SetReloadStatus(false); any exception is
        /// shown and written to the log file with this form's title as the page name.
        /// </summary>
        private void buttonOpts_Click(object sender, EventArgs e)
        {
            try
            {
                frmSysServerInfoSet set = new frmSysServerInfoSet {
                    ShowInTaskbar = false
                };
                set.SetReloadStatus(false);
                set.ShowDialog();
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { 
                    PageName = this.Text,
                    Message = exception.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Prepares the form in order: background and rounded region, default config file, edition
        /// text, remembered operator, the source list, then a server version check that can close
        /// the form again.
        /// </summary>
        private void frmGSLogin_Load(object sender, EventArgs e)
        {
            try
            {
                Image backgroundImage;
                // Seeds Random from the first four bytes of a new Guid; Next(3) yields 0, 1 or 2,
                // where 2 picks BGWKIMG1 and 0 or 1 picks BGWKIMG.
                switch (new Random(BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0)).Next(3))
                {
                    case 1:
                        backgroundImage = Resources.BGWKIMG;
                        break;

                    case 2:
                        backgroundImage = Resources.BGWKIMG1;
                        break;

                    default:
                        backgroundImage = Resources.BGWKIMG;
                        break;
                }
                this.BackgroundImage = backgroundImage;
                // The region is built from the current Width and Height, so it follows the form
                // size at load time.
                this.SetWindowRegion();
                // Writes the config out with its current values when no config file exists yet in
                // the program directory.
                if (!File.Exists(TSystemInfo.getCurrentDir() + TConst.configFileName))
                {
                    this.myPM.Save();
                }
                // Picks the edition caption from four resource strings, with a separate set for
                // server and non-server builds.
                if (TConst.IsServer)
                {
                    if (TConst.isSmallVersion)
                    {
                        this.label7.Text = Resources.frmLogin_3;
                    }
                    else if (TConst.isSimpleVersion)
                    {
                        this.label7.Text = Resources.frmLogin_2;
                    }
                    else if (TConst.isProVersion)
                    {
                        this.label7.Text = Resources.frmLogin_1;
                    }
                    else
                    {
                        this.label7.Text = Resources.frmLogin_0;
                    }
                }
                else if (TConst.isSmallVersion)
                {
                    this.label7.Text = Resources.frmLogin_3_1;
                }
                else if (TConst.isSimpleVersion)
                {
                    this.label7.Text = Resources.frmLogin_2_1;
                }
                else if (TConst.isProVersion)
                {
                    this.label7.Text = Resources.frmLogin_1_1;
                }
                else
                {
                    this.label7.Text = Resources.frmLogin_0_1;
                }
                this.Text = TConst.ProgramName;
                this.label13.Text = TConst.ProgramName;
                this.lblBanquan.Text = Resources.About_frmAbout_lblBanquan_Text + TConst.ProgramVersion;
                // Only on a server build whose decrypted DI setting equals "YES" are the options
                // button and linkLabel4 made visible.
                if (TConst.IsServer && (TDes.DecryptString(this.myPM.DI, "") == "YES"))
                {
                    this.buttonOpts.Visible = true;
                    this.linkLabel4.Visible = true;
                }
                else
                {
                    this.buttonOpts.Visible = false;
                    this.linkLabel4.Visible = false;
                }
                this.buttonOpts.Visible = false;
                // Enter triggers the login link and Escape the exit link.
                base.AcceptButton = this.linkLabel1;
                base.CancelButton = this.linkLabel6;
                // A stored user name means "remember" was ticked last time: the name is decrypted
                // into the box, the password left empty and focused.
                if (this.myPM.uN != "")
                {
                    this.txtUserID.Text = TDes.DecryptString(this.myPM.uN, "");
                    this.PassWChange = true;
                    this.txtPassW.Text = "";
                    this.txtPassW.Focus();
                    this.chkIsRemb.Checked = true;
                }
                else
                {
                    this.txtUserID.Focus();
                    this.PassWChange = false;
                    this.chkIsRemb.Checked = false;
                }
                TProjectManage manage = new TProjectManage();
                DataTable table = manage.GetAllProjectDataForDGV(false);
                // Each row adds one combo item (column 1) plus one entry to each of the three
                // lists, keeping all four in step.
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    this.cboPName.Items.Add(table.Rows[i][1].ToString());
                    this.myPName.Add(table.Rows[i][0].ToString());
                    this.myStartDate.Add(table.Rows[i][3].ToString());
                    this.myisNeedJieCun.Add(table.Rows[i][4].ToString());
                }
                int projectNO = this.myPM.PNO;
                // Restores the saved index only if it is inside the item range; with PNO 5 and
                // three items it falls back to index 0, and with no items nothing is selected.
                if ((projectNO >= 0) && (projectNO <= (this.cboPName.Items.Count - 1)))
                {
                    this.cboPName.SelectedIndex = projectNO;
                }
                else if (this.cboPName.Items.Count > 0)
                {
                    this.cboPName.SelectedIndex = 0;
                }
                // An empty server version means no connection and closes the form; isPost also
                // closes it; a version differing from ProgramVersion only warns.
                if (TConst.IsServer)
                {
                    bool isPost = false;
                    string str = TVersion.GetServerProgramVersion(out isPost);
                    if (str != "")
                    {
                        if (isPost)
                        {
                            TMsgBox.showError("您的安全传输版！需要连接服务器数据源的程序无法使用！");
                            this.Close();
                        }
                        else if (str != TConst.ProgramVersion)
                        {
                            TMsgBox.showMsg("警告：您的系统版本与数据服务器版本不一致！请更新程序版本，然后重试。");
                        }
                    }
                    else
                    {
                        TMsgBox.showError("警告：有可能您的网络与服务器数据源不通，无法连接服务器数据源，导致无法使用本程序！\r\n如果能正常连接服务器数据源，请联系软件运维人员协助处理！");
                        this.Close();
                    }
                }
            }
            catch (Exception exception)
            {
                // Server builds add a hint about the application server and data source to the
                // error text before it is shown and logged.
                if (TConst.IsServer)
                {
                    TMsgBox.showError(exception.Message + "\r\n 请检查应用服务器是否工作正常、或是否提取创建数据源、或是否局域网其它服务器冲突！");
                }
                else
                {
                    TMsgBox.showError(exception.Message);
                }
                new TLog(TConst.LogFileName) { 
                    PageName = this.Text,
                    Message = exception.Message
                }.ErrorLog();
            }
        }

        private void keyup_none_ChkHandle(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared by every link label: hover turns the link orange and leaving restores black.
        /// </summary>
        private void label_MouseEnter(object sender, EventArgs e)
        {
            (sender as LinkLabel).LinkColor = Color.Orange;
        }

        private void label_MouseLeave(object sender, EventArgs e)
        {
            (sender as LinkLabel).LinkColor = Color.Black;
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(TConst.HomePage);
        }

        /// <summary>
        /// Forwards to linkLabel4_Click, which opens the user registration dialog.
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.linkLabel4_Click(sender, e);
        }

        private void linkLabel4_Click(object sender, EventArgs e)
        {
            try
            {
                new frmUserReg { ShowInTaskbar = false }.ShowDialog();
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { 
                    PageName = this.Text,
                    Message = exception.Message
                }.ErrorLog();
            }
        }

        private void linkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.btnOk3_Click(sender, e);
        }

        private void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.btnNo_Click(sender, e);
        }

        private void linkLabel7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.buttonOpts_Click(sender, e);
        }

        /// <summary>
        /// Clears the box only while it shows the placeholder, so a typed or remembered name is
        /// kept.
        /// </summary>
        private void txtUserID_Enter(object sender, EventArgs e)
        {
            if (!this.PassWChange)
            {
                this.txtUserID.Text = "";
            }
            this.txtUserID.ForeColor = Color.Black;
        }

        /// <summary>
        /// Puts the gray LoginTipWord placeholder back when the box is left empty and records
        /// whether real text is present.
        /// </summary>
        private void txtUserID_Leave(object sender, EventArgs e)
        {
            if (this.txtUserID.Text == "")
            {
                this.txtUserID.Text = TConst.LoginTipWord;
                this.txtUserID.ForeColor = Color.Gray;
                this.PassWChange = false;
            }
            else
            {
                this.PassWChange = true;
            }
        }

        private void wh3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Left-button press starts a window drag; wh3_MouseUp ends it.
        /// </summary>
        private void wh3_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.isShanXang = true;
                this.mPoint = new Point(e.X, e.Y);
            }
        }

        private void wh3_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.isShanXang = false;
            }
        }

        /// <summary>
        /// The grab point stays under the cursor: with mPoint (10,10) and the cursor at (15,12) the
        /// form moves 5 right and 2 down.
        /// </summary>
        private void wh3_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.isShanXang)
            {
                int num = e.X - this.mPoint.X;
                int num2 = e.Y - this.mPoint.Y;
                base.Location = new Point(base.Location.X + num, base.Location.Y + num2);
            }
        }

        /// <summary>
        /// Clips the window to a rectangle with corners rounded by a radius of 8 that covers the
        /// whole form.
        /// </summary>
        public void SetWindowRegion()
        {
            GraphicsPath roundedRectPath = TImage.GetRoundedRectPath(new Rectangle(0, 0, this.Width, this.Height), 8);
            base.Region = new Region(roundedRectPath);
        }

        /// <summary>
        /// Validates input, spends one attempt, calls UserLogin for the selected source, then fills
        /// guser and gTP, logs the login, saves the remember settings and closes with OK.
        /// </summary>
        private void btnOk3_Click(object sender, EventArgs e)
        {
            try
            {
                // The name is trimmed and passed through ReplaceSQLSpecialChar; if it still equals
                // the placeholder text it counts as empty.
                string newCompanyName = TUtil.ReplaceSQLSpecialChar(this.txtUserID.Text.Trim());
                if (newCompanyName == TConst.LoginTipWord)
                {
                    newCompanyName = "";
                }
                string strPWD = this.txtPassW.Text.Trim();
                // With no sources loaded, SelectedIndex would be -1, so nothing is attempted until
                // a source exists.
                if (this.cboPName.Items.Count <= 0)
                {
                    TMsgBox.showMsg("必须先提取需要的数据源，才能操作该程序！");
                }
                else if ((strPWD != "") && (newCompanyName != ""))
                {
                    // Every attempt with both fields filled is charged here, before the
                    // credentials are checked.
                    this.zhongduwei--;
                    if (this.zhongduwei < 0)
                    {
                        TMsgBox.showMsg("恶意用户登陆已达上限，该系统被终止！请检查操作员是否存在等！");
                        base.DialogResult = DialogResult.No;
                        this.Close();
                    }
                    else
                    {
                        try
                        {
                            bool isExists;
                            if (TConst.IsServer)
                            {
                                TLoadingHelper.ShowLoadingScreen();
                            }
                            TUserManage manage = new TUserManage();
                            TUser user = manage.UserLogin(newCompanyName, strPWD, (string) this.myPName[this.cboPName.SelectedIndex], out isExists);
                            // isExists false means the operator or password did not match; the
                            // password is selected for retyping and the spent attempt is not given
                            // back.
                            if (isExists)
                            {
                                this.guser = user;
                                this.gTP.ProjectCode = (string) this.myPName[this.cboPName.SelectedIndex];
                                this.gTP.ProjectName = this.cboPName.Text;
                                this.gTP.ProjectStartDate = (string) this.myStartDate[this.cboPName.SelectedIndex];
                                this.gTP.isNeedJieCun = (string) this.myisNeedJieCun[this.cboPName.SelectedIndex];
                                this.gTP.isStartLog = TSysInfo.isStartLogMark(this.gTP);
                                // Normalizes the flag so anything other than "YES" is stored as
                                // "NO".
                                if (this.gTP.isNeedJieCun != "YES")
                                {
                                    this.gTP.isNeedJieCun = "NO";
                                }
                                TLogHelper.LogInfo(newCompanyName, base.Name, (string) this.myPName[this.cboPName.SelectedIndex], "用户登录", this.gTP.isStartLog);
                                // isExists true with a null user is reported as a wrong
                                // administrator login and the attempt is refunded.
                                if (user != null)
                                {
                                    // Ticked saves the encrypted name and source index; unticked
                                    // clears the name and resets the index to 0. The password
                                    // entry is blanked either way.
                                    if (this.chkIsRemb.Checked)
                                    {
                                        this.myPM.uN = TDes.EncryptString(newCompanyName, "");
                                        this.myPM.uP = "";
                                        this.myPM.PNO = this.cboPName.SelectedIndex;
                                    }
                                    else
                                    {
                                        this.myPM.uN = "";
                                        this.myPM.uP = "";
                                        this.myPM.PNO = 0;
                                    }
                                    this.myPM.Save();
                                    // Set through setStatus; a reload also publishes the login to
                                    // TransfEvent subscribers, so at least one must be attached
                                    // before this runs.
                                    if (this.reload)
                                    {
                                        string str6 = TConst.splitEmptyString;
                                        // If either real-name field is empty, both are set to
                                        // splitEmptyString so the packed fields are never empty.
                                        if ((this.guser.userRealNameID == "") || (this.guser.userRealName == ""))
                                        {
                                            this.guser.userRealNameID = str6;
                                            this.guser.userRealName = str6;
                                        }
                                        if (this.gTP.isStartLog == "")
                                        {
                                            this.gTP.isStartLog = str6;
                                        }
                                        // Ten fields joined with splitMark in a fixed order: user
                                        // name, type, project code, project name, real name, real
                                        // name ID, start date, flag, user code, log mark.
                                        // Receivers rely on this order.
                                        string arg = this.guser.username + TConst.splitMark + this.guser.usertype + TConst.splitMark + ((string) this.myPName[this.cboPName.SelectedIndex]) + TConst.splitMark + this.cboPName.Text + TConst.splitMark + this.guser.userRealName + TConst.splitMark + this.guser.userRealNameID + TConst.splitMark + ((string) this.myStartDate[this.cboPName.SelectedIndex]) + TConst.splitMark + this.gTP.isNeedJieCun + TConst.splitMark + this.guser.usercode + TConst.splitMark + this.gTP.isStartLog;
                                        TLoadingHelper.CloseForm();
                                        // Invokes the backing delegate directly with the packed
                                        // string before the dialog result is set.
                                        this.transfEventHandler(arg);
                                    }
                                    base.DialogResult = DialogResult.OK;
                                    this.Close();
                                }
                                else
                                {
                                    TLoadingHelper.CloseForm();
                                    this.zhongduwei++;
                                    TMsgBox.showMsg("超级管理员登陆用户或密码错误！");
                                }
                            }
                            else
                            {
                                TLoadingHelper.CloseForm();
                                TMsgBox.showMsg("请检查操作员是否存在、或用户密码是否正确，然后重试！");
                                this.txtPassW.SelectAll();
                                this.txtPassW.Focus();
                            }
                        }
                        catch (Exception exception)
                        {
                            // The loading screen exists only on server builds, so it is closed
                            // here before the error message box is shown.
                            if (TConst.IsServer)
                            {
                                TLoadingHelper.CloseForm();
                            }
                            TMsgBox.showError(exception.Message);
                            new TLog(TConst.LogFileName) { 
                                PageName = this.Text,
                                Message = exception.Message
                            }.ErrorLog();
                        }
                        finally
                        {
                            TLoadingHelper.CloseForm();
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("密码和操作员都必须填写！");
                }
            }
            catch (Exception exception2)
            {
                TMsgBox.showError(exception2.Message);
                new TLog(TConst.LogFileName) { 
                    PageName = this.Text,
                    Message = exception2.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Closes without setting DialogResult, so the caller sees the default rather than OK.
        /// </summary>
        private void btnNo_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wired to pictureBox1's click, so the small picture in the top-right corner closes the
        /// window.
        /// </summary>
        private void lblVersion_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer component container when called from Dispose(true), then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Handler names do not match the control names: linkLabel1 logs in
        /// via linkLabel5_LinkClicked, linkLabel5 opens registration via linkLabel3_LinkClicked,
        /// linkLabel4 opens server settings via linkLabel7_LinkClicked, linkLabel3 opens the home
        /// page via linkLabel2_LinkClicked, and linkLabel6 exits. The Button controls all start
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmUserLoginImg));
            this.label13 = new Label();
            this.lblVersionNo = new Label();
            this.lblVersion = new Label();
            this.linkLabel2 = new LinkLabel();
            this.chkIsRemb = new CheckBox();
            this.lblZhuyi = new Label();
            this.cboPName = new ComboBox();
            this.btnOk3 = new Button();
            this.buttonOpts = new Button();
            this.btnOk3Opts = new Button();
            this.btnNo = new Button();
            this.lblBanquan = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.linkLabel1 = new LinkLabel();
            this.linkLabel4 = new LinkLabel();
            this.linkLabel5 = new LinkLabel();
            this.linkLabel6 = new LinkLabel();
            this.linkLabel3 = new LinkLabel();
            this.pictureBox1 = new PictureBox();
            this.txtUserID = new DLenTextBox();
            this.txtPassW = new DLenTextBox();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.label13.AutoSize = true;
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("Microsoft Sans Serif", 19f, FontStyle.Bold);
            this.label13.Location = new Point(0x10, 0x48);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0xc9, 0x1a);
            this.label13.TabIndex = 0x11;
            this.label13.Text = "在线资产管理系统";
            this.lblVersionNo.BackColor = Color.Transparent;
            this.lblVersionNo.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblVersionNo.Location = new Point(0x129, 0x60);
            this.lblVersionNo.Name = "lblVersionNo";
            this.lblVersionNo.Size = new Size(0x4b, 0x10);
            this.lblVersionNo.TabIndex = 14;
            this.lblVersionNo.Text = "密 码：";
            this.lblVersion.BackColor = Color.Transparent;
            this.lblVersion.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblVersion.Location = new Point(0x129, 0x3d);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(0x4b, 0x10);
            this.lblVersion.TabIndex = 13;
            this.lblVersion.Text = "操作员：";
            this.linkLabel2.ActiveLinkColor = Color.Orange;
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.BackColor = Color.Transparent;
            this.linkLabel2.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Bold);
            this.linkLabel2.LinkBehavior = LinkBehavior.AlwaysUnderline;
            this.linkLabel2.LinkColor = Color.Black;
            this.linkLabel2.Location = new Point(0x111, 0x10b);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new Size(0xf6, 15);
            this.linkLabel2.TabIndex = 8;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "访问软件公司网站了解有用信息";
            this.linkLabel2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            this.linkLabel2.MouseEnter += new EventHandler(this.label_MouseEnter);
            this.linkLabel2.MouseLeave += new EventHandler(this.label_MouseLeave);
            this.chkIsRemb.AutoSize = true;
            this.chkIsRemb.BackColor = Color.Transparent;
            this.chkIsRemb.Location = new Point(360, 166);
            this.chkIsRemb.Name = "chkIsRemb";
            this.chkIsRemb.Size = new Size(0x84, 0x10);
            this.chkIsRemb.TabIndex = 4;
            this.chkIsRemb.Text = "记住操作员和密码";
            this.chkIsRemb.UseVisualStyleBackColor = false;
            this.lblZhuyi.AutoSize = true;
            this.lblZhuyi.BackColor = Color.Transparent;
            this.lblZhuyi.Location = new Point(0x129, 0x84);
            this.lblZhuyi.Name = "lblZhuyi";
            this.lblZhuyi.Size = new Size(0x41, 12);
            this.lblZhuyi.TabIndex = 0x19;
            this.lblZhuyi.Text = "数据源：";
            this.cboPName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPName.FormattingEnabled = true;
            this.cboPName.Location = new Point(360, 0x81);
            this.cboPName.Name = "cboPName";
            this.cboPName.Size = new Size(0x87, 20);
            this.cboPName.TabIndex = 3;
            this.btnOk3.Image = Resources.OK;
            this.btnOk3.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOk3.Location = new Point(0x76, 0xee);
            this.btnOk3.Name = "btnOk3";
            this.btnOk3.Size = new Size(0x59, 0x17);
            this.btnOk3.TabIndex = 0x1b;
            this.btnOk3.TabStop = false;
            this.btnOk3.Text = "确定";
            this.btnOk3.TextAlign = ContentAlignment.MiddleRight;
            this.btnOk3.UseVisualStyleBackColor = true;
            this.btnOk3.Visible = false;
            this.btnOk3.Click += new EventHandler(this.linkLabel4_Click);
            this.buttonOpts.Image = Resources.env;
            this.buttonOpts.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonOpts.Location = new Point(0x7f, 0xee);
            this.buttonOpts.Name = "buttonOpts";
            this.buttonOpts.Size = new Size(90, 0x17);
            this.buttonOpts.TabIndex = 0x18;
            this.buttonOpts.TabStop = false;
            this.buttonOpts.Text = "选项";
            this.buttonOpts.TextAlign = ContentAlignment.MiddleRight;
            this.buttonOpts.UseVisualStyleBackColor = true;
            this.buttonOpts.Visible = false;
            this.buttonOpts.Click += new EventHandler(this.buttonOpts_Click);
            this.btnOk3Opts.BackColor = SystemColors.Control;
            this.btnOk3Opts.DialogResult = DialogResult.Cancel;
            this.btnOk3Opts.Image = Resources.Exit;
            this.btnOk3Opts.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOk3Opts.Location = new Point(0x76, 0x103);
            this.btnOk3Opts.Name = "btnOk3Opts";
            this.btnOk3Opts.Size = new Size(0x46, 0x17);
            this.btnOk3Opts.TabIndex = 4;
            this.btnOk3Opts.TabStop = false;
            this.btnOk3Opts.Text = "退出";
            this.btnOk3Opts.TextAlign = ContentAlignment.MiddleRight;
            this.btnOk3Opts.UseVisualStyleBackColor = false;
            this.btnOk3Opts.Visible = false;
            this.btnOk3Opts.Click += new EventHandler(this.btnNo_Click);
            this.btnNo.BackColor = SystemColors.Control;
            this.btnNo.Image = Resources.Exit;
            this.btnNo.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnNo.Location = new Point(0x76, 0x109);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new Size(0x46, 0x17);
            this.btnNo.TabIndex = 3;
            this.btnNo.TabStop = false;
            this.btnNo.Text = "退出";
            this.btnNo.TextAlign = ContentAlignment.MiddleRight;
            this.btnNo.UseVisualStyleBackColor = false;
            this.btnNo.Visible = false;
            this.btnNo.Click += new EventHandler(this.btnOk3_Click);
            this.lblBanquan.AutoSize = true;
            this.lblBanquan.BackColor = Color.Transparent;
            this.lblBanquan.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.lblBanquan.Location = new Point(0x18a, 0x128);
            this.lblBanquan.Name = "lblBanquan";
            this.lblBanquan.Size = new Size(0x4b, 12);
            this.lblBanquan.TabIndex = 0x1c;
            this.lblBanquan.Text = "版本号：";
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Microsoft Sans Serif", 19f, FontStyle.Bold);
            this.label6.Location = new Point(3, 0x18);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x80, 0x20);
            this.label6.TabIndex = 30;
            this.label6.Text = "CALMENIA";
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Microsoft Sans Serif", 10f);
            this.label7.Location = new Point(0xc1, 0x77);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x31, 14);
            this.label7.TabIndex = 0x1d;
            this.label7.Text = "版本：";
            this.linkLabel1.ActiveLinkColor = Color.Orange;
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = Color.Transparent;
            this.linkLabel1.Font = new Font("Microsoft Sans Serif", 13f, FontStyle.Bold);
            this.linkLabel1.LinkBehavior = LinkBehavior.NeverUnderline;
            this.linkLabel1.LinkColor = Color.Black;
            this.linkLabel1.Location = new Point(360, 0xc3);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(0x4c, 0x12);
            this.linkLabel1.TabIndex = 6;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "登  录";
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel5_LinkClicked);
            this.linkLabel1.MouseEnter += new EventHandler(this.label_MouseEnter);
            this.linkLabel1.MouseLeave += new EventHandler(this.label_MouseLeave);
            this.linkLabel4.ActiveLinkColor = Color.Orange;
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.BackColor = Color.Transparent;
            this.linkLabel4.Font = new Font("Microsoft Sans Serif", 13f, FontStyle.Bold);
            this.linkLabel4.LinkBehavior = LinkBehavior.NeverUnderline;
            this.linkLabel4.LinkColor = Color.Black;
            this.linkLabel4.Location = new Point(0x168, 0xe1);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new Size(0x4c, 0x12);
            this.linkLabel4.TabIndex = 0x1f;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "用户注册";
            this.linkLabel4.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel7_LinkClicked);
            this.linkLabel4.MouseEnter += new EventHandler(this.label_MouseEnter);
            this.linkLabel4.MouseLeave += new EventHandler(this.label_MouseLeave);
            this.linkLabel5.ActiveLinkColor = Color.Orange;
            this.linkLabel5.AutoSize = true;
            this.linkLabel5.BackColor = Color.Transparent;
            this.linkLabel5.Font = new Font("Microsoft Sans Serif", 13f, FontStyle.Bold);
            this.linkLabel5.LinkBehavior = LinkBehavior.NeverUnderline;
            this.linkLabel5.LinkColor = Color.Black;
            this.linkLabel5.Location = new Point(0x11b, 0xc3);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new Size(0x4c, 0x12);
            this.linkLabel5.TabIndex = 5;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Text = "用户登录";
            this.linkLabel5.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            this.linkLabel5.MouseEnter += new EventHandler(this.label_MouseEnter);
            this.linkLabel5.MouseLeave += new EventHandler(this.label_MouseLeave);
            this.linkLabel6.ActiveLinkColor = Color.Orange;
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.BackColor = Color.Transparent;
            this.linkLabel6.Font = new Font("Microsoft Sans Serif", 13f, FontStyle.Bold);
            this.linkLabel6.LinkBehavior = LinkBehavior.NeverUnderline;
            this.linkLabel6.LinkColor = Color.Black;
            this.linkLabel6.Location = new Point(0x1b5, 0xc3);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new Size(0x4c, 0x12);
            this.linkLabel6.TabIndex = 7;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Text = "退出系统";
            this.linkLabel6.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel6_LinkClicked);
            this.linkLabel6.MouseEnter += new EventHandler(this.label_MouseEnter);
            this.linkLabel6.MouseLeave += new EventHandler(this.label_MouseLeave);
            this.linkLabel3.ActiveLinkColor = Color.Orange;
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.BackColor = Color.Transparent;
            this.linkLabel3.Font = new Font("Microsoft Sans Serif", 12f);
            this.linkLabel3.LinkBehavior = LinkBehavior.NeverUnderline;
            this.linkLabel3.LinkColor = Color.Black;
            this.linkLabel3.Location = new Point(3, 0x126);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new Size(0x48, 0x10);
            this.linkLabel3.TabIndex = 0x20;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "联系我们";
            this.linkLabel3.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            this.linkLabel3.MouseEnter += new EventHandler(this.label_MouseEnter);
            this.linkLabel3.MouseLeave += new EventHandler(this.label_MouseLeave);
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Location = new Point(0x1ef, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x10, 0x10);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0x21;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new EventHandler(this.lblVersion_Click);
            this.txtUserID.Location = new Point(360, 0x3a);
            this.txtUserID.MaxLength = 0x20;
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.Size = new Size(0x87, 0x15);
            this.txtUserID.TabIndex = 1;
            this.txtUserID.Enter += new EventHandler(this.txtUserID_Enter);
            this.txtUserID.Leave += new EventHandler(this.txtUserID_Leave);
            this.txtPassW.Location = new Point(360, 0x5d);
            this.txtPassW.MaxLength = 0x20;
            this.txtPassW.Name = "txtPassW";
            this.txtPassW.PasswordChar = '*';
            this.txtPassW.Size = new Size(0x87, 0x15);
            this.txtPassW.TabIndex = 2;
            this.txtPassW.Leave += new EventHandler(this.keyup_none_ChkHandle);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.ClientSize = new Size(0x203, 0x139);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.linkLabel3);
            base.Controls.Add(this.linkLabel5);
            base.Controls.Add(this.linkLabel6);
            base.Controls.Add(this.linkLabel1);
            base.Controls.Add(this.linkLabel4);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.lblBanquan);
            base.Controls.Add(this.btnOk3);
            base.Controls.Add(this.cboPName);
            base.Controls.Add(this.lblZhuyi);
            base.Controls.Add(this.buttonOpts);
            base.Controls.Add(this.chkIsRemb);
            base.Controls.Add(this.linkLabel2);
            base.Controls.Add(this.label13);
            base.Controls.Add(this.btnOk3Opts);
            base.Controls.Add(this.btnNo);
            base.Controls.Add(this.txtPassW);
            base.Controls.Add(this.txtUserID);
            base.Controls.Add(this.lblVersionNo);
            base.Controls.Add(this.lblVersion);
            this.FormBorderStyle = FormBorderStyle.None;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmUserLoginImg";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "用户登录";
            base.Load += new EventHandler(this.frmGSLogin_Load);
            base.MouseDoubleClick += new MouseEventHandler(this.wh3_MouseDoubleClick);
            base.MouseDown += new MouseEventHandler(this.wh3_MouseDown);
            base.MouseMove += new MouseEventHandler(this.wh3_MouseMove);
            base.MouseUp += new MouseEventHandler(this.wh3_MouseUp);
            ((ISupportInitialize) this.pictureBox1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Receives the delimited login string built in btnOk3_Click.
        /// </summary>
        public delegate void TransfDelegate(string value);
    }
}
