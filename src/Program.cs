/*
 * Shows the splash form and pumps pending messages, then runs the main form's message loop until
 * that form closes.
 */
using System;
using System.Windows.Forms;

namespace SerialTool
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SplashForm.m_instance = new SplashForm();
            SplashForm.m_instance.Show();
            // This lets the splash paint before Form1 is constructed.
            Application.DoEvents();
            Application.Run(new Form1());
        }
    }
}
