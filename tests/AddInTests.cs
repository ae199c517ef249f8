/*
 * Each test opens the add-in in the Word host through a WordSession inside a using block, so the
 * window closes and the add-in shuts down even when an assertion fails. Tests find ribbon and
 * window controls by name, type into them, tick them, pick from them and click them. They then
 * check the document's text and format, the saved Registery settings, or the dialogs that
 * Dialogs.Closing collects as "Form: title" strings. Registery values written before a session
 * opens are what its startup restores, so several tests set them first.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using QuranWord;
using Xunit;

namespace Tests
{
    /// <summary>What the add-in does, through ThisAddIn and the ribbon as the Word host joins them.</summary>
    public class AddInTests
    {
        /// <summary>
        /// Checks startup: the tab and its visible groups in order, the restored ayah-number
        /// toggle, the surah list and the static ribbon reference.
        /// </summary>
        [Fact]
        public void Start_ShowsTheTabWithItsGroups_RestoresSettings_AndFillsTheSurahs()
        {
            // Written before the session opens, so the checked toggle below can only come from
            // startup reading it back.
            Registery.InsertAyatNumber = true;
            using (var word = new WordSession())
            {
                Control tab = word.Get<Control>("QuranTab");
                // The designer's label "QuranWord" is replaced in the restored English interface.
                Assert.Equal("Quran", tab.Text);
                Assert.Equal(new[] { "Quran", "Quick Access", "Translation", "Style", "Symbols", "Tools" },
                    tab.Controls.Cast<Control>().Where(g => g.Visible).Select(g => g.Text));
                Assert.True(word.Get<CheckBox>("toggleButtonAyatNumber").Checked);
                // The surah combo must list all 114 surahs once startup has filled it.
                Assert.Equal(114, word.Ribbon.comboBoxSurah.Items.Count);
                Assert.Same(word.Ribbon, ThisAddIn.CurrentRibbon);
            }
        }

        /// <summary>
        /// Inserts ayahs 2 to 3 of Al-Baqarah between "&lt;" and "&gt;" with numbers and address
        /// on, and brackets, new lines and translation off.
        /// </summary>
        [Fact]
        public void InsertAyahs_TypesTheRangeAtTheCaretInOneUndoRecord()
        {
            using (var word = new WordSession())
            {
                // Typing a partial name is expected to settle on the full surah name.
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
                // The caret at 1 sits between the two brackets, so the inserted text must land
                // inside them.
                word.Document.Text = "<>";
                word.Document.Select(1, 0);

                word.Click("btnInsert");

                // Each ayah is followed by its number in Arabic-Indic digits and a space, and the
                // address closes the run, e.g. ayah 2 then "٢ ", ayah 3 then "٣ ", then "[البقرة:
                // 2-3]".
                Assert.Equal("<" + Db.Ayah(2, 2) + "٢ " + Db.Ayah(2, 3) + "٣ [البقرة: 2-3]>", word.Document.Text);
                // The whole insertion must be one named undo step, and the record must be closed
                // again afterwards.
                Assert.Equal("Insert Ayahs", word.Host.WordApplication.UndoRecord.CustomRecordName);
                Assert.False(word.Host.WordApplication.UndoRecord.IsRecordingCustomRecord);
            }
        }
    
        /// <summary>
        /// With translation on, each ayah is followed by its English translation and the address
        /// comes at the end.
        /// </summary>
        [Fact]
        public void InsertWithTranslation_PutsTheChosenLanguageAfterEachAyahWithItsAddress()
        {
            using (var word = new WordSession())
            {
                word.Choose();
                word.Check("checkBoxTranslate", true);
                word.Check("checkBoxAddressTranslate", true);
                word.Pick("dropDownTranslate", 1);

                // An empty list means the insertion raised no dialog at all.
                Assert.Empty(Dialogs.Closing(() => word.Click("btnInsert")));

                var ayat = Quran.GetAyat(new InsertAyat { SurahNumber = 1, FirstAyatNumber = 1, LastAyatNumber = 2 });
                // The expected text is built from surah 1, ayahs 1 to 2: ayah, new line,
                // translation in «», new line, and the English address after the last one.
                Assert.Equal(Db.Ayah(1, 1) + "\n«" + ayat[0].Ayat_Translate_English + "»\n " + Db.Ayah(1, 2) + " \n«" + ayat[1].Ayat_Translate_English + "» [Al-Fatihah: 1-2]",
                    word.Document.Text);
            }
        }

        /// <summary>
        /// Clicks five symbol buttons in turn with Al-Baqarah chosen and checks what they typed.
        /// </summary>
        [Fact]
        public void Symbols_InsertHizbSajdahParenthesesSurahNameAndBasmala()
        {
            using (var word = new WordSession())
            {
                word.Type("comboBoxSurah", "baqara");
                foreach (string button in new[] { "btnHizbSymbol", "btnSajdahSymbol", "btnParenthesisSymbol", "btnSurahName", "btnBesm" })
                {
                    word.Click(button);
                }

                // The symbols appear in click order, which only holds if each one was typed after
                // the previous one.
                Assert.Equal("۞۩﴿﴾البقرةبِسۡمِ ٱللَّهِ ٱلرَّحۡمَٰنِ ٱلرَّحِيمِ", word.Document.Text);
                // The caret ends after the last insertion, at the end of the text.
                Assert.Equal(word.Document.TextLength, word.Document.SelectionStart);
            }
        }

        /// <summary>
        /// Settings from the ribbon, the font dialog and the style dialog must be saved and then
        /// used by the next insertion.
        /// </summary>
        [Fact]
        public void Style_IsSavedFromTheRibbonAndTheStyleDialog_AndTheNextInsertionUsesIt()
        {
            using (var word = new WordSession())
            {
                word.Type("editBoxAyatFont", "DejaVu Serif");
                word.Type("comboBoxAyatSize", "20");
                // Item 0 of the line-spacing drop-down is stored as "Single".
                word.Pick("dropDownAyahLineSpacing", 0);
                ((Microsoft.Office.Tools.Ribbon.RibbonGallery)word.Get<Control>("galleryAlignmentAyah")).PerformPick(2);
                Dialogs.Closing(() => word.Click("btnSelectTranslateFont"), dialog =>
                {
                    var fonts = (FrmFontDialog)dialog;
                    fonts.lstFonts.SelectedItem = "DejaVu Sans";
                    fonts.btnOk.PerformClick();
                });
                Assert.Equal("DejaVu Serif", Registery.AyahFontName);
                Assert.Equal("20", Registery.AyahFontSize);
                Assert.Equal("Single", Registery.AyahLineSpacing);
                // Gallery item 2 is stored as 2 and, below, shows as centred text.
                Assert.Equal(2, Registery.SelectedAlighnment);
                Assert.Equal("DejaVu Sans", Registery.TransFontName);
                Assert.Equal("DejaVu Sans", word.Ribbon.editBoxTranslateFont.Text);

                // The group's dialog launcher is found by name inside groupStyle; the style dialog
                // ticks bold and sets green for ayahs, then saves.
                Assert.Contains("FrmStyle: Style", Dialogs.Closing(() => WordSession.Click(WordSession.Find<Button>(word.Ribbon.groupStyle, "DialogLauncher")), dialog =>
                {
                    var style = (FrmStyle)dialog;
                    style.BoldBoxes["Ayah"].Checked = true;
                    style.ColorBoxes["Ayah"].SelectedColor = System.Drawing.Color.FromArgb(0, 128, 0);
                    style.btnSave.PerformClick();
                }));

                word.Choose(1, 1);
                word.Click("btnInsert");
                // The first inserted character carries the saved size, bold, colour and alignment.
                word.Document.Select(0, 1);
                Assert.Equal(20f, word.Document.SelectionFont.Size);
                Assert.True(word.Document.SelectionFont.Bold);
                Assert.Equal(System.Drawing.Color.FromArgb(0, 128, 0).ToArgb(), word.Document.SelectionColor.ToArgb());
                Assert.Equal(HorizontalAlignment.Center, word.Document.SelectionAlignment);

                // In Persian, too, the first alignment is right.
                var languages = (Microsoft.Office.Tools.Ribbon.RibbonGallery)word.Get<Control>("galleryLang");
                // Persian is item 2 and English item 1; the label is read first and the language
                // set back before asserting, so a failure can't leave the ribbon in Persian for
                // later tests.
                languages.PerformPick(2);
                string first = word.Ribbon.galleryAlignmentAyah.Items[0].Label;
                languages.PerformPick(1);
                Assert.Equal("راست", first);
            }
        }
    
        /// <summary>
        /// Drives the Quran window from opening to closing: the surah text, jumps by number,
        /// inserting, copying, docking, and a surah that can't be read.
        /// </summary>
        [Fact]
        public void QuranWindow_ShowsTheSurah_JumpsToAyahs_InsertsCopiesDocksAndCloses()
        {
            Registery.EditorNewLine = false;
            using (var word = new WordSession())
            {
                word.Choose();
                word.Click("btnQuran");
                FrmMain quran = word.QuranWindow;
                var text = WordSession.Find<RichTextBox>(quran, "rtbQuranText");
                // The text loads after the window shows, so the test pumps messages until the
                // seventh ayah appears.
                Assert.True(Ui.Pump(() => text.Text.Contains(Db.Ayah(1, 7))));

                var number = WordSession.Find<TextBox>(quran, "txtNumber");
                // A reversed range selects what lies between its ayahs; entering the text selects it again,
                // and the window takes jumps again once its entering timer has ticked.
                number.Text = "3-1";
                WordSession.Press(number, Keys.Return);
                // "3-1" is reversed, so only ayah 2, the one between, is selected, together with
                // its number mark.
                Assert.Equal(Db.Ayah(1, 2) + "٢ ", text.SelectedText);
                // Entering the text box must not change the selection; the next jump is tried only
                // after EnteredFlag clears.
                Ui.Call(text, "OnEnter", System.EventArgs.Empty);
                Assert.Equal(Db.Ayah(1, 2) + "٢ ", text.SelectedText);
                Assert.True(Ui.Pump(() => !Ui.Get<bool>(quran, "EnteredFlag")));

                number.Text = "2-3";
                WordSession.Press(number, Keys.Return);
                Assert.Equal(Db.Ayah(1, 2) + "٢ " + Db.Ayah(1, 3) + "٣ ", text.SelectedText);

                WordSession.Click(WordSession.Find<Button>(quran, "btnInsertSelection"));
                // Whole ayahs are inserted without their number marks, joined by one space.
                Assert.Equal(Db.Ayah(1, 2) + " " + Db.Ayah(1, 3), word.Document.Text);

                // The selected text itself, not whole ayahs.
                word.Document.Text = "";
                // Four characters taken from inside ayah 4 include no number mark.
                text.Select(text.Text.IndexOf(Db.Ayah(1, 4)), 4);
                WordSession.Click(WordSession.Find<Button>(quran, "btnInsertSelectedText"));
                Assert.Equal(Db.Ayah(1, 4).Substring(0, 4), word.Document.Text);
                // Without an ayah number mark the selection names no ayah: nothing is inserted.
                WordSession.Click(WordSession.Find<Button>(quran, "btnInsertSelection"));
                Assert.Equal(Db.Ayah(1, 4).Substring(0, 4), word.Document.Text);

                WordSession.Click(WordSession.Find<Button>(quran, "btnCopySelection"));
                Assert.Equal(text.SelectedText, Clipboard.GetText());

                WordSession.Click(WordSession.Find<Button>(quran, "btnDownWindow"));
                Assert.Equal(FormBorderStyle.None, quran.FormBorderStyle);
                // Docked, the window loses its border and spans the primary screen less 40 pixels.
                Assert.Equal(Screen.PrimaryScreen.Bounds.Width - 40, quran.Width);
                WordSession.Click(WordSession.Find<Button>(quran, "btnDownWindow"));
                Assert.Equal(FormBorderStyle.FixedSingle, quran.FormBorderStyle);

                // A surah whose ayahs cannot be read leaves the window usable.
                var db = typeof(FrmMain).Assembly.GetType("QuranWord.Connection").GetField("dbAddress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                object path = db.GetValue(null);
                db.SetValue(null, System.IO.Path.GetTempPath());
                WordSession.Find<ComboBox>(quran, "cmbSurah").SelectedIndex = 1;
                bool usable = Ui.Pump(() => WordSession.Find<Panel>(quran, "pnlTop").Enabled);
                // The path is restored before asserting, so a failure can't break the database for
                // later tests.
                db.SetValue(null, path);
                Assert.True(usable);

                WordSession.Click(WordSession.Find<Button>(quran, "btnClose"));
                Assert.False(FrmMain.IsOpen);
            }
        }
    
        /// <summary>
        /// Selected Arabic in the document is searched in the Quran window, and a result row jumps
        /// to its ayah.
        /// </summary>
        [Fact]
        public void Find_SearchesTheSelectedArabicText_InTheQuranWindow()
        {
            using (var word = new WordSession())
            {
                word.Document.Text = "قال الرحمن";
                // Characters 4 to 9 are the second word, without the space before it.
                word.Document.Select(4, 6);
                word.Click("btnFind");

                var grid = WordSession.Find<DataGridView>(word.QuranWindow, "dataGridView1");
                Assert.True(Ui.Pump(() => grid.Rows.Count > 0));
                // The grid must hold one row for each ayah whose PureArabicNoMatch contains the
                // word; the first row is from surah 1.
                Assert.Equal(Quran.GetAllQuranAyats().Count(a => a.PureArabicNoMatch.Contains("الرحمن")), grid.Rows.Count);
                Assert.Equal("1", grid.Rows[0].Cells["clumSurahNumber"].Value.ToString());

                // A result row jumps to its ayah.
                int surah = int.Parse(grid.Rows[1].Cells["clumSurahNumber"].Value.ToString());
                int ayah = (int)grid.Rows[1].Cells["clumAyahNumber"].Value;
                grid.Rows[1].Selected = true;
                // Selecting row 1 must select text in the Quran window that starts with that row's
                // ayah.
                Assert.StartsWith(Db.Ayah(surah, ayah), WordSession.Find<RichTextBox>(word.QuranWindow, "rtbQuranText").SelectedText);
            }
        }

        [Fact]
        public void Find_WithLessThanTwoLetters_SaysSoAndShowsHowToSearch()
        {
            using (var word = new WordSession())
            {
                // The selection holds one Arabic letter, a space and a Latin letter.
                word.Document.Text = "ق a";
                word.Document.SelectAll();

                // Two dialogs in this order: the message, then the search help; no Quran window is
                // opened.
                Assert.Equal(new[] { "MessageBoxForm: No Selection", "FrmHelpSearch: How to search" }, Dialogs.Closing(() => word.Click("btnFind")));
                Assert.Null(word.QuranWindow);
            }
        }

        /// <summary>
        /// With quick convert on, a code typed in the form ".surah:ayah=" is replaced by the ayah,
        /// and the ribbon takes that surah and ayah.
        /// </summary>
        [Fact]
        public void QuickConvert_ReplacesATypedCode_WithItsAyah()
        {
            using (var word = new WordSession())
            {
                word.Choose();
                word.Check("toggleToolProjectBox", true);
                Assert.True(Registery.QuickConvert);
                word.TypeInDocument("see .baqara:255=");

                Assert.Equal("see " + Db.Ayah(2, 255), word.Document.Text);
                Assert.Equal("Al-Baqarah", word.Ribbon.comboBoxSurah.Text);
                Assert.Equal("255", word.Ribbon.comboBoxFirstAyatNumber.Text);
            }
        }

        [Fact]
        public void QuickConvert_LeavesAnInvalidCode_AndSaysWhy()
        {
            using (var word = new WordSession())
            {
                word.Check("toggleToolProjectBox", true);
                // Each invalid code raises its own message and stays in the document; Al-Fatihah
                // has no ayah 8.
                Assert.Equal(new[] { "MessageBoxForm: invalid text" }, Dialogs.Closing(() => word.TypeInDocument(".baqara:x=")));
                Assert.Equal(new[] { "MessageBoxForm: invalid ayat number" }, Dialogs.Closing(() => word.TypeInDocument(" .fatiha:8=")));
                // Both typed codes remain side by side, neither replaced.
                Assert.Equal(".baqara:x= .fatiha:8=", word.Document.Text);

                word.Check("toggleToolProjectBox", false);
                // With quick convert off, even a valid code raises no dialog.
                Assert.Empty(Dialogs.Closing(() => word.TypeInDocument(" .fatiha:1=")));
            }
        }

        /// <summary>
        /// Help starts a Help.exe that must still run while the session is open and must exit once
        /// the ribbon closes.
        /// </summary>
        [Fact]
        public void Help_StartsTheHelpProgramBesideTheDatabase_UntilTheRibbonCloses()
        {
            System.Diagnostics.Process help;
            using (var word = new WordSession())
            {
                word.Click("btnHelp");
                // The process is read from the ribbon's private field, since no public member
                // exposes it.
                help = (System.Diagnostics.Process)typeof(QuranRibbon).GetField("_helpProcess", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(word.Ribbon);
                Assert.EndsWith("Help.exe", help.StartInfo.FileName);
                Assert.Equal(System.IO.Path.GetDirectoryName(Registery.DatabasePath), System.IO.Path.GetDirectoryName(help.StartInfo.FileName));
                // The arguments must be exactly this string with the English interface.
                Assert.Equal("@0@English", help.StartInfo.Arguments);
                Assert.False(help.HasExited);
            }

            // Disposing the session closes the ribbon; the process gets up to 5000 ms to exit.
            Assert.True(help.WaitForExit(5000));
        }

        [Fact]
        public void About_ShowsTheAboutBox()
        {
            using (var word = new WordSession())
            {
                // About must show exactly one dialog, the about box.
                Assert.Equal(new[] { "FrmAbout: About QuranWord" }, Dialogs.Closing(() => word.Click("btnAbout")));
            }
        }
    }
}
