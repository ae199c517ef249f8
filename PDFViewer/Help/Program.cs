using System;
using System.Windows.Forms;

namespace Help
{
    internal static class Program
    {
        /// <summary>
        /// The add-in starts Help.exe with "@window handle@language", e.g. "@0@English".
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new FrmHelp(args.Length > 0 ? args[0] : ""));
        }
    }
}
