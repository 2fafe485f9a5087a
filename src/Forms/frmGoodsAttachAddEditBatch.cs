/*
 * Applies one attachment operation to a batch of main goods codes: add a cable, change its
 * quantity, replace it with another code, or delete it. Callers pass in the user, the project and
 * the list of main codes through the setters before the form is shown. The two Select buttons open
 * a picker dialog whose TransfEvent sends back a joined string that fills the read-only text
 * boxes. btnOK_Click validates the input, asks for confirmation, then makes one database call per
 * main code inside a TDBTransation transaction, and rolls back if an exception is thrown.
 */
#region using

using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion using

namespace JXC.Forms
{
    public partial class frmGoodsAttachAddEditBatch : Form
    {
        #region Constructor and Destructor

        /// <summary>
        /// User and project start as empty objects, so the pickers still receive non-null objects
        /// if the setters are never called. The config singleton is used later, in Frm_Load.
        /// </summary>
        public frmGoodsAttachAddEditBatch()
        {
            _tUser = new TUser();
            _project = new TProject();
            _ConfigFile = TConfigFile.Instance;
            InitializeComponent();
        }

        #endregion Constructor and Destructor

        #region Fields

        private TUser _tUser;
        /// <summary>
        /// Main goods codes for the batch. Elements are compared and passed on through ToString.
        /// The field stays null until SetGoodCodes is called, and btnOK_Click treats null as no
        /// board selected.
        /// </summary>
        private ArrayList _arRelation;
        private TProject _project;
        private TConfigFile _ConfigFile;

        #endregion Fields

        #region Public Method

        /// <summary>
        /// 设置用户信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            _tUser = user;
        }

        /// <summary>
        /// 设置GoodCodes
        /// </summary>
        /// <param name="arGoodCode"></param>
        public void SetGoodCodes(ArrayList arGoodCode)
        {
            // Stores the caller's list reference, so items the caller changes afterwards are seen
            // when OK is pressed.
            _arRelation = arGoodCode;
        }

        /// <summary>
        /// 设置项目信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(TProject _tp)
        {
            _project = _tp;
        }

        #endregion Public Method

        #region Event Handler

        /// <summary>
        /// 取消按钮,关闭窗口
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btnCancel_Click(object a, EventArgs b)
        {
            this.Close();                    //关闭窗口
        }

