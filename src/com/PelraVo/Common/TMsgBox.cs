using System.Windows.Forms;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 消息框，标题统一为 TConst.ProgramName
    /// </summary>
    public class TMsgBox
    {
        public static void showMsg(string msg)
        {
            MessageBox.Show(msg, TConst.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void showError(string msg)
        {
            MessageBox.Show(msg, TConst.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void showWarning(string msg)
        {
            MessageBox.Show(msg, TConst.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 询问（是/否），返回 DialogResult.Yes 或 DialogResult.No
        /// </summary>
        public static DialogResult showAskTip(string msg)
        {
            return MessageBox.Show(msg, TConst.ProgramName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// 询问（是/否/取消）
        /// </summary>
        public static DialogResult showAskYesNoCancelTip(string msg)
        {
            return MessageBox.Show(msg, TConst.ProgramName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }

        /// <summary>
        /// 按编号取提示文字（隐藏字符串表）
        /// </summary>
        public static string NameCode(int code)
        {
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(code);
        }
    }
}
