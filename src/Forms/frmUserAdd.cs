/*
 * Shows a dialog that adds a new user or edits an existing one. Form_Load fills the project, group
 * and member combo boxes from data tables. Beside each box it keeps a parallel ArrayList of codes,
 * whose index i holds the code for item i. It then picks add or edit mode by whether userpapa is
 * null. Add_user checks the input, turns the selected indexes back into codes and builds a TUser.
 * It then adds the user with a salted MD5 password, or updates the user inside a transaction, with
 * or without the password. SetInfo (null for add mode), SetUserInfo and SetProjectInfo must be
 * called before the form loads, since Form_Load reads their fields.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using com.PelraVo.Security;
using JXC.Models;

namespace JXC.Forms
{
	/// <summary>
	/// 喘脹宸鞭持
	/// </summary>
	public class frmUserAdd : Form
	{
		/// <summary>
		/// cso邦j
		/// </summary>
		private ArrayList engerprisedisAL = new ArrayList();
		//source 喘脹姥曝
		private TUser userpapa = new TUser();
		/// <summary>
		/// source曝肝tC_
		/// source曝肝tCfalsepC?脹姥曝宥俐source
		/// </summary>
		private Boolean isadduser = false;
		//user 姥曝
		private TUser source = new TUser();
		/// <summary>
		/// Its ProjectCode filters the groups and members that Form_Load lists, and its isStartLog
		/// decides whether TLogHelper records the save.
		/// </summary>
		private TProject Prodna = new TProject();
		/// <summary>
		/// Group codes, index-aligned with the typebox items.
		/// </summary>
		private ArrayList usertype = new ArrayList();
		/// <summary>
		/// Member codes, index-aligned with the cbMember items except the trailing blank item,
		/// which has no entry.
		/// </summary>
		private ArrayList usercode = new ArrayList();
		/// <summary>
		/// Read by TFormUtil.SetFormSetting in Form_Load.
		/// </summary>
		private TConfigFile cfg = TConfigFile.Instance;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button CancelButton_;
		private System.Windows.Forms.Button OKbutton;
		private JXC.Controls.DLenTextBox Memotextbox;
		private System.Windows.Forms.Label lblMemo;
		private JXC.Controls.DLenTextBox PSWChrtextbox;
		private System.Windows.Forms.Label lblPSWChr;
		private JXC.Controls.DLenTextBox Nametextbox;
		private System.Windows.Forms.Label lblName;
		private JXC.Controls.DLenTextBox PSWtextbox;
		private System.Windows.Forms.Label lblPSW;
		private ZenraTor.ComboBoxEx typebox;
		private System.Windows.Forms.Label lblType;
		private JXC.Controls.DLenTextBox IDtextbox;
		private System.Windows.Forms.Label lblID;
		private System.Windows.Forms.Label lblRequired3;
		private System.Windows.Forms.Label lblRequired2;
		private System.Windows.Forms.Label lblRequired1;
		private ZenraTor.ComboBoxEx combineproject;
		private System.Windows.Forms.Label lblProject;
		private System.Windows.Forms.CheckBox defpswbox;
		private ZenraTor.ComboBoxEx cbMember;
		private System.Windows.Forms.Label lblMember;
		private System.Windows.Forms.PictureBox pictureBox1;

		public frmUserAdd()
		{
			InitializeComponent();
		}

		#region 揣?
		/// <summary>
		/// 揣?cso姥曝
		/// </summary>
		/// <param name="Info">cso 姥曝</param>
		public void SetInfo(TUser Info)
		{
			userpapa = Info;
		}

		/// <summary>
		/// 反景k姥曝
		/// </summary>
		/// <param name="user"></param>
		public void SetUserInfo(TUser user)
		{
			source = user;
		}

		/// <summary>
		/// 反景k嬚v渦
		/// </summary>
		public void SetProjectInfo(TProject _tp)
		{
			Prodna = _tp;
		}
		#endregion

		#region 歌毅

		/// <summary>
		/// 俊牊啜oA陔v渦俎龰源粟兌
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				// Adds the Win32 WS_EX_COMPOSITED style, which paints the window and its children
				// double-buffered to cut flicker.
				cp.ExStyle = cp.ExStyle | 0x02000000;
				return cp;
			}
		}

		/// <summary>
		/// 佃洘?托
		/// </summary>
		private void Form_Load(object sender, EventArgs e)
		{
			try
			{
				this.Text = TConst.ProgramName + Control_Text.User_Info;

				this.AcceptButton = this.OKbutton;
				//咯御值LESC
				this.CancelButton = this.CancelButton_;

				//置value值
				TFormUtil.SetFormSetting(this, cfg);

				//entin WaixiaP喘脹
				TProjectManage _mg = new TProjectManage();
				// Column 0 holds the project code and column 1 the display name, as the loop below
				// reads them.
				DataTable _dt = _mg.GetAllProjectDataForDGV(true);

				//嚥喘脹腑
				int _cou = _dt.Rows.Count;

				//嚥蒋粟兌
				combineproject.Items.Add(Control_Text.ProprietaryUser);
				// Code for the first fixed item, so that engerprisedisAL[i] stays the code of
				// combineproject item i.
				engerprisedisAL.Add(TConst.ManageAllProject);

				for (int i = 0; i < _cou; i++)
				{
					combineproject.Items.Add(_dt.Rows[i][1].ToString());
					engerprisedisAL.Add(_dt.Rows[i][0].ToString());
				}

				//AIpC
				if (combineproject.Items.Count > 0)
				{
					combineproject.SelectedIndex = 0;
				}
				// Appended after the selection is set and with no code in engerprisedisAL.
				// Add_user therefore tests for this text before it indexes the list.
				combineproject.Items.Add(Control_Text.NoProject);

				//entin WaixiaP撃曳z8
				TUserGroupManage _UserGroupManage = new TUserGroupManage();
				// Groups come only from the project set by SetProjectInfo.
				_dt = _UserGroupManage.getGroupForDGV(Prodna.ProjectCode);

				//嚥撃曳z8腑
				int _count = _dt.Rows.Count;

				//嚥撃曳z8no
				for (int i = 0; i < _count; i++)
				{
					// In this table column 0 is the code and column 1 the display text. The member
					// table below uses the reverse order.
					usertype.Add(_dt.Rows[i][0].ToString());
					typebox.Items.Add(_dt.Rows[i][1].ToString());
				}

				if (typebox.Items.Count > 0)
				{
					typebox.SelectedIndex = 0;
				}

				TMemberManage mbrgroup = new TMemberManage();
				_dt = mbrgroup.GetMemberDataForSelectForDGV(Prodna.ProjectCode);
				int cou = _dt.Rows.Count;
				for (int i = 0; i < cou; i++)
				{
					cbMember.Items.Add(_dt.Rows[i][0].ToString());
					usercode.Add(_dt.Rows[i][1].ToString());
				}
				// A blank last item lets the member link be cleared. Its index equals
				// usercode.Count.
				cbMember.Items.Add("");

				cbMember.DropDownStyle = ComboBoxStyle.DropDownList;

				// Edit mode: the code and name are locked, and the group cannot change.
				if (userpapa != null)
				{
					IDtextbox.ReadOnly = true;
					IDtextbox.Text = userpapa.usercode;
					Nametextbox.Text = userpapa.username;
					Memotextbox.Text = userpapa.usermemo;
					typebox.SelectedItem = userpapa.usertype;
					typebox.Enabled = false;
					// An empty project code is shown as the appended no-project item.
					if (userpapa.ProjectCode == "")
						combineproject.Text = Control_Text.NoProject;
					else
						combineproject.SelectedItem = userpapa.ProjectCode;
					cbMember.SelectedItem = userpapa.userRealNameID;
					Nametextbox.ReadOnly = true;
					isadduser = false;

					// The keep-password box appears only when editing. The designer checks it by
					// default, so an edit keeps the old password unless it is unchecked.
					defpswbox.Visible = true;
				}
				else
				{
					// The code shown here is only a preview. Add_user generates it again at save
					// time.
					TUserManage umg = new TUserManage();
					IDtextbox.Text = umg.CreateCode();
					IDtextbox.ReadOnly = true;
					isadduser = true;
					typebox.Enabled = true;

					defpswbox.Visible = false;
				}
			}
			catch (Exception ex)
			{
				// A load error is shown and logged, and the form stays open with whatever was
				// already filled.
				TMsgBox.showError(ex.Message);
				TLog _log = new TLog(TConst.LogFileName);
				_log.PageName = this.Text;
				_log.Message = ex.Message;
				_log.ErrorLog();
			}
		}

		/// <summary>
		/// 揃?弼佃?
		/// </summary>
		private void Add_user(object sender, EventArgs e)
		{
			// The original name lets an edit skip the duplicate check when the name only changes
			// case or stays the same.
			String oldname = "";
			if (userpapa != null) oldname = userpapa.username;

			//脾なtorkno
			String name = TUtil.ReplaceSQLSpecialChar(Nametextbox.Text.Trim());
			// The name is compared after trimming and escaping, so input of only spaces is
			// rejected here.
			if (name == "")
			{
				// SC
				TMsgBox.showMsg(Message_Text.UserInfoCheck);
				return;
			}
			
			//tork赤窒﹁だ嬚渦氏氏﹁だ嬚龰O嬖坙z8
			if (!defpswbox.Checked || isadduser)
			{
				// Passwords are checked every time in add mode, but in edit mode only when the
				// keep-password box is unchecked. For example, an edit with the box checked saves
				// without looking at the password fields.
				if (
						PSWtextbox.Text.Trim() == ""
						|| PSWChrtextbox.Text.Trim() == ""
						|| PSWtextbox.Text.Trim() != PSWChrtextbox.Text.Trim()
					)
				{
					// SC
					TMsgBox.showMsg(Message_Text.UserInfoCheck2);
					return;
				}

				if (!TString.isValid(PSWtextbox.Text.Trim()))
				{
					TMsgBox.showMsg(Message_Text.pswNoValidChar);
					return;
				}

			}

			TUserManage umg = new TUserManage();

			// A fresh object, so fields not set below keep their defaults.
			TUser _user = new TUser();
			//usercode
			_user.usercode = IDtextbox.Text.Trim();
			//username
			_user.username = name;
			//usermemo
			_user.usermemo = TUtil.ReplaceSQLSpecialChar(Memotextbox.Text.Trim());
			//usertype
			_user.usertype = usertype[typebox.SelectedIndex].ToString();
			//chose project code
			if (combineproject.Text == Control_Text.NoProject)
			{
				//哗喘脹司
				_user.ProjectCode = "";
			}
			else
			{
				//*喘脹司*
				_user.ProjectCode = engerprisedisAL[combineproject.SelectedIndex].ToString();
			}

			_user.userUpdateDate = TDate.getNowDateTime();
			//userUpdateUser
			_user.userUpdateUser = source.username;

			// Index -1 (no selection) or the blank item clears the member link. Indexing usercode
			// with the blank item's index would run one past its end.
			if (cbMember.SelectedIndex < 0 || cbMember.Text == "")
			{
				_user.userRealNameID = "";
			}
			else
			{
				_user.userRealNameID = usercode[cbMember.SelectedIndex].ToString();

			}


			try
			{
				//add a user
				if (isadduser)
				{
					// A duplicate name aborts and leaves the dialog open.
					if (umg.ExistsUserName(name))
					{
						TMsgBox.showMsg(Control_Text.UserNameCheck);
						return;
					}
					else
					{
						
							// A new code is generated here in case the one previewed at load has
							// since been used.
							String usercode = umg.CreateCode();
							if (usercode != _user.usercode)
							{
								_user.usercode = usercode;
							}
							// A six-character random salt is appended to the trimmed password
							// before hashing. It is stored so the hash can be checked later.
							_user.userpswsalt = TUtil.GenerateRandomString(6);
							_user.userpsw = TMd5.MD5(PSWtextbox.Text.Trim() + _user.userpswsalt);
							_user.Add();

							//入库 log
							TLogHelper.LogInfo(source.username, Name, Prodna.ProjectCode, _user.usercode, TConst.LogActionNameInsert, Prodna.isStartLog);
					}
				}
				else
				{
					//建tork赤窒╋司佃佽?
					if (oldname.ToLower() == name.ToLower())
					{
						// A checked box keeps the stored password, so only the other fields are
						// written.
						if (defpswbox.Checked)
						{
							// The update and its log entry share one transaction. A failure in
							// either one reaches the rollback in the catch block.
							JXC.Models.TDBTransation.BeginTransation();
							_user.UpdateExceptPSW();
							TLogHelper.LogInfo(source.username, Name, Prodna.ProjectCode, _user.usercode, TConst.LogActionNameUpdate, Prodna.isStartLog);
							JXC.Models.TDBTransation.CommitTransation();
						}
						else
						{
							/*執行修改包括更改密碼*/
							JXC.Models.TDBTransation.BeginTransation();
							// Changing the password also replaces the salt.
							_user.userpswsalt = TUtil.GenerateRandomString(6);
							_user.userpsw = TMd5.MD5(PSWtextbox.Text.Trim() + _user.userpswsalt);
							_user.Update();
							TLogHelper.LogInfo(source.username, Name, Prodna.ProjectCode, _user.usercode, TConst.LogActionNameUpdate, Prodna.isStartLog);
							JXC.Models.TDBTransation.CommitTransation();
						}
					}
					else if (umg.ExistsUserName(name))
					{
						//tn嗋Pork
						TMsgBox.showMsg(Control_Text.UserNameCheck);
						return;
					}
					else if (defpswbox.Checked)
					{
						// Reached when the name changed to one not yet taken.
						JXC.Models.TDBTransation.BeginTransation();
						_user.UpdateExceptPSW();
						TLogHelper.LogInfo(source.username, Name, Prodna.ProjectCode, _user.usercode, TConst.LogActionNameUpdate, Prodna.isStartLog);
						JXC.Models.TDBTransation.CommitTransation();
					}
					else
					{
						/*執行修改包括更改密碼*/
						JXC.Models.TDBTransation.BeginTransation();
						_user.userpswsalt = TUtil.GenerateRandomString(6);
						_user.userpsw = TMd5.MD5(PSWtextbox.Text.Trim() + _user.userpswsalt);
						_user.Update();
						TLogHelper.LogInfo(source.username, Name, Prodna.ProjectCode, _user.usercode, TConst.LogActionNameUpdate, Prodna.isStartLog);
						JXC.Models.TDBTransation.CommitTransation();
					}
				}

				// Setting DialogResult closes the modal dialog. This line runs only after a save
				// succeeds, so callers can treat OK as saved.
				DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				// An exception rolls back the transaction, reports and logs the error, and leaves
				// the dialog open for another try.
				JXC.Models.TDBTransation.RollBackTransation();
				TMsgBox.showError(ex.Message);
				TLog _log = new TLog(TConst.LogFileName);
				_log.PageName = this.Text;
				_log.Message = ex.Message;
				_log.ErrorLog();
			}

		}

		private void CancelButton__Click(object sender, EventArgs e)
		{
			Close();
		}

		private void txtPSWChr_TextChanged(object sender, EventArgs e)
		{

		}
		#endregion

		/// <summary>
		/// Releases the designer-created components along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The OK button runs Add_user and Load runs Form_Load. Captions are left
		/// empty here, and the title is set in Form_Load.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserAdd));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cbMember = new ZenraTor.ComboBoxEx();
			this.lblMember = new System.Windows.Forms.Label();
			this.combineproject = new ZenraTor.ComboBoxEx();
			this.lblProject = new System.Windows.Forms.Label();
			this.lblRequired3 = new System.Windows.Forms.Label();
			this.lblRequired2 = new System.Windows.Forms.Label();
			this.lblRequired1 = new System.Windows.Forms.Label();
			this.IDtextbox = new JXC.Controls.DLenTextBox();
			this.lblID = new System.Windows.Forms.Label();
			this.typebox = new ZenraTor.ComboBoxEx();
			this.lblType = new System.Windows.Forms.Label();
			this.Memotextbox = new JXC.Controls.DLenTextBox();
			this.lblMemo = new System.Windows.Forms.Label();
			this.PSWChrtextbox = new JXC.Controls.DLenTextBox();
			this.lblPSWChr = new System.Windows.Forms.Label();
			this.Nametextbox = new JXC.Controls.DLenTextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.PSWtextbox = new JXC.Controls.DLenTextBox();
			this.lblPSW = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.defpswbox = new System.Windows.Forms.CheckBox();
			this.CancelButton_ = new System.Windows.Forms.Button();
			this.OKbutton = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cbMember);
			this.groupBox1.Controls.Add(this.lblMember);
			this.groupBox1.Controls.Add(this.combineproject);
			this.groupBox1.Controls.Add(this.lblProject);
			this.groupBox1.Controls.Add(this.lblRequired3);
			this.groupBox1.Controls.Add(this.lblRequired2);
			this.groupBox1.Controls.Add(this.lblRequired1);
			this.groupBox1.Controls.Add(this.IDtextbox);
			this.groupBox1.Controls.Add(this.lblID);
			this.groupBox1.Controls.Add(this.typebox);
			this.groupBox1.Controls.Add(this.lblType);
			this.groupBox1.Controls.Add(this.Memotextbox);
			this.groupBox1.Controls.Add(this.lblMemo);
			this.groupBox1.Controls.Add(this.PSWChrtextbox);
			this.groupBox1.Controls.Add(this.lblPSWChr);
			this.groupBox1.Controls.Add(this.Nametextbox);
			this.groupBox1.Controls.Add(this.lblName);
			this.groupBox1.Controls.Add(this.PSWtextbox);
			this.groupBox1.Controls.Add(this.lblPSW);
			this.groupBox1.Location = new System.Drawing.Point(12, 70);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(255, 245);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "";
			// 
			// cbMember
			// 
			this.cbMember.FormattingEnabled = true;
			this.cbMember.Location = new System.Drawing.Point(75, 214);
			this.cbMember.Name = "cbMember";
			this.cbMember.Size = new System.Drawing.Size(159, 20);
			this.cbMember.TabIndex = 66;
			// 
			// lblMember
			// 
			this.lblMember.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblMember.AutoSize = true;
			this.lblMember.Location = new System.Drawing.Point(14, 219);
			this.lblMember.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.lblMember.Name = "lblMember";
			this.lblMember.Size = new System.Drawing.Size(65, 12);
			this.lblMember.TabIndex = 65;
			this.lblMember.Text = "";
			// 
			// combineproject
			// 
			this.combineproject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combineproject.FormattingEnabled = true;
			this.combineproject.Location = new System.Drawing.Point(75, 184);
			this.combineproject.Name = "combineproject";
			this.combineproject.Size = new System.Drawing.Size(159, 20);
			this.combineproject.TabIndex = 6;
			// 
			// lblProject
			// 
			this.lblProject.AutoSize = true;
			this.lblProject.Location = new System.Drawing.Point(15, 189);
			this.lblProject.Name = "lblProject";
			this.lblProject.Size = new System.Drawing.Size(65, 12);
			this.lblProject.TabIndex = 64;
			this.lblProject.Text = "";
			// 
			// lblRequired3
			// 
			this.lblRequired3.AutoSize = true;
			this.lblRequired3.ForeColor = System.Drawing.Color.Red;
			this.lblRequired3.Location = new System.Drawing.Point(236, 103);
			this.lblRequired3.Name = "lblRequired3";
			this.lblRequired3.Size = new System.Drawing.Size(11, 12);
			this.lblRequired3.TabIndex = 63;
			this.lblRequired3.Text = "";
			// 
			// lblRequired2
			// 
			this.lblRequired2.AutoSize = true;
			this.lblRequired2.ForeColor = System.Drawing.Color.Red;
			this.lblRequired2.Location = new System.Drawing.Point(236, 76);
			this.lblRequired2.Name = "lblRequired2";
			this.lblRequired2.Size = new System.Drawing.Size(11, 12);
			this.lblRequired2.TabIndex = 62;
			this.lblRequired2.Text = "";
			// 
			// lblRequired1
			// 
			this.lblRequired1.AutoSize = true;
			this.lblRequired1.ForeColor = System.Drawing.Color.Red;
			this.lblRequired1.Location = new System.Drawing.Point(236, 49);
			this.lblRequired1.Name = "lblRequired1";
			this.lblRequired1.Size = new System.Drawing.Size(11, 12);
			this.lblRequired1.TabIndex = 61;
			this.lblRequired1.Text = "";
			// 
			// IDtextbox
			// 
			this.IDtextbox.Location = new System.Drawing.Point(75, 16);
			this.IDtextbox.Name = "IDtextbox";
			this.IDtextbox.Size = new System.Drawing.Size(159, 21);
			this.IDtextbox.TabIndex = 54;
			this.IDtextbox.TabStop = false;
			// 
			// lblID
			// 
			this.lblID.AutoSize = true;
			this.lblID.Location = new System.Drawing.Point(15, 22);
			this.lblID.Name = "lblID";
			this.lblID.Size = new System.Drawing.Size(65, 12);
			this.lblID.TabIndex = 55;
			this.lblID.Text = "";
			// 
			// typebox
			// 
			this.typebox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.typebox.FormattingEnabled = true;
			this.typebox.Location = new System.Drawing.Point(75, 124);
			this.typebox.Name = "typebox";
			this.typebox.Size = new System.Drawing.Size(159, 20);
			this.typebox.TabIndex = 4;
			// 
			// lblType
			// 
			this.lblType.AutoSize = true;
			this.lblType.Location = new System.Drawing.Point(16, 129);
			this.lblType.Name = "lblType";
			this.lblType.Size = new System.Drawing.Size(65, 12);
			this.lblType.TabIndex = 52;
			this.lblType.Text = "";
			// 
			// Memotextbox
			// 
			this.Memotextbox.Location = new System.Drawing.Point(75, 153);
			this.Memotextbox.MaxLength = 256;
			this.Memotextbox.Name = "Memotextbox";
			this.Memotextbox.Size = new System.Drawing.Size(159, 21);
			this.Memotextbox.TabIndex = 5;
			// 
			// lblMemo
			// 
			this.lblMemo.AutoSize = true;
			this.lblMemo.Location = new System.Drawing.Point(16, 159);
			this.lblMemo.Name = "lblMemo";
			this.lblMemo.Size = new System.Drawing.Size(65, 12);
			this.lblMemo.TabIndex = 49;
			this.lblMemo.Text = "";
			// 
			// PSWChrtextbox
			// 
			this.PSWChrtextbox.Location = new System.Drawing.Point(75, 97);
			this.PSWChrtextbox.MaxLength = 32;
			this.PSWChrtextbox.Name = "PSWChrtextbox";
			this.PSWChrtextbox.PasswordChar = '*';
			this.PSWChrtextbox.Size = new System.Drawing.Size(159, 21);
			this.PSWChrtextbox.TabIndex = 3;
			// 
			// lblPSWChr
			// 
			this.lblPSWChr.AutoSize = true;
			this.lblPSWChr.Location = new System.Drawing.Point(15, 103);
			this.lblPSWChr.Name = "lblPSWChr";
			this.lblPSWChr.Size = new System.Drawing.Size(65, 12);
			this.lblPSWChr.TabIndex = 41;
			this.lblPSWChr.Text = "";
			// 
			// Nametextbox
			// 
			this.Nametextbox.Location = new System.Drawing.Point(75, 43);
			this.Nametextbox.MaxLength = 32;
			this.Nametextbox.Name = "Nametextbox";
			this.Nametextbox.Size = new System.Drawing.Size(159, 21);
			this.Nametextbox.TabIndex = 1;
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(15, 49);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(65, 12);
			this.lblName.TabIndex = 39;
			this.lblName.Text = "";
			// 
			// PSWtextbox
			// 
			this.PSWtextbox.Location = new System.Drawing.Point(75, 70);
			this.PSWtextbox.MaxLength = 32;
			this.PSWtextbox.Name = "PSWtextbox";
			this.PSWtextbox.PasswordChar = '*';
			this.PSWtextbox.Size = new System.Drawing.Size(159, 21);
			this.PSWtextbox.TabIndex = 2;
			// 
			// lblPSW
			// 
			this.lblPSW.AutoSize = true;
			this.lblPSW.Location = new System.Drawing.Point(15, 76);
			this.lblPSW.Name = "lblPSW";
			this.lblPSW.Size = new System.Drawing.Size(65, 12);
			this.lblPSW.TabIndex = 35;
			this.lblPSW.Text = "";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.defpswbox);
			this.groupBox2.Controls.Add(this.CancelButton_);
			this.groupBox2.Controls.Add(this.OKbutton);
			this.groupBox2.Location = new System.Drawing.Point(14, 314);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(255, 43);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			// 
			// defpswbox
			// 
			this.defpswbox.AutoSize = true;
			this.defpswbox.Checked = true;
			this.defpswbox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.defpswbox.Location = new System.Drawing.Point(11, 18);
			this.defpswbox.Name = "defpswbox";
			this.defpswbox.Size = new System.Drawing.Size(84, 16);
			this.defpswbox.TabIndex = 9;
			this.defpswbox.Text = "";
			this.defpswbox.UseVisualStyleBackColor = true;
			// 
			// CancelButton_
			// 
			this.CancelButton_.BackColor = System.Drawing.SystemColors.Control;
			this.CancelButton_.FlatAppearance.BorderSize = 0;
			this.CancelButton_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CancelButton_.Image = JXC.Properties.Resources.btnCancel;
			this.CancelButton_.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.CancelButton_.Location = new System.Drawing.Point(178, 14);
			this.CancelButton_.Name = "CancelButton_";
			this.CancelButton_.Size = new System.Drawing.Size(70, 23);
			this.CancelButton_.TabIndex = 8;
			this.CancelButton_.Text = "";
			this.CancelButton_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.CancelButton_.UseVisualStyleBackColor = false;
			this.CancelButton_.Click += new System.EventHandler(this.CancelButton__Click);
			// 
			// OKbutton
			// 
			this.OKbutton.BackColor = System.Drawing.SystemColors.Control;
			this.OKbutton.FlatAppearance.BorderSize = 0;
			this.OKbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.OKbutton.Image = JXC.Properties.Resources.btnOK;
			this.OKbutton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.OKbutton.Location = new System.Drawing.Point(98, 14);
			this.OKbutton.Name = "OKbutton";
			this.OKbutton.Size = new System.Drawing.Size(75, 23);
			this.OKbutton.TabIndex = 7;
			this.OKbutton.Text = "";
			this.OKbutton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.OKbutton.UseVisualStyleBackColor = false;
			this.OKbutton.Click += new System.EventHandler(this.Add_user);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = JXC.Properties.Resources.userTitle;
			this.pictureBox1.Location = new System.Drawing.Point(12, 6);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(257, 60);
			this.pictureBox1.TabIndex = 3;
			this.pictureBox1.TabStop = false;
			// 
			// frmUserAdd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(281, 363);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmUserAdd";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "";
			this.Load += new System.EventHandler(this.Form_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
