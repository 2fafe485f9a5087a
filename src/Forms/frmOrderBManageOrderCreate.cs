/*
 * Builds a new order from an existing order record and copies its goods lines, all inside one
 * database transaction. The caller passes the user, the project and the source order code through
 * the three setter methods before the form loads. Load shows that code and fills the handler list
 * for the project. The accept button checks the delivery date and handler, looks the record up by
 * the stored code, and inserts the new header and then one line per source goods row. Any
 * exception rolls the transaction back, shows the message and writes it to the error log.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 根据已审核的补货单生成订单：订单抬头取自补货单，商品明细逐行复制。
    /// </summary>
    public partial class frmOrderBManageOrderCreate : Form
    {
        /// <summary>
        /// Starts as an empty TUser so Load and the accept handler can read its fields even if
        /// SetUserInfo is never called.
        /// </summary>
        private TUser user;
        private TProject project;
        /// <summary>
        /// Source order code from setInfo. Load copies it into txtCode, and the accept handler uses
        /// it to look the record up.
        /// </summary>
        private string code;
        private TConfigFile myConfigFile;

        public frmOrderBManageOrderCreate()
        {
            InitializeComponent();
            user = new TUser();
            project = new TProject();
            myConfigFile = TConfigFile.Instance;
        }

        public void SetUserInfo(TUser _user)
        {
            user = _user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            project = _tp;
        }

        /// <summary>
        /// 设置补货单号
        /// </summary>
        public void setInfo(string Code)
        {
            code = Code;
        }

        /// <summary>
        /// The two color settings go through int.Parse. A non-numeric config value throws here and
        /// jumps to the catch, so txtCode and the handler list are left unfilled.
        /// </summary>
        private void frmOrderBManageOrderCreate_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, myConfigFile);
                this.Text = TConst.ProgramName + "(生成订单)";
                this.CancelButton = this.btnReturn;
                this.AcceptButton = this.btnAccept;
                dtpDate.BgColor = Color.FromArgb(int.Parse(myConfigFile.InputBgColor));
                dtpDate.FColor = Color.FromArgb(int.Parse(myConfigFile.HomeForeColor));

                txtCode.Text = code;
                TFormUtil.FillJingBanRenComboBox(cboName, project.ProjectCode);
                // An empty real name leaves the combo box as FillJingBanRenComboBox filled it.
                if (user.userRealName != "")
                {
                    cboName.Text = user.userRealName;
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

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks run in this order: delivery date, handler, user confirmation, record lookup,
        /// goods presence. The transaction opens only after all of them pass.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            try
            {
                // 交货日期与数据库服务器日期比较，不能早于今天
                DateTime nd = DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());
                // Compare is positive when the server date is later than the picked day at
                // midnight, so any day before the server's date is rejected.
                if (DateTime.Compare(nd, dtpDate.Value.Date) > 0)
                {
                    TMsgBox.showMsg("交货日期不能小于今天日期！");
                    return;
                }
                if (cboName.Text == "")
                {
                    TMsgBox.showMsg("请选择经办人员！");
                    return;
                }
                if (TMsgBox.showAskTip("确认要生成订单吗？") == DialogResult.Yes)
                {
                    // The lookup runs only after the user confirms, so a stale code is reported at
                    // this point and not when the form loads.
                    TOrderB data = new TOrderManageB().GetOrderDataByCode(true, code);
                    if (data == null)
                    {
                        TMsgBox.showMsg("未找到该补货单，无法生成订单！");
                        return;
                    }
                    // The loading screen opens before the goods query, and the finally block
                    // closes it on every exit path.
                    TLoadingHelper.ShowLoadingScreen();
                    // Lines are fetched by the code stored on the loaded record, not by the text
                    // shown in txtCode.
                    DataTable goods = new TOrderGoodManageB().GetOrderGoodsByCode(data.OCode);
                    // 没有商品明细时不生成订单
                    if (goods.Rows.Count > 0)
                    {
                        TDBTransation.BeginTransation();
                        TOrder order = new TOrder();
                        // The new order gets a fresh code from CreateCode inside the transaction,
                        // and the source code is kept only in the memo.
                        order.OCode = new TOrderManage().CreateCode();
                        order.ODanhao = data.ODanhao;
                        order.ODate = TDate.getNowDate();
                        // The delivery date is stored as yyyy-MM-dd text taken from the picker.
                        order.OEndDate = dtpDate.Value.ToString("yyyy-MM-dd");
                        order.CustomerName = data.CustomerName;
                        order.OCustomerNo = data.OCustomerNo;
                        order.OJingbanren = cboName.Text;
                        order.OZongJia = data.OZongJia;
                        // The prefix, the source code and the cleaned source memo are joined with
                        // no separator. For example, source code A1 with memo xy gives the prefix
                        // followed by A1xy.
                        order.OMemo = "根据补货单" + data.OCode + TUtil.ReplaceSQLSpecialChar(data.OMemo);
                        order.OStatus = TConst.HasReg;
                        order.OProductNo = "";
                        order.PIsCaigou = data.PIsCaigou;
                        order.OXiaDaNo = data.OXiaDaNo;
                        order.OBaseNo = data.OBaseNo;
                        order.ProjectCode = project.ProjectCode;
                        order.OUpdateDate = TDate.getNowDateTime();
                        order.OUpdateUser = user.username;
                        // The header is logged whether or not Add reports a positive count.
                        int r = order.Add();
                        TLogHelper.LogDanJu(user.username, this.Name, project.ProjectCode, "", order.OCode, TConst.LogActionNameInsert, project.isStartLog);
                        // Lines are inserted only when the header insert returned a positive
                        // count.
                        if (r > 0)
                        {
                            for (int i = 0; i < goods.Rows.Count; i++)
                            {
                                DataRow row = goods.Rows[i];
                                TOrderGood item = new TOrderGood();
                                item.OCode = order.OCode;
                                item.OGoodCode = row["OGoodCode"].ToString();
                                item.GoodHuoHao = row["GoodHuoHao"].ToString();
                                item.GoodName = row["GoodName"].ToString();
                                item.GoodType = row["GoodType"].ToString();
                                item.GoodGuiGe = row["GoodGuiGe"].ToString();
                                item.GoodColor = row["GoodColor"].ToString();
                                item.GoodDanWei = row["GoodDanWei"].ToString();
                                // Numeric columns go through their string form. An empty or
                                // non-numeric cell throws, and the catch rolls back the header and
                                // any lines already added.
                                item.OGoodNum = decimal.Parse(row["OGoodNum"].ToString());
                                item.OGoodPrice = decimal.Parse(row["OGoodPrice"].ToString());
                                item.OGoodZongJia = decimal.Parse(row["OGoodZongJia"].ToString());
                                item.OGoodMemo = row["OGoodMemo"].ToString();
                                // Every line takes the header's ODate, not a date from the source
                                // row.
                                item.OGoodDate = order.ODate;
                                item.OGoodWeight = decimal.Parse(row["OGoodWeight"].ToString());
                                item.GoodWeightDanWei = row["GoodWeightDanWei"].ToString();
                                item.OGoodSize = decimal.Parse(row["OGoodSize"].ToString());
                                item.GoodSizeDanWei = row["GoodSizeDanWei"].ToString();
                                item.OSupplyNo = row["OSupplyNo"].ToString();
                                item.OIsCaigou = row["OIsCaigou"].ToString();
                                item.OIsBOM = row["OIsBOM"].ToString();
                                item.OGoodIsOk = TConst.GoodIsOk;
                                item.ProjectCode = project.ProjectCode;
                                item.OUpdateDate = TDate.getNowDateTime();
                                item.OUpdateUser = user.username;
                                // The result of each line insert is not checked, so the loop
                                // continues after a zero result.
                                item.Add();
                            }
                        }
                        // The commit runs for the whole batch, and the loading screen closes
                        // before the success message so the message can be seen.
                        TDBTransation.CommitTransation();
                        TLoadingHelper.CloseForm();
                        TMsgBox.showMsg("生成订单成功,新生成订单单号为【" + order.OCode + "】");
                        // Setting DialogResult closes the form when it is shown modally, so the
                        // caller can test for OK.
                        DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                // Undoes everything inserted since BeginTransation, then closes the loading screen
                // before the error box appears.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = txtCode.Text + ex.Message
                }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
    }
}
