/*
 * Turns on visual styles and GDI+ text rendering, then runs frmMain as the main form on a
 * single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace LsdnConverter {
    static class Program {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain()); 
        }
    }
}
