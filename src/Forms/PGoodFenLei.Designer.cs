namespace JXC.Forms
{
	public class PGoodFenLei : PBase
	{
		public PGoodFenLei()
		{
			this.cf = global::com.PelraVo.Common.TConfigFile.Instance;
			this.InitializeComponent_NEW();
		}

		public void SetProjectInfo(global::JXC.Models.TProject _tp)
		{
			this.project = _tp;
		}

		public void SetUserInfo(global::JXC.Models.TUser user)
		{
			this.user = user;
		}

		private void PGoodFenLei_Load(object sender, global::System.EventArgs e)
		{
			try
			{
				global::com.PelraVo.Common.TFormUtil.SetFormSetting(this, this.cf);
				global::JXC.Models.TGoodFenLeiManage goodFenLeiManage = new global::JXC.Models.TGoodFenLeiManage();
				global::System.Data.DataTable allFenLeiDataForDGV = goodFenLeiManage.GetAllFenLeiDataForDGV(this.project.ProjectCode);
				for (int i = 0; i < allFenLeiDataForDGV.Rows.Count; i++)
				{
					this.cboFenLeiName.Items.Add(allFenLeiDataForDGV.Rows[i][1].ToString());
				}
				if (this.cboFenLeiName.Items.Count > 0)
				{
					this.cboFenLeiName.SelectedIndex = 0;
				}
				this.cboFenLeiName.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.txtFenLeiNO.Text = goodFenLeiManage.CreateCode();
			}
			catch (global::System.Exception ex)
			{
				global::com.PelraVo.Common.TMsgBox.showError(ex.Message);
				new global::com.PelraVo.Common.TLog(global::com.PelraVo.Common.TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		private void btnDanWei_Click(object sender, global::System.EventArgs e)
		{
			try
			{
				global::System.Windows.Forms.Control parent = this.Parent;
				parent.Controls.Clear();
				global::JXC.Forms.PGoodDanWei pgoodDanWei = new global::JXC.Forms.PGoodDanWei();
				pgoodDanWei.SetProjectInfo(this.project);
				pgoodDanWei.SetUserInfo(this.user);
				parent.Controls.Add(pgoodDanWei);
			}
			catch (global::System.Exception ex)
			{
				global::com.PelraVo.Common.TMsgBox.showError(ex.Message);
				new global::com.PelraVo.Common.TLog(global::com.PelraVo.Common.TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		private void btnGridAdd_Click(object sender, global::System.EventArgs e)
		{
			try
			{
				if (this.cboFenLeiName.Items.Count > 0)
				{
					global::JXC.Forms.frmGoodsAdd frmGoodsAdd = new global::JXC.Forms.frmGoodsAdd();
					frmGoodsAdd.ShowInTaskbar = false;
					frmGoodsAdd.SetProjectInfo(this.project);
					frmGoodsAdd.SetInfo(null);
					frmGoodsAdd.SetUserInfo(this.user);
					frmGoodsAdd.ShowDialog();
				}
				else
				{
					global::com.PelraVo.Common.TMsgBox.showMsg("\uefb0\ue263\uf15e\uf318\uee59\uf79a\ue7a6\uf5dd\uec38\uf161\uf265\ueffe\ue5fc\ucd62\uc56c\ucd30\uc5c8\uc541\ucd66\ucdd0\uc60c\uc5ef\ucd32\uef74\ue166\uf144\uf317\uecf8\uf785\ue7c6\uf58d\uec98\uf150\uf2e6\uefbb\ue5e8");
				}
			}
			catch (global::System.Exception ex)
			{
				global::com.PelraVo.Common.TLoadingHelper.CloseForm();
				global::com.PelraVo.Common.TMsgBox.showError(ex.Message);
				new global::com.PelraVo.Common.TLog(global::com.PelraVo.Common.TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
			finally
			{
				global::com.PelraVo.Common.TLoadingHelper.CloseForm();
			}
		}

		private void btnSave_Click(object sender, global::System.EventArgs e)
		{
			try
			{
				global::System.String text = this.txtName.Text.Trim();
				text = global::com.PelraVo.TUtil.ReplaceSQLSpecialChar(text);
				if (text == "")
				{
					global::com.PelraVo.Common.TMsgBox.showMsg("\uefb0\ue263\uf15e\uf318\uee0a\uf77f\ue5bd\uf5be\uea05\uec49\uf568\ue17d\u0aaa\ucd32\uc561\ucd2a\uc577\ucd68\uc72e\ucd88\uc420\uc68d\ucd75\uef83\ue154\uf159\uf315\uecfd\uf788\ue785");
				}
				else
				{
					global::JXC.Models.TGoodFenLei tgoodFenLei = new global::JXC.Models.TGoodFenLei();
					tgoodFenLei.FenLeiNO = this.txtFenLeiNO.Text.Trim();
					tgoodFenLei.FenLeiName = text;
					tgoodFenLei.ParentID = "";
					tgoodFenLei.UpdateDate = global::com.PelraVo.TDate.getNowDateTime();
					tgoodFenLei.UpdateUser = this.user.username;
					tgoodFenLei.ProjectCode = this.project.ProjectCode;
					global::JXC.Models.TGoodFenLeiManage tgoodFenLeiManage = new global::JXC.Models.TGoodFenLeiManage();
					if (tgoodFenLeiManage.Exists(text, this.project.ProjectCode))
					{
						global::com.PelraVo.Common.TMsgBox.showMsg("\uefb0\ue263\uf15e\uf318\uee35\uf77e\ue6b1\uf58b\uec0c\uf260\uefb0\ue264\ue16e\uf206\ue36d\uec16\uf30d\uec1f\uf314\uecc8\uf768\ue6d6");
					}
					else
					{
						global::JXC.Models.TDBTransation.BeginTransation();
						global::System.String text2 = tgoodFenLeiManage.CreateCode();
						if (text2 != tgoodFenLei.FenLeiNO)
						{
							tgoodFenLei.FenLeiNO = text2;
						}
						if (tgoodFenLei.Add() > 0)
						{
							global::com.PelraVo.Common.TLogHelper.LogInfo(this.user.username, this.Name, this.project.ProjectCode, tgoodFenLei.FenLeiNO, global::com.PelraVo.Common.TConst.LogActionNameInsert, this.project.isStartLog);
							global::JXC.Models.TDBTransation.CommitTransation();
							this.txtFenLeiNO.Text = tgoodFenLeiManage.CreateCode();
							this.txtName.Text = "";
							this.cboFenLeiName.Items.Add(text);
							if (this.cboFenLeiName.Items.Count > 0)
							{
								this.cboFenLeiName.SelectedIndex = 0;
							}
						}
						else
						{
							global::JXC.Models.TDBTransation.RollBackTransation();
						}
					}
				}
			}
			catch (global::System.Exception ex)
			{
				global::JXC.Models.TDBTransation.RollBackTransation();
				global::com.PelraVo.Common.TMsgBox.showError(ex.Message);
				new global::com.PelraVo.Common.TLog(global::com.PelraVo.Common.TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		protected override void Dispose(global::System.Boolean disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent_NEW()
		{
			this.groupBox1 = new global::System.Windows.Forms.GroupBox();
			this.btnCancel = new global::System.Windows.Forms.Button();
			this.btnGridAdd = new global::System.Windows.Forms.Button();
			this.btnSave = new global::System.Windows.Forms.Button();
			this.groupBox5 = new global::System.Windows.Forms.GroupBox();
			this.cboFenLeiName = new global::ZenraTor.ComboBoxEx();
			this.label1 = new global::System.Windows.Forms.Label();
			this.groupBox2 = new global::System.Windows.Forms.GroupBox();
			this.txtName = new global::JXC.Controls.DLenTextBox();
			this.label2 = new global::System.Windows.Forms.Label();
			this.txtFenLeiNO = new global::JXC.Controls.DLenTextBox();
			this.label31 = new global::System.Windows.Forms.Label();
			this.groupBox3 = new global::System.Windows.Forms.GroupBox();
			this.label3 = new global::System.Windows.Forms.Label();
			this.label4 = new global::System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			base.SuspendLayout();
			this.groupBox1.Controls.Add(this.btnCancel);
			this.groupBox1.Controls.Add(this.btnGridAdd);
			this.groupBox1.Controls.Add(this.btnSave);
			this.groupBox1.Location = new global::System.Drawing.Point(8, 296);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new global::System.Drawing.Size(487, 46);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.btnCancel.BackColor = global::System.Drawing.SystemColors.Control;
			this.btnCancel.FlatAppearance.BorderSize = 0;
			this.btnCancel.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Location = new global::System.Drawing.Point(240, 14);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new global::System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "返回列表";
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += new global::System.EventHandler(this.btnDanWei_Click);
			this.btnGridAdd.BackColor = global::System.Drawing.SystemColors.Control;
			this.btnGridAdd.FlatAppearance.BorderSize = 0;
			this.btnGridAdd.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.btnGridAdd.Location = new global::System.Drawing.Point(406, 14);
			this.btnGridAdd.Name = "btnGridAdd";
			this.btnGridAdd.Size = new global::System.Drawing.Size(75, 23);
			this.btnGridAdd.TabIndex = 5;
			this.btnGridAdd.Text = "列表新增";
			this.btnGridAdd.UseVisualStyleBackColor = false;
			this.btnGridAdd.Click += new global::System.EventHandler(this.btnGridAdd_Click);
			this.btnSave.BackColor = global::System.Drawing.SystemColors.Control;
			this.btnSave.FlatAppearance.BorderSize = 0;
			this.btnSave.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.btnSave.Image = global::JXC.Properties.Resources.SaveImage;
			this.btnSave.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.Location = new global::System.Drawing.Point(321, 14);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new global::System.Drawing.Size(79, 23);
			this.btnSave.TabIndex = 4;
			this.btnSave.Text = "保存";
			this.btnSave.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = false;
			this.btnSave.Click += new global::System.EventHandler(this.btnSave_Click);
			this.groupBox5.Controls.Add(this.cboFenLeiName);
			this.groupBox5.Controls.Add(this.label1);
			this.groupBox5.Location = new global::System.Drawing.Point(8, 7);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new global::System.Drawing.Size(487, 46);
			this.groupBox5.TabIndex = 6;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "货 品 分 类";
			this.cboFenLeiName.BackColor = global::System.Drawing.Color.White;
			this.cboFenLeiName.NavSelectedBackColor = global::System.Drawing.Color.Gray;
			this.cboFenLeiName.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFenLeiName.FormattingEnabled = true;
			this.cboFenLeiName.Location = new global::System.Drawing.Point(70, 17);
			this.cboFenLeiName.Name = "cboFenLeiName";
			this.cboFenLeiName.Size = new global::System.Drawing.Size(160, 20);
			this.cboFenLeiName.TabIndex = 1;
			this.label1.AutoSize = true;
			this.label1.Location = new global::System.Drawing.Point(8, 22);
			this.label1.Name = "label1";
			this.label1.Size = new global::System.Drawing.Size(65, 12);
			this.label1.TabIndex = 60;
			this.label1.Text = "分类名称：";
			this.groupBox2.Controls.Add(this.txtName);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.txtFenLeiNO);
			this.groupBox2.Controls.Add(this.label31);
			this.groupBox2.Location = new global::System.Drawing.Point(8, 59);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new global::System.Drawing.Size(487, 55);
			this.groupBox2.TabIndex = 7;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "新 增 货 品 分 类";
			this.txtName.Location = new global::System.Drawing.Point(298, 21);
			this.txtName.MaxLength = 16;
			this.txtName.Name = "txtName";
			this.txtName.Size = new global::System.Drawing.Size(183, 21);
			this.txtName.TabIndex = 2;
			this.label2.AutoSize = true;
			this.label2.Location = new global::System.Drawing.Point(236, 27);
			this.label2.Name = "label2";
			this.label2.Size = new global::System.Drawing.Size(65, 12);
			this.label2.TabIndex = 3;
			this.label2.Text = "分类名称：";
			this.txtFenLeiNO.BackColor = global::System.Drawing.Color.White;
			this.txtFenLeiNO.Location = new global::System.Drawing.Point(70, 21);
			this.txtFenLeiNO.Name = "txtFenLeiNO";
			this.txtFenLeiNO.ReadOnly = true;
			this.txtFenLeiNO.Size = new global::System.Drawing.Size(160, 21);
			this.txtFenLeiNO.TabIndex = 0;
			this.txtFenLeiNO.TabStop = false;
			this.label31.AutoSize = true;
			this.label31.Location = new global::System.Drawing.Point(8, 27);
			this.label31.Name = "label31";
			this.label31.Size = new global::System.Drawing.Size(65, 12);
			this.label31.TabIndex = 2;
			this.label31.Text = "分类编号：";
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Location = new global::System.Drawing.Point(8, 123);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new global::System.Drawing.Size(487, 167);
			this.groupBox3.TabIndex = 12;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "辅 助 信 息";
			this.label3.AutoSize = true;
			this.label3.Location = new global::System.Drawing.Point(9, 43);
			this.label3.Name = "label3";
			this.label3.Size = new global::System.Drawing.Size(233, 12);
			this.label3.TabIndex = 1;
			this.label3.Text = "1、根据不同类型的货品，可建立多个分类";
			this.label4.AutoSize = true;
			this.label4.Location = new global::System.Drawing.Point(8, 24);
			this.label4.Name = "label4";
			this.label4.Size = new global::System.Drawing.Size(221, 12);
			this.label4.TabIndex = 0;
			this.label4.Text = "范例说明：分类名称。比如：厨具杯子类";
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = global::System.Drawing.Color.White;
			base.Controls.Add(this.groupBox3);
			base.Controls.Add(this.groupBox2);
			base.Controls.Add(this.groupBox5);
			base.Controls.Add(this.groupBox1);
			base.Name = "PGoodFenLei";
			base.Load += new global::System.EventHandler(this.PGoodFenLei_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			base.ResumeLayout(false);
		}

		private global::System.Collections.ArrayList al = new global::System.Collections.ArrayList();

		private global::JXC.Models.TProject project = new global::JXC.Models.TProject();

		private global::JXC.Models.TUser user = new global::JXC.Models.TUser();

		private global::com.PelraVo.Common.TConfigFile cf;

		private global::System.ComponentModel.IContainer components;

		private global::System.Windows.Forms.GroupBox groupBox1;

		private global::System.Windows.Forms.Button btnCancel;

		private global::System.Windows.Forms.Button btnGridAdd;

		private global::System.Windows.Forms.Button btnSave;

		private global::System.Windows.Forms.GroupBox groupBox5;

		private global::ZenraTor.ComboBoxEx cboFenLeiName;

		private global::System.Windows.Forms.Label label1;

		private global::System.Windows.Forms.GroupBox groupBox2;

		private global::JXC.Controls.DLenTextBox txtName;

		private global::System.Windows.Forms.Label label2;

		private global::JXC.Controls.DLenTextBox txtFenLeiNO;

		private global::System.Windows.Forms.Label label31;

		private global::System.Windows.Forms.GroupBox groupBox3;

		private global::System.Windows.Forms.Label label3;

		private global::System.Windows.Forms.Label label4;
	}
}