        #endregion Event Handler

        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void Frm_Load(object a, EventArgs b)
        {
            try
            {
                // Form settings are applied first. If they throw, the title and the Accept/Cancel
                // buttons are not set, and the error is shown and logged.
                TFormUtil.SetFormSetting(this, _ConfigFile);
                this.Text = TConst.ProgramName + "-设置线缆";
                // Enter triggers OK and Esc triggers Cancel.
                AcceptButton = btnOK;
                CancelButton = btnCancel;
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
        /// 确认按钮
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btnOK_Click(object a, EventArgs b)
        {
            try
            {
                // Checks run in this order: main code list, selected cable, then quantity. Each
                // failure shows a message and returns before any database work.
                if (_arRelation == null)
                {
                    TMsgBox.showMsg("请选择配置的主板!");
                    return;
                }

                if (_arRelation.Count == 0)
                {
                    TMsgBox.showMsg("请选择配置的主板!");
                    return;
                }

                if (tbIsLend1.Text.Trim() == "")
                {
                    TMsgBox.showMsg("请选择线!");
                    return;
                }
                // A quantity of 0 is rejected for every operation except delete, which matches the
                // red tip label. nudNum1 allows three decimal places.
                if (!rdbNo2.Checked && nudNum1.Value == 0)
                {
                    TMsgBox.showMsg("请输入数量!");
                    return;
                }

                // All four radio buttons sit in gbMain, so only one can be checked and only one
                // branch runs. Add is checked by default.
                if (rdbIsBatchUpdateAdd1.Checked)//新增
                {
                    if (TMsgBox.showAskTip("你确实要批量新增线吗？") != DialogResult.Yes)
                    {
                        return;
                    }
                    // If any main code equals the cable code, the whole batch is refused. For
                    // example, list {A, B} with cable B stops before any board is handled.
                    for (int i = 0; i < _arRelation.Count; i++)
                    {
                        if (_arRelation[i].ToString() == tbIsLend1.Text.Trim())
                        {
                            TMsgBox.showMsg("附属线与主板号不能相同!");
                            return;
                        }
                    }
                    TLoadingHelper.ShowLoadingScreen();
                    TDBTransation.BeginTransation();//启动事务
                    for (int i = 0; i < _arRelation.Count; i++)
                    {
                        // Also checked before the transaction starts, so a clash is found before
                        // any board is handled.
                        if (_arRelation[i].ToString() == tbIsLend1.Text.Trim())
                        {
                            TLoadingHelper.CloseForm();
                            TMsgBox.showMsg("附属线与主板号不能相同!");
                            return;
                        }

                        TGoodsAttachManage manage = new TGoodsAttachManage();
                        // A main/cable pair that already exists gets its quantity updated through
                        // the update method. A pair that does not exist is inserted as a new row.
                        if (manage.Exists(_arRelation[i].ToString(), tbIsLend1.Text.Trim()))
                        {
                            TGoodAttach.UpdateAttachGoodNumByMainGoodCodeAndAttachGoodCode(_arRelation[i].ToString(), tbIsLend1.Text.Trim(), nudNum1.Value);
                        }
                        else
                        {
                            TGoodAttach manageAttach = new TGoodAttach();
                            manageAttach.gGoodCode = _arRelation[i].ToString();//大板
                            manageAttach.gGoodAttachGoodCode = tbIsLend1.Text.Trim();//附属板
                            manageAttach.gGoodAttachGoodNum = nudNum1.Value.ToString();
                            // New rows get the flag "T", the current project code, and empty
                            // supply and purchase fields.
                            manageAttach.gGoodAttachIsOK = "T";
                            manageAttach.ProjectCode = _project.ProjectCode;
                            manageAttach.gSupplyNo = "";
                            manageAttach.gIsCaiGou = "";
                            manageAttach.Add();
                        }
                    }
                    TDBTransation.CommitTransation();//提交事务
                    TLoadingHelper.CloseForm();
                    // The form closes only after the commit. An exception in any iteration skips
                    // this and goes to the catch, which rolls back the batch.
                    this.Close();
                }

                else if (rdbIsBatchUpdateEdit1.Checked)//修改线的数量
                {
                    if (TMsgBox.showAskTip("你确实要批量修改线吗？") != DialogResult.Yes)
                    {
                        return;
                    }
                    // Edit calls the quantity update for every main code without checking Exists.
                    // What happens to a main code without this pair depends on the update method.
                    TDBTransation.BeginTransation();//启动事务
                    for (int i = 0; i < _arRelation.Count; i++)
                    {
                        TGoodAttach.UpdateAttachGoodNumByMainGoodCodeAndAttachGoodCode(_arRelation[i].ToString(), tbIsLend1.Text.Trim(), nudNum1.Value);
                    }
                    TDBTransation.CommitTransation();//提交事务
                    TLoadingHelper.CloseForm();
                    this.Close();
                }

                else if (rdbIsBatchUpdateEditNumAndCode.Checked)//修改附属板和线的数量
                {
                    if (TMsgBox.showAskTip("你确实要修改附属板吗？") != DialogResult.Yes)
                    {
                        return;
                    }
                    // These checks on the new code run after the confirmation prompt. Each failure
                    // returns before the transaction starts.
                    if (tbNewGoodCode.Text.Trim() == "")
                    {
                        TMsgBox.showMsg("请选择新附属板!");
                        return;
                    }
                    if (tbIsLend1.Text.Trim() == tbNewGoodCode.Text.Trim())
                    {
                        TMsgBox.showMsg("原附属板号与新附属板号相同!");
                        return;
                    }
                    // Same self-reference check as the add branch, but against the new code
                    // instead of the cable code.
                    for (int i = 0; i < _arRelation.Count; i++)
                    {
                        if (_arRelation[i].ToString() == tbNewGoodCode.Text.Trim())
                        {
                            TMsgBox.showMsg("附属线与主板号不能相同!");
                            return;
                        }
                    }
                    TLoadingHelper.ShowLoadingScreen();
                    TDBTransation.BeginTransation();//启动事务
                    for (int i = 0; i < _arRelation.Count; i++)
                    {
                        TGoodsAttachManage manage = new TGoodsAttachManage();
                        // If a main code already has the new code attached, only that row's
                        // quantity is updated, and this loop makes no call for the old code's row.
                        // Otherwise the old pair is rewritten to the new code and quantity.
                        if (manage.Exists(_arRelation[i].ToString(), tbNewGoodCode.Text.Trim()))//已经存在相同关系
                        {
                            TGoodAttach.UpdateAttachGoodNumByMainGoodCodeAndAttachGoodCode(_arRelation[i].ToString(),
                                tbNewGoodCode.Text.Trim(), nudNum1.Value);
                        }
                        else
                        {
                            TGoodAttach.UpdateAttachGoodCodeAndGoodNumByMainGoodCodeAndNewAttachGoodCode(_arRelation[i].ToString(),
                                tbIsLend1.Text.Trim(), tbNewGoodCode.Text.Trim(), nudNum1.Value);
                        }
                    }
                    TDBTransation.CommitTransation();//提交事务
                    TLoadingHelper.CloseForm();
                    this.Close();
                }

                else if (rdbNo2.Checked)//删除线
                {
                    // Delete ignores the quantity field.
                    if (TMsgBox.showAskTip("你确实要删除所选择的线和板吗？") != DialogResult.Yes)
                    {
                        return;
                    }
                    TLoadingHelper.ShowLoadingScreen();
                    TDBTransation.BeginTransation();//启动事务
                    for (int i = 0; i < _arRelation.Count; i++)
                    {
                        // Each delete is keyed only by the main code and the cable code.
                        TGoodAttach oAttach = new TGoodAttach();
                        oAttach.gGoodCode = _arRelation[i].ToString();
                        oAttach.gGoodAttachGoodCode = tbIsLend1.Text.Trim();
                        oAttach.Delete();
                    }
                    TDBTransation.CommitTransation();//提交事务
                    // Runs after the commit, outside the transaction. Any main code left with no
                    // attached goods gets its has-attach flag set to "F".
                    for (int i = 0; i < _arRelation.Count; i++)
                    {
                        if (!TGoodsAttachManage.isGoodCodeHasAttachGoodCode(_arRelation[i].ToString()))
                        {
                            TGood oGood = new TGood();
                            oGood.gNo = _arRelation[i].ToString();
                            oGood.gHasAttach = "F";
                            oGood.UpdateHasAttach();
                        }
                    }
                    TLoadingHelper.CloseForm();
                    // Delete sets DialogResult instead of calling Close. For a form opened with
                    // ShowDialog, this closes it and reports OK to the caller.
                    this.DialogResult = DialogResult.OK;
                }
                return;
            }
            catch (Exception ex)
            {
                // Rolls back the transaction begun by the branch that failed, then closes the
                // loading screen, shows the message and writes the log.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
            finally
            {
                // Closes the loading screen on every path, including validation returns and
                // branches that never showed it.
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 选择线缆
        /// </summary>
        /// <param name="a"></param>
        private void OnCableSelected(string a)
        {
            try
            {
                // An empty string from the picker means nothing was chosen, and the fields stay
                // unchanged.
                if (a == "")
                {
                    return;
                }
                // The picker sends one string joined by TConst.splitMark in the order code, spec,
                // drawing number. For example, "C01", mark, "S", mark, "D" fills the three boxes
                // in that order. Fewer than three parts throws on the index, and the catch shows
                // and logs the error.
                List<string> list = TString.Split(a, TConst.splitMark);
                tbIsLend1.Text = list[0];     //物料编码
                tbMainBoardSlotFenLei.Text = list[1];//物料规格
                tbMainBoardSlotFrom.Text = list[2];//图号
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
        /// 选择线缆
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btnSelectCable_Click(object a, EventArgs b)
        {
            try
            {
                // A new picker is created on each click. The handler is attached before ShowDialog
                // so that a choice made in the dialog reaches OnCableSelected.
                frmGoodDBomSelect frm = new frmGoodDBomSelect();
                frm.ShowInTaskbar = false;
                frm.SetUserInfo(_tUser);
                frm.SetProjectInfo(_project);
                frm.TransfEvent += OnCableSelected;
                frm.ShowDialog();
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
        /// Parses the same way as OnCableSelected but fills the replacement code, name and model.
        /// Only the replace branch of btnOK_Click reads tbNewGoodCode.
        /// </summary>
        private void OnNewGoodCodeSelected(string a)
        {
            try
            {
                if (a == "")
                {
                    return;
                }
                List<string> list = TString.Split(a, TConst.splitMark);
                tbNewGoodCode.Text = list[0];     //物料编码
                tbNewGoodCodeName.Text = list[1];//物料名称
                tbNewGoodCodeModel.Text = list[2];//物料型号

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
        /// Opens the same picker as btnSelectCable_Click, wired to the handler for the replacement
        /// code.
        /// </summary>
        private void btnSelectNewGoodCode_Click(object a, EventArgs b)
        {
            try
            {
                frmGoodDBomSelect frm = new frmGoodDBomSelect();
                frm.ShowInTaskbar = false;
                frm.SetUserInfo(_tUser);
                frm.SetProjectInfo(_project);
                frm.TransfEvent += OnNewGoodCodeSelected;
                frm.ShowDialog();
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

    }
}
