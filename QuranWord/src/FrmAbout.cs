/*
 * Shows the assembly's version and a one-line description in a fixed dialog whose OK button both
 * accepts and cancels.
 */
using System.Windows.Forms;

namespace QuranWord
{
    /// <summary>
    /// Shows the add-in's name and version.
    /// </summary>
    public partial class FrmAbout : Form
    {
        public FrmAbout()
        {
            InitializeComponent();
            lblText.Text = "QuranWord " + typeof(FrmAbout).Assembly.GetName().Version
                + "\nInserts Quran ayahs, their translations and symbols into Word documents.";
        }
    }
}
