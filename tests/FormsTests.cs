/*
 * Drives the ribbon's three dialogs without showing them modally. Each form is created and shown,
 * given a choice through its controls, and closed with a button's PerformClick, after which its
 * result property is read. The surah dialog is filled from the real database, so Db.Register runs
 * first. The font lists come from small DataTables with a single FontName column. The style test
 * stores two settings, checks that the form shows them, then saves edits and reads them back
 * through Registery and LocalRegistery.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using QuranWord;
using Xunit;

namespace Tests
{
    /// <summary>What the ribbon's dialogs decide.</summary>
    public class FormsTests
    {
        [Fact]
        public void FrmSelectSurah_GivesTheChosenSurahsNumber_OrMinusOne()
        {
            // GetSurah reads the database whose path Register stores, so this call must come
            // before any form is built.
            Db.Register();
            using (var form = new FrmSelectSurah(Quran.GetSurah()))
            {
                form.Show();
                Assert.Equal(114, form.lstSurahs.Items.Count);
                form.btnOk.PerformClick();
                // Ok with no surah selected is expected to give -1, the same result as Cancel.
                Assert.Equal(-1, form.SelectedNumber);
            }

            using (var form = new FrmSelectSurah(Quran.GetSurah()))
            {
                form.Show();
                form.lstSurahs.SelectedIndex = 1;
                form.btnOk.PerformClick();
                // SelectedIndex is zero-based and surah numbers start at 1, so the second item
                // gives surah 2.
                Assert.Equal(2, form.SelectedNumber);
            }

            using (var form = new FrmSelectSurah(Quran.GetSurah()))
            {
                form.Show();
                form.lstSurahs.SelectedIndex = 1;
                form.btnCancel.PerformClick();
                // Cancel gives -1 even when an item is selected.
                Assert.Equal(-1, form.SelectedNumber);
            }
        }

        [Fact]
        public void FrmFontDialog_GivesTheChosenFont_OrEmpty()
        {
            var fonts = new DataTable();
            fonts.Columns.Add("FontName");
            fonts.Rows.Add("Arial");
            fonts.Rows.Add("Tahoma");
            using (var form = new FrmFontDialog(fonts))
            {
                form.Show();
                form.lstFonts.SelectedIndex = 1;
                form.btnOk.PerformClick();
                Assert.Equal("Tahoma", form.SelectedFont);
            }

            using (var form = new FrmFontDialog(fonts))
            {
                form.Show();
                form.lstFonts.SelectedIndex = 1;
                form.btnCancel.PerformClick();
                // Cancel gives an empty font name, not null, even with a selection.
                Assert.Equal("", form.SelectedFont);
            }
        }

        [Fact]
        public void FrmStyle_ShowsTheStoredStyles_AndSavesTheEditedOnes()
        {
            var fonts = new DataTable();
            fonts.Columns.Add("FontName");
            fonts.Rows.Add("Tahoma");
            Registery.AyahAddressColor = Color.FromArgb(0, 0, 255);
            // These values must be stored before the form is constructed, because the checks below
            // expect the form to show them as it opens.
            Registery.AyahAddressItalic = true;

            using (var form = new FrmStyle(fonts))
            {
                form.Show();
                Assert.Equal(Color.FromArgb(0, 0, 255), form.ColorBoxes["AyahAddress"].SelectedColor);
                Assert.True(form.ItalicBoxes["AyahAddress"].Checked);

                form.FontBoxes["Trans"].Text = "Tahoma";
                form.SizeBoxes["Trans"].Text = "18";
                form.ColorBoxes["Trans"].SelectedColor = Color.FromArgb(255, 0, 0);
                form.BackColorBoxes["Trans"].SelectedColor = Color.FromArgb(255, 255, 0);
                form.BoldBoxes["Trans"].Checked = true;
                form.UnderLineBoxes["AyahNumber"].Checked = true;
                form.chkUseAyahStyleForAyahNumber.Checked = true;
                // The edits above are expected to reach the settings only when Save is clicked.
                form.btnSave.PerformClick();
            }

            Assert.Equal("Tahoma", Registery.TransFontName);
            Assert.Equal("18", Registery.TransFontSize);
            Assert.Equal(Color.FromArgb(255, 0, 0), Registery.TransColor);
            Assert.True(Registery.TransBold);
            Assert.True(Registery.AyahNumberUnderLine);
            Assert.True(Registery.UseAyahStyleForAyahNumber);
            // Red (255, 0, 0) packs as B·65536 + G·256 + R = 255.
            Assert.Equal(255, LocalRegistery.TransColor);
            // Yellow (255, 255, 0) packs as 0·65536 + 255·256 + 255 = 65535.
            Assert.Equal(255 * 256 + 255, LocalRegistery.TransBackColor);
        }
    }
}
