using JXC.Forms;
using System.Threading;
using System.Windows.Forms;

namespace com.PelraVo.Common
{
    public class TLoadingHelper
    {
        private static readonly object forml;
        private static frmSplash fm;
        private static readonly ManualResetEvent formReady = new ManualResetEvent(false);
        private static volatile bool loading;
        private delegate void closeOrderFormDelegate();

        #region 启动loading界面

        /// <summary>
        /// The splash runs on its own STA thread, and ShowDialog gives that thread its message
        /// loop. As a background thread it never keeps the process alive. Under Mono no splash is
        /// shown: its WinForms and libgdiplus are not thread-safe, and a second UI thread painting
        /// beside the page crashes the process (SIGSEGV, GDI+ InvalidParameter).
        /// </summary>
        public static void ShowLoadingScreen()
        {
            if (fm != null || System.Type.GetType("Mono.Runtime") != null)
            {
                return;
            }

            formReady.Reset();
            loading = true;
            Thread thread = new Thread(showOrderForm);
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        #endregion
        #region 启动loading界面实际函数

        private static void showOrderForm()
        {
            if (fm != null)
            {
                fm.closeOrder();
                fm = null;
            }

            fm = new frmSplash();
            fm.TopMost = true;
            fm.Shown += delegate { formReady.Set(); };
            fm.ShowDialog();
        }
        #endregion
        #region 关闭loading界面

        /// <summary>
        /// Always returns OK, even when no splash is shown. The lock makes concurrent calls close
        /// the form only once. Invoke runs the close on the splash thread, which owns the form.
        /// </summary>
        public static DialogResult CloseForm()
        {
            if (loading)
            {
                formReady.WaitOne();
            }
            System.Threading.Thread.Sleep(50);
            if (fm != null)
            {
                lock (forml)
                {
                    System.Threading.Thread.Sleep(50);
                    if (fm != null)
                    {
                        System.Threading.Thread.Sleep(50);
                        fm.Invoke(new closeOrderFormDelegate(closeOrderForm));
                    }
                }
            }

            return DialogResult.OK;
        }
        #endregion
        #region 关闭loading界面实际函数

        private static void closeOrderForm()
        {
            fm.closeOrder();
            fm = null;
            loading = false;
        }
        #endregion

        static TLoadingHelper()
        {
            forml = new object();
        }
    }

}
