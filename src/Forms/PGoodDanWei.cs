/*
 * A wizard-step user control that picks an outbound unit (出库单位). On Load it applies the shared
 * config settings and fills a drop-down list with existing units from TDanweiManage. The user can
 * type a new unit, which is checked for duplicates and saved through TDanWei.Add before being
 * appended to the list. The back and next handlers swap this control out of its parent for
 * PAccount or PGoodFenLei, passing on the project and user that callers set through SetProjectInfo
 * and SetUserInfo.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenraTor;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    public class PGoodDanWei : PBase
    {


        ArrayList dgvlist;
        /// <summary>
        /// tProject and tUser start as empty instances, so a page reached before the setters are
        /// called receives these defaults.
        /// </summary>
        JXC.Models.TProject tProject;
        TUser tUser;

        /// <summary>
        /// Read only at Load, where TFormUtil.SetFormSetting applies it to this control.
        /// </summary>
        TConfigFile myConfig;
        /// <summary>
        /// 界面管理
        /// </summary>
        public PGoodDanWei()
        {
            dgvlist = new ArrayList();
            tProject = new JXC.Models.TProject();
            tUser = new JXC.Models.TUser();
            myConfig = TConfigFile.Instance;
            InitializeComponent();
        }
        /// <summary>
        /// Call this after construction and before the user navigates, because the handlers forward
        /// the stored project to the next page.
        /// </summary>
        public void SetProjectInfo(JXC.Models.TProject _tp)
        {
            tProject = _tp;

        }
        public void SetUserInfo(JXC.Models.TUser user)
        {
            tUser = user;
        }

        /// <summary>
        /// Wired to Btn_Next, whose caption is 上一步, so it is the back button.
        /// </summary>
        private void Btn_BackCK_Click(object sender, EventArgs e)
        {
            try
            {
                // Parent is captured first because clearing the parent's Controls removes this
                // control, and after that this.Parent is null.
                Control myParent = this.Parent;
                myParent.Controls.Clear();
                PAccount p = new PAccount();
                p.SetProjectInfo(tProject);
                p.SetUserInfo(tUser);
                myParent.Controls.Add(p);
            }
            catch (Exception error)
            {
                // Every handler reports a failure in a message box and writes it to the shared log
                // under this control's Text.
                TMsgBox.showError(error.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = error.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Wired to Btn_Add, whose caption is 下一步, so it is the next button.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Moving forward only requires that the list holds at least one unit. The selected
                // unit is not passed to PGoodFenLei.
                if (cb_DanWei.Items.Count > 0)
                {
                    Control myParent = this.Parent;
                    myParent.Controls.Clear();
                    PGoodFenLei p = new PGoodFenLei();
                    p.SetProjectInfo(tProject);
                    p.SetUserInfo(tUser);
                    myParent.Controls.Add(p);
                }
                else
                {
                    TMsgBox.showMsg("请输入[出库单位]");
                }
            }
            catch (Exception error)
            {
                TMsgBox.showError(error.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = error.Message
                }.ErrorLog();
            }
        }
        /// <summary>
        /// 添加出库单位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_AddCKDW_Click(object sender, EventArgs e)
        {
            try
            {
                // The text is trimmed and then processed by ReplaceSQLSpecialChar before the empty
                // check. The check, the duplicate lookup and the stored name all use the processed
                // text.
                string strDanWei = txt_DanWei.Text.Trim();
                strDanWei = TUtil.ReplaceSQLSpecialChar(strDanWei);
                if (strDanWei == "")
                {
                    TMsgBox.showMsg("请输入【生产厂家】");
                    return;
                }
       
                JXC.Models.TDanWei mDanWei = new JXC.Models.TDanWei();
                mDanWei.dName = strDanWei;
                    JXC.Models.TDanweiManage mDW = new JXC.Models.TDanweiManage();
                    // Duplicates are rejected by name in the data store, before any insert is
                    // attempted.
                    if (mDW.Exists(strDanWei) == true)
                    {
                        TMsgBox.showMsg("该 [出库单位] 已经存在，不能重复添加");
                        return;
                    }



                // A result above zero counts as success. On any other result the method returns
                // with no message, and the text box keeps its input.
                if (mDanWei.Add() > 0)
                {
                    txt_DanWei.Text = "";
                    cb_DanWei.Items.Add(mDanWei.dName);
                    if (cb_DanWei.Items.Count > 0)
                    {
                        // The selection resets to the first item, not to the new one. For example,
                        // with 3 units the new one is appended at index 3, but index 0 stays
                        // selected.
                        cb_DanWei.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception error)
            {
                TMsgBox.showError(error.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = error.Message
                }.ErrorLog();
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Btn_Next = new System.Windows.Forms.Button();
            this.Btn_Add = new System.Windows.Forms.Button();
            this.Btn_BackCK = new System.Windows.Forms.Button();
            this.GB_Supplier = new System.Windows.Forms.GroupBox();
            this.cb_DanWei = new ZenraTor.ComboBoxEx();
            this.lb_GYS = new System.Windows.Forms.Label();
            this.GB_NewSupplier = new System.Windows.Forms.GroupBox();
            this.txt_DanWei = new JXC.Controls.DLenTextBox();
            this.lb_NewGYS = new System.Windows.Forms.Label();
            this.GB_FHDW = new System.Windows.Forms.GroupBox();
            this.lb_FHDW = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.GB_Supplier.SuspendLayout();
            this.GB_NewSupplier.SuspendLayout();
            this.GB_FHDW.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Btn_Next);
            this.groupBox2.Controls.Add(this.Btn_Add);
            this.groupBox2.Controls.Add(this.Btn_BackCK);
            this.groupBox2.Location = new System.Drawing.Point(8, 296);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(487, 46);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // Btn_Next
            // 
            this.Btn_Next.BackColor = System.Drawing.SystemColors.Control;
            this.Btn_Next.FlatAppearance.BorderSize = 0;
            this.Btn_Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Next.Location = new System.Drawing.Point(240, 14);
            this.Btn_Next.Name = "Btn_Next";
            this.Btn_Next.Size = new System.Drawing.Size(75, 23);
            this.Btn_Next.TabIndex = 3;
            this.Btn_Next.Text = "上一步(&P)";
            this.Btn_Next.UseVisualStyleBackColor = false;
            this.Btn_Next.Click += new System.EventHandler(this.Btn_BackCK_Click);
            // 
            // Btn_Add
            // 
            this.Btn_Add.BackColor = System.Drawing.SystemColors.Control;
            this.Btn_Add.FlatAppearance.BorderSize = 0;
            this.Btn_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Add.Location = new System.Drawing.Point(406, 14);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Size = new System.Drawing.Size(75, 23);
            this.Btn_Add.TabIndex = 5;
            this.Btn_Add.Text = "下一步(&N)";
            this.Btn_Add.UseVisualStyleBackColor = false;
            this.Btn_Add.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // Btn_BackCK
            // 
            this.Btn_BackCK.BackColor = System.Drawing.SystemColors.Control;
            this.Btn_BackCK.FlatAppearance.BorderSize = 0;
            this.Btn_BackCK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_BackCK.Image = global::JXC.Properties.Resources.previous;
            this.Btn_BackCK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_BackCK.Location = new System.Drawing.Point(321, 14);
            this.Btn_BackCK.Name = "Btn_BackCK";
            this.Btn_BackCK.Size = new System.Drawing.Size(79, 23);
            this.Btn_BackCK.TabIndex = 4;
            this.Btn_BackCK.Text = "添加(&A)";
            this.Btn_BackCK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_BackCK.UseVisualStyleBackColor = false;
            this.Btn_BackCK.Click += new System.EventHandler(this.Btn_AddCKDW_Click);
            // 
            // GB_Supplier
            // 
            this.GB_Supplier.Controls.Add(this.cb_DanWei);
            this.GB_Supplier.Controls.Add(this.lb_GYS);
            this.GB_Supplier.Location = new System.Drawing.Point(8, 7);
            this.GB_Supplier.Name = "GB_Supplier";
            this.GB_Supplier.Size = new System.Drawing.Size(487, 46);
            this.GB_Supplier.TabIndex = 6;
            this.GB_Supplier.TabStop = false;
            this.GB_Supplier.Text = "出库单位";
            // 
            // cb_DanWei
            // 
            this.cb_DanWei.FormattingEnabled = true;
            this.cb_DanWei.Location = new System.Drawing.Point(70, 17);
            this.cb_DanWei.Name = "cb_DanWei";
            this.cb_DanWei.Size = new System.Drawing.Size(160, 20);
            this.cb_DanWei.TabIndex = 1;
            // 
            // lb_GYS
            // 
            this.lb_GYS.AutoSize = true;
            this.lb_GYS.Location = new System.Drawing.Point(8, 22);
            this.lb_GYS.Name = "lb_GYS";
            this.lb_GYS.Size = new System.Drawing.Size(65, 12);
            this.lb_GYS.TabIndex = 60;
            this.lb_GYS.Text = "出库单位：";
            // 
            // GB_NewSupplier
            // 
            this.GB_NewSupplier.Controls.Add(this.txt_DanWei);
            this.GB_NewSupplier.Controls.Add(this.lb_NewGYS);
            this.GB_NewSupplier.Location = new System.Drawing.Point(8, 59);
            this.GB_NewSupplier.Name = "GB_NewSupplier";
            this.GB_NewSupplier.Size = new System.Drawing.Size(487, 55);
            this.GB_NewSupplier.TabIndex = 7;
            this.GB_NewSupplier.TabStop = false;
            this.GB_NewSupplier.Text = "新出库单位";
            // 
            // txt_DanWei
            // 
            this.txt_DanWei.Location = new System.Drawing.Point(70, 20);
            this.txt_DanWei.MaxLength = 16;
            this.txt_DanWei.Name = "txt_DanWei";
            this.txt_DanWei.Size = new System.Drawing.Size(160, 21);
            this.txt_DanWei.TabIndex = 2;
            // 
            // lb_NewGYS
            // 
            this.lb_NewGYS.AutoSize = true;
            this.lb_NewGYS.Location = new System.Drawing.Point(10, 26);
            this.lb_NewGYS.Name = "lb_NewGYS";
            this.lb_NewGYS.Size = new System.Drawing.Size(65, 12);
            this.lb_NewGYS.TabIndex = 11;
            this.lb_NewGYS.Text = "出库单位：";
            // 
            // GB_FHDW
            // 
            this.GB_FHDW.Controls.Add(this.lb_FHDW);
            this.GB_FHDW.Location = new System.Drawing.Point(7, 123);
            this.GB_FHDW.Name = "GB_FHDW";
            this.GB_FHDW.Size = new System.Drawing.Size(487, 167);
            this.GB_FHDW.TabIndex = 11;
            this.GB_FHDW.TabStop = false;
            this.GB_FHDW.Text = "温馨提示:";
            // 
            // lb_FHDW
            // 
            this.lb_FHDW.AutoSize = true;
            this.lb_FHDW.Location = new System.Drawing.Point(8, 24);
            this.lb_FHDW.Name = "lb_FHDW";
            this.lb_FHDW.Size = new System.Drawing.Size(149, 12);
            this.lb_FHDW.TabIndex = 0;
            this.lb_FHDW.Text = "发货单位,如物料送到分公司就写分公司名称即可!";
            // 
            // PGoodDanWei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.GB_FHDW);
            this.Controls.Add(this.GB_NewSupplier);
            this.Controls.Add(this.GB_Supplier);
            this.Controls.Add(this.groupBox2);
            this.Name = "PGoodDanWei";
            this.Load += new System.EventHandler(this.frmRKGoodsLeiBie_Load);
            this.groupBox2.ResumeLayout(false);
            this.GB_Supplier.ResumeLayout(false);
            this.GB_Supplier.PerformLayout();
            this.GB_NewSupplier.ResumeLayout(false);
            this.GB_NewSupplier.PerformLayout();
            this.GB_FHDW.ResumeLayout(false);
            this.GB_FHDW.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button Btn_BackCK;
        private System.Windows.Forms.Button Btn_Add;
        private System.Windows.Forms.GroupBox GB_Supplier;
        private ZenraTor.ComboBoxEx cb_DanWei;
        private System.Windows.Forms.Label lb_GYS;
        private System.Windows.Forms.Button Btn_Next;
        private System.Windows.Forms.GroupBox GB_NewSupplier;
        private JXC.Controls.DLenTextBox txt_DanWei;
        private System.Windows.Forms.Label lb_NewGYS;
        private System.Windows.Forms.GroupBox GB_FHDW;
        private System.Windows.Forms.Label lb_FHDW;
        #endregion

        /// <summary>
        /// Wired to this control's Load event. Handlers Btn_AddCKDW_Click and btnNext_Click rely on
        /// the list this method fills.
        /// </summary>
        private void frmRKGoodsLeiBie_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, myConfig);
                //加载出库单位
                JXC.Models.TDanweiManage mDW = new JXC.Models.TDanweiManage();
                DataTable dt = mDW.GetAllDanWeiDataForDGV();
                //绑定到下拉列表
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The second column (index 1) of each row is used as the display text. Units
                    // appear in the order the table returns them.
                    cb_DanWei.Items.Add(dt.Rows[i][1].ToString());
                }

                if (cb_DanWei.Items.Count > 0)
                {
                    cb_DanWei.SelectedIndex = 0;
                }
                // The style is set after filling, so the user can only choose listed units. New
                // units go through the add button.
                cb_DanWei.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            catch (Exception error)
            {
                TMsgBox.showError(error.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = error.Message
                }.ErrorLog();
            }
        }
    }
}
