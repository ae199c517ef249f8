using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using QuranWord;
using Xunit;

namespace Tests
{
    /// <summary>The add-in's jobs, through ThisAddIn and the ribbon as the Word host joins them.</summary>
    public class AddInTests
    {
        private static string Ayah(int surah, int ayah)
        {
            return Quran.GetAyat(new InsertAyat { SurahNumber = surah, FirstAyatNumber = ayah, LastAyatNumber = ayah })[0].Ayat_Arabic.Trim();
        }

        [Fact]
        public void Start_ShowsTheTabWithItsGroups_RestoresSettings_AndFillsTheSurahs()
        {
            Registery.InsertAyatNumber = true;
            using (var word = new WordSession())
            {
                Control tab = word.Get<Control>("QuranTab");
                // The designer's label "QuranWord" is replaced in the restored English interface.
                Assert.Equal("Quran", tab.Text);
                Assert.Equal(new[] { "Quran", "Quick Access", "Translation", "Style", "Symbols", "Tools" },
                    tab.Controls.Cast<Control>().Where(g => g.Visible).Select(g => g.Text));
                Assert.True(word.Get<CheckBox>("toggleButtonAyatNumber").Checked);
                Assert.Equal(114, word.Ribbon.comboBoxSurah.Items.Count);
                Assert.Same(word.Ribbon, ThisAddIn.CurrentRibbon);
            }
        }

        [Fact]
        public void InsertAyahs_TypesTheRangeAtTheCaretInOneUndoRecord()
        {
            using (var word = new WordSession())
            {
                word.Type("comboBoxSurah", "baqara");
                Assert.Equal("Al-Baqarah", word.Ribbon.comboBoxSurah.Text);
                word.Type("comboBoxFirstAyatNumber", "2");
                word.Type("comboBoxLastAyatNumber", "3");
                word.Check("toggleButtonAyatNumber", true);
                word.Check("toggleButtonBrackets", false);
                word.Check("toggleButtonNewLine", false);
                word.Check("toggleButtonAyahAddress", true);
                word.Check("toggleButtonPureArabic", false);
                word.Check("checkBoxTranslate", false);
                word.Document.Text = "<>";
                word.Document.Select(1, 0);

                word.Click("btnInsert");

                Assert.Equal("<" + Ayah(2, 2) + "٢ " + Ayah(2, 3) + "٣ [البقرة: 2-3]>", word.Document.Text);
                Assert.Equal("Insert Ayahs", word.Host.WordApplication.UndoRecord.CustomRecordName);
                Assert.False(word.Host.WordApplication.UndoRecord.IsRecordingCustomRecord);
            }
        }
    }
}
