/*
 * Turns the TPreRuku record named by sCode, and its goods rows, into a new stock-in document:
 * either a TRuku (regular branch) or a TWTIn (consigned branch). The caller must supply user,
 * project and source data through SetUserInfo, SetProjectInfo and setInfo before the form loads.
 * The Load handler fills two warehouse combos from project base data and keeps their codes in the
 * parallel list al. btnOK_Click validates dates, warehouses and the handler, then in one database
 * transaction writes the header and lines, may write a second TRuku for surplus quantities, and
 * may mark the source record. Any exception rolls the transaction back and is logged.
 */
using System;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    public partial class frmPreRukuRukuCreate : Form
    {
        /// <summary>
        /// Every field gets a non-null default here, so Load can run without the setters. sCode,
        /// sRDate and sStatus stay null until setInfo is called.
        /// </summary>
        public frmPreRukuRukuCreate()
        {
            InitializeComponent();
            currentUser = new TUser();
            currentProject = new TProject();
            al = new System.Collections.ArrayList();
            configFile = TConfigFile.Instance;
        }

        /// <summary>
        /// The user's username stamps the update, review and log fields of every record written. A
        /// non-empty userRealName preselects the handler combo in Load.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            currentUser = user;
        }

        /// <summary>
        /// ProjectCode scopes the warehouse and handler lists, every record written and every stock
        /// update. isStartLog is passed to each log helper call.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            currentProject = _tp;
        }

        /// <summary>
        /// Code is shown in txtCode and used to load the source record and its goods. RDate must be
        /// a string DateTime.Parse accepts. Status is compared with TConst.HasOK to decide whether
        /// the source record is marked after saving. isCaigou selects the code generator and flag
        /// constants, and the consigned branch is only allowed when it is true.
        /// </summary>
        public void setInfo(string Code, string RDate, string Status, bool isCaigou)
        {
            sCode = Code;
            sRDate = RDate;
            isCg = isCaigou;
            sStatus = Status;
        }

        /// <summary>
        /// WinForms reads CreateParams when the window handle is created, so this style applies
        /// from the first paint.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                var mycp = base.CreateParams;
                // The |= keeps every extended style the base Form already set and only adds this
                // one bit.
                mycp.ExStyle |= 0x02000000; //加上双缓冲
                return mycp;
            }
        }

        /// <summary>
        /// If any step throws, the remaining steps are skipped, and the error is shown and logged.
        /// The form stays open with whatever was filled before the failure.
        /// </summary>
        private void frmPreRukuRukuCreate_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configFile);
                Text = TConst.ProgramName + TUtil.UStr(125838);
                // Esc triggers btnCancel and Enter triggers btnOK.
                CancelButton = btnCancel;
                AcceptButton = btnOK;
                // The config stores colours as integer strings that are parsed into ARGB values. A
                // non-numeric value throws FormatException here, before txtCode and the combos are
                // filled.
                dateTime.BgColor = System.Drawing.Color.FromArgb(int.Parse(configFile.InputBgColor));
                dateTime.FColor = System.Drawing.Color.FromArgb(int.Parse(configFile.HomeForeColor));
                txtCode.Text = sCode;
                TBaseManage baseManage = new TBaseManage();
                // Each row supplies a display name in column 1 and a code in column 0. cmbC and
                // cmbR get identical item lists, and al gets the codes in the same order. So index
                // i in either combo maps to al[i], and btnOK relies on this. Sorting or filtering
                // only one of the three would break that mapping.
                System.Data.DataTable dt = baseManage.GetBaseDataForDGV(currentProject.ProjectCode);
                int count = dt.Rows.Count;
                for (int i = 0; i < count; i++)
                {
                    cmbC.Items.Add(dt.Rows[i][1].ToString());
                    cmbR.Items.Add(dt.Rows[i][1].ToString());
                    al.Add(dt.Rows[i][0].ToString());
                }

                // Both combos hold the same number of items, so checking cmbC alone decides for
                // both. With no rows, both SelectedIndex values stay at -1.
                if (cmbC.Items.Count > 0)
                {
                    cmbC.SelectedIndex = 0;
                    cmbR.SelectedIndex = 0;
                }

                // DropDownList restricts input to existing items, so SelectedIndex always refers
                // to an entry that has a matching code in al.
                cmbC.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbR.DropDownStyle = ComboBoxStyle.DropDownList;

                // comboBox1's Text is the handler name written into the new document. btnOK
                // rejects a blank value.
                TFormUtil.FillJingBanRenComboBox(comboBox1, currentProject.ProjectCode);
                if (currentUser.userRealName != "")
                {
                    comboBox1.Text = currentUser.userRealName;
                }

                // This is the last step, so a parse failure leaves everything else set up. A null
                // sRDate makes DateTime.Parse throw ArgumentNullException, which the catch below
                // handles.
                dateTime.Value = DateTime.Parse(sRDate);
            }
            catch (Exception ex)
            {
                // The form title serves as the page name in the log entry.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }


        /// <summary>
        /// For a modally shown form, Close leaves DialogResult as Cancel, so the caller sees that
        /// nothing was created.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Flow: confirmation, date checks, warehouse and handler checks, then the regular or
        /// consigned branch. tranBegun is true only while a transaction is open. The catch
        /// therefore rolls back only real work, and resetting it after commit keeps a later
        /// exception from rolling back committed data.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            bool tranBegun = false;
            try
            {
                // Any answer other than Yes exits with no changes; the finally block still runs.
                if (TMsgBox.showAskTip(TUtil.UStr(125868)) == DialogResult.Yes)
                {
                    string nowDate = dateTime.Value.ToString(TUtil.UStr(250));
                    // needShenHe controls three things below. It decides whether headers carry the
                    // unreviewed mark or a reviewed stamp, whether lines are marked GoodIsOk, and
                    // whether stock quantities are updated in this call.
                    bool needShenHe = TSysInfo.NeedShenHe(currentProject.ProjectCode);
                    if (needShenHe == false)
                    {
                        // The extra check UnJieCunInputDateIsOk runs only when no review is needed
                        // and HadJieCun is false for the project.
                        if (TBaseGoodNumJieCun.HadJieCun(currentProject) == false)
                        {
                            if (TFormUtil.UnJieCunInputDateIsOk(dateTime.Value, currentProject) == false)
                            {
                                TMsgBox.showMsg(TUtil.UStr(78828));
                                return;
                            }
                        }
                    }

                    // InputDateIsOk runs in every case, whatever needShenHe and HadJieCun return.
                    if (TFormUtil.InputDateIsOk(dateTime.Value, currentProject) == false)
                    {
                        TMsgBox.showMsg(TUtil.UStr(78938));
                        return;
                    }

                    // This check applies only in the regular branch with cbkChuKu ticked. Then the
                    // first document goes to cmbC's warehouse and the possible second one to
                    // cmbR's. Both combos list the same items, so equal indexes mean the same
                    // warehouse. Example: both at index 0 shows a message and returns.
                    if (radRuKu_N.Checked && cbkChuKu.Checked)
                    {
                        if (cmbC.SelectedIndex == cmbR.SelectedIndex)
                        {
                            TMsgBox.showMsg(TUtil.UStr(125906));
                            return;
                        }
                    }

                    // Trim rejects a handler made only of spaces as well as an empty one.
                    if (comboBox1.Text.Trim() == "")
                    {
                        TMsgBox.showMsg(TUtil.UStr(71812));
                        return;
                    }


                    #region 入库单

                    // Regular branch: writes a TRuku with priced lines and, optionally, a second
                    // TRuku for surplus quantities.
                    if (radRuKu_N.Checked == true)
                    {
                        // The loading screen is open from here on. Each early return closes it,
                        // and if CloseForm returns OK, this form is brought back to the front. The
                        // finally block also closes it.
                        TLoadingHelper.ShowLoadingScreen();
                        TPreRuku preRuku = new TPreRuku();
                        // The lookup uses both sCode and isCg. A null result means no matching
                        // source record, and nothing has been written yet.
                        preRuku = TPreRukuManage.GetPreRukuDataByCode(sCode, isCg);
                        if (preRuku == null)
                        {
                            DialogResult res = TLoadingHelper.CloseForm();
                            TMsgBox.showMsg(TUtil.UStr(125960));
                            if (res == DialogResult.OK)
                            {
                                this.BringToFront();
                                this.Activate();
                            }

                            return;
                        }
                        else
                        {
                            // Columns read below: 0 is the goods code, 1 is parsed as the
                            // quantity, 2 and 7 are price candidates, 3 is the memo, 5 the weight,
                            // 6 the size, 9 is compared against column 1, and 10 is the batch
                            // number.
                            System.Data.DataTable dt = TPreRukuGoodsManage.GetPreRukuGoodsDataByCodeForDGVForCreate(sCode);
                            // With no goods rows the method returns before any transaction begins.
                            if (dt.Rows.Count <= 0)
                            {
                                DialogResult res = TLoadingHelper.CloseForm();
                                TMsgBox.showMsg(TUtil.UStr(126014));
                                if (res == DialogResult.OK)
                                {
                                    this.BringToFront();
                                    this.Activate();
                                }

                                return;
                            }
                            else
                            {
                                // The transaction starts only after every check and read has
                                // passed. From here to the commit, all header, line, stock, log
                                // and status writes form one unit. tranBegun is set immediately,
                                // so even a failing code generator triggers a rollback.
                                TDBTransation.BeginTransation();
                                tranBegun = true;
                                TRukuManage rukuManage = new TRukuManage();
                                TRuku ruku = new TRuku();
                                // The code generator is chosen by isCg and runs inside the
                                // transaction.
                                if (isCg)
                                {
                                    ruku.rCode = rukuManage.CreateCGCode();
                                }
                                else
                                {
                                    ruku.rCode = rukuManage.CreateCPCode();
                                }

                                // The stored date uses the format string from TUtil.UStr(250), the
                                // same one used for the consigned header.
                                ruku.rDate = dateTime.Value.ToString(TUtil.UStr(250));
                                // The memo keeps the source memo and appends a fixed text and
                                // sCode, so the new document names its source.
                                ruku.rMemo = preRuku.rMemo + TUtil.UStr(126076) + sCode;
                                ruku.rSupplyNo = preRuku.rSupplyNo;
                                // The warehouse code is looked up in al at cmbC's index, using the
                                // parallel order built in Load.
                                ruku.rBaseNo = (string) (this.al[this.cmbC.SelectedIndex]);
                                ruku.rTuihuoMark = TConst.UnTuihuoMark;
                                if (isCg)
                                {
                                    ruku.rIsCaigou = TConst.IsCaigou;
                                }
                                else
                                {
                                    ruku.rIsCaigou = TConst.NotCaigou;
                                }

                                ruku.jingbanren = comboBox1.Text;
                                ruku.ProjectCode = currentProject.ProjectCode;
                                ruku.rUpdateDate = TDate.getNowDateTime();
                                ruku.rUpdateUser = currentUser.username;
                                // Without review, the header is stamped as reviewed immediately by
                                // the current user at the current time.
                                if (needShenHe == true)
                                {
                                    ruku.rShenHeMark = TConst.UnShenHeMark;
                                }
                                else
                                {
                                    ruku.rShenHeMark = TConst.ShenHeMARK;
                                    ruku.rShenHeDate = TDate.getNowDateTime();
                                    ruku.rShenHeUser = currentUser.username;
                                }

                                // These are locals shared by the three loops below. zong totals
                                // the first document, and chazongjia totals the second.
                                int count = dt.Rows.Count;
                                decimal buyPrice = 0;
                                decimal num = 0;
                                decimal total = 0;
                                decimal pnum1 = 0;
                                decimal zong = 0;
                                decimal chazhi = 0;
                                decimal chazongjia = 0;
                                // The first pass only computes totals, because rZongJia must be
                                // set before the header is added. Price rule: column 7 if it is
                                // non-empty and non-zero, otherwise column 2. Example: rows (qty
                                // 2, col7 "", col2 5) and (qty 4, col7 "1.5") give 10 + 6, so zong
                                // = 16.
                                for (int i = 0; i < count; i++)
                                {
                                    buyPrice = 0;
                                    total = 0;
                                    num = 0;
                                    pnum1 = 0;
                                    // The empty-string guard keeps decimal.Parse from throwing on
                                    // column 7. Columns 1, 2 and 9 are parsed without such a
                                    // guard, and a throw there lands in the catch and rolls back.
                                    if (dt.Rows[i][7].ToString() != "")
                                    {
                                        pnum1 = decimal.Parse(dt.Rows[i][7].ToString());
                                    }

                                    if (pnum1 == 0)
                                    {
                                        buyPrice = decimal.Parse(dt.Rows[i][2].ToString());
                                    }
                                    else
                                    {
                                        buyPrice = pnum1;
                                    }

                                    num = decimal.Parse(dt.Rows[i][1].ToString());
                                    total = num * buyPrice;
                                    zong = zong + total;
                                    if (cbkChuKu.Checked)
                                    {
                                        // Column 9 minus column 1, priced at the same unit price.
                                        // Example: 10 - 6 = 4 at price 3 adds 12 to chazongjia.
                                        // Only rows where the difference is above zero are summed,
                                        // matching the lines of the second document below.
                                        chazhi = decimal.Parse(dt.Rows[i][9].ToString()) -
                                                 decimal.Parse(dt.Rows[i][1].ToString());
                                        if (chazhi > 0)
                                        {
                                            chazongjia = chazongjia + chazhi * buyPrice;
                                        }
                                    }
                                }

                                // Add returns an int; lines are written only when it is positive.
                                // The header log entry is written before the flag is checked, and
                                // the code after the line loop runs either way.
                                ruku.rZongJia = zong;
                                ruku.Rate = 1;
                                int flag = ruku.Add();
                                TLogHelper.LogDanJu(currentUser.username, Name, currentProject.ProjectCode, ruku.rBaseNo,
                                    ruku.rCode, TConst.LogActionNameInsert
                                    , currentProject.isStartLog);
                                if (flag > 0)
                                {
                                    // The second pass repeats the same price rule, so each line's
                                    // total matches what went into zong.
                                    for (int i = 0; i < count; i++)
                                    {
                                        buyPrice = 0;
                                        total = 0;
                                        num = 0;
                                        pnum1 = 0;
                                        if (dt.Rows[i][7].ToString() != "")
                                        {
                                            pnum1 = decimal.Parse(dt.Rows[i][7].ToString());
                                        }

                                        if (pnum1 == 0)
                                        {
                                            buyPrice = decimal.Parse(dt.Rows[i][2].ToString());
                                        }
                                        else
                                        {
                                            buyPrice = pnum1;
                                        }

                                        num = decimal.Parse(dt.Rows[i][1].ToString());
                                        total = num * buyPrice;
                                        // rgCode links each line to its header. The line takes the
                                        // header's date and update stamps.
                                        TRukuGood rukuGood = new TRukuGood();
                                        rukuGood.rgCode = ruku.rCode;
                                        rukuGood.rgGoodDate = ruku.rDate;
                                        rukuGood.rgGoodCode = dt.Rows[i][0].ToString();
                                        rukuGood.rgGoodZongJia = total;
                                        rukuGood.rgGoodNum = num;
                                        rukuGood.rgGoodBuyPrice = buyPrice;
                                        // The memo passes through ReplaceSQLSpecialChar before it
                                        // is stored.
                                        rukuGood.rgGoodMemo = TUtil.ReplaceSQLSpecialChar(dt.Rows[i][3].ToString());
                                        rukuGood.rgGoodWeight = decimal.Parse(dt.Rows[i][5].ToString());
                                        rukuGood.rgGoodSize = decimal.Parse(dt.Rows[i][6].ToString());
                                        rukuGood.BatchNo = dt.Rows[i][10].ToString();
                                        if (isCg)
                                        {
                                            rukuGood.rgGoodIsCaigou = TConst.GoodIsCaigou;
                                        }
                                        else
                                        {
                                            rukuGood.rgGoodIsCaigou = TConst.GoodIsNotCaigou;
                                        }

                                        rukuGood.ProjectCode = currentProject.ProjectCode;
                                        rukuGood.UpdateDate = ruku.rUpdateDate;
                                        rukuGood.UpdateUser = ruku.rUpdateUser;
                                        rukuGood.rgGoodIsOk = TConst.GoodIsNotOk;
                                        rukuGood.Rate = 1;
                                        // This overrides the default set just above: the final
                                        // value is GoodIsOk only when no review is required.
                                        if (needShenHe == true)
                                        {
                                            rukuGood.rgGoodIsOk = TConst.GoodIsNotOk;
                                        }
                                        else
                                        {
                                            rukuGood.rgGoodIsOk = TConst.GoodIsOk;
                                        }

                                        rukuGood.Add();
                                        // Without review, the stock effects are applied now. The
                                        // goods current number and the warehouse quantity get num,
                                        // a line log is written, and the ordered quantity is
                                        // updated by -num. With review, none of these calls are
                                        // made here.
                                        if (needShenHe == false)
                                        {
                                            string goodCode = rukuGood.rgGoodCode;
                                            TGoodsManage.SetGoodCurrentNum(goodCode, num);
                                            TBaseGoodNum.SetGoodNum(ruku.rBaseNo, goodCode, num,
                                                currentProject.ProjectCode);
                                            TLogHelper.LogDanJuGood(currentUser.username, Name, currentProject.ProjectCode,
                                                ruku.rBaseNo, ruku.rCode, goodCode, num, TConst.LogActionNameInsert
                                                , currentProject.isStartLog);
                                            TOrderGoodNum.SetOrderedGoodNumOnlyUpdate(goodCode,
                                                currentProject.ProjectCode,
                                                -num);
                                        }
                                    }
                                }

                                // The second document is written only when cbkChuKu is ticked and
                                // at least one row has column 9 greater than column 1. The
                                // pre-scan stops at the first such row, so no header is added when
                                // nothing qualifies. Example: rows (1=5, 9=5) and (1=6, 9=10) give
                                // a difference of 4, so hasChuKu becomes true.
                                if (cbkChuKu.Checked)
                                {
                                    bool hasChuKu = false;
                                    for (int i = 0; i < count; i++)
                                    {
                                        num = decimal.Parse(dt.Rows[i][1].ToString());
                                        chazhi = decimal.Parse(dt.Rows[i][9].ToString()) - num;
                                        if (chazhi > 0)
                                        {
                                            hasChuKu = true;
                                            break;
                                        }
                                    }

                                    if (hasChuKu)
                                    {
                                        // The same ruku object is reused with a new code, cmbR's
                                        // warehouse and chazongjia. Date, memo, supplier, handler
                                        // and review stamps carry over from the first document,
                                        // and Add inserts a second header.
                                        if (isCg)
                                        {
                                            ruku.rCode = rukuManage.CreateCGCode();
                                        }
                                        else
                                        {
                                            ruku.rCode = rukuManage.CreateCPCode();
                                        }

                                        ruku.rBaseNo = (string) (this.al[this.cmbR.SelectedIndex]);
                                        ruku.rZongJia = chazongjia;
                                        int flag2 = ruku.Add();
                                        TLogHelper.LogDanJu(currentUser.username, Name, currentProject.ProjectCode,
                                            ruku.rBaseNo,
                                            ruku.rCode, TConst.LogActionNameInsert
                                            , currentProject.isStartLog);
                                        if (flag2 > 0)
                                        {
                                            // Lines are written only for rows with a positive
                                            // difference, with quantity chazhi and total chazhi ×
                                            // price. Because the price rule and the filter match
                                            // the first loop, these totals sum to chazongjia.
                                            for (int i = 0; i < count; i++)
                                            {
                                                buyPrice = 0;
                                                total = 0;
                                                num = 0;
                                                pnum1 = 0;
                                                if (dt.Rows[i][7].ToString() != "")
                                                {
                                                    pnum1 = decimal.Parse(dt.Rows[i][7].ToString());
                                                }

                                                if (pnum1 == 0)
                                                {
                                                    buyPrice = decimal.Parse(dt.Rows[i][2].ToString());
                                                }
                                                else
                                                {
                                                    buyPrice = pnum1;
                                                }

                                                num = decimal.Parse(dt.Rows[i][1].ToString());
                                                chazhi = decimal.Parse(dt.Rows[i][9].ToString()) - num;
                                                if (chazhi > 0)
                                                {
                                                    total = chazhi * buyPrice;
                                                    TRukuGood rukuGood = new TRukuGood();
                                                    rukuGood.rgCode = ruku.rCode;
                                                    rukuGood.rgGoodDate = ruku.rDate;
                                                    rukuGood.rgGoodCode = dt.Rows[i][0].ToString();
                                                    rukuGood.rgGoodZongJia = total;
                                                    rukuGood.rgGoodNum = chazhi;
                                                    rukuGood.rgGoodBuyPrice = buyPrice;
                                                    rukuGood.rgGoodMemo = TUtil.ReplaceSQLSpecialChar(dt.Rows[i][3].ToString());
                                                    rukuGood.rgGoodWeight = decimal.Parse(dt.Rows[i][5].ToString());
                                                    rukuGood.rgGoodSize = decimal.Parse(dt.Rows[i][6].ToString());
                                                    rukuGood.BatchNo = dt.Rows[i][10].ToString();
                                                    if (isCg)
                                                    {
                                                        rukuGood.rgGoodIsCaigou = TConst.GoodIsCaigou;
                                                    }
                                                    else
                                                    {
                                                        rukuGood.rgGoodIsCaigou = TConst.GoodIsNotCaigou;
                                                    }

                                                    rukuGood.ProjectCode = currentProject.ProjectCode;
                                                    rukuGood.UpdateDate = ruku.rUpdateDate;
                                                    rukuGood.UpdateUser = ruku.rUpdateUser;
                                                    if (needShenHe == true)
                                                    {
                                                        rukuGood.rgGoodIsOk = TConst.GoodIsNotOk;
                                                    }
                                                    else
                                                    {
                                                        rukuGood.rgGoodIsOk = TConst.GoodIsOk;
                                                    }

                                                    rukuGood.Rate = 1;
                                                    rukuGood.Add();
                                                    // Same stock updates as the first document, but
                                                    // using chazhi. The ordered quantity is not adjusted
                                                    // for this second document.
                                                    if (needShenHe == false)
                                                    {
                                                        string goodCode = rukuGood.rgGoodCode;
                                                        TGoodsManage.SetGoodCurrentNum(goodCode, chazhi);
                                                        TBaseGoodNum.SetGoodNum(ruku.rBaseNo, goodCode, chazhi,
                                                            currentProject.ProjectCode);
                                                        TLogHelper.LogDanJuGood(currentUser.username, Name,
                                                            currentProject.ProjectCode,
                                                            ruku.rBaseNo, ruku.rCode, goodCode, chazhi
                                                            , TConst.LogActionNameInsert
                                                            , currentProject.isStartLog);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }


                                // The source record is marked HasCreate only when sStatus equals
                                // TConst.HasOK. rCode is set back to sCode so UpdateStatus targets
                                // it. This happens inside the transaction, so a rollback undoes it
                                // too.
                                if (sStatus == TConst.HasOK)
                                {
                                    preRuku.rCode = sCode;
                                    preRuku.rTuihuoMark = TConst.HasCreate;
                                    preRuku.rUpdateUser = currentUser.username;
                                    preRuku.rUpdateDate = TDate.getNowDateTime();
                                    preRuku.UpdateStatus();
                                }

                                // After the commit, tranBegun is cleared so the catch cannot roll
                                // back saved work. ruku.rCode now holds the last generated code:
                                // the second document's code if one was written.
                                TDBTransation.CommitTransation();
                                tranBegun = false;
                                TLoadingHelper.CloseForm();
                                TMsgBox.showMsg(TUtil.UStr(91714) + ruku.rCode);
                                // Setting DialogResult on a modal form closes it and reports
                                // success to the caller.
                                this.DialogResult = DialogResult.OK;
                            }
                        }
                    }

                    #endregion

                    #region 委托入库单

                    else if (radWeituo_Y.Checked == true)
                    {
                        // The consigned branch requires isCg. Otherwise it shows a message and
                        // returns before the loading screen or any read.
                        if (isCg == false)
                        {
                            TMsgBox.showMsg(TUtil.UStr(126090));
                            return;
                        }

                        TLoadingHelper.ShowLoadingScreen();
                        TPreRuku preRuku = new TPreRuku();
                        preRuku = TPreRukuManage.GetPreRukuDataByCode(sCode, isCg);
                        if (preRuku == null)
                        {
                            DialogResult res = TLoadingHelper.CloseForm();
                            TMsgBox.showMsg(TUtil.UStr(125960));
                            if (res == DialogResult.OK)
                            {
                                this.BringToFront();
                                this.Activate();
                            }

                            return;
                        }
                        else
                        {
                            System.Data.DataTable dt = TPreRukuGoodsManage.GetPreRukuGoodsDataByCodeForDGVForCreate(sCode);
                            if (dt.Rows.Count <= 0)
                            {
                                DialogResult res = TLoadingHelper.CloseForm();
                                TMsgBox.showMsg(TUtil.UStr(126014));
                                if (res == DialogResult.OK)
                                {
                                    this.BringToFront();
                                    this.Activate();
                                }

                                return;
                            }
                            else
                            {
                                TDBTransation.BeginTransation();
                                tranBegun = true;
                                TWTInManage wtInManage = new TWTInManage();
                                TWTIn wtIn = new TWTIn();
                                // The consigned document has its own code generator. TConst.isWW
                                // marks both the header and every line.
                                wtIn.rCode = wtInManage.CreateWWCode();
                                wtIn.rDate = dateTime.Value.ToString(TUtil.UStr(250));
                                wtIn.rMemo = preRuku.rMemo + TUtil.UStr(126076) + sCode;
                                wtIn.rSupplyNo = preRuku.rSupplyNo;
                                // Only cmbC's warehouse is used in this branch; cmbR and cbkChuKu
                                // are not read.
                                wtIn.rBaseNo = (string) (this.al[this.cmbC.SelectedIndex]);
                                wtIn.rTuihuoMark = TConst.UnTuihuoMark;
                                wtIn.rIsCaigou = TConst.isWW;
                                wtIn.jingbanren = comboBox1.Text;
                                wtIn.ProjectCode = currentProject.ProjectCode;
                                wtIn.rUpdateDate = TDate.getNowDateTime();
                                wtIn.rUpdateUser = currentUser.username;
                                if (needShenHe == true)
                                {
                                    wtIn.rShenHeMark = TConst.UnShenHeMark;
                                }
                                else
                                {
                                    wtIn.rShenHeMark = TConst.ShenHeMARK;
                                    wtIn.rShenHeDate = TDate.getNowDateTime();
                                    wtIn.rShenHeUser = currentUser.username;
                                }

                                int count = dt.Rows.Count;
                                // The consigned document records quantities only. The header
                                // total, line totals and prices are all zero, so no totals pass is
                                // needed.
                                wtIn.rZongJia = 0;
                                wtIn.Rate = 1;
                                int flag = wtIn.Add();
                                TLogHelper.LogDanJu(currentUser.username, Name, currentProject.ProjectCode, wtIn.rBaseNo,
                                    wtIn.rCode, TConst.LogActionNameInsert
                                    , currentProject.isStartLog);
                                if (flag > 0)
                                {
                                    decimal num = 0;
                                    for (int i = 0; i < count; i++)
                                    {
                                        // Only column 1 is used as the quantity. Price columns 2
                                        // and 7 and column 9 are not read in this branch.
                                        num = decimal.Parse(dt.Rows[i][1].ToString());
                                        TWTInGood wtInGood = new TWTInGood();
                                        wtInGood.rgCode = wtIn.rCode;
                                        wtInGood.rgGoodDate = wtIn.rDate;
                                        wtInGood.rgGoodCode = dt.Rows[i][0].ToString();
                                        wtInGood.rgGoodZongJia = 0;
                                        wtInGood.rgGoodNum = num;
                                        wtInGood.rgGoodBuyPrice = 0;
                                        wtInGood.rgGoodMemo = TUtil.ReplaceSQLSpecialChar(dt.Rows[i][3].ToString());
                                        wtInGood.rgGoodWeight = decimal.Parse(dt.Rows[i][5].ToString());
                                        wtInGood.rgGoodSize = decimal.Parse(dt.Rows[i][6].ToString());
                                        wtInGood.rgGoodIsCaigou = TConst.isWW;
                                        wtInGood.ProjectCode = currentProject.ProjectCode;
                                        wtInGood.UpdateDate = wtIn.rUpdateDate;
                                        wtInGood.UpdateUser = wtIn.rUpdateUser;
                                        wtInGood.rgGoodIsOk = TConst.GoodIsNotOk;
                                        if (needShenHe == true)
                                        {
                                            wtInGood.rgGoodIsOk = TConst.GoodIsNotOk;
                                        }
                                        else
                                        {
                                            wtInGood.rgGoodIsOk = TConst.GoodIsOk;
                                        }

                                        wtInGood.Rate = 1;
                                        wtInGood.BatchNo = dt.Rows[i][10].ToString();
                                        wtInGood.Add();
                                        // Same stock effects as the regular first document,
                                        // including the ordered quantity updated by -num.
                                        if (needShenHe == false)
                                        {
                                            string goodCode = wtInGood.rgGoodCode;
                                            TGoodsManage.SetGoodCurrentNum(goodCode, num);
                                            TBaseGoodNum.SetGoodNum(wtIn.rBaseNo, goodCode, num,
                                                currentProject.ProjectCode);
                                            TLogHelper.LogDanJuGood(currentUser.username, Name, currentProject.ProjectCode,
                                                wtIn.rBaseNo, wtIn.rCode, goodCode, num, TConst.LogActionNameInsert
                                                , currentProject.isStartLog);
                                            TOrderGoodNum.SetOrderedGoodNumOnlyUpdate(goodCode,
                                                currentProject.ProjectCode,
                                                -num);
                                        }
                                    }
                                }

                                // Same source status update as the regular branch, inside this
                                // transaction.
                                if (sStatus == TConst.HasOK)
                                {
                                    preRuku.rCode = sCode;
                                    preRuku.rTuihuoMark = TConst.HasCreate;
                                    preRuku.rUpdateUser = currentUser.username;
                                    preRuku.rUpdateDate = TDate.getNowDateTime();
                                    preRuku.UpdateStatus();
                                }

                                TDBTransation.CommitTransation();
                                tranBegun = false;
                                TLoadingHelper.CloseForm();
                                // The new consigned code is placed between two message texts.
                                TMsgBox.showMsg(TUtil.UStr(126138) + wtIn.rCode + TUtil.UStr(126174));
                                this.DialogResult = DialogResult.OK;
                            }
                        }
                    }

                    #endregion
                }
            }
            catch (Exception ex)
            {
                // The rollback runs only when a transaction is open, so failures before
                // BeginTransation or after the commit write nothing back.
                if (tranBegun)
                {
                    TDBTransation.RollBackTransation();
                }

                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                // The log message is prefixed with the source code from txtCode, so each entry
                // identifies which record failed.
                log.Message = txtCode.Text + ex.Message;
                log.ErrorLog();
            }
            finally
            {
                // This runs on every exit path, including early returns and a No answer, so the
                // loading screen never stays open.
                TLoadingHelper.CloseForm();
            }
        }


        #region 变量

        private TUser currentUser;
        private TProject currentProject;
        /// <summary>
        /// Holds the base-data codes in the same order as the items of cmbC and cmbR. It is filled
        /// only in Load.
        /// </summary>
        private System.Collections.ArrayList al;
        /// <summary>
        /// This is the source record's code from setInfo. It is used for lookups and for the memo,
        /// and it is written back as preRuku.rCode.
        /// </summary>
        private string sCode;
        private string sRDate;
        private bool isCg;
        /// <summary>
        /// Compared with TConst.HasOK after the lines are written, to decide whether the source
        /// record is marked HasCreate.
        /// </summary>
        private string sStatus;
        TConfigFile configFile;

        #endregion
    }
}
