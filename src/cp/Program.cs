/*
 * Starts the application with visual styles and GDI text rendering as the default, and runs Form1
 * as the main form.
 */
using System;
using System.Windows.Forms;

namespace cp
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
