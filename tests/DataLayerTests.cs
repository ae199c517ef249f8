/*
 * Tests the data layer against the Quran.lst database found beside the test assembly, along with
 * the text-folding helpers and the registry-backed settings. Db.Register writes the database path
 * into the current user's QuranWord registry key. QuranDataTests calls it from its constructor,
 * which xUnit runs for each test, so every data test has the path before it reads. ToolsTests need
 * no database. RegisteryTests read and write values under that same key directly, so their results
 * depend on the real current-user registry, which they share with the other tests.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using QuranWord;
using Xunit;

namespace Tests
{
    /// <summary>Registers the Quran.lst beside the tests as the installer does (the registry value DBPath).</summary>
    internal static class Db
    {
        public static void Register()
        {
            // The file name is joined to the folder of the test assembly, so the database has to
            // sit in the test output next to the built tests.
            string path = Path.Combine(Path.GetDirectoryName(typeof(Db).Assembly.Location), "Quran.lst");
            // CreateSubKey opens the key if it exists and creates it otherwise, so calling
            // Register again only overwrites DBPath.
            Registry.CurrentUser.CreateSubKey(@"Software\QuranWord").SetValue("DBPath", path);
        }

        /// <summary>The stored text of one ayah, trimmed as the ribbon types it.</summary>
        public static string Ayah(int surah, int ayah)
        {
            // A range whose first and last ayah are the same yields a one-element list, and [0]
            // takes that element.
            return Quran.GetAyat(new InsertAyat { SurahNumber = surah, FirstAyatNumber = ayah, LastAyatNumber = ayah })[0].Ayat_Arabic.Trim();
        }
    }

    public class QuranDataTests
    {
        public QuranDataTests()
        {
            Db.Register();
        }

        [Fact]
        public void GetSurah_ReadsAll114SurahsInOrder()
        {
            var surahs = Quran.GetSurah();

            // Range(1, 114) is the sequence 1, 2, …, 114, so this checks the count and also that
            // the list is sorted by number with no gaps or repeats.
            Assert.Equal(Enumerable.Range(1, 114), surahs.Select(s => s.Number));
            Assert.Equal("الفاتحة", surahs[0].ArabicName);
            Assert.Equal("Al-Fatihah", surahs[0].EnglishName);
            Assert.Equal(7, surahs[0].AyatNumber);
            Assert.Equal(286, surahs[1].AyatNumber);
            Assert.Equal(surahs[1].ArabicName, surahs[1].UthmanTahaName);
        }

        [Fact]
        public void GetAyat_ReturnsTheRangeInOrderWithItsTranslationsAndSurahName()
        {
            var ayat = Quran.GetAyat(new InsertAyat { SurahNumber = 1, FirstAyatNumber = 1, LastAyatNumber = 7 });

            // AyatNumber is a string, so the expected numbers are compared as text.
            Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7" }, ayat.Select(a => a.AyatNumber));
            Assert.All(ayat, a => Assert.Equal("الفاتحة", a.SurahsName));
            Assert.All(ayat, a => Assert.Equal(1, a.SurahNumber));
            Assert.StartsWith("In the name of Allah", ayat[0].Ayat_Translate_English);
            Assert.StartsWith("بِسۡمِ", ayat[0].Ayat_Arabic);
            Assert.NotEmpty(ayat[0].Ayat_Translate_French);
            Assert.NotEmpty(ayat[0].Ayat_Translate_Turkish);
            Assert.NotEmpty(ayat[0].Ayat_Translate_Urdu);
            // The Persian translation is expected to read as an empty string, not null.
            Assert.Equal("", ayat[0].Ayat_Translate_Persian);
        }

        [Fact]
        public void GetAyat_IsNullWhenNothingMatches()
        {
            // A first ayah after the last, 5 to 3, selects no rows, and the result is expected to
            // be null rather than an empty list.
            Assert.Null(Quran.GetAyat(new InsertAyat { SurahNumber = 1, FirstAyatNumber = 5, LastAyatNumber = 3 }));
        }

        [Fact]
        public void GetAllQuranAyats_ReadsAll6236AyahsInReadingOrder()
        {
            var all = Quran.GetAllQuranAyats();

            Assert.Equal(6236, all.Count);
            Assert.Equal((1, "1"), (all[0].SurahNumber, all[0].AyatNumber));
            // Index 7 + 254 skips the 7 ayahs of surah 1 and the first 254 of surah 2, which lands
            // on ayah 255 of surah 2.
            Assert.Equal((2, "255"), (all[7 + 254].SurahNumber, all[7 + 254].AyatNumber));
            Assert.Equal((114, "6"), (all[6235].SurahNumber, all[6235].AyatNumber));
        }

        [Fact]
        public void PureArabic_LinesUpLetterForLetterWithPureArabicNoMatch()
        {
            // FrmMain finds a word in PureArabicNoMatch and cuts PureArabic at the same position.
            foreach (Ayat ayah in Quran.GetAyat(new InsertAyat { SurahNumber = 2, FirstAyatNumber = 1, LastAyatNumber = 286 }))
            {
                Assert.Equal(ayah.PureArabicNoMatch, Tools.GetPureArabicNoMatch(ayah.PureArabic));
                // Equal lengths keep every index valid in both strings, so a position found in one
                // can be used in the other.
                Assert.Equal(ayah.PureArabicNoMatch.Length, ayah.PureArabic.Length);
                Assert.Equal(Tools.GetPureArabicNoMatch(ayah.ArabicNormal), ayah.ArabicNormalNoMatch);
            }
        }

        [Fact]
        public void GetAyatNumber_WritesArabicIndicDigits_AndRejectsOtherCharacters()
        {
            // Each ASCII digit maps one for one to its Arabic-Indic digit, so "255" becomes "٢٥٥".
            Assert.Equal("٢٥٥", Quran.GetAyatNumber("255"));
            Assert.Throws<FormatException>(() => Quran.GetAyatNumber("2a"));
        }
    }

    public class ToolsTests
    {
        [Fact]
        public void Get_No_MatchCaseText_FoldsLetterVariants_AndRemoveSpaceAlsoDropsSpaces()
        {
            // Each letter variant is folded on its own while the spaces stay, so the output keeps
            // the input's word boundaries.
            Assert.Equal("اله ا ا ا و ه ک ي", Tools.Get_No_MatchCaseText("الة أ إ آ ؤ ۀ ك ى"));
            // ی is folded to ي before ئ becomes ی, so ئ ends as ی.
            Assert.Equal("ي ی", Tools.Get_No_MatchCaseText("ی ئ"));
            // The letters are folded as above and then the spaces are removed, so "الة أ ك ى"
            // becomes "الهاکي".
            Assert.Equal("الهاکي", Tools.Get_No_MatchCaseText_RemoveSpace("الة أ ك ى"));
        }

        [Fact]
        public void GetPureArabic_KeepsLettersMarksDigitsAndSpaces_Only()
        {
            Assert.Equal("بِسْمِ 12 ٱلله", Tools.GetPureArabic("بِسْمِ, 12 (ٱلله)abc۝"));
        }

        [Fact]
        public void GetPureArabicNoMatch_DropsMarksFoldsTwiceAndKeepsPersianLetters()
        {
            // Diacritics are removed and the wasla alef ٱ folds to ا, which leaves plain letters.
            Assert.Equal("بسم الله", Tools.GetPureArabicNoMatch("بِسْمِ ٱللَّهِ"));
            Assert.Equal("ي", Tools.GetPureArabicNoMatch("ئ"));
            Assert.Equal("پچژگ", Tools.GetPureArabicNoMatch("پچژگ!"));
            // Null and empty input both give an empty string rather than null.
            Assert.Equal("", Tools.GetPureArabicNoMatch(null));
            Assert.Equal("", Tools.GetPureArabicNoMatch(""));
        }
    }

    public class RegisteryTests
    {
        /// <summary>
        /// Each use opens the key afresh with CreateSubKey, creating it if needed, so the tests can
        /// read and write before any setting has been saved.
        /// </summary>
        private static RegistryKey Key => Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");

        [Fact]
        public void Colours_AreStoredAsRgbText_AndABadValueKeepsTheLastGoodOne()
        {
            Registery.TransColor = Color.FromArgb(200, 10, 0);
            // A colour is written as its R, G and B values joined by semicolons, and alpha is not
            // stored.
            Assert.Equal("200;10;0", Key.GetValue("TransColor"));

            Key.SetValue("TransColor", "1;2;3");
            Assert.Equal(Color.FromArgb(1, 2, 3), Registery.TransColor);

            Key.SetValue("TransColor", "300;0;0");
            // 300 is outside a byte's range, so the value is expected to be rejected and the last
            // good colour, 1;2;3, returned again.
            Assert.Equal(Color.FromArgb(1, 2, 3), Registery.TransColor);
        }

        [Fact]
        public void Flags_AreStoredAsText_AndAnythingElseReadsFalse()
        {
            Registery.TransItalic = true;
            // bool.ToString gives "True", and that text is what is stored.
            Assert.Equal("True", Key.GetValue("TransItalic"));
            Assert.True(Registery.TransItalic);

            Key.SetValue("TransItalic", "yes");
            // Only the text "True" is expected to read as true, so "yes" and a missing value both
            // read false.
            Assert.False(Registery.TransItalic);
            Key.DeleteValue("TransItalic");
            Assert.False(Registery.TransItalic);
        }

        [Fact]
        public void Texts_AreReadOnce_WithTheirFallbackWhenNothingIsStored()
        {
            Key.DeleteValue("AyahNumberFontSize", false);
            // The private cache field is set to "Null" through reflection, which the test expects
            // to make the next read go back to the registry. With no value stored, that read gives
            // the fallback "12".
            typeof(Registery).GetField("_ayahNumberFontSize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, "Null");
            Assert.Equal("12", Registery.AyahNumberFontSize);

            Key.SetValue("AyahNumberFontSize", "30");
            // The value is now cached, so a change made directly in the registry is not seen.
            Assert.Equal("12", Registery.AyahNumberFontSize);

            // Assigning through the property writes the registry and updates the cache, so the
            // next read gives "22".
            Registery.AyahNumberFontSize = "22";
            Assert.Equal("22", Key.GetValue("AyahNumberFontSize"));
            Assert.Equal("22", Registery.AyahNumberFontSize);
        }

        [Fact]
        public void LocalRegisterySync_PacksColoursAsBgrIntegers()
        {
            Registery.AyahColor = Color.FromArgb(255, 128, 0);
            Registery.AyahAddressBackColor = Color.FromArgb(1, 2, 3);
            // Sync copies the colours into integers packed as B·65536 + G·256 + R.
            LocalRegistery.Sync();

            // (255, 128, 0) packs as 0·65536 + 128·256 + 255 = 33023.
            Assert.Equal(128 * 256 + 255, LocalRegistery.AyahColor);
            // (1, 2, 3) packs as 3·65536 + 2·256 + 1 = 197121.
            Assert.Equal((3 * 256 + 2) * 256 + 1, LocalRegistery.AyahAddressBackColor);
        }
    }
}
