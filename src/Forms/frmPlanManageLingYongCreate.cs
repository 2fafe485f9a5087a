/*
 * Turns a plan document into one requisition document with its goods lines, and deducts stock when
 * no audit step is required, all inside one database transaction. The caller passes the user, the
 * project and the plan code and date through the setter methods before the form loads. Load fills
 * the warehouse, department and handler combos and keeps parallel lists of warehouse and
 * department codes. On OK, the plan's goods for the chosen warehouse are expanded through their
 * BOM where flagged and merged into one table, which then drives the header total, the line
 * records, the stock changes and the plan status update.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    public partial class frmPlanManageLingYongCreate : Form
    {
        /// <summary>
        /// Defaults from the constructor; SetUserInfo and SetProjectInfo replace them, and the
        /// project code scopes every lookup and write below.
        /// </summary>
        private TUser tUser;
        private TProject tProject;

        /// <summary>
        /// Filled by reference in Load, in the same order as the warehouse and department combo
        /// items, so an entry at a combo's SelectedIndex is the code for the shown item.
        /// </summary>
        private ArrayList kuweiAl;
        private ArrayList customAl;

        /// <summary>
        /// Plan code and plan date string, both given through setInfo; RDate must be parseable by
        /// DateTime.Parse or Load reports an error.
        /// </summary>
        private string code;
        private string RDate;

        private TConfigFile configFile;

        private bool isCaigou;

        public frmPlanManageLingYongCreate()
        {
            // Non-null defaults so that Load can read user and project fields even when the
            // setters are never called.
            tUser = new TUser();
            tProject = new TProject();
            kuweiAl = new ArrayList();
            customAl = new ArrayList();
            // Shared configuration instance; Load reads its colour settings from it.
            configFile = TConfigFile.Instance;
            InitializeComponent();
        }
        public void SetUserInfo(TUser user)
        {
            this.tUser = user;
        }
        public void SetProjectInfo(TProject _tp)
        {
            this.tProject = _tp;
        }
        public void setInfo(string Code, string RDate,bool isCaigou)
        {
            this.code = Code;
            this.RDate = RDate;
            this.isCaigou = isCaigou;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // OR-ing into ExStyle keeps any extended styles the base class already set.
                cp.ExStyle |= 0x02000000;//加入双缓冲
                return cp;
            }
        }
        private void frmProductIn_Load(object sender, EventArgs e)
        {
            try
            {
                // Each step below depends on the ones before it: if any throws (for example a
                // colour setting that int.Parse rejects), the rest of the setup is skipped and
                // only the error is shown and logged.
                TFormUtil.SetFormSetting(this, this.configFile);

                this.Text = TConst.ProgramName + "-生成物料需求单";

                this.CancelButton = this.btnCancel;
                this.AcceptButton = this.btnOk;

                // The config colours are stored as integer strings and read as ARGB values, so a
                // value such as -1 gives opaque white.
                this.dpszzr.BgColor = Color.FromArgb(int.Parse(this.configFile.InputBgColor));
                this.dpszzr.FColor = Color.FromArgb(int.Parse(this.configFile.HomeForeColor));

                this.txtCode.Text = this.code;
                // The ref lists receive the codes matching each combo item; they are indexed by
                // SelectedIndex in btnOk_Click and btnMatchFoDetatil_Click.
                TFormUtil.FillCangKuComboBox(this.cbxCangKu, ref kuweiAl, this.tProject.ProjectCode);
                TFormUtil.FillBumenComboBox(this.cbxCustom, ref customAl, this.tProject.ProjectCode);
                TFormUtil.FillJingBanRenComboBox(this.cbxjingbanren, this.tProject.ProjectCode);
                // Preselects the logged-in user as handler only when a real name is set; otherwise
                // the handler stays empty and OK will refuse to continue.
                if (this.tUser.userRealName != "")
                {
                    this.cbxjingbanren.Text = this.tUser.userRealName;
                }
                this.dpszzr.Value = DateTime.Parse(this.RDate);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);

                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            bool tranStarted = false;
            try
            {
                // unCheck is true when the project requires audit; it then selects unaudited marks
                // below and skips stock deduction.
                bool unCheck = TSysInfo.NeedShenHe(this.tProject.ProjectCode);
                // The stock-check date rule applies only when no audit is required and
                // TBaseGoodNumJieCun.HadJieCun returns false for the project.
                if (!unCheck && !TBaseGoodNumJieCun.HadJieCun(this.tProject) && !TFormUtil.UnJieCunInputDateIsOk(this.dpszzr.Value, this.tProject))
                {
                    TMsgBox.showMsg("录入日期在盘点后不允许操作！");
                    return;
                }
                if (!TFormUtil.InputDateIsOk(this.dpszzr.Value, this.tProject))
                {
                    TMsgBox.showMsg("录入日期在初始化日期之前不允许操作！");
                    return;
                }

                if (this.cbxjingbanren.Text == "")
                {
                    TMsgBox.showMsg("请选择经办人！");
                    return;
                }

                TLoadingHelper.ShowLoadingScreen();
                //获取模板里所有单据数据
                Hashtable matchAfterHt = new Hashtable();//匹配后的物料信息
                TPlanGoodManage tPlanGoodManage = new TPlanGoodManage();
                // If no warehouse is selected, SelectedIndex is -1 and the ArrayList indexer
                // throws ArgumentOutOfRangeException, which the catch reports.
                string kuweiNo = kuweiAl[cbxCangKu.SelectedIndex].ToString();
                DataTable dataTemp = tPlanGoodManage.GetPlanGoodsByCode(txtCode.Text.Trim(), kuweiNo);//计划单里全部数据

                DataTable dataModle = new DataTable();//匹配后的数据 只是物料

                TGoodsAttachManage tGoodsAttachManage = new TGoodsAttachManage();
                // Collects every goods row, whether expanded from a BOM or copied from the plan,
                // before the rows are merged; all columns are strings and are parsed later.
                DataTable suppGoodsDataTemp = new DataTable();
                suppGoodsDataTemp.Columns.Add("数量", typeof(string));
                suppGoodsDataTemp.Columns.Add("规格代码", typeof(string));
                suppGoodsDataTemp.Columns.Add("货品名称", typeof(string));
                suppGoodsDataTemp.Columns.Add("规格名称型号", typeof(string));
                suppGoodsDataTemp.Columns.Add("单价", typeof(string));
                suppGoodsDataTemp.Columns.Add("大类别代码", typeof(string));
                suppGoodsDataTemp.Columns.Add("单位", typeof(string));
                suppGoodsDataTemp.Columns.Add("供应商代码", typeof(string));//在数据库的货品名称列
                suppGoodsDataTemp.Columns.Add("重量", typeof(string));
                suppGoodsDataTemp.Columns.Add("尺寸", typeof(string));
                suppGoodsDataTemp.Columns.Add("品牌", typeof(string));
                suppGoodsDataTemp.Columns.Add("产地", typeof(string));
                suppGoodsDataTemp.Columns.Add("备注", typeof(string));
                suppGoodsDataTemp.Columns.Add("关联货品", typeof(string));
                suppGoodsDataTemp.Columns.Add("进价", typeof(string));
                suppGoodsDataTemp.Columns.Add("商品条码", typeof(string));
                suppGoodsDataTemp.Columns.Add("工艺要求", typeof(string));

                // Clone copies only the column layout, giving the BOM calls an empty table with
                // the same schema.
                DataTable dataTBOM = suppGoodsDataTemp.Clone();
                for (int i = 0; i < dataTemp.Rows.Count; i++)
                {
                    // Column 2 equal to "Y" marks a plan row for BOM expansion; its column 9 value
                    // is passed as a decimal to the expansion call, so it must parse or the whole
                    // operation fails.
                    if (dataTemp.Rows[i][2].ToString() == "Y")   //物料
                    {
                        if (this.chkIsDuoji.Checked)
                        {
                            // The multi-level call also receives matchAfterHt by reference, which
                            // the single-level call does not.
                            DataTable dataBom = tGoodsAttachManage.GetBomDataToSignalGoodDataForCreateLingYongDanJu(dataTemp.Rows[i][0].ToString(), this.tProject.ProjectCode, kuweiNo, ref matchAfterHt, dataTBOM, decimal.Parse(dataTemp.Rows[i][9].ToString()));//BOM
                            foreach (DataRow row in dataBom.Rows)
                            {
                                suppGoodsDataTemp.ImportRow(row);
                            }
                        }
                        else
                        {
                            DataTable dataBom = tGoodsAttachManage.GetBomDataToSignalGoodDataForCreateLingYongDanJu(dataTemp.Rows[i][0].ToString(), this.tProject.ProjectCode, kuweiNo, dataTBOM, decimal.Parse(dataTemp.Rows[i][9].ToString()));//BOM
                            foreach (DataRow row in dataBom.Rows)
                            {
                                suppGoodsDataTemp.ImportRow(row);
                            }
                        }
                    }
                    else
                    {
                        // Rows that are not expanded get column 1 set to this fixed text and are
                        // copied as they are.
                        dataTemp.Rows[i][1] = "不需要";
                        suppGoodsDataTemp.ImportRow(dataTemp.Rows[i]);//辅料
                    }
                }
                // The merged table's columns are read by index from here on: 0 goods code, 4, 5
                // and 6 parsed as decimals, 8 a "Y" flag, and 9 or 10 chosen by that flag.
                dataModle = tGoodsAttachManage.GetDistinctSignalGoodDataForCreateLingYongDanJu(suppGoodsDataTemp, dataTBOM);

                //判断是否有负的修改价
                bool hadFuNum = false;
                string fuNumGoodNo = "";
                for (int i = 0; i < dataModle.Rows.Count; i++)
                {
                    decimal danNumTemp = 0;
                    // An empty column 10 counts as 0, so only a parsed value below zero stops the
                    // scan, and only the first such goods code is kept.
                    if (dataModle.Rows[i][10].ToString() != "")
                    {
                        danNumTemp = decimal.Parse(dataModle.Rows[i][10].ToString());
                    }
                    if (danNumTemp < 0)
                    {
                        hadFuNum = true;
                        fuNumGoodNo = dataModle.Rows[i][0].ToString();
                        break;
                    }
                }

                if (hadFuNum)
                {
                    // The loading screen is closed before the question so the prompt is not hidden
                    // behind it, then shown again if the user goes on.
                    if (TLoadingHelper.CloseForm() == DialogResult.OK)
                    {
                        this.BringToFront();
                        this.Activate();
                    }
                    TGoodsManage.GetGoodData(fuNumGoodNo);
                    if (TMsgBox.showAskTip("物料的单价不能小于0，您确认修改？") != DialogResult.Yes)
                    {
                        // Returning here happens before the transaction starts, so nothing is
                        // written; finally still runs.
                        return;
                    }
                    TLoadingHelper.ShowLoadingScreen();
                }

                TDBTransation.BeginTransation();
                // The flag lets the catch roll back only when a transaction was actually begun.
                tranStarted = true;
                TXiaoShou tXiaoShou = new TXiaoShou();
                TXiaoshouManage tXiaoshouManage = new TXiaoshouManage();

                tXiaoShou.xCode = tXiaoshouManage.CreateLYCode();
                tXiaoShou.xDate = this.dpszzr.Value.ToString("yyyy-MM-dd");
                tXiaoShou.xIsXiaoshou = TConst.NotXiaoshou;
                tXiaoShou.ProjectCode = this.tProject.ProjectCode;
                tXiaoShou.jingbanren = this.cbxjingbanren.Text;
                tXiaoShou.xBaseNo = kuweiAl[cbxCangKu.SelectedIndex].ToString();
                tXiaoShou.xCustomerNo = customAl[cbxCustom.SelectedIndex].ToString();
                tXiaoShou.xMemo = "计划单：" + this.txtCode.Text.Trim();
                tXiaoShou.xDanhao = "";
                tXiaoShou.xTuihuoMark = TConst.UnTuihuoMark;
                tXiaoShou.xUpdateDate = TDate.getNowDateTime();
                tXiaoShou.xUpdateUser = this.tUser.username;
                // With audit required the document is saved unaudited with blank audit fields;
                // otherwise it is marked audited now by the current user.
                if (unCheck)
                {
                    tXiaoShou.xShenHeDate = "";
                    tXiaoShou.xShenHeMark = TConst.UnShenHeMark;
                    tXiaoShou.xShenHeUser = "";
                }
                else
                {
                    tXiaoShou.xShenHeDate = TDate.getNowDateTime();
                    tXiaoShou.xShenHeMark = TConst.ShenHeMARK;
                    tXiaoShou.xShenHeUser = this.tUser.username;
                }

                decimal ztotal = 0;//开票总金额
                decimal numTemp = 0;
                decimal jianPrice = 0;
                decimal subtotal = 0;
                for (int i = 0; i < dataModle.Rows.Count; i++)
                {
                    subtotal = 0;
                    numTemp = 0;
                    jianPrice = 0;
                    // TryParse leaves 0 on a failed parse, so a bad cell adds nothing. Example:
                    // column 4 = 3, column 8 = "Y", column 10 = 2.5 gives a subtotal of 7.5.
                    decimal.TryParse(dataModle.Rows[i][4].ToString(), out numTemp);
                    if (dataModle.Rows[i][8].ToString() == "Y")
                    {
                        decimal.TryParse(dataModle.Rows[i][10].ToString(), out jianPrice);
                    }
                    else
                    {
                        decimal.TryParse(dataModle.Rows[i][9].ToString(), out jianPrice);
                    }
                    subtotal = numTemp * jianPrice;
                    ztotal += subtotal;
                }
                tXiaoShou.xZongJia = ztotal;
                tXiaoShou.Rate = 1;

                // Lines, stock changes and logging of lines depend on Add returning a positive
                // count; the plan status below is updated regardless.
                int And = tXiaoShou.Add();
                TLogHelper.LogDanJu(this.tUser.username, this.Name, this.tProject.ProjectCode, tXiaoShou.xBaseNo, tXiaoShou.xCode, TConst.LogActionNameInsert, this.tProject.isStartLog);

                if (And > 0)
                {
                    for (int i = 0; i < dataModle.Rows.Count; i++)
                    {
                        subtotal = 0;
                        TXiaoShouGood txsg = new TXiaoShouGood();
                        numTemp = 0;
                        jianPrice = 0;
                        decimal.TryParse(dataModle.Rows[i][4].ToString(), out numTemp);
                        if (dataModle.Rows[i][8].ToString() == "Y")
                        {
                            decimal.TryParse(dataModle.Rows[i][10].ToString(), out jianPrice);
                            // Flagged rows whose column 10 value is 0 get no line; they added 0 to
                            // the header total, so the total still matches the lines.
                            if (jianPrice == 0)
                            {
                                continue;
                            }
                        }
                        else
                        {
                            decimal.TryParse(dataModle.Rows[i][9].ToString(), out jianPrice);
                        }

                        // The line fields take the chosen column 10 or 9 value here and the column
                        // 4 value as xGoodSellPrice, with their product as the line total.
                        txsg.xGoodNum = jianPrice;

                        subtotal = numTemp * jianPrice;
                        txsg.xGoodZongJia = subtotal;
                        txsg.xCode = tXiaoShou.xCode;
                        txsg.xGoodCode = dataModle.Rows[i][0].ToString();//货品名称
                        // Unlike the TryParse calls, these decimal.Parse calls throw on an empty
                        // or non-numeric cell, which rolls back the whole document.
                        txsg.xGoodSellPrice = decimal.Parse(dataModle.Rows[i][4].ToString());
                        txsg.xGoodDate = tXiaoShou.xDate;
                        if (unCheck)
                        {
                            txsg.xGoodIsOk = TConst.GoodIsNotOk;
                        }
                        else
                        {
                            txsg.xGoodIsOk = TConst.GoodIsOk;
                        }
                        txsg.UpdateDate = TDate.getNowDateTime();
                        txsg.UpdateUser = this.tUser.username;
                        txsg.xGoodIsXiaoshou = TConst.GoodIsNotXiaoshou;
                        txsg.ProjectCode = this.tProject.ProjectCode;
                        txsg.xGoodWeight = decimal.Parse(dataModle.Rows[i][5].ToString());
                        txsg.xGoodSize = decimal.Parse(dataModle.Rows[i][6].ToString());
                        txsg.xGoodMemo = "";
                        txsg.Rate = 1;
                        txsg.Add();
                    }
                }

                //货物扣库存
                if (!unCheck && And > 0)
                {
                    // Runs only for documents saved as audited; rows whose chosen value is 0 are
                    // skipped, the same rows that got no line when flagged.
                    int tLength = dataModle.Rows.Count;
                    for (int i = 0; i < tLength; i++)
                    {
                        string goodNo = dataModle.Rows[i][0].ToString();
                        decimal z_num = 0;
                        string xNum = "";
                        if (dataModle.Rows[i][8].ToString() == "Y")
                        {
                            xNum = dataModle.Rows[i][10].ToString();//单价
                        }
                        else
                        {
                            xNum = dataModle.Rows[i][9].ToString();//数量
                        }
                        decimal num = decimal.Parse(xNum);
                        if (num != 0)
                        {
                            // The amount is passed negated. Example: a chosen value of 4 gives
                            // z_num = -4 for the goods quantity, warehouse quantity, line log and
                            // order need update.
                            z_num -= num;
                            TGoodsManage.SetGoodCurrentNum(goodNo, z_num);
                            TBaseGoodNum.SetGoodNum(tXiaoShou.xBaseNo, goodNo, z_num, this.tProject.ProjectCode);
                            TLogHelper.LogDanJuGood(this.tUser.username, this.Name, this.tProject.ProjectCode, tXiaoShou.xBaseNo, tXiaoShou.xCode, goodNo, z_num, TConst.LogActionNameInsert, this.tProject.isStartLog);

                            //减少订单需求量
                            TOrderGoodNum.SetOrderNeededGoodNumOnlyUpdate(goodNo, this.tProject.ProjectCode, z_num);
                        }
                    }
                }


                TPlan tplan = new TPlan();
                tplan.OCode = this.txtCode.Text.Trim();
                // Marks the source plan with HasLingYong inside the same transaction, so a failure
                // anywhere above leaves the plan unchanged.
                tplan.OStatus = TConst.HasLingYong;
                tplan.OShenHeUser = this.tUser.username;
                tplan.OShenHeDate = TDate.getNowDateTime();
                tplan.OUpdateDate = tplan.OShenHeDate;
                tplan.OUpdateUser = tplan.OShenHeUser;
                tplan.UpdateStatus();

                TDBTransation.CommitTransation();
                // Cleared right after commit so a later exception cannot trigger a rollback of
                // committed work.
                tranStarted = false;

                TLoadingHelper.CloseForm();
                TMsgBox.showMsg("创建成功！");
                // Setting DialogResult closes the form when it is shown modally and tells the
                // caller a document was created.
                this.DialogResult = DialogResult.OK;
                return;

            }
            catch (Exception ex)
            {
                // Failures before BeginTransation, such as a bad selection index or a parse error
                // while merging rows, reach here with nothing to roll back.
                if (tranStarted)
                {
                    TDBTransation.RollBackTransation();
                }
                if (TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    this.BringToFront();
                    this.Activate();
                }

                TMsgBox.showError(ex.Message);

                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
                return;
            }
            finally
            {
                // Runs on every exit, including the early validation returns before any loading
                // screen was shown.
                if (TLoadingHelper.CloseForm() == DialogResult.OK)
                {

                    this.BringToFront();
                    this.Activate();
                }

            }
        }

        private void btnMatchFoDetatil_Click(object sender, EventArgs e)
        {
            try
            {
                frmPlanManageLingYongCreateDetail frmCai = new frmPlanManageLingYongCreateDetail();
                frmCai.ShowInTaskbar = false;
                frmCai.SetUserInfo(this.tUser);
                frmCai.SetProjectInfo(this.tProject);
                // Passes the plan code, the selected warehouse code and the negated multi-level
                // checkbox value; an empty warehouse selection throws and is reported by the
                // catch.
                frmCai.SetInfo(this.txtCode.Text.Trim(), kuweiAl[cbxCangKu.SelectedIndex].ToString(), !this.chkIsDuoji.Checked);
                frmCai.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);

                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }
    }
}
