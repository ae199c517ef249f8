/*
 * Drives the add-in's ribbon inside a hosted Word window and checks its rules. It reaches private
 * ribbon members by reflection and simulates clicks, text committed with Enter, and picked items.
 * Each test opens its own WordSession and disposes it at the end. Expected document text is built
 * from Db's ayahs and from Quran.GetAyat, so the assertions follow whatever data Db.Register
 * loads.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuranWord;
using Xunit;

namespace Tests
{
    /// <summary>The rules the ribbon's insertions rest on: codes, surah names, the surah and ayah boxes, the insert options.</summary>
    public class RibbonRulesTests
    {
        /// <summary>
        /// The ribbon methods under test are private instance methods, so GetMethod finds them only
        /// with NonPublic and Instance.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Gives the Urdu translation of one ayah of surah 1. A range from that ayah to itself
        /// yields one element, taken at index 0.
        /// </summary>
        private static string Translation(int ayah)
        {
            return Quran.GetAyat(new InsertAyat { SurahNumber = 1, FirstAyatNumber = ayah, LastAyatNumber = ayah })[0].Ayat_Translate_Urdu;
        }

        /// <summary>
        /// A code is a dot, a surah name, a colon and an ayah or range, and the text before the dot
        /// is left in the code. For example, "abc .baqara : 3 - 5" gives surah 2, ayahs 3 to 5, and
        /// leaves "abc .". Without a dot the result is null and the text becomes empty. A bad ayah
        /// or an unknown surah gives null, and the text is not checked.
        /// </summary>
        [Theory]
        [InlineData("abc .baqara : 3 - 5", 2, 3, 5, "abc .")]
        [InlineData(".fatiha:7", 1, 7, 7, ".")]
        [InlineData(".البقرة:2", 2, 2, 2, ".")]
        [InlineData("baqara:3", -1, 0, 0, "")]
        [InlineData(".baqara:x", -1, 0, 0, null)]
        [InlineData(".nosuchsurah:1", -1, 0, 0, null)]
        public void GetNumberFromCodedText_ReadsSurahAndAyahs_OrGivesNull(string code, int surah, int first, int last, string rest)
        {
            using (var word = new WordSession())
            {
                // Invoke writes a ref or out parameter back into this array, which is why args[0]
                // is read after the call.
                object[] args = { code, null };
                var ayat = (InsertAyat)typeof(QuranRibbon).GetMethod("GetNumberFromCodedText", Private).Invoke(word.Ribbon, args);

                // A null result maps to -1, the surah value the rejected cases expect.
                Assert.Equal(surah, ayat?.SurahNumber ?? -1);
                if (ayat != null)
                {
                    Assert.Equal((first, last), (ayat.FirstAyatNumber, ayat.LastAyatNumber));
                    Assert.Equal(surah, ayat.Ins_Surah.Number);
                }

                if (rest != null)
                {
                    Assert.Equal(rest, args[0]);
                }
            }
        }

        /// <summary>
        /// English "nas" gives 114, and the one-letter Arabic "ق" must match surah 50 as a whole
        /// name. The spelling "بقره" still finds surah 2.
        /// </summary>
        [Theory]
        [InlineData("FindSurahID_ByEnglish", "nas", 114)]
        [InlineData("FindSurahID_ByArabicName", "ق", 50)]
        [InlineData("FindSurahID_ByArabicName", "بقره", 2)]
        public void FindSurahID_TakesTheShortestNameHoldingTheQuery_AndAWholeNameForOneLetter(string method, string query, int number)
        {
            using (var word = new WordSession())
            {
                Assert.Equal(number, typeof(QuranRibbon).GetMethod(method, Private).Invoke(word.Ribbon, new object[] { query, null }));
            }
        }

        [Fact]
        public void SurahBox_FindsTypedNamesInEitherLanguage_SwitchesLists_AndBoundsTheAyahs()
        {
            using (var word = new WordSession())
            {
                // An Arabic name switches the list to Arabic, stores "arabic" in Registery, and
                // fills the first-ayah list with Al-Baqarah's 286 ayahs.
                word.Type("comboBoxSurah", "بقرة");
                Assert.Equal("البقرة", word.Ribbon.comboBoxSurah.Text);
                Assert.Equal("arabic", Registery.RibbonSurahLanguage);
                Assert.Equal(286, word.Ribbon.comboBoxFirstAyatNumber.Items.Count);

                word.Click("btnChangeSurahLang");
                Assert.Equal("Al-Baqarah", word.Ribbon.comboBoxSurah.Text);

                // The dialog is modal, so Dialogs.Closing's timer picks index 2, the third surah,
                // and presses OK from inside the dialog's own loop.
                Dialogs.Closing(() => word.Click("btnSelectSurah"), dialog =>
                {
                    ((FrmSelectSurah)dialog).lstSurahs.SelectedIndex = 2;
                    ((FrmSelectSurah)dialog).btnOk.PerformClick();
                });
                Assert.Equal("Ali 'Imran", word.Ribbon.comboBoxSurah.Text);
                Assert.Equal(200, word.Ribbon.comboBoxFirstAyatNumber.Items.Count);

                // A first ayah above the surah's 200 is cut to 200. A last ayah below the first
                // ayah is raised to it, so 2 becomes 5.
                word.Type("comboBoxFirstAyatNumber", "250");
                Assert.Equal("200", word.Ribbon.comboBoxFirstAyatNumber.Text);
                word.Type("comboBoxFirstAyatNumber", "5");
                word.Type("comboBoxLastAyatNumber", "2");
                Assert.Equal("5", word.Ribbon.comboBoxLastAyatNumber.Text);

                // A non-numeric ayah raises exactly one message box with an empty caption, and the
                // box falls back to 1.
                Assert.Equal(new[] { "MessageBoxForm: " }, Dialogs.Closing(() => word.Type("comboBoxFirstAyatNumber", "x")));
                Assert.Equal("1", word.Ribbon.comboBoxFirstAyatNumber.Text);
            }
        }

        [Fact]
        public void InsertOptions_BracketsNumbersNewLinesAndPureArabic()
        {
            using (var word = new WordSession())
            {
                word.Choose();
                word.Check("toggleButtonAyatNumber", true);
                word.Check("toggleButtonBrackets", true);
                word.Check("toggleButtonNewLine", true);
                word.Click("btnInsert");
                // Both ayahs sit inside one pair of ornate brackets. Each is followed by its
                // Arabic-Indic number, with a newline between them.
                Assert.Equal("﴿" + Db.Ayah(1, 1) + "١\n" + Db.Ayah(1, 2) + "٢﴾", word.Document.Text);

                word.Document.Text = "";
                word.Check("toggleButtonNewLine", false);
                word.Check("toggleButtonBrackets", false);
                word.Check("toggleButtonAyatNumber", false);
                word.Check("toggleButtonPureArabic", true);
                word.Click("btnInsert");
                var ayat = Quran.GetAyat(new InsertAyat { SurahNumber = 1, FirstAyatNumber = 1, LastAyatNumber = 2 });
                // Pure Arabic joins the two stripped ArabicNormal texts with a single space.
                Assert.Equal(Tools.GetPureArabic(ayat[0].ArabicNormal) + " " + Tools.GetPureArabic(ayat[1].ArabicNormal), word.Document.Text);
            }
        }

        /// <summary>
        /// In the format, {0} and {1} are the ayahs and {2} and {3} are the translations. Position
        /// 1 puts each translation in «» under its own ayah. Positions 2 and 3 put both
        /// translations after both ayahs, joined by a space or a newline. With ayahs off, only the
        /// translations remain.
        /// </summary>
        [Theory]
        [InlineData(1, true, "{0}\n«{2}»\n {1} \n«{3}»")]
        [InlineData(2, true, "{0} {1} \n«{2} {3}»")]
        [InlineData(3, true, "{0} {1} \n«{2}\n{3}»")]
        [InlineData(0, false, "«{2} {3}»")]
        public void TranslationPositions_PlaceTheTranslations(int position, bool ayahs, string expected)
        {
            using (var word = new WordSession())
            {
                word.Choose();
                word.Check("checkBoxTranslate", true);
                word.Pick("dropDownTranslate", 5);
                word.Pick("dropDownTranslatePosition", position);
                word.Check("checkBoxInsertAyah", ayahs);
                word.Click("btnInsert");

                Assert.Equal(string.Format(expected, Db.Ayah(1, 1), Db.Ayah(1, 2), Translation(1), Translation(2)), word.Document.Text);
            }
        }

        [Fact]
        public void LeftToRightTranslation_IsNotOfferedInline_AndTurnsNewLinesOff()
        {
            using (var word = new WordSession())
            {
                word.Choose();
                word.Check("toggleButtonNewLine", true);
                Assert.Equal(3, word.Ribbon.dropDownTranslatePosition.Items.Count);
                word.Check("checkBoxTranslate", true);
                // Picking item 1 drops the AfterEachAyat position and forces new lines off and
                // disabled.
                word.Pick("dropDownTranslate", 1);

                Assert.Equal(new[] { "AfterEachAyatInNewLine", "AfterAllAyats", "AfterAllAyatsInNewLine" },
                    word.Ribbon.dropDownTranslatePosition.Items.Select(i => i.Tag.ToString()));
                Assert.False(word.Get<CheckBox>("toggleButtonNewLine").Checked);
                Assert.False(word.Get<CheckBox>("toggleButtonNewLine").Enabled);

                // Going back to item 5 puts AfterEachAyat first again and turns new lines back on.
                word.Pick("dropDownTranslate", 5);
                Assert.Equal("AfterEachAyat", word.Ribbon.dropDownTranslatePosition.Items[0].Tag);
                Assert.True(word.Get<CheckBox>("toggleButtonNewLine").Checked);
            }
        }
    }
}
