namespace JXC.Forms
{
    partial class frmDictionary
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDictionary));
            this.gbDicType = new System.Windows.Forms.GroupBox();
            this.tvDicType = new System.Windows.Forms.TreeView();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.gbDicTypeTool = new System.Windows.Forms.GroupBox();
            this.btExpand = new System.Windows.Forms.Button();
            this.btCollapse = new System.Windows.Forms.Button();
            this.btScan = new System.Windows.Forms.Button();
            this.btDel = new System.Windows.Forms.Button();
            this.btEditDicType = new System.Windows.Forms.Button();
            this.btAdd = new System.Windows.Forms.Button();
            this.gbDicData = new System.Windows.Forms.GroupBox();
            this.dgDictionaryList = new System.Windows.Forms.DataGridView();
            this.gbDicDataTool = new System.Windows.Forms.GroupBox();
            this.lbCurPath = new System.Windows.Forms.Label();
            this.btAddBatch = new System.Windows.Forms.Button();
            this.btDicDataAdd = new System.Windows.Forms.Button();
            this.btDicDataEdit = new System.Windows.Forms.Button();
            this.btDicDataDel = new System.Windows.Forms.Button();
            this.ilDicType = new System.Windows.Forms.ImageList(this.components);
            this.gbDicType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.gbDicTypeTool.SuspendLayout();
            this.gbDicData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDictionaryList)).BeginInit();
            this.gbDicDataTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDicType
            // 
            this.gbDicType.Controls.Add(this.tvDicType);
            this.gbDicType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDicType.Location = new System.Drawing.Point(0, 46);
            this.gbDicType.Name = "gbDicType";
            this.gbDicType.Size = new System.Drawing.Size(346, 536);
            this.gbDicType.TabIndex = 2;
            this.gbDicType.TabStop = false;
            this.gbDicType.Text = "字典类型";
            // 
            // tvDicType
            // 
            this.tvDicType.BackColor = System.Drawing.Color.White;
            this.tvDicType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvDicType.ImageIndex = 0;
            this.tvDicType.ImageList = this.ilDicType;
            this.tvDicType.ItemHeight = 20;
            this.tvDicType.Location = new System.Drawing.Point(3, 17);
            this.tvDicType.Name = "tvDicType";
            this.tvDicType.SelectedImageIndex = 0;
            this.tvDicType.Size = new System.Drawing.Size(340, 516);
            this.tvDicType.TabIndex = 0;
            this.tvDicType.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvDicType_ItemDrag);
            this.tvDicType.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvDicType_AfterSelect);
            this.tvDicType.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvDicType_DragDrop);
            this.tvDicType.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvDicType_DragEnter);
            this.tvDicType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvDicType_KeyDown);
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.Location = new System.Drawing.Point(0, 0);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.gbDicType);
            this.scMain.Panel1.Controls.Add(this.gbDicTypeTool);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.gbDicData);
            this.scMain.Panel2.Controls.Add(this.gbDicDataTool);
            this.scMain.Size = new System.Drawing.Size(936, 582);
            this.scMain.SplitterDistance = 346;
            this.scMain.TabIndex = 3;
            // 
            // gbDicTypeTool
            // 
            this.gbDicTypeTool.Controls.Add(this.btExpand);
            this.gbDicTypeTool.Controls.Add(this.btCollapse);
            this.gbDicTypeTool.Controls.Add(this.btScan);
            this.gbDicTypeTool.Controls.Add(this.btDel);
            this.gbDicTypeTool.Controls.Add(this.btEditDicType);
            this.gbDicTypeTool.Controls.Add(this.btAdd);
            this.gbDicTypeTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbDicTypeTool.Location = new System.Drawing.Point(0, 0);
            this.gbDicTypeTool.Name = "gbDicTypeTool";
            this.gbDicTypeTool.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.gbDicTypeTool.Size = new System.Drawing.Size(346, 46);
            this.gbDicTypeTool.TabIndex = 3;
            this.gbDicTypeTool.TabStop = false;
            // 
            // btExpand
            // 
            this.btExpand.BackColor = System.Drawing.SystemColors.Control;
            this.btExpand.FlatAppearance.BorderSize = 0;
            this.btExpand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btExpand.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btExpand.Location = new System.Drawing.Point(276, 16);
            this.btExpand.Name = "btExpand";
            this.btExpand.Size = new System.Drawing.Size(48, 23);
            this.btExpand.TabIndex = 11;
            this.btExpand.Text = "展开";
            this.btExpand.UseVisualStyleBackColor = false;
            this.btExpand.Click += new System.EventHandler(this.btExpand_Click);
            // 
            // btCollapse
            // 
            this.btCollapse.BackColor = System.Drawing.SystemColors.Control;
            this.btCollapse.FlatAppearance.BorderSize = 0;
            this.btCollapse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCollapse.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btCollapse.Location = new System.Drawing.Point(222, 16);
            this.btCollapse.Name = "btCollapse";
            this.btCollapse.Size = new System.Drawing.Size(48, 23);
            this.btCollapse.TabIndex = 10;
            this.btCollapse.Text = "折叠";
            this.btCollapse.UseVisualStyleBackColor = false;
            this.btCollapse.Click += new System.EventHandler(this.btCollapse_Click);
            // 
            // btScan
            // 
            this.btScan.BackColor = System.Drawing.SystemColors.Control;
            this.btScan.FlatAppearance.BorderSize = 0;
            this.btScan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btScan.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btScan.Location = new System.Drawing.Point(168, 16);
            this.btScan.Name = "btScan";
            this.btScan.Size = new System.Drawing.Size(48, 23);
            this.btScan.TabIndex = 9;
            this.btScan.Text = "刷新";
            this.btScan.UseVisualStyleBackColor = false;
            this.btScan.Click += new System.EventHandler(this.btScan_Click);
            // 
            // btDel
            // 
            this.btDel.BackColor = System.Drawing.SystemColors.Control;
            this.btDel.FlatAppearance.BorderSize = 0;
            this.btDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btDel.Location = new System.Drawing.Point(114, 16);
            this.btDel.Name = "btDel";
            this.btDel.Size = new System.Drawing.Size(48, 23);
            this.btDel.TabIndex = 8;
            this.btDel.Text = "删除";
            this.btDel.UseVisualStyleBackColor = false;
            this.btDel.Click += new System.EventHandler(this.btDel_Click);
            // 
            // btEditDicType
            // 
            this.btEditDicType.BackColor = System.Drawing.SystemColors.Control;
            this.btEditDicType.FlatAppearance.BorderSize = 0;
            this.btEditDicType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btEditDicType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btEditDicType.Location = new System.Drawing.Point(60, 16);
            this.btEditDicType.Name = "btEditDicType";
            this.btEditDicType.Size = new System.Drawing.Size(48, 23);
            this.btEditDicType.TabIndex = 7;
            this.btEditDicType.Text = "修改";
            this.btEditDicType.UseVisualStyleBackColor = false;
            this.btEditDicType.Click += new System.EventHandler(this.btEditDicType_Click);
            // 
            // btAdd
            // 
            this.btAdd.BackColor = System.Drawing.SystemColors.Control;
            this.btAdd.FlatAppearance.BorderSize = 0;
            this.btAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAdd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btAdd.Location = new System.Drawing.Point(6, 16);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(48, 23);
            this.btAdd.TabIndex = 6;
            this.btAdd.Text = "新增";
            this.btAdd.UseVisualStyleBackColor = false;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // gbDicData
            // 
            this.gbDicData.Controls.Add(this.dgDictionaryList);
            this.gbDicData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDicData.Location = new System.Drawing.Point(0, 46);
            this.gbDicData.Name = "gbDicData";
            this.gbDicData.Size = new System.Drawing.Size(586, 536);
            this.gbDicData.TabIndex = 1;
            this.gbDicData.TabStop = false;
            this.gbDicData.Text = "字典数据";
            // 
            // dgDictionaryList
            // 
            this.dgDictionaryList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDictionaryList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDictionaryList.Location = new System.Drawing.Point(3, 17);
            this.dgDictionaryList.Name = "dgDictionaryList";
            this.dgDictionaryList.RowTemplate.Height = 23;
            this.dgDictionaryList.Size = new System.Drawing.Size(580, 516);
            this.dgDictionaryList.TabIndex = 0;
            this.dgDictionaryList.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgDictionaryList_DataBindingComplete);
            this.dgDictionaryList.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgDictionaryList_RowStateChanged);
            this.dgDictionaryList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgDictionaryList_MouseDoubleClick);
            // 
            // gbDicDataTool
            // 
            this.gbDicDataTool.Controls.Add(this.lbCurPath);
            this.gbDicDataTool.Controls.Add(this.btAddBatch);
            this.gbDicDataTool.Controls.Add(this.btDicDataAdd);
            this.gbDicDataTool.Controls.Add(this.btDicDataEdit);
            this.gbDicDataTool.Controls.Add(this.btDicDataDel);
            this.gbDicDataTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbDicDataTool.Location = new System.Drawing.Point(0, 0);
            this.gbDicDataTool.Name = "gbDicDataTool";
            this.gbDicDataTool.Size = new System.Drawing.Size(586, 46);
            this.gbDicDataTool.TabIndex = 0;
            this.gbDicDataTool.TabStop = false;
            // 
            // lbCurPath
            // 
            this.lbCurPath.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCurPath.AutoSize = true;
            this.lbCurPath.Location = new System.Drawing.Point(6, 21);
            this.lbCurPath.Name = "lbCurPath";
            this.lbCurPath.Size = new System.Drawing.Size(0, 12);
            this.lbCurPath.TabIndex = 4;
            this.lbCurPath.Click += new System.EventHandler(this.label1_Click);
            this.lbCurPath.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbCurPath_MouseDoubleClick);
            // 
            // btAddBatch
            // 
            this.btAddBatch.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btAddBatch.BackColor = System.Drawing.SystemColors.Control;
            this.btAddBatch.FlatAppearance.BorderSize = 0;
            this.btAddBatch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAddBatch.Location = new System.Drawing.Point(262, 16);
            this.btAddBatch.Name = "btAddBatch";
            this.btAddBatch.Size = new System.Drawing.Size(75, 23);
            this.btAddBatch.TabIndex = 3;
            this.btAddBatch.Text = "批量新增";
            this.btAddBatch.UseVisualStyleBackColor = false;
            this.btAddBatch.Click += new System.EventHandler(this.btAddBatch_Click);
            // 
            // btDicDataAdd
            // 
            this.btDicDataAdd.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btDicDataAdd.BackColor = System.Drawing.SystemColors.Control;
            this.btDicDataAdd.FlatAppearance.BorderSize = 0;
            this.btDicDataAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDicDataAdd.Location = new System.Drawing.Point(343, 16);
            this.btDicDataAdd.Name = "btDicDataAdd";
            this.btDicDataAdd.Size = new System.Drawing.Size(75, 23);
            this.btDicDataAdd.TabIndex = 2;
            this.btDicDataAdd.Text = "新增数据";
            this.btDicDataAdd.UseVisualStyleBackColor = false;
            this.btDicDataAdd.Click += new System.EventHandler(this.btDicDataAdd_Click);
            // 
            // btDicDataEdit
            // 
            this.btDicDataEdit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btDicDataEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btDicDataEdit.FlatAppearance.BorderSize = 0;
            this.btDicDataEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDicDataEdit.Location = new System.Drawing.Point(424, 16);
            this.btDicDataEdit.Name = "btDicDataEdit";
            this.btDicDataEdit.Size = new System.Drawing.Size(75, 23);
            this.btDicDataEdit.TabIndex = 1;
            this.btDicDataEdit.Text = "修改";
            this.btDicDataEdit.UseVisualStyleBackColor = false;
            this.btDicDataEdit.Click += new System.EventHandler(this.btDicDataEdit_Click);
            // 
            // btDicDataDel
            // 
            this.btDicDataDel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btDicDataDel.BackColor = System.Drawing.SystemColors.Control;
            this.btDicDataDel.FlatAppearance.BorderSize = 0;
            this.btDicDataDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDicDataDel.Location = new System.Drawing.Point(505, 16);
            this.btDicDataDel.Name = "btDicDataDel";
            this.btDicDataDel.Size = new System.Drawing.Size(75, 23);
            this.btDicDataDel.TabIndex = 0;
            this.btDicDataDel.Text = "删除";
            this.btDicDataDel.UseVisualStyleBackColor = false;
            this.btDicDataDel.Click += new System.EventHandler(this.btDicDataDel_Click);
            // 
            // ilDicType
            // 
            this.ilDicType.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilDicType.ImageStream")));
            // 图片流不在窗体资源里: 放一张空白图，下面 SetKeyName(0) 才有图可用
            this.ilDicType.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.ilDicType.TransparentColor = System.Drawing.Color.Transparent;
            this.ilDicType.Images.SetKeyName(0, "dictype.png");
            // 
            // frmDictionary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(936, 582);
            this.Controls.Add(this.scMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDictionary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "字典管理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDictionary_FormClosing);
            this.Load += new System.EventHandler(this.frmDictionary_Load);
            this.gbDicType.ResumeLayout(false);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.gbDicTypeTool.ResumeLayout(false);
            this.gbDicData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDictionaryList)).EndInit();
            this.gbDicDataTool.ResumeLayout(false);
            this.gbDicDataTool.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbDicType;
        private System.Windows.Forms.TreeView tvDicType;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.GroupBox gbDicTypeTool;
        private System.Windows.Forms.GroupBox gbDicDataTool;
        private System.Windows.Forms.GroupBox gbDicData;
        private System.Windows.Forms.DataGridView dgDictionaryList;
        private System.Windows.Forms.Button btAddBatch;
        private System.Windows.Forms.Button btDicDataAdd;
        private System.Windows.Forms.Button btDicDataEdit;
        private System.Windows.Forms.Button btDicDataDel;
        private System.Windows.Forms.Label lbCurPath;
        private System.Windows.Forms.Button btExpand;
        private System.Windows.Forms.Button btCollapse;
        private System.Windows.Forms.Button btScan;
        private System.Windows.Forms.Button btDel;
        private System.Windows.Forms.Button btEditDicType;
        private System.Windows.Forms.Button btAdd;
        private System.Windows.Forms.ImageList ilDicType;
    }
}
