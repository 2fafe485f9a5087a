/*
 * A dialog that adds or edits one supply category for a project. Before showing it, the caller
 * supplies the user, the project and optionally an existing record. On load, a non-null record
 * puts the form in edit mode and fills the fields. A null record puts it in add mode and shows a
 * newly generated code. Save validates the name, rejects duplicates within the project, then calls
 * Add or Update and sets DialogResult to OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using JXC.Controls;
using JXC.Properties;
using System.Drawing;
namespace JXC.Forms { 
	public  class frmSupplyFenLeiAdd : Form { 
		private TSupplyFenLei fenLeiInfo;
		/// <summary>
		/// Set only in the Load handler; it decides whether save calls Add or Update.
		/// </summary>
		private bool isNew;
		/// <summary>
		/// The name as loaded, compared case-insensitively at save so an unchanged name skips the
		/// update.
		/// </summary>
		private string oldFenLeiName;
		private TUser currentUser;
		private TProject currentProject;
		private IContainer components;
		private GroupBox groupBox1;
		private DLenTextBox txtFenLeiName;
		private Label lblFenLeiName;
		private DLenTextBox txtFenLeiNO;
		private Label lblFenLeiNO;
		private GroupBox groupBox2;
		private Button btnSave;
		private Button btnCancel;
		public frmSupplyFenLeiAdd() { 
			// This default is non-null, so the form opens in edit mode unless setInfo(null) is
			// called before Load.
			this.fenLeiInfo = new TSupplyFenLei();
			this.oldFenLeiName = "";
			this.currentUser = new TUser();
			this.currentProject = new TProject();
			this.InitializeComponent();
		}
		public void SetUserInfo(TUser user) { 
			this.currentUser = user;
		}
		public void setInfo(TSupplyFenLei Info) { 
			this.fenLeiInfo = Info;
		}
		public void SetProjectInfo(TProject _tp) { 
			this.currentProject = _tp;
		}
		private void btnCancel_Click(object sender, EventArgs e) { 
			this.Close();
		}
		private void frmSupplyFenLeiAdd_Load(object sender, EventArgs e) { 
			try  { 
				this.Text = TConst.ProgramName + ProtectedStrings.Get(134988);
				this.AcceptButton = btnSave;
				this.CancelButton = btnCancel;
				if(this.fenLeiInfo != null)  { 
					this.txtFenLeiNO.Text = this.fenLeiInfo.FenLeiNO;
					this.txtFenLeiName.Text = this.fenLeiInfo.FenLeiName;
					this.oldFenLeiName = this.fenLeiInfo.FenLeiName;
					this.isNew = false;
				}
else  { 
					TSupplyFenLeiManage tsfm = new TSupplyFenLeiManage();
					this.txtFenLeiNO.Text = tsfm.CreateCode();
					this.isNew = true;
				}
			}
			catch(Exception ex)  { 
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { 
					PageName = this.Text, Message = ex.Message
				}.ErrorLog();
			}
		}
		private void btnSave_Click(object sender, EventArgs e) { 
			try  { 
				string name = this.txtFenLeiName.Text.Trim();
				// The name is trimmed first, so a whitespace-only name is rejected too.
				if(name == "")  { 
					TMsgBox.showMsg(ProtectedStrings.Get(134918));
					return;
				}
				name = TUtil.ReplaceSQLSpecialChar(name);
				// A fresh object replaces the loaded one, and only code, name, update date, update
				// user and project code are carried over.
				this.fenLeiInfo = new TSupplyFenLei();
				this.fenLeiInfo.FenLeiNO = this.txtFenLeiNO.Text.Trim();
				this.fenLeiInfo.FenLeiName = name;
				this.fenLeiInfo.UpdateDate = TDate.getNowDateTime();
				this.fenLeiInfo.UpdateUser = this.currentUser.username;
				this.fenLeiInfo.ProjectCode = this.currentProject.ProjectCode;
				if(this.isNew)  { 
					TSupplyFenLeiManage tsfm = new TSupplyFenLeiManage();
					if(tsfm.Exists(name, this.currentProject.ProjectCode))  { 
						TMsgBox.showMsg(ProtectedStrings.Get(86472));
						return;
					}
					// The code is generated again at save time, and that code is used if it
					// differs from the one shown on load.
					string fenleiNO = tsfm.CreateCode();
					if(fenleiNO != this.fenLeiInfo.FenLeiNO)  { 
						this.fenLeiInfo.FenLeiNO = fenleiNO;
					}
					this.fenLeiInfo.Add();
					this.DialogResult = DialogResult.OK;
				}
else  { 
					// An unchanged name closes the form without saving, so DialogResult is never
					// set to OK.
					if(this.oldFenLeiName.ToLower() == name.ToLower())  { 
						this.Close();
					}
else  { 
						TSupplyFenLeiManage tsfm = new TSupplyFenLeiManage();
						// The duplicate-name check runs only when the name changed.
						if(tsfm.Exists(name, this.currentProject.ProjectCode))  { 
							TMsgBox.showMsg(ProtectedStrings.Get(86472));
							return;
						}
						this.fenLeiInfo.Update();
						this.DialogResult = DialogResult.OK;
					}
				}
			}
			catch(Exception ex)  { 
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { 
					PageName = this.Text, Message = ex.Message
				}.ErrorLog();
			}
		}
		protected override void Dispose(bool disposing) { 
			if(disposing && this.components != null)  { 
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Wires the Load and button Click handlers, makes the code box read-only and caps the name
		/// at 28 characters.
		/// </summary>
		private void InitializeComponent() { 
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSupplyFenLeiAdd));
			this.groupBox1 = new GroupBox();
			this.txtFenLeiName = new DLenTextBox();
			this.lblFenLeiName = new Label();
			this.txtFenLeiNO = new DLenTextBox();
			this.lblFenLeiNO = new Label();
			this.groupBox2 = new GroupBox();
			this.btnCancel = new Button();
			this.btnSave = new Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			this.groupBox1.Controls.Add(this.txtFenLeiName);
			this.groupBox1.Controls.Add(this.lblFenLeiName);
			this.groupBox1.Controls.Add(this.txtFenLeiNO);
			this.groupBox1.Controls.Add(this.lblFenLeiNO);
			this.groupBox1.Location = new Point(10, 9);
			this.groupBox1.Name = ProtectedStrings.Get(53524);
			this.groupBox1.Size = new Size(200, 92);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = ProtectedStrings.Get(123956);
			this.txtFenLeiName.Location = new Point(63, 60);
			this.txtFenLeiName.MaxLength = 28;
			this.txtFenLeiName.Name = ProtectedStrings.Get(73136);
			this.txtFenLeiName.Size = new Size(131, 21);
			this.txtFenLeiName.TabIndex = 1;
			this.lblFenLeiName.AutoSize = true;
			this.lblFenLeiName.Location = new Point(1, 63);
			this.lblFenLeiName.Name = ProtectedStrings.Get(72384);
			this.lblFenLeiName.Size = new Size(65, 12);
			this.lblFenLeiName.TabIndex = 3;
			this.lblFenLeiName.Text = ProtectedStrings.Get(87042);
			this.txtFenLeiNO.Location = new Point(63, 21);
			this.txtFenLeiNO.Name = ProtectedStrings.Get(92906);
			this.txtFenLeiNO.ReadOnly = true;
			this.txtFenLeiNO.Size = new Size(131, 21);
			this.txtFenLeiNO.TabIndex = 0;
			this.txtFenLeiNO.TabStop = false;
			this.lblFenLeiNO.AutoSize = true;
			this.lblFenLeiNO.Location = new Point(1, 27);
			this.lblFenLeiNO.Name = ProtectedStrings.Get(51986);
			this.lblFenLeiNO.Size = new Size(65, 12);
			this.lblFenLeiNO.TabIndex = 2;
			this.lblFenLeiNO.Text = ProtectedStrings.Get(123978);
			this.groupBox2.Controls.Add(this.btnCancel);
			this.groupBox2.Controls.Add(this.btnSave);
			this.groupBox2.Location = new Point(10, 103);
			this.groupBox2.Name = ProtectedStrings.Get(74666);
			this.groupBox2.Size = new Size(200, 46);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.btnCancel.Image = Resources.CancelIcon;
			this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnCancel.Location = new Point(124, 17);
			this.btnCancel.Name = ProtectedStrings.Get(73500);
			this.btnCancel.Size = new Size(70, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = ProtectedStrings.Get(75516);
			this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += this.btnCancel_Click;
			this.btnSave.Image = Resources.SaveIcon;
			this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnSave.Location = new Point(43, 17);
			this.btnSave.Name = ProtectedStrings.Get(274);
			this.btnSave.Size = new Size(70, 23);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = ProtectedStrings.Get(75542);
			this.btnSave.TextAlign = ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += this.btnSave_Click;
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(222, 159);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = (Icon)resources.GetObject(ProtectedStrings.Get(62036));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = ProtectedStrings.Get(135130);
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = ProtectedStrings.Get(86712);
			this.Load += this.frmSupplyFenLeiAdd_Load;
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
