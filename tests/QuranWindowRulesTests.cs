/*
 * Tests the Quran window through a WordSession: the ribbon's btnQuran button opens it, and its
 * controls are found and worked by name. Open waits until the window's language field is set, its
 * text box has text and its top panel is enabled. Search clears the result grid, presses Return in
 * the search box and waits until the grid gets a new source. Some rules are checked against the
 * database directly, such as the expected search count, which is worked out from every ayah's
 * PureArabicNoMatch. Private members are reached through reflection, and the protected OnEnter,
 * OnLeave and OnScroll methods are invoked to raise events as user input would.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuranWord;
using Xunit;

namespace Tests
{
    /// <summary>The rules of the Quran window: its search types and sources, its history, its ayah jumps and colours.</summary>
    public class QuranWindowRulesTests
    {
        private static FrmMain Open(WordSession word)
        {
            word.Click("btnQuran");
            FrmMain quran = word.QuranWindow;
            var text = WordSession.Find<RichTextBox>(quran, "rtbQuranText");
            var top = WordSession.Find<Panel>(quran, "pnlTop");
            // The window's language timer rebuilds the surah list once on its first tick; the test waits for it.
            var language = typeof(FrmMain).GetField("_isCurrentLanguageRTL", BindingFlags.NonPublic | BindingFlags.Instance);
            // A non-empty language field, text in the box and an enabled top panel together mark
            // the window as ready for input.
            Assert.True(Ui.Pump(() => (string)language.GetValue(quran) != "" && text.TextLength > 0 && top.Enabled));
            return quran;
        }

        private static DataGridView Search(FrmMain quran, string key)
        {
            var grid = WordSession.Find<DataGridView>(quran, "dataGridView1");
            // Clearing the source first lets the wait below tell the new search's result from the
            // previous one.
            grid.DataSource = null;
            var box = WordSession.Find<TextBox>(quran, "txtSearchKey");
            box.Text = key;
            WordSession.Press(box, Keys.Return);
            Assert.True(Ui.Pump(() => grid.DataSource != null));
            return grid;
        }

        [Theory]
        [InlineData(0, 0)]
        [InlineData(1, 1)]
        [InlineData(2, 2)]
        public void Search_FindsAnyWord_AllWords_OrTheExactPhrase_InTheChosenSource(int type, int source)
        {
            using (var word = new WordSession())
            {
                FrmMain quran = Open(word);
                WordSession.Find<CheckBox>(quran, "chkAllSurahs").Checked = true;
                WordSession.Find<ComboBox>(quran, "cmbSearchType").SelectedIndex = type;
                // Search types 0, 1 and 2 are any word, all words and the exact phrase, and each
                // is paired here with the source of the same index.
                WordSession.Find<ComboBox>(quran, "cmbSearchSource").SelectedIndex = source;

                DataGridView grid = Search(quran, "رب العالمين");

                string[] keys = { "رب", "العالمين" };
                // For type 0 an ayah counts if it contains either word, for type 1 only if it
                // contains both, and for type 2 only if it contains the whole phrase. The count
                // uses PureArabicNoMatch whatever source is chosen.
                int expected = Quran.GetAllQuranAyats().Count(a => type == 0 ? keys.Any(a.PureArabicNoMatch.Contains)
                    : type == 1 ? keys.All(a.PureArabicNoMatch.Contains) : a.PureArabicNoMatch.Contains("رب العالمين"));
                Assert.Equal(expected, grid.Rows.Count);
            }
        }

        [Fact]
        public void Search_KeepsItsHistoryNewestFirst_AndRefusesOneLetter()
        {
            using (var word = new WordSession())
            {
                FrmMain quran = Open(word);
                Search(quran, "الحمد");
                Search(quran, "الرحمن");
                // The same key searched twice is expected to appear only once in the history.
                Search(quran, "الرحمن");

                var box = WordSession.Find<TextBox>(quran, "txtSearchKey");
                box.Text = "ا";
                // A one-letter key is refused with an error message box, which Dialogs.Closing
                // reports by its title.
                Assert.Equal(new[] { "MessageBoxForm: Error" }, Dialogs.Closing(() => WordSession.Press(box, Keys.Return)));

                quran.Close();
                // The history is checked after the window closes, newest key first.
                Assert.Equal(new[] { "الرحمن", "الحمد" }, Registery.SearchHistory.Take(2));
                // The third entry is not the repeated key, so that key was not stored twice.
                Assert.NotEqual("الرحمن", Registery.SearchHistory[2]);
            }
        }

        [Fact]
        public void AyahJumps_SelectTheAyahsOfASurahWithBasmala_OneAyahALine_AndIgnoreBadNumbers()
        {
            // Starting with the setting false lets the test see that checking the box turns it to
            // true.
            Registery.EditorNewLine = false;
            using (var word = new WordSession())
            {
                // "baqara" is typed into the surah combo before the window opens, and the ayahs
                // checked below are from surah 2.
                word.Type("comboBoxSurah", "baqara");
                FrmMain quran = Open(word);
                var text = WordSession.Find<RichTextBox>(quran, "rtbQuranText");
                var lines = WordSession.Find<CheckBox>(quran, "chkSeperateByNewLine");
                lines.Checked = true;
                Assert.True(Ui.Pump(() => WordSession.Find<Panel>(quran, "pnlTop").Enabled));
                // One ayah per line gives 286 lines for surah 2, so more than 286 lines means at
                // least one extra line, the basmala.
                Assert.True(text.Lines.Length > 286);
                Assert.True(Registery.EditorNewLine);

                var number = WordSession.Find<TextBox>(quran, "txtNumber");
                number.Text = "255";
                WordSession.Press(number, Keys.Return);
                string ayah = Quran.GetAyat(new InsertAyat { SurahNumber = 2, FirstAyatNumber = 255, LastAyatNumber = 255 })[0].Ayat_Arabic;
                // The selection is the ayah's text followed by its number in Arabic-Indic digits
                // and a space.
                Assert.Equal(ayah + "٢٥٥ ", text.SelectedText);

                number.Text = "x";
                WordSession.Press(number, Keys.Return);
                // A value that is not a number clears the box and leaves the previous selection as
                // it was.
                Assert.Equal("", number.Text);
                Assert.Equal(ayah + "٢٥٥ ", text.SelectedText);
            }
        }

        [Fact]
        public void EnteringTheText_AfterAJump_KeepsTheJumpRangeSelected()
        {
            using (var word = new WordSession())
            {
                FrmMain quran = Open(word);
                var text = WordSession.Find<RichTextBox>(quran, "rtbQuranText");
                var number = WordSession.Find<TextBox>(quran, "txtNumber");
                // "2-4" selects ayahs 2 to 4 as one range.
                number.Text = "2-4";
                WordSession.Press(number, Keys.Return);
                string jump = text.SelectedText;

                // OnEnter is raised directly, as focusing the text box would.
                typeof(Control).GetMethod("OnEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(text, new object[] { System.EventArgs.Empty });
                Assert.Equal(jump, text.SelectedText);
                // The range ends at ayah 4, with its number ٤ and a trailing space.
                Assert.EndsWith("٤ ", jump);
            }
        }

        [Theory]
        [InlineData("x ٥ y٦z ٧ w", 5, 7)]
        [InlineData("١٢٣ abc", 123, 123)]
        public void GetInserAyah_TakesTheFirstAndLastAyahNumbersOfTheSelection(string selection, int first, int last)
        {
            using (var word = new WordSession())
            {
                FrmMain quran = Open(word);
                var ayat = (InsertAyat)typeof(FrmMain).GetMethod("GetInserAyah", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(quran, new object[] { selection });
                // The first and last Arabic-Indic numbers in the selection give the range, so ٦ in
                // "x ٥ y٦z ٧ w" is skipped and the result is 5 to 7. A single number, ١٢٣, is both
                // first and last. Surah 1 is the window's default.
                Assert.Equal((1, first, last), (ayat.SurahNumber, ayat.FirstAyatNumber, ayat.LastAyatNumber));
            }
        }

        [Fact]
        public void BackColour_FollowsTheTrackBars_AndIsSavedWhenThePanelCloses()
        {
            using (var word = new WordSession())
            {
                FrmMain quran = Open(word);
                var text = WordSession.Find<RichTextBox>(quran, "rtbQuranText");
                WordSession.Click(WordSession.Find<Button>(quran, "btnSelectBackColor"));
                var red = WordSession.Find<TrackBar>(quran, "tbColorR");
                red.Value = 200;
                // Setting Value does not raise Scroll, so OnScroll is invoked to make the back
                // colour follow, as a user drag would.
                typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(red, new object[] { System.EventArgs.Empty });
                Assert.Equal(200, text.BackColor.R);

                var panel = WordSession.Find<Panel>(quran, "pnlColor");
                // Leaving the panel hides it and saves the colour.
                typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { System.EventArgs.Empty });
                Assert.False(panel.Visible);
                // The colours are compared as ARGB integers, so two colours with equal channels
                // count as equal however they were built.
                Assert.Equal(text.BackColor.ToArgb(), Registery.EditorBackColor.ToArgb());
            }
        }
    }
}
