/*
 * Sets up parts of the main window: colouring the navigation items, opening the home tabs,
 * resizing from the window edges and reacting to USB plug events. ShowHomePages embeds two child
 * forms as tab pages of tabControlMain. RegisterUsbDeviceNotification asks Windows to send
 * device-interface events to this window. Those events arrive through WndProc, which also answers
 * edge hit-tests so the window can be resized by dragging. WndProc passes device events on to
 * OnDeviceChange, which runs the CRun check FindDogOnPnp. After a removal, a nonzero result closes
 * the form unless TConst.isDemoVersion is set.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SoftKey;
using com.PelraVo.Common;
using static SoftKey.Win32;

namespace JXC
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Gives every navigation item, navItem01 through navItem207, the same foreground colour
        /// taken from the system settings.
        /// </summary>
        private void ApplyNavForeColor()
        {
            _ = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            // The setting holds a packed ARGB value as decimal text. For example, "-16777216" is
            // 0xFF000000, which gives opaque black. Text that is not an integer makes int.Parse
            // throw a FormatException before any item changes.
            Color color = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem01.ForeColor = color;
            this.navItem02.ForeColor = color;
            this.navItem03.ForeColor = color;
            this.navItem04.ForeColor = color;
            this.navItem05.ForeColor = color;
            this.navItem02.ForeColor = color;
            this.navItem03.ForeColor = color;
            this.navItem06.ForeColor = color;
            this.navItem07.ForeColor = color;
            this.navItem04.ForeColor = color;
            this.navItem08.ForeColor = color;
            this.navItem09.ForeColor = color;
            this.navItem10.ForeColor = color;
            this.navItem11.ForeColor = color;
            this.navItem12.ForeColor = color;
            this.navItem13.ForeColor = color;
            this.navItem14.ForeColor = color;
            this.navItem15.ForeColor = color;
            this.navItem16.ForeColor = color;
            this.navItem17.ForeColor = color;
            this.navItem18.ForeColor = color;
            this.navItem19.ForeColor = color;
            this.navItem20.ForeColor = color;
            this.navItem21.ForeColor = color;
            this.navItem22.ForeColor = color;
            this.navItem23.ForeColor = color;
            this.navItem24.ForeColor = color;
            this.navItem25.ForeColor = color;
            this.navItem26.ForeColor = color;
            this.navItem27.ForeColor = color;
            this.navItem28.ForeColor = color;
            this.navItem29.ForeColor = color;
            this.navItem30.ForeColor = color;
            this.navItem31.ForeColor = color;
            this.navItem32.ForeColor = color;
            this.navItem33.ForeColor = color;
            this.navItem34.ForeColor = color;
            this.navItem35.ForeColor = color;
            this.navItem36.ForeColor = color;
            this.navItem37.ForeColor = color;
            this.navItem38.ForeColor = color;
            this.navItem39.ForeColor = color;
            this.navItem40.ForeColor = color;
            this.navItem41.ForeColor = color;
            this.navItem42.ForeColor = color;
            this.navItem43.ForeColor = color;
            this.navItem44.ForeColor = color;
            this.navItem45.ForeColor = color;
            this.navItem46.ForeColor = color;
            this.navItem47.ForeColor = color;
            this.navItem48.ForeColor = color;
            this.navItem49.ForeColor = color;
            this.navItem50.ForeColor = color;
            this.navItem51.ForeColor = color;
            this.navItem52.ForeColor = color;
            this.navItem53.ForeColor = color;
            this.navItem54.ForeColor = color;
            this.navItem55.ForeColor = color;
            this.navItem56.ForeColor = color;
            this.navItem57.ForeColor = color;
            this.navItem58.ForeColor = color;
            this.navItem59.ForeColor = color;
            this.navItem60.ForeColor = color;
            this.navItem61.ForeColor = color;
            this.navItem62.ForeColor = color;
            this.navItem63.ForeColor = color;
            this.navItem64.ForeColor = color;
            this.navItem65.ForeColor = color;
            this.navItem66.ForeColor = color;
            this.navItem67.ForeColor = color;
            this.navItem68.ForeColor = color;
            this.navItem69.ForeColor = color;
            this.navItem70.ForeColor = color;
            this.navItem71.ForeColor = color;
            this.navItem72.ForeColor = color;
            this.navItem73.ForeColor = color;
            this.navItem74.ForeColor = color;
            this.navItem75.ForeColor = color;
            this.navItem76.ForeColor = color;
            this.navItem77.ForeColor = color;
            this.navItem78.ForeColor = color;
            this.navItem79.ForeColor = color;
            this.navItem80.ForeColor = color;
            this.navItem81.ForeColor = color;
            this.navItem82.ForeColor = color;
            this.navItem83.ForeColor = color;
            this.navItem84.ForeColor = color;
            this.navItem85.ForeColor = color;
            this.navItem86.ForeColor = color;
            this.navItem87.ForeColor = color;
            this.navItem88.ForeColor = color;
            this.navItem89.ForeColor = color;
            this.navItem90.ForeColor = color;
            this.navItem91.ForeColor = color;
            this.navItem92.ForeColor = color;
            this.navItem93.ForeColor = color;
            this.navItem94.ForeColor = color;
            this.navItem95.ForeColor = color;
            this.navItem96.ForeColor = color;
            this.navItem97.ForeColor = color;
            this.navItem98.ForeColor = color;
            this.navItem99.ForeColor = color;
            this.navItem100.ForeColor = color;
            this.navItem101.ForeColor = color;
            this.navItem102.ForeColor = color;
            this.navItem103.ForeColor = color;
            this.navItem104.ForeColor = color;
            this.navItem105.ForeColor = color;
            this.navItem106.ForeColor = color;
            this.navItem107.ForeColor = color;
            this.navItem108.ForeColor = color;
            this.navItem109.ForeColor = color;
            this.navItem110.ForeColor = color;
            this.navItem111.ForeColor = color;
            this.navItem112.ForeColor = color;
            this.navItem113.ForeColor = color;
            this.navItem114.ForeColor = color;
            this.navItem115.ForeColor = color;
            this.navItem116.ForeColor = color;
            this.navItem117.ForeColor = color;
            this.navItem118.ForeColor = color;
            this.navItem119.ForeColor = color;
            this.navItem120.ForeColor = color;
            this.navItem121.ForeColor = color;
            this.navItem122.ForeColor = color;
            this.navItem123.ForeColor = color;
            this.navItem124.ForeColor = color;
            this.navItem125.ForeColor = color;
            this.navItem126.ForeColor = color;
            this.navItem127.ForeColor = color;
            this.navItem128.ForeColor = color;
            this.navItem129.ForeColor = color;
            this.navItem130.ForeColor = color;
            this.navItem131.ForeColor = color;
            this.navItem132.ForeColor = color;
            this.navItem133.ForeColor = color;
            this.navItem134.ForeColor = color;
            this.navItem135.ForeColor = color;
            this.navItem136.ForeColor = color;
            this.navItem137.ForeColor = color;
            this.navItem138.ForeColor = color;
            this.navItem139.ForeColor = color;
            this.navItem140.ForeColor = color;
            this.navItem141.ForeColor = color;
            this.navItem142.ForeColor = color;
            this.navItem143.ForeColor = color;
            this.navItem144.ForeColor = color;
            this.navItem145.ForeColor = color;
            this.navItem146.ForeColor = color;
            this.navItem147.ForeColor = color;
            this.navItem148.ForeColor = color;
            this.navItem149.ForeColor = color;
            this.navItem150.ForeColor = color;
            this.navItem151.ForeColor = color;
            this.navItem152.ForeColor = color;
            this.navItem153.ForeColor = color;
            this.navItem154.ForeColor = color;
            this.navItem155.ForeColor = color;
            this.navItem156.ForeColor = color;
            this.navItem157.ForeColor = color;
            this.navItem158.ForeColor = color;
            this.navItem159.ForeColor = color;
            this.navItem160.ForeColor = color;
            this.navItem161.ForeColor = color;
            this.navItem162.ForeColor = color;
            this.navItem163.ForeColor = color;
            this.navItem164.ForeColor = color;
            this.navItem165.ForeColor = color;
            this.navItem166.ForeColor = color;
            this.navItem167.ForeColor = color;
            this.navItem168.ForeColor = color;
            this.navItem169.ForeColor = color;
            this.navItem170.ForeColor = color;
            this.navItem171.ForeColor = color;
            this.navItem172.ForeColor = color;
            this.navItem173.ForeColor = color;
            this.navItem174.ForeColor = color;
            this.navItem175.ForeColor = color;
            this.navItem176.ForeColor = color;
            this.navItem177.ForeColor = color;
            this.navItem178.ForeColor = color;
            this.navItem179.ForeColor = color;
            this.navItem180.ForeColor = color;
            this.navItem181.ForeColor = color;
            this.navItem182.ForeColor = color;
            this.navItem183.ForeColor = color;
            this.navItem184.ForeColor = color;
            this.navItem185.ForeColor = color;
            this.navItem186.ForeColor = color;
            this.navItem187.ForeColor = color;
            this.navItem188.ForeColor = color;
            this.navItem189.ForeColor = color;
            this.navItem190.ForeColor = color;
            this.navItem191.ForeColor = color;
            this.navItem192.ForeColor = color;
            this.navItem193.ForeColor = color;
            this.navItem194.ForeColor = color;
            this.navItem195.ForeColor = color;
            this.navItem196.ForeColor = color;
            this.navItem197.ForeColor = color;
            this.navItem198.ForeColor = color;
            this.navItem199.ForeColor = color;
            this.navItem200.ForeColor = color;
            this.navItem201.ForeColor = color;
            this.navItem202.ForeColor = color;
            this.navItem203.ForeColor = color;
            this.navItem204.ForeColor = color;
            this.navItem205.ForeColor = color;
            this.navItem206.ForeColor = color;
            this.navItem207.ForeColor = color;
        }
        /// <summary>
        /// Adds up to two tab pages, each hosting a borderless child form, and passes it the
        /// current project and user. A page is added only if no tab with the same text is already
        /// open, so repeated calls do not create duplicates.
        /// </summary>
        private void ShowHomePages()
        {
            try
            {
                // A new navigation form is built on every call, but it is shown only when its tab
                // is actually added below.
                JXC.Forms.frmHomeNav frmHomeNav = new();
                frmHomeNav.SetProjectInfo(currentProject);
                frmHomeNav.SetUserInfo(currentUser);
                // The child form keeps a reference to the tab control in its Tag, and the page
                // keeps the form in its Tag, so each can be reached from the other.
                frmHomeNav.Tag = this.tabControlMain;
                string frmHomeNavText = "首页";
                // Tabs are matched by their text, so the title string is also the key that
                // prevents a second copy of this page.
                if (!com.PelraVo.Common.TFormUtil.tabControlCheckHave(this.tabControlMain, frmHomeNavText))
                {
                    TabPage tabPage = new(frmHomeNavText);
                    tabPage.BackColor = Color.White;
                    // Both pages get the same tooltip. It is rebuilt each time by decompressing
                    // compressed_utf8_MenuCmdTips and passing the result through
                    // Lib2_String_DISComToStr.
                    tabPage.ToolTipText = CommonTools.Lib2_String_DISComToStr(CommonTools.DecompressUtf8(compressed_utf8_MenuCmdTips));
                    tabPage.Tag = frmHomeNav;
                    tabPage.ImageIndex = 114;//显示图标
                    this.tabControlMain.TabPages.Add(tabPage);
                    // The new page has to be selected first, because the form is parented to
                    // SelectedTab a few lines below. Without this step, it would land in whichever
                    // tab was selected before.
                    this.tabControlMain.SelectTab(this.tabControlMain.TabPages.Count - 1);
                    frmHomeNav.FormBorderStyle = FormBorderStyle.None;
                    // TopLevel must be false before Parent is set, because WinForms refuses to add
                    // a top-level form as a child of another control.
                    frmHomeNav.TopLevel = false;
                    frmHomeNav.BackColor = Color.White;
                    frmHomeNav.Show();
                    frmHomeNav.Dock = DockStyle.Fill;
                    frmHomeNav.Parent = this.tabControlMain.SelectedTab;
                }
                //显示首页
                JXC.Forms.frmHomeIconH frmHome = new();
                // This second page follows the same steps as the first. When both pages are added
                // in one call, this one is added last and so stays selected.
                frmHome.SetUserInfo(currentUser);
                frmHome.SetProjectInfo(currentProject);
                frmHome.Tag = this.tabControlMain;
                // The text here is both the tab caption and the duplicate-check key for this page.
                string frmHomePageText = "ABC";
                if (!com.PelraVo.Common.TFormUtil.tabControlCheckHave(this.tabControlMain, frmHomePageText))
                {
                    TabPage tabPage = new(frmHomePageText);
                    tabPage.BackColor = Color.White;
                    tabPage.ToolTipText = CommonTools.Lib2_String_DISComToStr(CommonTools.DecompressUtf8(compressed_utf8_MenuCmdTips));
                    tabPage.Tag = frmHome;
                    tabPage.ImageIndex = 20;//显示图标
                    this.tabControlMain.TabPages.Add(tabPage);
                    this.tabControlMain.SelectTab(this.tabControlMain.TabPages.Count - 1);
                    frmHome.FormBorderStyle = FormBorderStyle.None;
                    frmHome.TopLevel = false;
                    frmHome.BackColor = Color.White;
                    frmHome.Show();
                    frmHome.Dock = DockStyle.Fill;
                    frmHome.Parent = this.tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 注册USB设备插拔通知
        /// </summary>
        private void RegisterUsbDeviceNotification()
        {
            // Builds a filter describing which device events this window wants to receive. Windows
            // copies the filter from unmanaged memory, so the struct is marshalled into a buffer
            // from AllocHGlobal.
            DEV_BROADCAST_DEVICEINTERFACE structure = new();
            int size = Marshal.SizeOf(structure);
            // dbcc_size must hold the marshalled size of the struct, so Windows can tell which
            // layout it has been given.
            structure.dbcc_size = size;
            // 5 is DBT_DEVTYP_DEVICEINTERFACE. OnDeviceChange checks for this same value on
            // arrival events.
            structure.dbcc_devicetype = 5;
            structure.dbcc_reserved = 0;
            // Limits notifications to devices exposing the USB device interface class GUID.
            structure.dbcc_classguid = GUID_DEVINTERFACE_USB_DEVICE;
            structure.dbcc_name = 0;
            IntPtr notificationFilter = Marshal.AllocHGlobal(size);
            Marshal.StructureToPtr(structure, notificationFilter, true);
            // A flags value of 0 means DEVICE_NOTIFY_WINDOW_HANDLE, so events are posted to this
            // form's handle as WM_DEVICECHANGE. Reading base.Handle creates the window handle if
            // it does not exist yet.
            if (RegisterDeviceNotification(base.Handle, notificationFilter, 0) == IntPtr.Zero)
            {
                // When registration fails, the value returned by GetLastError is shown as a plain
                // number, and the form carries on without device notifications.
                System.Windows.Forms.MessageBox.Show(GetLastError().ToString());
            }
        }


        /// <summary>
        /// 启用最小化框
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // 131072 is 0x20000, WS_MINIMIZEBOX. OR-ing adds this bit while keeping every
                // style bit the base class already set.
                createParams.Style = createParams.Style | 131072;
                return createParams;
            }
        }

        /// <summary>
        /// 处理边框拖动缩放及设备插拔消息
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // The base handler runs first, so m.Result already holds the default answer. The
            // branches below overwrite it only inside the 5-pixel edge bands.
            base.WndProc(ref m);
            // 132 is WM_NCHITTEST and 537 is WM_DEVICECHANGE. Every other message keeps the base
            // result unchanged.
            if (m.Msg != 132)
            {
                if (m.Msg == 537)
                {
                    this.OnDeviceChange(ref m);
                }
            }
            else
            {
                // LParam packs screen coordinates, with x in the low word and y in the next word.
                // The short casts keep negative values, which occur on monitors left of or above
                // the primary one.
                Point position = new((short)(m.LParam.ToInt64() & 65535), (short)(m.LParam.ToInt64() >> 16 & 65535));
                // The point is converted to client coordinates so it can be compared with
                // ClientSize.
                position = base.PointToClient(position);
                // Each edge band is 5 pixels wide. For example, with an 800x600 client area, the
                // point (798, 3) fails X <= 5, meets X >= 795 and meets Y <= 5, so it returns 14,
                // the top-right corner.
                if (position.X <= 5)
                {
                    // Left column. 13 is HTTOPLEFT, 16 is HTBOTTOMLEFT and 10 is HTLEFT, which
                    // lets Windows resize from that edge or corner.
                    if (position.Y <= 5)
                    {
                        m.Result = new IntPtr(13);
                    }
                    else
                    {
                        if (position.Y >= base.ClientSize.Height - 5)
                        {
                            m.Result = new IntPtr(16);
                        }
                        else
                        {
                            m.Result = new IntPtr(10);
                        }
                    }
                }
                else
                {
                    // Right column. 14 is HTTOPRIGHT, 17 is HTBOTTOMRIGHT and 11 is HTRIGHT.
                    if (position.X >= base.ClientSize.Width - 5)
                    {
                        if (position.Y <= 5)
                        {
                            m.Result = new IntPtr(14);
                        }
                        else
                        {
                            if (position.Y >= base.ClientSize.Height - 5)
                            {
                                m.Result = new IntPtr(17);
                            }
                            else
                            {
                                m.Result = new IntPtr(11);
                            }
                        }
                    }
                    else
                    {
                        // Middle column. 12 is HTTOP and 15 is HTBOTTOM. A point away from all
                        // edges gets no assignment, so the base class result stands.
                        if (position.Y <= 5)
                        {
                            m.Result = new IntPtr(12);
                        }
                        else
                        {
                            if (position.Y >= base.ClientSize.Height - 5)
                            {
                                m.Result = new IntPtr(15);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles WM_DEVICECHANGE. WParam carries the event code, and LParam points to a broadcast
        /// header whose first two ints are its size and its device type.
        /// </summary>
        private void OnDeviceChange(ref Message message)
        {

            // 32768 is 0x8000, DBT_DEVICEARRIVAL, and 32772 is 0x8004, DBT_DEVICEREMOVECOMPLETE.
            // Any other code is ignored.
            int num = (int)message.WParam;

            if (num == 32768)  //设备插上
            {
                // Offset 4 skips the size field and reads the device type. Only type 5, the
                // device-interface type registered earlier, triggers the check.
                int num2 = Marshal.ReadInt32(message.LParam, 4);
                if (num2 == 5)
                {
                    DEV_BROADCAST_DEVICEINTERFACE1 structure = (DEV_BROADCAST_DEVICEINTERFACE1)Marshal.PtrToStructure(message.LParam, typeof(DEV_BROADCAST_DEVICEINTERFACE1));
                    CRun crun = new();
                    // On arrival, the value returned by FindDogOnPnp is not used.
                    crun.FindDogOnPnp();
                }
            }

            // Removal events are not filtered by device type, so removing any device that reaches
            // this window runs the check.
            if (num == 32772)  //设备拔除
            {
                DEV_BROADCAST_DEVICEINTERFACE1 structure = (DEV_BROADCAST_DEVICEINTERFACE1)Marshal.PtrToStructure(message.LParam, typeof(DEV_BROADCAST_DEVICEINTERFACE1));
                CRun crun = new();
                // A nonzero result from FindDogOnPnp closes this form, except when
                // TConst.isDemoVersion is true. In that case, the form stays open whatever the
                // result.
                if (crun.FindDogOnPnp() != 0)
                {
                    if (!TConst.isDemoVersion)
                    {
                        Close();
                    }
                }
            }
        }

    }
}
