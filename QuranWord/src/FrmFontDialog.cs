using System;
using System.Data;
using System.Windows.Forms;

namespace QuranWord
{
    /// <summary>
    /// Lists the fonts of the FontName column; SelectedFont is the chosen font, "" when the dialog is cancelled.
    /// </summary>
    public partial class FrmFontDialog : Form
    {
        public FrmFontDialog(DataTable fonts)
        {
            InitializeComponent();
            foreach (DataRow row in fonts.Rows)
            {
                lstFonts.Items.Add(row["FontName"].ToString());
            }
        }

        public string SelectedFont { get; private set; } = "";

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (lstFonts.SelectedIndex >= 0)
            {
                SelectedFont = lstFonts.SelectedItem.ToString();
            }

            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            SelectedFont = "";
            Close();
        }
    }
}
