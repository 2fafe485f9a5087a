/*
 * Extension method that sets DataGridView's non-public DoubleBuffered property through reflection,
 * so callers can write dgv.DoubleBuffered(true) on any grid.
 */
using System.Reflection;
using System.Windows.Forms;

namespace com.PelraVo.Common
{
    /// <summary>
    /// DataGridView 扩展方法
    /// </summary>
    public static class TDataGridViewHelper
    {
        /// <summary>
        /// 打开或关闭双缓冲（DoubleBuffered 是受保护属性，经反射设置），减少表格滚动时闪烁
        /// </summary>
        public static void DoubleBuffered(this DataGridView dgv, bool setting)
        {
            PropertyInfo pi = typeof(DataGridView).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            pi.SetValue(dgv, setting, null);
        }
    }
}
