/*
 * Loads the picture sizing choice and its stored width and height from the shared TConfigFile
 * instance, shows them as one of three radio choices, and writes the choice back when OK is
 * pressed. Load clamps the stored numbers into the number boxes, checks the matching radio button
 * and then calls rb_CheckedChanged, so only the inputs of the checked choice are enabled.
 * btnOK_Click turns the list entry or the typed numbers into integers, saves the configuration and
 * closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo.Common;

namespace JXC.Forms
{
    /// <summary>
    /// 图片打印设置: how a picture inserted into the memo is sized (lightinfo.xml PicSizeSet,
    /// PicdefineWidth, PicdefineHeight): original size, one of the fixed sizes, or a size typed in.
    /// </summary>
    public partial class frmSysPicSizeSet : Form
    {
        private TConfigFile cfg = TConfigFile.Instance;
        private TProject projectInfo = new TProject();

        public frmSysPicSizeSet()
        {
            InitializeComponent();
        }

        public void SetProjectInfo(TProject _tp)
        {
            projectInfo = _tp;
        }

        private void frmSysPicSizeSet_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + "图片打印设置";
                TFormUtil.SetFormSetting(this, cfg);
                // Selecting the first entry up front leaves the list with a selection even when
                // the stored size matches none of its entries.
                this.cbDefineSize.SelectedIndex = 0;
                // Setting NumericUpDown.Value outside Minimum..Maximum throws, so the stored value
                // is clamped to 10..5000 first: 0 becomes 10 and 6000 becomes 5000.
                this.nudWidth.Value = Math.Max(this.nudWidth.Minimum, Math.Min(this.nudWidth.Maximum, cfg.PicdefineWidth));
                this.nudHeight.Value = Math.Max(this.nudHeight.Minimum, Math.Min(this.nudHeight.Maximum, cfg.PicdefineHeight));
                switch (cfg.PicSizeSet)
                {
                    case PicSetType.Define:
                        this.rbDefine.Checked = true;
                        // For a stored 800 by 600 the key is "800*600", found at index 2; a size
                        // not in the list gives -1 and keeps the first entry.
                        int index = this.cbDefineSize.Items.IndexOf(cfg.PicdefineWidth + "*" + cfg.PicdefineHeight);
                        if (index >= 0)
                        {
                            this.cbDefineSize.SelectedIndex = index;
                        }
                        break;
                    case PicSetType.Self:
                        this.rbSelf.Checked = true;
                        break;
                    default:
                        this.rbOrigin.Checked = true;
                        break;
                }
                // Applies the enabled states once, whether or not setting Checked raised the
                // event.
                this.rb_CheckedChanged(sender, e);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            // All three radio buttons share this handler, and each call recomputes every enabled
            // flag from the current check states.
            this.cbDefineSize.Enabled = this.rbDefine.Checked;
            this.nudWidth.Enabled = this.rbSelf.Checked;
            this.nudHeight.Enabled = this.rbSelf.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.rbDefine.Checked)
                {
                    // The fixed sizes are written "width*height".
                    string[] size = this.cbDefineSize.Text.Split('*');
                    cfg.PicSizeSet = PicSetType.Define;
                    // With "800*600" chosen, size holds "800" and "600", stored as 800 and 600;
                    // the drop-down list style keeps Text to one of the listed entries.
                    cfg.PicdefineWidth = int.Parse(size[0]);
                    cfg.PicdefineHeight = int.Parse(size[1]);
                }
                else if (this.rbSelf.Checked)
                {
                    cfg.PicSizeSet = PicSetType.Self;
                    cfg.PicdefineWidth = (int)this.nudWidth.Value;
                    cfg.PicdefineHeight = (int)this.nudHeight.Value;
                }
                else
                {
                    // The stored width and height are left as they were.
                    cfg.PicSizeSet = PicSetType.Origin;
                }
                cfg.Save();
                // Setting DialogResult closes the modal dialog; after an exception it stays open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing a form shown with ShowDialog gives the caller DialogResult.Cancel, so
            // nothing is saved.
            this.Close();
        }
    }
}
