// The Word host example: the stand-in for the Word program (Word is not to be had here). It loads the add-in
// the way Office does and does the installer's one step.
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace WordHost
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            // The installer's step: the Quran database beside the add-in, registered where the add-in reads it.
            RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
            if (key.GetValue("DBPath") == null)
            {
                key.SetValue("DBPath", Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "Quran.lst"));
            }

            Application.EnableVisualStyles();
            // As in Word, an error in an add-in's handler is shown and the document stays open.
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message, "Word", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Application.Run(new FrmWord());
        }
    }
}
