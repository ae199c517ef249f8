/*
 * Holds one ayah as Quran.GetAyatListFromDataSet builds it from a joined Quran/Surahs row: the
 * Arabic text, seven translations, plain and match-insensitive Arabic forms, the ayah number
 * within its surah, and the surah's number and Arabic name.
 */
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;

namespace QuranWord
{
    public class Ayat
    {

        public string Ayat_Arabic { get; set; }

        public string Ayat_Translate_Persian { get; set; }

        public string Ayat_Translate_English { get; set; }

        public string Ayat_Translate_Arabic { get; set; }

        public string Ayat_Translate_Malay { get; set; }

        public string Ayat_Translate_French { get; set; }

        public string Ayat_Translate_Urdu { get; set; }

        public string Ayat_Translate_Turkish { get; set; }


        /// <summary>
        /// Kept as text, the same form Quran.GetAyatNumber takes as input.
        /// </summary>
        public string AyatNumber { get; set; }
        public string PureArabic { get; set; }
        public string PureArabicNoMatch { get; set; }

        public string ArabicNormal { get; set; }

        public string ArabicNormalNoMatch { get; set; }


        public int SurahNumber { get; set; }

        public string SurahsName { get; set; }
    }

     
}
