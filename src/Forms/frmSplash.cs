using System;
using System.Windows.Forms;

namespace JXC.Forms
{
    /// <summary>
    /// The small "please wait" window that TLoadingHelper shows on its own thread while a long
    /// job (such as a server login) runs, and closes again through closeOrder.
    /// </summary>
    public partial class frmSplash : Form
    {
        public frmSplash()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 关闭等待窗口
        /// Called on the splash thread (TLoadingHelper invokes it there), so it closes the form
        /// directly.
        /// </summary>
        public void closeOrder()
        {
            Close();
        }
    }
}
