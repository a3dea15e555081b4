/*
 * Starts the application by building the config path from the executable's folder. The main form
 * opens only when CMConfig.xml is there; otherwise a message is shown and Main returns without
 * running the form.
 */
using System;
using System.Windows.Forms;

namespace CM_Toolbox
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            CMConfig config = new CMConfig();
            config.SetPath(Application.StartupPath);

            if (config.Exists())
            {
                Application.Run(new frmMain(config));
            }
            else
            {
                MessageBox.Show("Configuration file not found!\n Make sure it exists", "CM Toolbox");
            }


        }
    }
}
