/*
 * Shows fixed search instructions in a fixed dialog whose OK button both accepts and cancels.
 */
using System.Windows.Forms;

namespace QuranWord
{
    /// <summary>
    /// Says how to search from the document.
    /// </summary>
    public partial class FrmHelpSearch : Form
    {
        public FrmHelpSearch()
        {
            InitializeComponent();
            // The two-letter minimum matches the check in btnFind_Click.
            lblText.Text = "To search the Quran from your document, select at least two letters of Arabic text "
                + "in the document, then press Find on the QuranWord tab. The Quran window opens on every ayah "
                + "that holds them.";
        }
    }
}
