/*
 * Shows a project's material categories as a tree so the user can pick one, and lets them add,
 * edit or reload categories. Load, refresh and a confirmed add or edit all rebuild the whole tree.
 * showSupplyFenLei reads every category row once, places the rows with an empty ParentID at the
 * root, and createNode hangs the remaining rows under them. Callers must set the project, and
 * usually the user, before the form loads. They subscribe to TransfEvent, which receives the
 * chosen node's text on double-click.
 */
using com.PelraVo.Common;
using JXC.Models;
using JXC.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JXC.Forms
{
	public class frmSupplyFenLeiTreeSelect : Form
	{
		/// <summary>
		/// Shared configuration instance, used for the form's settings and the toolbar renderer's
		/// colours.
		/// </summary>
		private TConfigFile tc;

		/// <summary>
		/// Starts as an empty user until SetUserInfo is called; its usertype decides whether adding
		/// is allowed.
		/// </summary>
		private TUser TUserInfo;

		/// <summary>
		/// Starts as an empty project; Load and every reload read its ProjectCode, so
		/// SetProjectInfo must come before the form loads.
		/// </summary>
		private TProject TProjectInfo;

		public delegate void TransfDelegate(string value);

		/// <summary>
		/// Backing delegate for TransfEvent; it is invoked directly on double-click.
		/// </summary>
		private frmSupplyFenLeiTreeSelect.TransfDelegate _transferEvent;

		private IContainer components;

		private System.Windows.Forms.GroupBox gbSupplyFenlei;

		private TreeView tvSupplyFenLei;

		private ImageList imageList1;

		private ToolStrip tsOperation;

		private ToolStripButton tsbt_add;

		private ToolStripButton tsbt_edit;

		private ToolStripButton tsbt_refresh;

		/// <summary>
		/// Add and remove use a compare-and-swap loop, so two threads subscribing at once cannot
		/// lose each other's handler.
		/// </summary>
		public event frmSupplyFenLeiTreeSelect.TransfDelegate TransfEvent
		{
			add
			{
				frmSupplyFenLeiTreeSelect.TransfDelegate transfDelegate = this._transferEvent;
				frmSupplyFenLeiTreeSelect.TransfDelegate transfDelegate2;
				do
				{
					transfDelegate2 = transfDelegate;
					frmSupplyFenLeiTreeSelect.TransfDelegate value2 = (frmSupplyFenLeiTreeSelect.TransfDelegate)Delegate.Combine(transfDelegate2, value);
					// If another thread changed the field after it was read, the returned value
					// differs and the loop retries with the new list.
					transfDelegate = System.Threading.Interlocked.CompareExchange<frmSupplyFenLeiTreeSelect.TransfDelegate>(ref this._transferEvent, value2, transfDelegate2);
				}
				while (transfDelegate != transfDelegate2);
			}
			remove
			{
				frmSupplyFenLeiTreeSelect.TransfDelegate transfDelegate = this._transferEvent;
				frmSupplyFenLeiTreeSelect.TransfDelegate transfDelegate2;
				do
				{
					transfDelegate2 = transfDelegate;
					frmSupplyFenLeiTreeSelect.TransfDelegate value2 = (frmSupplyFenLeiTreeSelect.TransfDelegate)Delegate.Remove(transfDelegate2, value);
					transfDelegate = System.Threading.Interlocked.CompareExchange<frmSupplyFenLeiTreeSelect.TransfDelegate>(ref this._transferEvent, value2, transfDelegate2);
				}
				while (transfDelegate != transfDelegate2);
			}
		}

		public frmSupplyFenLeiTreeSelect()
		{
			this.tc = TConfigFile.Instance;
			this.TUserInfo = new TUser();
			this.TProjectInfo = new TProject();
			this.InitializeComponent();
			// The renderer is set only after InitializeComponent, because tsOperation does not
			// exist until then.
			this.tsOperation.Renderer = new ZenraTor.ToolStripColorRenderer(this.tsOperation, this.tc);
		}

		public void SetUserInfo(TUser user)
		{
			this.TUserInfo = user;
		}

		public void SetProjectInfo(TProject _tp)
		{
			this.TProjectInfo = _tp;
		}

		/// <summary>
		/// Rebuilds the tree from scratch for one project. Errors are rethrown to the calling
		/// handler, which shows and logs them.
		/// </summary>
		private void showSupplyFenLei(string projectCode)
		{
			try
			{
				this.tvSupplyFenLei.Nodes.Clear();
				TSupplyFenLeiManage tSupplyFenLeiManage = new TSupplyFenLeiManage();
				System.Data.DataTable allFenLeiDataForTree = tSupplyFenLeiManage.GetAllFenLeiDataForTree(projectCode);
				// Rows with an empty ParentID are the top-level categories.
				System.Data.DataRow[] array = allFenLeiDataForTree.Select(" ParentID='' ");
				for (int i = 0; i < array.Length; i++)
				{
					System.Data.DataRow dataRow = array[i];
					TreeNode treeNode = new TreeNode();
					// Column 0 is the category code, column 1 its name and column 2 its parent ID.
					// The text reads, for example, "01 | Steel", and the parent ID is kept in Tag.
					treeNode.Text = dataRow[0].ToString() + " | " + dataRow[1].ToString();
					treeNode.Tag = dataRow[2].ToString();
					treeNode.ImageIndex = 0;
					this.tvSupplyFenLei.Nodes.Add(treeNode);
					// The code in column 0 is the key that child rows store as their ParentID.
					this.createNode(dataRow[0].ToString(), treeNode, allFenLeiDataForTree);
				}
				this.tvSupplyFenLei.ExpandAll();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Recursively attaches every row whose ParentID equals parentCode. For example, rows (A,
		/// '', root) and (A1, 'A') place A1 under A, and then the search continues under A1.
		/// </summary>
		private void createNode(string parentCode, TreeNode ParentNode, System.Data.DataTable fenlei)
		{
			try
			{
				// Single quotes are doubled, so a code containing a quote still forms a valid
				// DataTable filter expression; null is treated as empty.
				System.Data.DataRow[] array = fenlei.Select(" ParentID='" + (parentCode ?? "").Replace("'", "''") + "' ");
				if (array.Length != 0)
				{
					System.Data.DataRow[] array2 = array;
					for (int i = 0; i < array2.Length; i++)
					{
						System.Data.DataRow dataRow = array2[i];
						TreeNode treeNode = new TreeNode();
						treeNode.Text = dataRow[0].ToString() + " | " + dataRow[1].ToString();
						treeNode.Tag = dataRow[2].ToString();
						treeNode.ImageIndex = 0;
						ParentNode.Nodes.Add(treeNode);
						this.createNode(dataRow[0].ToString(), treeNode, fenlei);
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private void frmSupplyFenlei_Load(object sender, EventArgs e)
		{
			try
			{
				// Any failure here, including one from loading the tree, is shown to the user and
				// written to the log instead of stopping the form.
				TFormUtil.SetFormSetting(this, this.tc);
				this.Text = TConst.ProgramName + "-物料分类";
				this.showSupplyFenLei(this.TProjectInfo.ProjectCode);
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		private void tsb_close_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void tsb_add_Click(object sender, EventArgs e)
		{
			try
			{
				string pageName = "PageSupplyFenlei";
				string pageName2 = TUserPagesManage.getPageName(pageName);
				// The right is checked against the page key, while the message uses the page's
				// display name.
				if (!TUserRightsManage.HasRight(this.TUserInfo.usertype, pageName))
				{
					TMsgBox.showMsg("对不起，您没有" + pageName2 + "的权限。");
				}
				else
				{
					string text = "";
					if (this.tvSupplyFenLei.SelectedNode == null)
					{
						text = "";
					}
					else
					{
						// The selected node's "code | name" text becomes the proposed parent; with
						// nothing selected, the parent is empty.
						text = this.tvSupplyFenLei.SelectedNode.Text.Trim();
					}
					frmSupplyFenLeiTreeAdd frmSupplyFenLeiTreeAdd = new frmSupplyFenLeiTreeAdd();
					// A null entity puts the add form into create mode.
					frmSupplyFenLeiTreeAdd.setInfo(null, text);
					frmSupplyFenLeiTreeAdd.SetUserInfo(this.TUserInfo);
					frmSupplyFenLeiTreeAdd.SetProjectInfo(this.TProjectInfo);
					if (frmSupplyFenLeiTreeAdd.ShowDialog() == DialogResult.OK)
					{
						// The tree is reloaded only when the dialog confirms a save.
						this.showSupplyFenLei(this.TProjectInfo.ProjectCode);
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		private void frmSupplyFenlei_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		private void frmSupplyFenlei_Shown(object sender, EventArgs e)
		{
		}

		private void dgvSupplyFenlei_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		private void tvSupplyFenLei_DragEnter(object sender, DragEventArgs e)
		{
			// Only a TreeNode payload is accepted as a move; any other drag is refused.
			if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode"))
			{
				e.Effect = DragDropEffects.Move;
				return;
			}
			e.Effect = DragDropEffects.None;
		}

		private void tvSupplyFenLei_ItemDrag(object sender, ItemDragEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// Only a left-button drag starts a move of the node.
				base.DoDragDrop(e.Item, DragDropEffects.Move);
			}
		}

		private void tvSupplyFenLei_DragDrop(object sender, DragEventArgs e)
		{
		}

		/// <summary>
		/// Hooked to the tree's MouseDoubleClick, so it acts on whichever node is currently
		/// selected.
		/// </summary>
		private void tvSupplyFenLei_NodeMouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (this.tvSupplyFenLei.SelectedNode != null)
			{
				string text = this.tvSupplyFenLei.SelectedNode.Text.Trim();
				this._transferEvent(text);
				// Setting DialogResult closes the form when it is shown modally, returning OK to
				// the caller.
				base.DialogResult = DialogResult.OK;
			}
		}

		private void tsbt_edit_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.tvSupplyFenLei.SelectedNode == null)
				{
					TMsgBox.showMsg("请您先选择要编辑的节点。");
				}
				else
				{
					// The node text "code | name" is split on the bar: part 0 becomes FenLeiNO and
					// part 1 becomes FenLeiName.
					string[] array = this.tvSupplyFenLei.SelectedNode.Text.Trim().Split(new char[]
					{
						'|'
					});
					TSupplyFenLei tSupplyFenLei = new TSupplyFenLei();
					tSupplyFenLei.FenLeiNO = array[0];
					tSupplyFenLei.FenLeiName = array[1];
					// Tag holds the parent ID, which is empty for a top-level category.
					string text = this.tvSupplyFenLei.SelectedNode.Tag.ToString();
					tSupplyFenLei.ParentID = text;
					if (text != "")
					{
						TSupplyFenLeiManage tSupplyFenLeiManage = new TSupplyFenLeiManage();
						// The parent is looked up so the editor can show its label in the form
						// "parentID | parentName".
						TSupplyFenLei fenLei = tSupplyFenLeiManage.GetFenLei(text);
						if (fenLei != null)
						{
							text = text + " | " + fenLei.FenLeiName;
						}
						else
						{
							// A parent ID with no matching category is treated as corrupt data;
							// the catch below shows and logs it.
							Exception ex = new Exception("物料分类上级不存在，数据错误。");
							throw ex;
						}
					}
					frmSupplyFenLeiTreeAdd frmSupplyFenLeiTreeAdd = new frmSupplyFenLeiTreeAdd();
					// Passing the filled entity puts the add form into edit mode with its current
					// parent.
					frmSupplyFenLeiTreeAdd.setInfo(tSupplyFenLei, text);
					frmSupplyFenLeiTreeAdd.SetUserInfo(this.TUserInfo);
					frmSupplyFenLeiTreeAdd.SetProjectInfo(this.TProjectInfo);
					if (frmSupplyFenLeiTreeAdd.ShowDialog() == DialogResult.OK)
					{
						this.showSupplyFenLei(this.TProjectInfo.ProjectCode);
					}
				}
			}
			catch (Exception ex2)
			{
				TMsgBox.showError(ex2.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex2.Message
				}.ErrorLog();
			}
		}

		private void tsbt_refresh_Click(object sender, EventArgs e)
		{
			try
			{
				this.showSupplyFenLei(this.TProjectInfo.ProjectCode);
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		/// <summary>
		/// Disposes the designer components, such as the image list, before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the toolbar and the tree inside a group box, wires the tree's drag and
		/// double-click events, and hooks Load and FormClosing.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmSupplyFenLeiTreeSelect));
			this.gbSupplyFenlei = new System.Windows.Forms.GroupBox();
			this.tvSupplyFenLei = new TreeView();
			this.imageList1 = new ImageList(this.components);
			this.tsOperation = new ToolStrip();
			this.tsbt_add = new ToolStripButton();
			this.tsbt_edit = new ToolStripButton();
			this.tsbt_refresh = new ToolStripButton();
			this.gbSupplyFenlei.SuspendLayout();
			this.tsOperation.SuspendLayout();
			base.SuspendLayout();
			this.gbSupplyFenlei.Controls.Add(this.tvSupplyFenLei);
			this.gbSupplyFenlei.Dock = DockStyle.Fill;
			this.gbSupplyFenlei.Location = new Point(0, 32);
			this.gbSupplyFenlei.Name = "gbSupplyFenlei";
			this.gbSupplyFenlei.Size = new Size(442, 476);
			this.gbSupplyFenlei.TabIndex = 2;
			this.gbSupplyFenlei.TabStop = false;
			this.gbSupplyFenlei.Text = "物料分类";
			this.tvSupplyFenLei.Dock = DockStyle.Fill;
			this.tvSupplyFenLei.ImageIndex = 0;
			this.tvSupplyFenLei.ImageList = this.imageList1;
			this.tvSupplyFenLei.ItemHeight = 20;
			this.tvSupplyFenLei.Location = new Point(3, 17);
			this.tvSupplyFenLei.Name = "tvSupplyFenLei";
			this.tvSupplyFenLei.SelectedImageIndex = 0;
			this.tvSupplyFenLei.Size = new Size(436, 456);
			this.tvSupplyFenLei.TabIndex = 0;
			this.tvSupplyFenLei.ItemDrag += new ItemDragEventHandler(this.tvSupplyFenLei_ItemDrag);
			this.tvSupplyFenLei.DragDrop += new DragEventHandler(this.tvSupplyFenLei_DragDrop);
			this.tvSupplyFenLei.DragEnter += new DragEventHandler(this.tvSupplyFenLei_DragEnter);
			this.tvSupplyFenLei.MouseDoubleClick += new MouseEventHandler(this.tvSupplyFenLei_NodeMouseDoubleClick);
			this.imageList1.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("imageList1.ImageStream");
			// 图片流不在窗体资源里: 放一张空白图，下面 SetKeyName(0) 才有图可用
			this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
			this.imageList1.TransparentColor = Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "small.png");
			this.tsOperation.ImageScalingSize = new Size(25, 25);
			this.tsOperation.Items.AddRange(new ToolStripItem[]
			{
				this.tsbt_add,
				this.tsbt_edit,
				this.tsbt_refresh
			});
			this.tsOperation.Location = new Point(0, 0);
			this.tsOperation.Name = "tsOperation";
			this.tsOperation.Size = new Size(442, 32);
			this.tsOperation.TabIndex = 4;
			this.tsOperation.Text = "tsOperation";
			this.tsbt_add.Image = Resources.添加分类;
			this.tsbt_add.ImageTransparentColor = Color.Magenta;
			this.tsbt_add.Name = "tsbt_add";
			this.tsbt_add.Size = new Size(145, 29);
			this.tsbt_add.Text = "添加分类节点";
			this.tsbt_add.Click += new EventHandler(this.tsb_add_Click);
			this.tsbt_edit.Image = Resources.编辑分类;
			this.tsbt_edit.ImageTransparentColor = Color.Magenta;
			this.tsbt_edit.Name = "tsbt_edit";
			this.tsbt_edit.Size = new Size(109, 29);
			this.tsbt_edit.Text = "编辑分类节点";
			this.tsbt_edit.Click += new EventHandler(this.tsbt_edit_Click);
			this.tsbt_refresh.Image = Resources.刷新分类;
			this.tsbt_refresh.ImageTransparentColor = Color.Magenta;
			this.tsbt_refresh.Name = "tsbt_refresh";
			this.tsbt_refresh.Size = new Size(109, 29);
			this.tsbt_refresh.Text = "刷新分类节点";
			this.tsbt_refresh.Click += new EventHandler(this.tsbt_refresh_Click);
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(442, 508);
			base.Controls.Add(this.gbSupplyFenlei);
			base.Controls.Add(this.tsOperation);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmSupplyFenLeiTreeSelect";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "物料分类数";
			base.FormClosing += new FormClosingEventHandler(this.frmSupplyFenlei_FormClosing);
			base.Load += new EventHandler(this.frmSupplyFenlei_Load);
			this.gbSupplyFenlei.ResumeLayout(false);
			this.tsOperation.ResumeLayout(false);
			this.tsOperation.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
