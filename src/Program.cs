/*
 * Starts the desktop application as a single instance. Main brings an already running copy or an
 * open window with the program's title to the front and exits. Otherwise it checks the rights and
 * database preconditions and hands the configured login style to RunLogin. RunLogin shows the
 * chosen login dialog and, on success, runs the main form with the signed-in user and project.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using com.PelraVo.Common;
using JXC.Forms;
using JXC.Models;

namespace JXC {
    internal static class Program {
        [STAThread]
        private static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs outside the try block, so an exception here is not caught by the message-box
            // handler below.
            Protection.Startup.Initialize();
            string processName = Process.GetCurrentProcess().ProcessName;
            try {
                // The process list includes this process, so an upper bound above zero means at
                // least two processes share the name.
                if (Process.GetProcessesByName(processName).GetUpperBound(0) > 0) {
                    Process current = Process.GetCurrentProcess();
                    Process running = null;
                    foreach (Process process in Process.GetProcesses()) {
                        if (process.ProcessName == processName && process.Id != current.Id) {
                            running = process;
                            break;
                        }
                    }
                    // If the other process exited between the two enumerations, no window is
                    // shown, but this instance still returns.
                    if (running != null) {
                        TWin32.ShowWindow(TWin32.FindWindow(null, TConst.ProgramName), TWin32.ShowWindowStyles.SW_SHOW);
                        BringToFront(running.MainWindowHandle);
                    }
                    return;
                }

                // Even with one process, a window carrying the program title causes this instance
                // to focus that window and quit without a login.
                IntPtr window = TWin32.FindWindow(null, TConst.ProgramName);
                if (window != IntPtr.Zero) {
                    TWin32.ShowWindow(window, TWin32.ShowWindowStyles.SW_SHOW);
                    BringToFront(window);
                    return;
                }

                string loginStyle = TConfigFile.Instance.IL;
                // Builds that are not demos stop here unless the rights check passes.
                if (!TConst.isDemoVersion && !TUserRightsManage.HasRightDog()) {
                    TMsgBox.showError(Protection.StringTable.Get(62124));
                    Application.Exit();
                    return;
                }
                // Client builds need the database file at DBPath before any login is offered.
                if (!TConst.IsServer && !File.Exists(TConst.DBPath)) {
                    TMsgBox.showMsg(Protection.StringTable.Get(62078));
                    Application.Exit();
                    return;
                }
                RunLogin(loginStyle);
            } catch (Exception ex) {
                TMsgBox.showError(ex.Message);
            }
        }

        private static void BringToFront(IntPtr handle) {
            TWin32.ShowWindowAsync(handle, 5);
            TWin32.ShowWindow(handle, TWin32.ShowWindowStyles.SW_SHOWNORMAL);
            TWin32.SwitchToThisWindow(handle, true);
            TWin32.SetForegroundWindow(handle);
        }

        private static void RunLogin(string loginStyle) {
            if (loginStyle == Protection.StringTable.Get(45752)) {
                // The older login style is the picture form frmUserLoginImg.
                frmUserLoginImg login = new frmUserLoginImg();
                // Application.Run blocks until the main form closes.
                if (login.ShowDialog() == DialogResult.OK) {
                    frmMain main = new frmMain();
                    main.SetUserInfo(login.guser);
                    main.SetProjectInfo(login.gTP);
                    Application.Run(main);
                    return;
                }
            } else {
                frmUserLogin login = new frmUserLogin();
                if (login.ShowDialog() == DialogResult.OK) {
                    frmMain main = new frmMain();
                    main.SetUserInfo(login.guser);
                    main.SetProjectInfo(login.gTP);
                    Application.Run(main);
                    return;
                }
            }
            // Reached only when either login dialog returns something other than OK.
            Application.Exit();
        }
    }
}
