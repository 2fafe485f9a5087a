/*
 * Fills a read-only dialog on load with the program name and version, the edition from
 * TConst.isDemoVersion, whether TUserRightsManage.HasRightDog reports a key, the demo notice, and
 * the contact link. Clicking the link passes TConst.HomePage to Process.Start.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 用户注册: shows how this copy is licensed (edition, whether the licence key is present,
    /// the demo notice) and where to ask for a licence. It changes nothing; the key check itself
    /// stays in TUserRightsManage.
    /// </summary>
    public partial class frmUserReg : Form
    {
        public frmUserReg()
        {
            InitializeComponent();
        }

        private void frmUserReg_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + " 用户注册";
                // Close serves as both accept and cancel button, so Enter and Esc both close the
                // dialog.
                this.AcceptButton = this.btnClose;
                this.CancelButton = this.btnClose;
                lblProgram.Text = TConst.ProgramName + "  " + TConst.ProgramVersion;
                if (TConst.isDemoVersion)
                {
                    lblEdition.Text = "版本：演示版";
                }
                else
                {
                    lblEdition.Text = "版本：正式版";
                }
                // HasRightDog is called on every load, so the label reflects the state when the
                // dialog opens.
                if (TUserRightsManage.HasRightDog())
                {
                    lblKey.Text = "加密锁：已检测到正版加密锁";
                }
                else
                {
                    lblKey.Text = "加密锁：未检测到正版加密锁";
                }
                if (TConst.isDemoVersion)
                {
                    txtInfo.Text = TConst.DemoInfo.Trim();
                }
                else
                {
                    // The full edition leaves the notice box empty.
                    txtInfo.Text = "";
                }
                lnkHomePage.Text = TConst.HomePage;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                // The caption set at the start of the try block tags the log entry.
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        private void lnkHomePage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(TConst.HomePage);
            }
            catch (Exception ex)
            {
                // Unlike load errors, a failure to open the link is shown but not written to the
                // log file.
                TMsgBox.showError(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
