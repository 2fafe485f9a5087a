/*
 * Provides a modal dialog where one goods line of a sales document is entered or edited, or a
 * sales-return line when the header's xTuihuoMark equals TConst.TuihuoMark, and then saved through
 * the line's own Add or Update. Before showing the form, the caller passes the header, the line
 * and the add/edit and show-price flags through SetInfo, and the user and project through the
 * other two setters. Load then copies those values into the controls. While the user types, the
 * quantity, price and rate boxes each recompute the read-only total, which is negated for returns.
 * Save validates the input, copies the controls back into the line and asks about duplicates, and
 * for ordinary sales also about selling past stock; it then sets DialogResult.OK and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JXC.Models;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using com.PelraVo;
namespace JXC.Forms
{
/// <summary>
	/// frmXiaoshouAddNum 的摘要说明。
	/// </summary>
	public class frmXiaoshouAddNum : System.Windows.Forms.Form
	{
        /// <summary>
        /// Shared configuration singleton; Load passes it to TFormUtil.SetFormSetting.
        /// </summary>
        private com.PelraVo.Common.TConfigFile configFile;
        /// <summary>
        /// Document header given to SetInfo. Its xCode and xDate are copied onto the line on save,
        /// and its xTuihuoMark chooses the return path in Load, in the total handlers and in Save.
        /// </summary>
        private TXiaoShou m_tRuku;
        /// <summary>
        /// Goods line this form works on. Load reads it into the controls, and Save writes the
        /// controls back into it before calling Add or Update on it.
        /// </summary>
        private TXiaoShouGood m_tRukuGoods;

        /// <summary>
        /// True inserts the line with Add after a duplicate check; false calls Update. It also
        /// decides which values Load fills in.
        /// </summary>
        private bool m_bIsNew;
        /// <summary>
        /// When false, Load hides the price, rate and total controls. The total is still computed
        /// and saved.
        /// </summary>
        private bool m_bHasPrice;
        /// <summary>
        /// Stock level cached by the first Save of a new sales line. Save overwrites xGoodNum with
        /// the entered quantity, so without this cache a second Save, after the user declines a
        /// prompt, would compare against that quantity instead of the stock. SetInfo clears it.
        /// </summary>
        private decimal? m_newStockNum;

        /// <summary>
        /// Replaced by SetUserInfo; its username is written to UpdateUser on save.
        /// </summary>
        TUser user = new TUser();
        /// <summary>
        /// Replaced by SetProjectInfo; its ProjectCode is stamped on the saved line, and the object
        /// is passed to the picture viewer.
        /// </summary>
        TProject _tProject = new TProject();
		
		#region 界面控件定义//==========================================
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label16;
		private JXC.Controls.DLenTextBox edtGoodName;
		private System.Windows.Forms.Label label5;
		private JXC.Controls.DLenTextBox edtGoodCode;
		private System.Windows.Forms.Label label8;
		private JXC.Controls.DLenTextBox edtDate;
		private System.Windows.Forms.Label label4;
		private JXC.Controls.DLenTextBox edtXCode;
		private System.Windows.Forms.Label label18;
		private JXC.Controls.DLenTextBox edtGoodGuiGe;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.NumericUpDown numSellPrice;
		private System.Windows.Forms.NumericUpDown numSellNum;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.NumericUpDown numCost;
		private JXC.Controls.DLenTextBox edtGoodValuate;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label31;
		private JXC.Controls.DLenTextBox edtGoodColor;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.NumericUpDown numSize;
		private System.Windows.Forms.NumericUpDown numWeight;
		private JXC.Controls.DLenTextBox edtGoodType;
		private System.Windows.Forms.Label label14;
		private JXC.Controls.DLenTextBox edtGoodLeibie;
		private JXC.Controls.DLenTextBox edtGoodHuoHao;
        private JXC.Controls.DLenTextBox edtSizeDanWei;
        private JXC.Controls.DLenTextBox edtWeightDanWei;
        private System.Windows.Forms.Label labelCost;
        private System.Windows.Forms.Label labelPrice;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelCode;
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button btnPic;
		#endregion ////////////////////////////////////////////////

		/// <summary>
		/// Builds the controls first, then fetches the configuration singleton that Load later
		/// applies.
		/// </summary>
		public frmXiaoshouAddNum()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
            InitializeComponent();

            configFile = com.PelraVo.Common.TConfigFile.Instance;	
		}

		/// <summary>
		/// Must run before the form is shown, because Load, Save and the total handlers all
		/// dereference the header and the line. Resetting m_newStockNum makes a reused form forget
		/// stock cached for an earlier line.
		/// </summary>
		public void SetInfo(TXiaoShou _tr, TXiaoShouGood _tg, bool _isNew,bool _HasPrice)
		{
			m_tRuku = _tr;
			m_tRukuGoods = _tg;
			m_bIsNew = _isNew;
            m_bHasPrice = _HasPrice;
            m_newStockNum = null;
		}

		public void SetUserInfo(TUser user)
		{
			this.user = user;
		}

        public void SetProjectInfo(TProject _tp)
        {
            _tProject = _tp;
        }
	
		#region 窗体事件定义//==========================================
		/// <summary>
		/// Fills the controls from the header and the line. Any exception is shown and logged, and
		/// the form stays open with whatever had been filled so far.
		/// </summary>
		private void frmRukuAddNum_Load(object sender, System.EventArgs e)
		{
			try
			{
                com.PelraVo.Common.TFormUtil.SetFormSetting(this, configFile);
                this.Text = com.PelraVo.Common.TConst.ProgramName + " - 销售商品";
                this.AcceptButton = btnSave;
                this.CancelButton = btnCancel;

                // In return mode the title changes, and a new return line starts with a preset
                // memo text.
                if (m_tRuku.xTuihuoMark == com.PelraVo.Common.TConst.TuihuoMark)
                {
                    this.Text = com.PelraVo.Common.TConst.ProgramName + " - 销售退货商品";
                    label21.Text = ";退货数量：";
                    if (m_bIsNew == true) 
                    {
                        edtSellMemo.Text = "销售退货";
                    }
                }
               
				// Ranges are widened before any Value is assigned. NumericUpDown throws
				// ArgumentOutOfRangeException for a value outside Minimum..Maximum, and these
				// boxes start with a Maximum of 5,000,000.
				numSellNum.Maximum = 10000000000;
				numSellNum.Minimum = 0;
				numSellPrice.Maximum = 10000000000;
				numSellPrice.Minimum = 0;
                numCost.Maximum = 10000000000;
                // Only numCost allows negatives, because for returns the handlers store the
                // negated total, e.g. 50 becomes -50.
                numCost.Minimum = -10000000000;
                numWeight.Minimum = 0;
                numWeight.Maximum = 10000000000;
                numWeight.Value = 0;
                numSize.Minimum = 0;
                numSize.Maximum = 10000000000;
                numSize.Value = 0;
                
                edtXCode.Text = m_tRuku.xCode;
                edtDate.Text = m_tRuku.xDate;
				edtGoodCode.Text = m_tRukuGoods.xGoodCode;
                edtGoodHuoHao.Text = m_tRukuGoods.GoodHuoHao;
                edtGoodValuate.Text = m_tRukuGoods.GoodDanWei;
                edtGoodName.Text = m_tRukuGoods.GoodName;
                edtGoodType.Text = m_tRukuGoods.GoodType;
                edtGoodGuiGe.Text = m_tRukuGoods.GoodGuiGe;
                edtSizeDanWei.Text = m_tRukuGoods.GoodSizeDanWei;
                edtWeightDanWei.Text = m_tRukuGoods.GoodWeightDanWei;


                edtGoodColor.Text = m_tRukuGoods.GoodColor;

                // Assigning Value raises ValueChanged when the value changes, so the total is
                // recomputed here and again at each quantity or rate assignment below. The
                // explicit numCost assignments that follow overwrite those intermediate results.
                numSellPrice.Value = m_tRukuGoods.xGoodSellPrice;                

				if (m_bIsNew == false)
				{
					edtGoodLeibie.Text = m_tRukuGoods.xGoodLeibie;
                    edtSellMemo.Text = m_tRukuGoods.xGoodMemo;
                    // Return lines are stored with a negative quantity. Negating it shows a
                    // positive number, e.g. stored -3 appears as 3, and Save negates it back.
                    decimal tR = m_tRukuGoods.xGoodNum;
                    if (m_tRuku.xTuihuoMark == com.PelraVo.Common.TConst.TuihuoMark)
                    {
                         tR = 0 - tR;
                    }
					
                    numSellNum.Value = tR;
                    numCost.Value = m_tRukuGoods.xGoodZongJia;
                    numWeight.Value = m_tRukuGoods.xGoodWeight;
                    numSize.Value = m_tRukuGoods.xGoodSize;
                    // If the stored Rate differs from the box's current value, this raises
                    // ValueChanged. The shown total then becomes price × quantity × Rate,
                    // replacing the stored total assigned a few lines above.
                    numRate.Value = m_tRukuGoods.Rate;
                    edtBatchNo.Text = m_tRukuGoods.BatchNo;               

				}
				else
				{
                    // A new line starts with quantity and total at zero and rate at 1; weight and
                    // size still come from the line.
                    numSellNum.Value = 0;
					numCost.Value = 0;
                    numWeight.Value = m_tRukuGoods.xGoodWeight;
                    numSize.Value = m_tRukuGoods.xGoodSize;
                    numRate.Value = 1;
				}

                 
                // Hides the money-related controls. Their values are still read and saved by Save.
                if (m_bHasPrice == false)
                {
                    labelCost.Visible = false;
                    labelPrice.Visible = false;
                    numSellPrice.Visible = false;
                    numCost.Visible = false;
                    label21.Visible = false;
                    label3.Visible = false;
                    numRate.Visible = false;
                }

                // Puts the caret in the quantity box with its text selected, so typed digits
                // replace the current value.
                numSellNum.Focus();
                // The UpDownBase reference is only used to read the box's Text length for the
                // selection.
                UpDownBase tb = this.numSellNum;
                this.numSellNum.Select(0, tb.Text.Length);
			}
			catch(Exception exp)
			{
                com.PelraVo.Common.TMsgBox.showError(exp.Message);
                com.PelraVo.Common.TLog tLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = exp.Message;
                tLog.ErrorLog();
			}
		}

		/// <summary>
		/// Wired to numSellNum.ValueChanged. Total = price × quantity × rate, e.g. 12.5 × 4 × 1 =
		/// 50, which becomes -50 on a return. If the product exceeds numCost's Maximum, the Value
		/// setter throws, the error is shown and the previous total stays.
		/// </summary>
		private void edtGoodSellPrice_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
                numCost.Value = numSellPrice.Value * numSellNum.Value * numRate.Value;
                if (com.PelraVo.Common.TConst.TuihuoMark == m_tRuku.xTuihuoMark) 
                {
                    numCost.Value = 0 - numCost.Value;
                }
			}
			catch(Exception exp)
			{
                com.PelraVo.Common.TMsgBox.showError("计算总价出错:" + exp.Message);

			}
		}
		
		/// <summary>
		/// Wired to numSellPrice.ValueChanged. It does the same computation as the quantity
		/// handler, and it also writes failures to the log with the document code prefixed.
		/// </summary>
		private void edtGoodStorageNum_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
                numCost.Value = numSellPrice.Value * numSellNum.Value * numRate.Value;

                if (com.PelraVo.Common.TConst.TuihuoMark == m_tRuku.xTuihuoMark) 
                {
                    numCost.Value = 0 - numCost.Value;
                }
			}
			catch(Exception exp)
			{
                com.PelraVo.Common.TMsgBox.showError("计算总价出错:" + exp.Message);
                com.PelraVo.Common.TLog tLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = edtXCode.Text + exp.Message;
                tLog.ErrorLog();

			}
		}
        
		/// <summary>
		/// Closes without setting DialogResult, so a ShowDialog caller does not receive OK.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
            this.Close();
		}

		/// <summary>
		/// Branches on xTuihuoMark. Both branches trim text fields and pass them through
		/// ReplaceSQLSpecialChar, stamp update time, user and project, then call Add for a new line
		/// or Update for an existing one. Any early return at a prompt leaves the form open, with
		/// the line's fields already changed in memory.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
            try
            {
                #region 退货操作
                if (com.PelraVo.Common.TConst.TuihuoMark == m_tRuku.xTuihuoMark)
                {
                    // The quantity must be typed as a positive number; the sign for a return is
                    // applied below.
                    if (numSellNum.Value <= 0)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("退货数量必须大于0!");
                        numSellNum.Focus();
                        return;
                    }
                
                    m_tRukuGoods.xCode = m_tRuku.xCode;
                    m_tRukuGoods.xGoodDate = m_tRuku.xDate;
                    
                    m_tRukuGoods.xGoodMemo = com.PelraVo.TUtil.ReplaceSQLSpecialChar(edtSellMemo.Text.Trim());

                    m_tRukuGoods.xGoodSellPrice = numSellPrice.Value;
                    m_tRukuGoods.Rate = numRate.Value;
                    decimal tR;
                    // Stored negative, e.g. 3 entered becomes -3. numCost is already negative from
                    // the handlers, so it is copied unchanged.
                    tR = 0 - numSellNum.Value;
                    
                    m_tRukuGoods.xGoodNum = tR;
                    tR = numCost.Value;
                    
                    m_tRukuGoods.xGoodZongJia = tR;

                    m_tRukuGoods.xGoodWeight = numWeight.Value;
                    m_tRukuGoods.xGoodSize = numSize.Value;
                    m_tRukuGoods.xGoodIsOk = com.PelraVo.Common.TConst.GoodIsNotOk;
                    m_tRukuGoods.xGoodIsXiaoshou = com.PelraVo.Common.TConst.GoodIsXiaoshou;

                    m_tRukuGoods.xGoodLeibie = com.PelraVo.TUtil.ReplaceSQLSpecialChar(edtGoodLeibie.Text.Trim());
                    m_tRukuGoods.UpdateDate = com.PelraVo.TDate.getNowDateTime();
                    m_tRukuGoods.UpdateUser = user.username;
                    m_tRukuGoods.ProjectCode = _tProject.ProjectCode;
                    m_tRukuGoods.BatchNo = com.PelraVo.TUtil.ReplaceSQLSpecialChar(edtBatchNo.Text.Trim());
                  

                    try
                    {
                        if (m_bIsNew)
                        {
                            JXC.Models.TRukuGoodsManage ckRepeOper = new TRukuGoodsManage();
                            // Duplicate check on document code plus goods code. Answering anything
                            // but Yes returns and leaves the form open.
                            if (ckRepeOper.Exists(m_tRukuGoods.xCode, m_tRukuGoods.xGoodCode))
                            {
                                if (com.PelraVo.Common.TMsgBox.showAskTip("组内已存在相同商品,是否继续添加?") != DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                            // The return value of Add is not checked here, so the form closes with
                            // OK whenever Add returns without throwing.
                            m_tRukuGoods.Add();
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        else
                        { 
                            m_tRukuGoods.Update();
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                    catch (System.Exception exp)
                    {
                        // In this branch, save failures are shown to the user but not written to
                        // the log.
                        com.PelraVo.Common.TMsgBox.showError(exp.Message);
                    }
                 
                }
                #endregion  //结束退货处理
                else //正常的销售
                {
                    #region 修改添加
                    // The quantity must be positive; a price of exactly zero passes this check.
                    if (numSellNum.Value <= 0 || numSellPrice.Value < 0)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("输入的销售商品数量、单价必须为大于0的数值！");
                        numSellNum.Focus();
                        return;
                    }

                    decimal tGoodStorageNum;
                    tGoodStorageNum = 0;
                    if (m_bIsNew)
                    {
                        if (m_newStockNum == null)
                            m_newStockNum = m_tRukuGoods.xGoodNum;
                        tGoodStorageNum = m_newStockNum.Value;
                    }
                    else 
                    {
                        // Edit mode parses the line's GoodStorageNum text. A non-numeric value
                        // throws FormatException, which the outer catch shows and logs.
                        tGoodStorageNum = decimal.Parse(m_tRukuGoods.GoodStorageNum);
                    }
        
                    m_tRukuGoods.xCode = m_tRuku.xCode;
                    m_tRukuGoods.xGoodDate = m_tRuku.xDate;
                   
                    m_tRukuGoods.xGoodMemo = com.PelraVo.TUtil.ReplaceSQLSpecialChar(edtSellMemo.Text.Trim());
                    m_tRukuGoods.xGoodSellPrice = numSellPrice.Value;
                    m_tRukuGoods.Rate = numRate.Value;
                    m_tRukuGoods.xGoodNum = numSellNum.Value;                                 
                    m_tRukuGoods.xGoodZongJia = numCost.Value;
                    m_tRukuGoods.xGoodIsOk = com.PelraVo.Common.TConst.GoodIsNotOk;

                    m_tRukuGoods.xGoodWeight = numWeight.Value;
                    m_tRukuGoods.xGoodSize = numSize.Value;     
                    m_tRukuGoods.xGoodIsXiaoshou = com.PelraVo.Common.TConst.GoodIsXiaoshou;

                    m_tRukuGoods.xGoodLeibie = com.PelraVo.TUtil.ReplaceSQLSpecialChar(edtGoodLeibie.Text.Trim());
                    m_tRukuGoods.UpdateDate = com.PelraVo.TDate.getNowDateTime();
                    m_tRukuGoods.UpdateUser = user.username;
                    m_tRukuGoods.ProjectCode = _tProject.ProjectCode;
                    m_tRukuGoods.BatchNo = com.PelraVo.TUtil.ReplaceSQLSpecialChar(edtBatchNo.Text.Trim());
                    
                    // Stock check. Stock 10 with quantity 12 gives -2, so the user is asked
                    // whether to sell past stock. Stock 10 with quantity 10 gives 0 and saves
                    // directly.
                    if ((tGoodStorageNum - numSellNum.Value) >= 0)
                    {
                        try
                        {
                            if (m_bIsNew)
                            {
                                JXC.Models.TXiaoshouGoodsManage ar = new TXiaoshouGoodsManage();
                                if (ar.Exists(m_tRukuGoods.xCode, m_tRukuGoods.xGoodCode))
                                {
                                    if (com.PelraVo.Common.TMsgBox.showAskTip("组内已存在相同商品,是否继续添加?") != DialogResult.Yes)
                                    {
                                        return;
                                    }
                                }
                                // Closes only when Add returns a positive value; otherwise the
                                // form stays open with no message.
                                long tR = m_tRukuGoods.Add();
                                if (tR > 0)
                                {
                                    this.DialogResult = DialogResult.OK;
                                    this.Close();
                                }
                            }
                            else
                            {
                                m_tRukuGoods.Update();
                                this.DialogResult = DialogResult.OK;
                                this.Close();
                            }
                        }
                        catch (System.Exception exp)
                        {

                            com.PelraVo.Common.TMsgBox.showError(exp.Message);
                        }
                    }
                    else
                    {
                        // Declining leaves the form open, and m_newStockNum keeps the original
                        // stock for the next attempt.
                        if (com.PelraVo.Common.TMsgBox.showAskTip("出库数量超过商品库存,是否继续销售?") == DialogResult.Yes)
                        {
                            try
                            {
                                if (m_bIsNew)
                                {
                                    JXC.Models.TXiaoshouGoodsManage ar = new TXiaoshouGoodsManage();
                                    if (ar.Exists(m_tRukuGoods.xCode, m_tRukuGoods.xGoodCode))
                                    {
                                        if (com.PelraVo.Common.TMsgBox.showAskTip("组内已存在相同商品,是否继续添加?") != DialogResult.Yes)
                                        {
                                            return;
                                        }
                                    }
                                    long tR = m_tRukuGoods.Add();
                                    if (tR > 0)
                                    {
                                        this.DialogResult = DialogResult.OK;
                                        this.Close();
                                    }
                                }
                                else
                                {
                                    m_tRukuGoods.Update();
                                    this.DialogResult = DialogResult.OK;
                                    this.Close();
                                }

                            }
                            catch (System.Exception exp)
                            {
                                com.PelraVo.Common.TMsgBox.showError(exp.Message);
                                com.PelraVo.Common.TLog tLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                                tLog.PageName = this.Text;
                                tLog.Message = edtXCode.Text + exp.Message;
                                tLog.ErrorLog();
                            }
                        }
                    }
                    #endregion //修改添加结束
                }


            }
            catch (Exception exp)
            {
                // Catches failures that no inner catch handles, such as the stock parse, then
                // shows and logs them.
                com.PelraVo.Common.TMsgBox.showError(exp.Message);
                com.PelraVo.Common.TLog tLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = exp.Message;
                tLog.ErrorLog();
            }
		}


        /// <summary>
        /// Wired to numSellNum.Enter, so it passes the quantity box, not numCost, to
        /// TCUtil.SelectAll.
        /// </summary>
        private void numCost_Enter(object sender, EventArgs e)
        {

            com.PelraVo.Common.TCUtil.SelectAll(numSellNum);
        }

        /// <summary>
        /// Each of these Enter handlers passes its own box to TCUtil.SelectAll.
        /// </summary>
        private void numSellPrice_Enter(object sender, EventArgs e)
        {
            com.PelraVo.Common.TCUtil.SelectAll(numSellPrice);
        }

        private void numSize_Enter(object sender, EventArgs e)
        {
            com.PelraVo.Common.TCUtil.SelectAll(numSize);
        }

        private void numWeight_Enter(object sender, EventArgs e)
        {
            com.PelraVo.Common.TCUtil.SelectAll(numWeight);
        }

        /// <summary>
        /// Wired to numRate.ValueChanged. It repeats the total computation, e.g. price 10, quantity
        /// 3 and rate 1.5 give 45.
        /// </summary>
        private void numStorageValuate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                numCost.Value = numSellPrice.Value * numSellNum.Value * numRate.Value;

                if (com.PelraVo.Common.TConst.TuihuoMark == m_tRuku.xTuihuoMark)
                {
                    numCost.Value = 0 - numCost.Value;
                }
            }
            catch (Exception exp)
            {
                com.PelraVo.Common.TMsgBox.showError("计算总价出错:" + exp.Message);
            }
        }

        private void numRate_Enter(object sender, EventArgs e)
        {
            com.PelraVo.Common.TCUtil.SelectAll(numRate);
        }

        /// <summary>
        /// Fetches the goods picture as Base64 text, decodes it and deserializes it into an Image,
        /// then shows it in a modal viewer.
        /// </summary>
        private void btnPic_Click(object sender, EventArgs e)
        {
            try
            {
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                string pic = JXC.Models.TGoodPic.getPic(m_tRukuGoods.xGoodCode);
                // An empty string means no picture, so nothing is shown, and the finally block
                // closes the loading screen.
                if (pic != "")
                {

                    // Text that is not valid Base64 makes FromBase64String throw FormatException,
                    // which the catch below handles.
                    MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(pic));
                    BinaryFormatter binaryFormatter = new BinaryFormatter();
                    // With this binder, Deserialize throws for any type other than the two picture
                    // types PictureBinder accepts.
                    binaryFormatter.Binder = new PictureBinder();
                    Image image1 = (Image)binaryFormatter.Deserialize(memoryStream);
                    frmGoodDPicView frmGoodDPic = new frmGoodDPicView();
                    frmGoodDPic.ShowInTaskbar = false;
                    frmGoodDPic.SetPic(image1);
                    frmGoodDPic.SetProjectInfo(_tProject); 
                    // Closes the loading screen before ShowDialog blocks, so it does not stay up
                    // while the viewer is open.
                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                    frmGoodDPic.ShowDialog();
                }

            }
            catch (Exception exp)
            {
                // Closes the loading screen before the error box appears; the finally block calls
                // CloseForm again.
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(exp.Message);
                com.PelraVo.Common.TLog tLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = exp.Message;
                tLog.ErrorLog();
            }
            finally 
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }          

        #endregion Form Events ///////////////////

        /// <summary>
        /// 只允许反序列化图片类型
        /// </summary>
        private sealed class PictureBinder : SerializationBinder
        {
            /// <summary>
            /// Called by the formatter for each type named in the stream. It accepts only Bitmap or
            /// Metafile from an assembly whose name begins with "System.Drawing,".
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if ((typeName == "System.Drawing.Bitmap" || typeName == "System.Drawing.Imaging.Metafile")
                    && assemblyName != null && assemblyName.StartsWith("System.Drawing,", StringComparison.Ordinal))
                {
                    // The type is resolved from the assembly that holds Bitmap, not from the
                    // assembly name in the stream.
                    return typeof(Bitmap).Assembly.GetType(typeName);
                }
                // Any other type aborts Deserialize with this exception, which btnPic_Click
                // catches, shows and logs.
                throw new SerializationException("不支持的图片数据类型");
            }
        }


        #region Code generated by Form Designer ///////////////////
        /// <summary>
        /// Disposes the component container when disposing is true, then lets the base Form release
        /// the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Rate multiplier used in the total; Load sets it to 1 for new lines and to the stored
        /// Rate when editing.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numRate;
        private System.Windows.Forms.Label label1;
        private JXC.Controls.DLenTextBox edtBatchNo;
        private System.Windows.Forms.Label labelMemo;
        /// <summary>
        /// Memo box. Load presets it for new return lines, and Save stores its trimmed, escaped
        /// text as xGoodMemo.
        /// </summary>
        private JXC.Controls.DLenTextBox edtSellMemo;

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmXiaoshouAddNum));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edtBatchNo = new JXC.Controls.DLenTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.edtGoodLeibie = new JXC.Controls.DLenTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.numRate = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.edtGoodHuoHao = new JXC.Controls.DLenTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.edtGoodCode = new JXC.Controls.DLenTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.edtGoodColor = new JXC.Controls.DLenTextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.edtSizeDanWei = new JXC.Controls.DLenTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.edtWeightDanWei = new JXC.Controls.DLenTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numSize = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.numWeight = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.edtGoodGuiGe = new JXC.Controls.DLenTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.edtSellMemo = new JXC.Controls.DLenTextBox();
            this.labelMemo = new System.Windows.Forms.Label();
            this.numSellNum = new System.Windows.Forms.NumericUpDown();
            this.numCost = new System.Windows.Forms.NumericUpDown();
            this.labelCost = new System.Windows.Forms.Label();
            this.numSellPrice = new System.Windows.Forms.NumericUpDown();
            this.labelPrice = new System.Windows.Forms.Label();
            this.edtGoodValuate = new JXC.Controls.DLenTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.edtGoodName = new JXC.Controls.DLenTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.edtGoodType = new JXC.Controls.DLenTextBox();
            this.labelCode = new System.Windows.Forms.Label();
            this.edtDate = new JXC.Controls.DLenTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.edtXCode = new JXC.Controls.DLenTextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnPic = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSellNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSellPrice)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.edtBatchNo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.edtGoodLeibie);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.numRate);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.edtGoodHuoHao);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.edtGoodCode);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.edtGoodColor);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.edtSizeDanWei);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.edtWeightDanWei);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.numSize);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.numWeight);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.edtGoodGuiGe);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.edtSellMemo);
            this.groupBox1.Controls.Add(this.labelMemo);
            this.groupBox1.Controls.Add(this.numSellNum);
            this.groupBox1.Controls.Add(this.numCost);
            this.groupBox1.Controls.Add(this.labelCost);
            this.groupBox1.Controls.Add(this.numSellPrice);
            this.groupBox1.Controls.Add(this.labelPrice);
            this.groupBox1.Controls.Add(this.edtGoodValuate);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.edtGoodName);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.edtGoodType);
            this.groupBox1.Controls.Add(this.labelCode);
            this.groupBox1.Controls.Add(this.edtDate);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.edtXCode);
            this.groupBox1.Controls.Add(this.labelName);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(595, 243);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "修改商品销售";
            // 
            // edtBatchNo
            // 
            this.edtBatchNo.Location = new System.Drawing.Point(71, 214);
            this.edtBatchNo.MaxLength = 64;
            this.edtBatchNo.Name = "edtBatchNo";
            this.edtBatchNo.Size = new System.Drawing.Size(216, 21);
            this.edtBatchNo.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 220);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 57;
            this.label1.Text = "批:  号：";
            // 
            // edtGoodLeibie
            // 
            this.edtGoodLeibie.Location = new System.Drawing.Point(72, 184);
            this.edtGoodLeibie.MaxLength = 28;
            this.edtGoodLeibie.Name = "edtGoodLeibie";
            this.edtGoodLeibie.Size = new System.Drawing.Size(215, 21);
            this.edtGoodLeibie.TabIndex = 5;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 190);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 51;
            this.label16.Text = "商品类别：";
            // 
            // numRate
            // 
            this.numRate.DecimalPlaces = 3;
            this.numRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numRate.Location = new System.Drawing.Point(447, 118);
            this.numRate.Name = "numRate";
            this.numRate.Size = new System.Drawing.Size(142, 21);
            this.numRate.TabIndex = 2;
            this.numRate.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRate.ValueChanged += new System.EventHandler(this.numStorageValuate_ValueChanged);
            this.numRate.Enter += new System.EventHandler(this.numRate_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(388, 124);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 49;
            this.label3.Text = "汇    率：";
            // 
            // edtGoodHuoHao
            // 
            this.edtGoodHuoHao.BackColor = System.Drawing.Color.White;
            this.edtGoodHuoHao.Location = new System.Drawing.Point(71, 52);
            this.edtGoodHuoHao.Name = "edtGoodHuoHao";
            this.edtGoodHuoHao.ReadOnly = true;
            this.edtGoodHuoHao.Size = new System.Drawing.Size(139, 21);
            this.edtGoodHuoHao.TabIndex = 47;
            this.edtGoodHuoHao.TabStop = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(9, 58);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 46;
            this.label20.Text = "货    号：";
            // 
            // edtGoodCode
            // 
            this.edtGoodCode.BackColor = System.Drawing.Color.White;
            this.edtGoodCode.Location = new System.Drawing.Point(447, 18);
            this.edtGoodCode.Name = "edtGoodCode";
            this.edtGoodCode.ReadOnly = true;
            this.edtGoodCode.Size = new System.Drawing.Size(142, 21);
            this.edtGoodCode.TabIndex = 9;
            this.edtGoodCode.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(387, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "经: 手 人：";
            // 
            // edtGoodColor
            // 
            this.edtGoodColor.BackColor = System.Drawing.Color.White;
            this.edtGoodColor.Location = new System.Drawing.Point(446, 84);
            this.edtGoodColor.Name = "edtGoodColor";
            this.edtGoodColor.ReadOnly = true;
            this.edtGoodColor.Size = new System.Drawing.Size(143, 21);
            this.edtGoodColor.TabIndex = 45;
            this.edtGoodColor.TabStop = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(387, 90);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(65, 12);
            this.label31.TabIndex = 44;
            this.label31.Text = "商品颜色：";
            // 
            // edtSizeDanWei
            // 
            this.edtSizeDanWei.BackColor = System.Drawing.Color.White;
            this.edtSizeDanWei.Location = new System.Drawing.Point(516, 151);
            this.edtSizeDanWei.Name = "edtSizeDanWei";
            this.edtSizeDanWei.ReadOnly = true;
            this.edtSizeDanWei.Size = new System.Drawing.Size(73, 21);
            this.edtSizeDanWei.TabIndex = 43;
            this.edtSizeDanWei.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(481, 157);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 42;
            this.label12.Text = "规格：";
            // 
            // edtWeightDanWei
            // 
            this.edtWeightDanWei.BackColor = System.Drawing.Color.White;
            this.edtWeightDanWei.Location = new System.Drawing.Point(205, 151);
            this.edtWeightDanWei.Name = "edtWeightDanWei";
            this.edtWeightDanWei.ReadOnly = true;
            this.edtWeightDanWei.Size = new System.Drawing.Size(82, 21);
            this.edtWeightDanWei.TabIndex = 41;
            this.edtWeightDanWei.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(170, 157);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 40;
            this.label4.Text = "重量：";
            // 
            // numSize
            // 
            this.numSize.DecimalPlaces = 3;
            this.numSize.Location = new System.Drawing.Point(356, 152);
            this.numSize.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.numSize.Name = "numSize";
            this.numSize.Size = new System.Drawing.Size(119, 21);
            this.numSize.TabIndex = 4;
            this.numSize.Enter += new System.EventHandler(this.numSize_Enter);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(293, 158);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 39;
            this.label18.Text = "数量单位：";
            // 
            // numWeight
            // 
            this.numWeight.DecimalPlaces = 3;
            this.numWeight.Location = new System.Drawing.Point(71, 152);
            this.numWeight.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.numWeight.Name = "numWeight";
            this.numWeight.Size = new System.Drawing.Size(95, 21);
            this.numWeight.TabIndex = 3;
            this.numWeight.Enter += new System.EventHandler(this.numWeight_Enter);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 158);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 38;
            this.label10.Text = "销售数量：";
            // 
            // edtGoodGuiGe
            // 
            this.edtGoodGuiGe.BackColor = System.Drawing.Color.White;
            this.edtGoodGuiGe.Location = new System.Drawing.Point(275, 85);
            this.edtGoodGuiGe.Name = "edtGoodGuiGe";
            this.edtGoodGuiGe.ReadOnly = true;
            this.edtGoodGuiGe.Size = new System.Drawing.Size(109, 21);
            this.edtGoodGuiGe.TabIndex = 21;
            this.edtGoodGuiGe.TabStop = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(214, 91);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(65, 12);
            this.label30.TabIndex = 20;
            this.label30.Text = "商品规格：";
            // 
            // edtSellMemo
            // 
            this.edtSellMemo.Location = new System.Drawing.Point(356, 214);
            this.edtSellMemo.MaxLength = 128;
            this.edtSellMemo.Name = "edtSellMemo";
            this.edtSellMemo.Size = new System.Drawing.Size(233, 21);
            this.edtSellMemo.TabIndex = 7;
            // 
            // labelMemo
            // 
            this.labelMemo.AutoSize = true;
            this.labelMemo.Location = new System.Drawing.Point(293, 220);
            this.labelMemo.Name = "labelMemo";
            this.labelMemo.Size = new System.Drawing.Size(65, 12);
            this.labelMemo.TabIndex = 19;
            this.labelMemo.Text = "备:    注：";
            // 
            // numSellNum
            // 
            this.numSellNum.DecimalPlaces = 3;
            this.numSellNum.Location = new System.Drawing.Point(72, 118);
            this.numSellNum.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.numSellNum.Name = "numSellNum";
            this.numSellNum.Size = new System.Drawing.Size(139, 21);
            this.numSellNum.TabIndex = 1;
            this.numSellNum.ValueChanged += new System.EventHandler(this.edtGoodSellPrice_ValueChanged);
            this.numSellNum.Enter += new System.EventHandler(this.numCost_Enter);
            // 
            // numCost
            // 
            this.numCost.BackColor = System.Drawing.Color.White;
            this.numCost.DecimalPlaces = 3;
            this.numCost.Location = new System.Drawing.Point(356, 185);
            this.numCost.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numCost.Minimum = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.numCost.Name = "numCost";
            this.numCost.ReadOnly = true;
            this.numCost.Size = new System.Drawing.Size(233, 21);
            this.numCost.TabIndex = 5;
            this.numCost.TabStop = false;
            // 
            // labelCost
            // 
            this.labelCost.AutoSize = true;
            this.labelCost.Location = new System.Drawing.Point(293, 190);
            this.labelCost.Name = "labelCost";
            this.labelCost.Size = new System.Drawing.Size(65, 12);
            this.labelCost.TabIndex = 18;
            this.labelCost.Text = "合计金额：";
            // 
            // numSellPrice
            // 
            this.numSellPrice.DecimalPlaces = 3;
            this.numSellPrice.Location = new System.Drawing.Point(276, 118);
            this.numSellPrice.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.numSellPrice.Name = "numSellPrice";
            this.numSellPrice.Size = new System.Drawing.Size(108, 21);
            this.numSellPrice.TabIndex = 2;
            this.numSellPrice.ValueChanged += new System.EventHandler(this.edtGoodStorageNum_ValueChanged);
            this.numSellPrice.Enter += new System.EventHandler(this.numSellPrice_Enter);
            // 
            // labelPrice
            // 
            this.labelPrice.AutoSize = true;
            this.labelPrice.Location = new System.Drawing.Point(215, 124);
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.Size = new System.Drawing.Size(65, 12);
            this.labelPrice.TabIndex = 16;
            this.labelPrice.Text = "销售单价：";
            // 
            // edtGoodValuate
            // 
            this.edtGoodValuate.BackColor = System.Drawing.Color.White;
            this.edtGoodValuate.Location = new System.Drawing.Point(446, 52);
            this.edtGoodValuate.Name = "edtGoodValuate";
            this.edtGoodValuate.ReadOnly = true;
            this.edtGoodValuate.Size = new System.Drawing.Size(143, 21);
            this.edtGoodValuate.TabIndex = 12;
            this.edtGoodValuate.TabStop = false;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 124);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 12);
            this.label28.TabIndex = 14;
            this.label28.Text = "商品数量：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(387, 58);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 11;
            this.label22.Text = "计量单位：";
            // 
            // edtGoodName
            // 
            this.edtGoodName.BackColor = System.Drawing.Color.White;
            this.edtGoodName.Location = new System.Drawing.Point(275, 52);
            this.edtGoodName.Name = "edtGoodName";
            this.edtGoodName.ReadOnly = true;
            this.edtGoodName.Size = new System.Drawing.Size(109, 21);
            this.edtGoodName.TabIndex = 10;
            this.edtGoodName.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(214, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 10;
            this.label8.Text = "商品编码：";
            // 
            // edtGoodType
            // 
            this.edtGoodType.BackColor = System.Drawing.Color.White;
            this.edtGoodType.Location = new System.Drawing.Point(72, 85);
            this.edtGoodType.Name = "edtGoodType";
            this.edtGoodType.ReadOnly = true;
            this.edtGoodType.Size = new System.Drawing.Size(139, 21);
            this.edtGoodType.TabIndex = 11;
            this.edtGoodType.TabStop = false;
            // 
            // labelCode
            // 
            this.labelCode.AutoSize = true;
            this.labelCode.Location = new System.Drawing.Point(10, 91);
            this.labelCode.Name = "labelCode";
            this.labelCode.Size = new System.Drawing.Size(65, 12);
            this.labelCode.TabIndex = 6;
            this.labelCode.Text = "商品简称：";
            // 
            // edtDate
            // 
            this.edtDate.BackColor = System.Drawing.Color.White;
            this.edtDate.Location = new System.Drawing.Point(275, 20);
            this.edtDate.Name = "edtDate";
            this.edtDate.ReadOnly = true;
            this.edtDate.Size = new System.Drawing.Size(109, 21);
            this.edtDate.TabIndex = 8;
            this.edtDate.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(214, 26);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 2;
            this.label14.Text = "商品名称：";
            // 
            // edtXCode
            // 
            this.edtXCode.BackColor = System.Drawing.Color.White;
            this.edtXCode.Location = new System.Drawing.Point(72, 20);
            this.edtXCode.Name = "edtXCode";
            this.edtXCode.ReadOnly = true;
            this.edtXCode.Size = new System.Drawing.Size(139, 21);
            this.edtXCode.TabIndex = 7;
            this.edtXCode.TabStop = false;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(10, 26);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(65, 12);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "商品编号：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnPic);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Controls.Add(this.btnSave);
            this.groupBox2.Location = new System.Drawing.Point(12, 257);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(595, 42);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnPic
            // 
            this.btnPic.BackColor = System.Drawing.SystemColors.Control;
            this.btnPic.FlatAppearance.BorderSize = 0;
            this.btnPic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPic.Location = new System.Drawing.Point(362, 13);
            this.btnPic.Name = "btnPic";
            this.btnPic.Size = new System.Drawing.Size(75, 23);
            this.btnPic.TabIndex = 8;
            this.btnPic.Text = "商品图片";
            this.btnPic.UseVisualStyleBackColor = false;
            this.btnPic.Click += new System.EventHandler(this.btnPic_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Red;
            this.label21.Location = new System.Drawing.Point(7, 18);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(0, 12);
            this.label21.TabIndex = 6;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = global::JXC.Properties.Resources.img_btn_cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(519, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "退出(&ESC)";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Image = global::JXC.Properties.Resources.img_btn_save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(443, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmXiaoshouAddNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(619, 307);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmXiaoshouAddNum";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加销售商品";
            this.Load += new System.EventHandler(this.frmRukuAddNum_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSellNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSellPrice)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
		}
        #endregion Code generated by Form Designer ///////////////////

	
	}
}
