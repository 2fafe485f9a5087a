/*
 * A WinForms page that adds supplier areas to the current project. On load it applies the form
 * settings, fills a read-only drop-down with existing area names and shows a generated code. The
 * new button trims and cleans the typed name and rejects it if it is empty or already exists. It
 * then inserts the area inside a database transaction, logs the action and commits, and finally
 * refreshes the fields. The back and classification buttons replace this control inside its parent
 * with another page, passing on the project and user given through SetProjectInfo and SetUserInfo.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using JXC.Models;
using ZenraTor;

namespace JXC.Forms
{
    /// <summary>
    /// 供应商区域
    /// </summary>
    public class PSupplyArea : PBase
    {
        ArrayList list;

        //Model
        TProject pro;
        /// <summary>
        /// Stamped as UpdateUser on new areas and handed to the log and to the next page.
        /// </summary>
        TUser user;

        //配置文件
        TConfigFile cf;

        //自动生成的字段
        IContainer components;

        GroupBox gb_ctrl;
        Button b_back;
        Button b_new;
        Button b_fenlei;
        GroupBox gb_area;
        ComboBoxEx combArea;
        Label label1;
        GroupBox groupBox1;
        DLenTextBox TBAreaName;
        Label label2;
        DLenTextBox TBAreaCode;
        Label label3;
        GroupBox groupBox2;
        Label label8;
        Label label9;

        /// <summary>
        /// 供应商区域
        /// </summary>
        public PSupplyArea()
        {
            InitializeComponent();

            list = new ArrayList();

            //model类
            pro = new TProject();
            user = new TUser();

            //配置文件
            cf = TConfigFile.Instance;
        }

        #region 页面中用到的相应方法 -- 能够提高程序的代码可读性 -- 页面加载、获取修改数据等
        /// <summary>
        /// 供应商区域 -- 设置项目信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(TProject _tp)
        {
            // Replaces the default project from the constructor; the load query and the insert
            // both read its ProjectCode, so this should be set before the control loads.
            pro = _tp;
        }

        /// <summary>
        /// 供应商区域 -- 设置用户信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }
        #endregion

        #region 供应商区域 -- 页面加载、控件事件
        /// <summary>
        /// 供应商区域 -- 页面加载
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        void PSupplyAreaLoad(Object a, EventArgs b)
        {
            try
            {
                //为页面设置字体
                TFormUtil.SetFormSetting(this, cf);

                //供应商区域 -- model对象
                TSupplyAreaManage p = new TSupplyAreaManage();
                // Column index 1 of each row supplies the name shown in the drop-down.
                DataTable tb = p.GetAllAreaDataForDGV(pro.ProjectCode);
                //下拉框中加载区域名称
                for (int i = 0; i < tb.Rows.Count; i++)
                {
                    combArea.Items.Add(tb.Rows[i][1].ToString());
                }
                // Guarded because setting SelectedIndex to 0 on an empty list throws
                // ArgumentOutOfRangeException.
                if (combArea.Items.Count > 0)
                {
                    combArea.SelectedIndex = 0;
                }
                combArea.DropDownStyle = ComboBoxStyle.DropDownList;

                // Only a preview in the read-only box; the insert recomputes the code.
                TBAreaCode.Text = p.CreateCode();
            }
            catch (Exception s)
            {
                // The same handling appears in every handler: show the message, then write it to
                // the log file under this page's title.
                TMsgBox.showError(s.Message);
                TLog tl = new TLog(TConst.LogFileName) { PageName = this.Text, Message = s.Message };
                tl.ErrorLog();
            }

        }

        /// <summary>
        /// 供应商区域 -- 返回按钮 -- 返回到上一页面
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        void B_backClick(Object a, EventArgs b)
        {
            try
            {
                // Parent is kept in a local because clearing its controls detaches this control,
                // after which Parent would no longer point to the container.
                Control pp = Parent;
                pp.Controls.Clear();
                PBaseC p = new PBaseC();
                p.SetProjectInfo(pro);
                p.SetUserInfo(user);
                pp.Controls.Add(p);
            }
            catch (Exception s)
            {
                TMsgBox.showError(s.Message);
                TLog tl = new TLog(TConst.LogFileName) { PageName = this.Text, Message = s.Message };
                tl.ErrorLog();
            }
        }

        /// <summary>
        /// 供应商区域 -- 分类按钮 -- 转到【供应商分类】界面
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        void B_fenleiClick(Object a, EventArgs b)
        {
            try
            {
                // The classification page opens only when at least one area is loaded; otherwise a
                // message is shown instead.
                if (combArea.Items.Count > 0)
                {
                    Control pp = Parent;
                    pp.Controls.Clear();
                    PSupplyFenLei p = new PSupplyFenLei();
                    p.SetProjectInfo(pro);
                    p.SetUserInfo(user);
                    pp.Controls.Add(p);
                }
                else
                {
                    TMsgBox.showMsg(AD.Get(123430));
                }
            }
            catch (Exception s)
            {
                TMsgBox.showError(s.Message);
                TLog tl = new TLog(TConst.LogFileName) { PageName = this.Text, Message = s.Message };
                tl.ErrorLog();
            }

        }

        /// <summary>
        /// 供应商区域 -- 新建按钮 -- 新增供应商区域
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        void B_newClick(Object a, EventArgs b)
        {
            // True only between BeginTransation and CommitTransation, so the finally block rolls
            // back after an exception or when Add reports no rows.
            bool txOpen = false;
            try
            {
                string name = TBAreaName.Text.Trim();//获取用户填写的供应商区域名称
                name = TUtil.ReplaceSQLSpecialChar(name); //替换SQL语句中特殊的字符
                if (name == "")
                {
                    TMsgBox.showMsg(AD.Get(123478));
                    return;
                }
                else
                {//将要添加的供应商区域相关信息 -- 赋值给model类 
                    TSupplyArea ts = new TSupplyArea();
                    ts.No = TBAreaCode.Text.Trim();
                    ts.Name = name;
                    ts.UpdateDate = TDate.getNowDateTime();
                    ts.UpdateUser = user.username;
                    ts.ProjectCode = pro.ProjectCode;
                    TSupplyAreaManage tam = new TSupplyAreaManage();
                    // The duplicate check runs by name within the project, before any transaction
                    // is opened.
                    if (tam.Exists(name, pro.ProjectCode))
                    {
                        TMsgBox.showMsg(AD.Get(123502));
                        return;
                    }
                    else
                    {
                        //开启事务
                        TDBTransation.BeginTransation();
                        txOpen = true;
                        // Regenerated inside the transaction, because the code shown since load or
                        // the last insert may no longer be current.
                        string no = tam.CreateCode();
                        if (no != ts.No)
                        {
                            ts.No = no;
                        }
                        // If r is 0 or less, nothing is committed; the finally block rolls back
                        // and the typed name stays in the box.
                        int r = ts.Add();
                        if (r > 0)
                        {
                            //写操作日志
                            TLogHelper.LogInfo(user.username, this.Name, pro.ProjectCode, ts.No, TConst.LogActionNameInsert, pro.isStartLog);

                            // Cleared before the commit so that, if the commit throws, the finally
                            // block does not roll back an ended transaction.
                            txOpen = false;
                            TDBTransation.CommitTransation();
                            // After a successful insert the next code is previewed and the name
                            // box is emptied for another entry.
                            TBAreaCode.Text = tam.CreateCode();
                            TBAreaName.Text = "";
                            // The new name goes at the end, but the selection returns to the first
                            // item; the count check always passes here.
                            combArea.Items.Add(ts.Name); //及时加载新的数据项信息
                            if (combArea.Items.Count > 0)
                            {
                                combArea.SelectedIndex = 0;
                            }
                        }
                    }
                }
            }
            catch (Exception s)
            {
                TMsgBox.showError(s.Message);
                TLog tl = new TLog(TConst.LogFileName) { PageName = this.Text, Message = s.Message };
                tl.ErrorLog();
            }
            finally
            {
                //回滚未完成的事务
                if (txOpen)
                {
                    // Cleared first so the flag matches the state even if the rollback throws.
                    txOpen = false;
                    TDBTransation.RollBackTransation();
                }
            }
        }
        #endregion

        #region 页面中自动生成的方法
        protected override void Dispose(bool disposing)
        {
            // Only managed designer components are released, and only when called with disposing
            // true.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Name input is capped at 16 characters and the code box is read-only with no tab stop;
        /// the three buttons and the Load event are wired here, and the texts come from AD.Get.
        /// </summary>
        void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            TBAreaName = new DLenTextBox();
            label2 = new Label();
            TBAreaCode = new DLenTextBox();
            label3 = new Label();
            groupBox2 = new GroupBox();
            combArea = new ComboBoxEx();
            label1 = new Label();
            gb_ctrl = new GroupBox();
            b_back = new Button();
            b_fenlei = new Button();
            b_new = new Button();
            gb_area = new GroupBox();
            label9 = new Label();
            label8 = new Label();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            gb_ctrl.SuspendLayout();
            gb_area.SuspendLayout();
            SuspendLayout();
            // 
            // TBAreaName
            // 
            TBAreaName.Location = new System.Drawing.Point(298, 21);
            TBAreaName.MaxLength = 16;
            TBAreaName.Name = "TBAreaName";
            TBAreaName.Size = new System.Drawing.Size(183, 21);
            TBAreaName.TabIndex = 2;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(236, 27);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(65, 12);
            label2.TabIndex = 3;
            label2.Text = AD.Get(123576);
            // 
            // TBAreaCode
            // 
            TBAreaCode.BackColor = System.Drawing.Color.White;
            TBAreaCode.Location = new System.Drawing.Point(70, 21);
            TBAreaCode.Name = "TBAreaCode";
            TBAreaCode.ReadOnly = true;
            TBAreaCode.Size = new System.Drawing.Size(160, 21);
            TBAreaCode.TabIndex = 0;
            TBAreaCode.TabStop = false;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(8, 27);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(65, 12);
            label3.TabIndex = 2;
            label3.Text = AD.Get(123590);
            // 
            // gb_ctrl
            // 
            gb_ctrl.Controls.Add(b_back);
            gb_ctrl.Controls.Add(b_fenlei);
            gb_ctrl.Controls.Add(b_new);
            gb_ctrl.Location = new System.Drawing.Point(8, 296);
            gb_ctrl.Name = "gb_ctrl";
            gb_ctrl.Size = new System.Drawing.Size(487, 46);
            gb_ctrl.TabIndex = 2;
            gb_ctrl.TabStop = false;
            // 
            // b_back
            // 
            b_back.BackColor = System.Drawing.SystemColors.Control;
            b_back.FlatAppearance.BorderSize = 0;
            b_back.FlatStyle = FlatStyle.Flat;
            b_back.Location = new System.Drawing.Point(240, 14);
            b_back.Name = "b_back";
            b_back.Size = new System.Drawing.Size(75, 23);
            b_back.TabIndex = 3;
            b_back.Text = AD.Get(121836);
            b_back.UseVisualStyleBackColor = false;
            b_back.Click += new System.EventHandler(B_backClick);
            // 
            // b_fenlei
            // 
            b_fenlei.BackColor = System.Drawing.SystemColors.Control;
            b_fenlei.FlatAppearance.BorderSize = 0;
            b_fenlei.FlatStyle = FlatStyle.Flat;
            b_fenlei.Location = new System.Drawing.Point(406, 14);
            b_fenlei.Name = "b_fenlei";
            b_fenlei.Size = new System.Drawing.Size(75, 23);
            b_fenlei.TabIndex = 5;
            b_fenlei.Text = AD.Get(121864);
            b_fenlei.UseVisualStyleBackColor = false;
            b_fenlei.Click += new System.EventHandler(B_fenleiClick);
            // 
            // b_new
            // 
            b_new.BackColor = System.Drawing.SystemColors.Control;
            b_new.FlatAppearance.BorderSize = 0;
            b_new.FlatStyle = FlatStyle.Flat;
            b_new.Image = JXC.Properties.Resources.__1;
            b_new.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            b_new.Location = new System.Drawing.Point(321, 14);
            b_new.Name = "b_new";
            b_new.Size = new System.Drawing.Size(79, 23);
            b_new.TabIndex = 4;
            b_new.Text = AD.Get(123660);
            b_new.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            b_new.UseVisualStyleBackColor = false;
            b_new.Click += new System.EventHandler(B_newClick);
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(combArea);
            groupBox2.Controls.Add(label1);
            groupBox2.Location = new System.Drawing.Point(8, 7);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(487, 46);
            groupBox2.TabIndex = 6;
            groupBox2.TabStop = false;
            groupBox2.Text = AD.Get(123604);
            // 
            // combArea
            // 
            combArea.BackColor = System.Drawing.Color.White;
            combArea.NavSelectedBackColor = System.Drawing.Color.Gray;
            combArea.DropDownStyle = ComboBoxStyle.DropDownList;
            combArea.FormattingEnabled = true;
            combArea.Location = new System.Drawing.Point(70, 17);
            combArea.Name = "combArea";
            combArea.Size = new System.Drawing.Size(160, 20);
            combArea.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(8, 22);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(65, 12);
            label1.TabIndex = 60;
            label1.Text = AD.Get(123576);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(TBAreaName);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(TBAreaCode);
            groupBox1.Controls.Add(label3);
            groupBox1.Location = new System.Drawing.Point(8, 59);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(487, 55);
            groupBox1.TabIndex = 7;
            groupBox1.TabStop = false;
            groupBox1.Text = AD.Get(123550);
            // 
            // gb_area
            // 
            gb_area.Controls.Add(label9);
            gb_area.Controls.Add(label8);
            gb_area.Location = new System.Drawing.Point(8, 120);
            gb_area.Name = "gb_area";
            gb_area.Size = new System.Drawing.Size(487, 170);
            gb_area.TabIndex = 13;
            gb_area.TabStop = false;
            gb_area.Text = AD.Get(123672);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(8, 24);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(365, 12);
            label8.TabIndex = 0;
            label8.Text = AD.Get(123746);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(8, 46);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(269, 12);
            label9.TabIndex = 3;
            label9.Text = AD.Get(123698);
            // 
            // PSupplyArea
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            Controls.Add(gb_area);
            Controls.Add(groupBox1);
            Controls.Add(groupBox2);
            Controls.Add(gb_ctrl);
            Name = "PSupplyArea";
            Load += new System.EventHandler(PSupplyAreaLoad);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            gb_ctrl.ResumeLayout(false);
            gb_area.ResumeLayout(false);
            gb_area.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
    }
}
