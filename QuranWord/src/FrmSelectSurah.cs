/*
 * Shows a list dialog built from the given surahs. OK or a double-click reads the chosen row back
 * as that surah's Number. Cancel or Esc sets -1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuranWord
{
    /// <summary>
    /// Lists the surahs; SelectedNumber is the chosen surah's number, -1 when the dialog is cancelled.
    /// </summary>
    public partial class FrmSelectSurah : Form
    {
        private readonly List<Surah> _surahs;

        public FrmSelectSurah(List<Surah> surahs)
        {
            InitializeComponent();
            _surahs = surahs;
            // Rows are added in list order, so row index i stands for _surahs[i].
            foreach (Surah surah in surahs)
            {
                lstSurahs.Items.Add(surah.Number + ". " + surah.ArabicName + " - " + surah.EnglishName);
            }
        }

        public int SelectedNumber { get; private set; } = -1;

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no row selected, OK closes and leaves SelectedNumber as it was.
            if (lstSurahs.SelectedIndex >= 0)
            {
                SelectedNumber = _surahs[lstSurahs.SelectedIndex].Number;
            }

            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            SelectedNumber = -1;
            Close();
        }
    }
}
