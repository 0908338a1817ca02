/*
 * Starts the settings dialog, setting its tabtype from an optional first argument before the
 * message loop runs.
 */
using System;
using System.Windows.Forms;

namespace CYDAREL.Compressor
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。可选参数为打开的页：1 Css（默认），2 Js，3 Html
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            FormSetting form = new FormSetting();
            if (args.Length > 0)
            {
                // A non-numeric argument makes int.Parse throw, so the dialog never opens.
                form.tabtype = int.Parse(args[0]);
            }
            Application.Run(form);
        }
    }
}
