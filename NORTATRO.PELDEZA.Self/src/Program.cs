/*
 * Starts the desktop app: it sends unhandled UI-thread and app-domain exceptions to an error
 * logger, stores the primary screen size in shared global settings and sets up visual styles.
 * Then, only for an administrator or one named machine, it picks what to do by hospital id: id 3
 * runs a borderless, maximized report form, while other ids end Main without showing a form.
 */
using KanChang.Loger;
using System;
using System.Threading;
using System.Windows.Forms;
using Util;
#pragma warning disable CS0436 

namespace NORTATRO.PELDEZA.Self
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {

            // This has to be set before any window is created, so that UI-thread exceptions reach
            // the ThreadException handler below.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            // The screen size is recorded before any form exists, so later code can read it from
            // the global settings.
            GlobalVariables.Self.ScreenWidth = Screen.PrimaryScreen.Bounds.Width;
            GlobalVariables.Self.ScreenHeight = Screen.PrimaryScreen.Bounds.Height;

            // Both calls must come before the first window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);


            System.Security.Principal.WindowsIdentity cu = System.Security.Principal.WindowsIdentity.GetCurrent();//获取当前Windows登录用户
            System.Security.Principal.WindowsPrincipal sp = new System.Security.Principal.WindowsPrincipal(cu);
            if (sp.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator) || Environment.MachineName=="devbox-01.example")//判断用户组中是否为管理员用户或者判断电脑名是否为指定
            {
                // Id 2 returns with no form.
                if (GlobalVariables.Self.HospitalId == 2)
                {
                    return;

                }
                else if (GlobalVariables.Self.HospitalId == 3)
                {
                    solvofen.FrmReportMain frm = new solvofen.FrmReportMain() {FormBorderStyle= FormBorderStyle.None ,WindowState= FormWindowState.Maximized };

                    if (GlobalVariables.Self.HospitalId == 3)
                    {
                        frm.Width = 1920;
                        frm.Height = 1080;
                    }
                    else
                    {
                        frm.Width = 1280;
                        frm.Height = 1024;
                        if(Environment.MachineName != "kiosk-01.example" && Environment.MachineName != "kiosk-02.example")
                        Util.Win32.User32.Display.ChangeResolution(1280, 1024);

                    }

                    // This blocks until the report form closes.
                    Application.Run(frm);

                }
            }
            else//不是管理员 就不能用
            {
                Application.Exit();
            }
        }
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // With CatchException mode the app keeps running after this is logged.
            LogFactory.GetLogger("Error").Error("时间:" + DateTime.Now.ToDateTimeString() + Environment.NewLine + "错误描述:" + e.Exception.Message + Environment.NewLine + e.Exception.InnerException);

        }
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception, so ex can be null and then adds empty text
            // to the message.
            var ex = e.ExceptionObject as Exception;
            LogFactory.GetLogger("Error").Error("时间:" + DateTime.Now.ToDateTimeString() + Environment.NewLine + "错误描述:" + ex);
        }
    }
}
