using System;
using System.IO;
using System.Windows.Forms;

namespace Help
{
    /// <summary>
    /// Shows the help PDF that lies beside Help.exe.
    /// </summary>
    public partial class FrmHelp : Form
    {
        public FrmHelp(string startParam)
        {
            InitializeComponent();
            // "@handle@language": Persian and Arabic read right to left.
            string[] parts = startParam.Split('@');
            string language = parts.Length > 2 ? parts[2] : "";
            pdfViewer.IsForShowHelpPDF = true;
            pdfViewer.RightToLeftLayout = language == "Persian" || language == "Arabic";
        }

        private void FrmHelp_Load(object sender, EventArgs e)
        {
            pdfViewer.LoadPdfFile(Path.Combine(Path.GetDirectoryName(typeof(FrmHelp).Assembly.Location), "Help.pdf"));
        }
    }
}
