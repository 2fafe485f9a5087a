/*
 * Adds many detail entries to one dictionary type at once, one per line of the text box. Each
 * entry uses the same text as both its number and its content. Lines are trimmed, cleaned of SQL
 * special characters, and stripped of blanks and repeats. Entries whose number or content already
 * exists in the type are skipped, and the rest are added inside one transaction. A summary of
 * added and skipped counts is shown before the dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 基础资料明细批量新增：一行一个明细内容，编号与内容相同，已存在的跳过。
    /// </summary>
    public partial class frmDictionaryDataAddBatch : Form
    {
        #region 变量
        private TUser userInfo = new TUser();
        private TProject projectInfo = new TProject();
        private TConfigFile configFile = TConfigFile.Instance;
        /// <summary>
        /// Empty until SetInfo runs; every existence check and insert is scoped to this type
        /// number.
        /// </summary>
        private string dicTypeNo = "";
        private string dicTypeName = "";
        #endregion

        public frmDictionaryDataAddBatch()
        {
            InitializeComponent();
        }

        public void SetUserInfo(TUser user)
        {
            userInfo = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            projectInfo = _tp;
        }

        /// <summary>
        /// 字典类型编号和显示用的类型名称(路径)
        /// </summary>
        public void SetInfo(string _DicTypeNo, string _DicTypeName)
        {
            dicTypeNo = _DicTypeNo;
            dicTypeName = _DicTypeName;
        }

        private void frmDictionaryDataAddBatch_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configFile);
                this.Text = TConst.ProgramName + "[基础资料明细批量新增]";
                this.CancelButton = btnCancel;
                txtType.Text = dicTypeName;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // 去掉空行和本次输入中的重复行
                List<string> values = new List<string>();
                // Repeats are compared after trimming and cleaning; for example the lines " a",
                // "", "a" and "b " give ["a", "b"].
                foreach (string line in txtContents.Lines)
                {
                    string v = TUtil.ReplaceSQLSpecialChar(line.Trim());
                    if (v != "" && !values.Contains(v))
                    {
                        values.Add(v);
                    }
                }
                // Checked before the transaction begins, so empty input never opens one.
                if (values.Count == 0)
                {
                    TMsgBox.showMsg("基础资料明细内容不允许为空！");
                    return;
                }
                int added = 0;
                // Every check and insert shares this transaction; if any of them throws, the catch
                // block rolls it back and the summary is not shown.
                TDBTransation.BeginTransation();
                foreach (string v in values)
                {
                    // The value is compared both as a number and as content within dicTypeNo; a
                    // match on either one skips it.
                    if (TDictionaryDataManage.ExistsDicDataNo(v, dicTypeNo) || TDictionaryDataManage.ExistsDicDataValue(v, dicTypeNo))
                    {
                        continue;
                    }
                    TDictionaryDataManage.AddDicData(v, dicTypeNo);
                    TLogHelper.LogInfo(userInfo.username, this.Name, projectInfo.ProjectCode, v, TConst.LogActionNameInsert, projectInfo.isStartLog);
                    added++;
                }
                TDBTransation.CommitTransation();
                // The skipped count covers only entries that already existed, since blanks and
                // repeats were removed earlier; for example 5 distinct values with 2 existing give
                // "3 added, 2 skipped".
                TMsgBox.showMsg("共新增 " + added + " 条，跳过已存在的 " + (values.Count - added) + " 条。");
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
