/*
 * Adds a new customer record for the current project. The host creates the control, calls
 * SetProjectInfo and SetUserInfo, and then shows it. On Load it pre-fills a generated customer
 * number, lists the existing customer names, and loads the category and area choices, keeping each
 * combo box's IDs in a parallel list. Saving validates the inputs, rejects a duplicate name or
 * internal number, inserts the record inside a database transaction, and then clears the inputs
 * for the next entry. The category and area buttons open tree dialogs whose callbacks reload the
 * lists and select the chosen entry, and two other buttons replace this control in its parent with
 * another page.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using com.PelraVo.Common;

using com.PelraVo;

using JXC.Controls;

using ZenraTor;

using JXC.Models;


namespace JXC.Forms
{
    /// <summary>
    /// 客户信息
    /// </summary>
    public partial class PCustomer : PBase
    {
        /// <summary>
        /// Holds the ID from column 0 of each category row, in the same order as cbFenLei.Items, so
        /// a combo index maps straight to an ID; it is refilled together with the combo box.
        /// </summary>
        private ArrayList fenleiIDArray;  //供应商分类数组
        /// <summary>
        /// Area IDs, kept parallel to cbArea.Items in the same way.
        /// </summary>
        private ArrayList areaIDArray;  //供应商地区数组
        private TProject myProject;  //当前帐套
        private TUser userInfo;  //当前用户
        private TConfigFile myConfig;  //配置文件读写类

        //构造函数
        public PCustomer()
        {
            InitializeComponent();

            // These defaults keep the fields non-null until the host supplies the real project and
            // user; both should be set before Load, which reads ProjectCode.
            fenleiIDArray = new ArrayList();
            areaIDArray = new ArrayList();
            myProject = new TProject();
            userInfo = new TUser();
            myConfig = TConfigFile.Instance;
        }

        //设置当前帐套信息
        public void SetProjectInfo(TProject _tp)
        {
            myProject = _tp;
        }

        //设置当前用户信息
        public void SetUserInfo(TUser user)
        {
            userInfo = user;
        }

        //读取供应商分类数据
        private void fillSupplyFenLeiData()
        {
            // Clears both the items and the ID list before refilling, so they stay index-aligned.
            // Example: rows ("01","North") and ("02","South") give items North, South and IDs 01,
            // 02; choosing South (index 1) later yields 02.
            cbFenLei.Items.Clear();
            fenleiIDArray = new ArrayList();
            TSupplyFenLeiManage mySFManage = new TSupplyFenLeiManage();
            DataTable dt = mySFManage.GetAllFenLeiDataForDGV(myProject.ProjectCode);

            int rowCount = dt.Rows.Count;
            for (int i = 0; i < rowCount; i++)
            {
                cbFenLei.Items.Add(dt.Rows[i][1].ToString());
                fenleiIDArray.Add(dt.Rows[i][0].ToString());
            }
            // With no rows the combo box stays unselected, so its Text is empty and btnSave_Click
            // stops with the category message.
            if (rowCount > 0)
            {
                cbFenLei.SelectedIndex = 0;
            }

            cbFenLei.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        //读取供应商地区数据
        private void fillSupplyAreaData()
        {
            // Same pattern as fillSupplyFenLeiData, for areas.
            cbArea.Items.Clear();
            areaIDArray = new ArrayList();
            TSupplyAreaManage myAreaManage = new TSupplyAreaManage();
            DataTable dt = myAreaManage.GetAllAreaDataForDGV(myProject.ProjectCode);

            int rowCount = dt.Rows.Count;
            for (int i = 0; i < rowCount; i++)
            {
                cbArea.Items.Add(dt.Rows[i][1].ToString());
                areaIDArray.Add(dt.Rows[i][0].ToString());
            }
            if (rowCount > 0)
            {
                cbArea.SelectedIndex = 0;
            }

            cbArea.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        //页面加载完事件
        private void PCustomer_Load(object sender, EventArgs e)
        {
            try
            {

                TFormUtil.SetFormSetting(this, myConfig);

                // Replaces the range set in the designer with ±10,000,000,000 for both numeric
                // fields, keeping their two decimal places.
                numShangQiJieYu.Maximum = 10000000000;
                numShangQiJieYu.Minimum = -10000000000;

                numFpShangQi.Maximum = 10000000000;
                numFpShangQi.Minimum = -10000000000;


                TCustomerManage myCustomerManage = new TCustomerManage();
                // Shows the next number as a preview only; btnSave_Click asks for a fresh one
                // inside the transaction.
                txtNO.Text = myCustomerManage.CreateCode();

                //载入客户下拉框
                DataTable dt = myCustomerManage.GetCustomerDataForSelectForDGV(myProject.ProjectCode);
                // Only column 1 of each row is listed and no IDs are kept, so this combo box just
                // shows which customers already exist.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    cbMinName.Items.Add(dt.Rows[i][1].ToString());
                }
                if (cbMinName.Items.Count > 0)
                {
                    cbMinName.SelectedIndex = 0;
                }

                cbMinName.DropDownStyle = ComboBoxStyle.DropDownList;

                //读取供应商地区数据
                fillSupplyAreaData();

                //供应商分类
                fillSupplyFenLeiData();
                
            }
            catch (Exception ex)
            {
                // Any failure is shown and written to the log file with this control's Text as the
                // page name; every handler here repeats this pattern.
                TMsgBox.showError(ex.Message);
                TLog myErro = new TLog(TConst.LogFileName);
                myErro.PageName = this.Text;
                myErro.Message = ex.Message;
                myErro.ErrorLog(); //写出错日志
            }
        }

        //跳转到往来单位设置界面
        private void btnAddSupply_Click(object sender, EventArgs e)
        {
            try
            {
                // Swaps this control out of its container for the supplier page, passing on the
                // same project and user. If Parent is null, the exception goes to the catch below.
                Control myParentControl = this.Parent;
                myParentControl.Controls.Clear();
                PSupply myPSupply = new PSupply();
                myPSupply.SetProjectInfo(myProject);
                myPSupply.SetUserInfo(userInfo);
                myParentControl.Controls.Add(myPSupply);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog myErro = new TLog(TConst.LogFileName);
                myErro.PageName = this.Text;
                myErro.Message = ex.Message;
                myErro.ErrorLog(); //写出错日志
            }
        }

        //跳转到财务期初设置界面
        private void btnOpenAccount_Click(object sender, EventArgs e)
        {
            try
            {
                // Same swap as btnAddSupply_Click, to the PAccount page.
                Control myParentControl = this.Parent;
                myParentControl.Controls.Clear();

                PAccount myPAccount = new PAccount();
                myPAccount.SetProjectInfo(myProject);
                myPAccount.SetUserInfo(userInfo);
                myParentControl.Controls.Add(myPAccount);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog myErro = new TLog(TConst.LogFileName);
                myErro.PageName = this.Text;
                myErro.Message = ex.Message;
                myErro.ErrorLog(); //写出错日志
            }
        }

        //保存按钮事件
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                //判断各个字段内容是否正确

                //主表信息

                string sName = txtName.Text.Trim();
                // The name is cleaned before the empty check, and the cleaned value is what gets
                // stored and added to cbMinName.
                sName = TUtil.ReplaceSQLSpecialChar(sName);
                if (sName == "")
                {
                    TMsgBox.showMsg(MessageDefine.DanWeiNameErrorMsg);
                    return;
                }


                // An empty Text here means nothing is selected, for example when the list had no
                // rows; without these checks the SelectedIndex lookups below would use -1.
                if (cbFenLei.Text == "")
                {
                    TMsgBox.showMsg(MessageDefine.DanWeiFenLeiErrorMsg);
                    return;
                }

                if (cbArea.Text == "")
                {
                    TMsgBox.showMsg(MessageDefine.DanWeiAreaErrorMsg);
                    return;
                }

                TCustomer myt = new TCustomer();

                myt.sNO = txtNO.Text.Trim();
                myt.sSupplyName = sName;
                myt.sPhone = TUtil.ReplaceSQLSpecialChar(txtTelPhone.Text.Trim());
                myt.sAddress = TUtil.ReplaceSQLSpecialChar(txtAddress.Text.Trim());
                myt.sContactName = TUtil.ReplaceSQLSpecialChar(txtPeoPle.Text.Trim());
                myt.sMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                myt.ProjectCode = myProject.ProjectCode;
                myt.sShortSupplyName = TUtil.ReplaceSQLSpecialChar(txtMemo1.Text.Trim());
                myt.sShangQiJieYu = numShangQiJieYu.Value;
                myt.sFpShangQi = numFpShangQi.Value;
                myt.sUpdateDate = TDate.getNowDateTime();
                myt.sUpdateUser = userInfo.username;
                // Maps each selected index to its ID through the parallel lists.
                myt.sFenLeiNo = fenleiIDArray[cbFenLei.SelectedIndex].ToString();
                myt.AreaNo = areaIDArray[cbArea.SelectedIndex].ToString();
                myt.innerNo = TUtil.ReplaceSQLSpecialChar(txtInnerNo.Text.Trim());

                TCustomerManage myManage = new TCustomerManage();
                // The duplicate checks run before the transaction starts: the name must be unique
                // within the project, and the internal number is checked only when one was
                // entered.
                if (myManage.Exists(myt.sSupplyName, myProject.ProjectCode))
                {
                    TMsgBox.showMsg(MessageDefine.DanWeiExistsMsg);
                    return;
                }
                else
                {
                    if (myt.innerNo != "" && myManage.ExistsInnerNo(myt.innerNo, myProject.ProjectCode))
                    {
                        TMsgBox.showMsg(MessageDefine.DanWeiInnerNoExistsMsg);
                        return;
                    }

                    TDBTransation.BeginTransation();

                    // Regenerates the number inside the transaction and overrides the previewed
                    // one if they differ, for example when another record was saved after this
                    // form loaded.
                    string code = myManage.CreateCode();
                    if (code != myt.sNO)
                    {
                        myt.sNO = code;
                    }

                    // Only a positive result from Add logs the insert, commits and resets the
                    // inputs; otherwise nothing is committed and the fields keep their values.
                    if (myt.Add() > 0)
                    {
                        TLogHelper.LogInfo(userInfo.username, this.Name, myProject.ProjectCode, myt.sNO,
                        TConst.LogActionNameInsert, myProject.isStartLog);

                        TDBTransation.CommitTransation();

                        txtNO.Text = myManage.CreateCode();
                        txtName.Text = "";
                        txtMemo1.Text = "";
                        txtAddress.Text = "";
                        txtPeoPle.Text = "";
                        txtMemo.Text = "";
                        txtTelPhone.Text = "";
                        numShangQiJieYu.Value = 0;
                        txtInnerNo.Text = "";
                        numFpShangQi.Value = 0;

                        // Appends the new name to the list; the count is at least one after Add,
                        // so the selection returns to the first entry.
                        cbMinName.Items.Add(sName);
                        if (cbMinName.Items.Count > 0)
                        {
                            cbMinName.SelectedIndex = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog myErro = new TLog(TConst.LogFileName);
                myErro.PageName = this.Text;
                myErro.Message = ex.Message;
                myErro.ErrorLog(); //写出错日志
            }
            finally
            {
                // Runs on every exit from the method, including the early validation returns and
                // after a commit.
                TDBTransation.RollBackTransation();
            }
        }

        //选择分类回传事件方法
        private void fenleiTreeSelect(string fenlei)
        {
            //重新读入分类数组

            fillSupplyFenLeiData();

            // The lists are reloaded first so an entry added inside the dialog is present; the
            // callback string is split on '|' and its second part is taken as the text to select.
            string[] myf = fenlei.Split('|');
            cbFenLei.Text = myf[1];
        }

        //选择地区回传事件方法
        private void areaTreeSelect(string areatext)
        {
            fillSupplyAreaData();

            string[] myf = areatext.Split('|');

            // Same as fenleiTreeSelect, for the area list.
            cbArea.Text = myf[1];
        }

        //选择分类
        private void btnFenLei_Click(object sender, EventArgs e)
        {
            frmSupplyFenLeiTreeSelect mysupplyfenleitreeselect = new frmSupplyFenLeiTreeSelect();
            mysupplyfenleitreeselect.ShowInTaskbar = false;
            mysupplyfenleitreeselect.SetProjectInfo(myProject);
            mysupplyfenleitreeselect.SetUserInfo(userInfo);
            // The dialog reports its choice through TransfEvent, which calls fenleiTreeSelect;
            // ShowDialog blocks until the dialog closes.
            mysupplyfenleitreeselect.TransfEvent += fenleiTreeSelect;
            mysupplyfenleitreeselect.ShowDialog();
        }

        //选择地区
        private void btnArea_Click(object sender, EventArgs e)
        {
            frmSupplyAreaTreeSelect mysupplyfenleitreeselect = new frmSupplyAreaTreeSelect();
            mysupplyfenleitreeselect.ShowInTaskbar = false;
            mysupplyfenleitreeselect.SetProjectInfo(myProject);
            mysupplyfenleitreeselect.SetUserInfo(userInfo);
            // Same flow as btnFenLei_Click, with areaTreeSelect as the callback.
            mysupplyfenleitreeselect.TransfEvent += areaTreeSelect;
            mysupplyfenleitreeselect.ShowDialog();
        }
    }
}
