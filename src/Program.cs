/*
 * Starts the Windows Forms application with Form1 and allows only one running instance through a
 * named mutex; config holds the settings that DBConnection reads.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Config;

namespace AberturaComandaV2
{
    internal static class Program
    {
        private static readonly string mutexName = "Global\\Quasaren.AberturaComandaV2";
        public static ConfigManager.Config config;

        //Ponto de entrada principal para o aplicativo.
        [STAThread]
        static void Main()
        {
            // The Global\ prefix makes the mutex visible across user sessions. When the mutex
            // already exists, createdNew is false and Main returns without opening a window.
            using (var mutex = new Mutex(false, mutexName, out bool createdNew))
            {
                if (createdNew)
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new Form1());
                }
            }
        }
    }
}
