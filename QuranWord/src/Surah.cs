/*
 * One row of the Surahs table as Quran.GetSurahFromDataSet maps it, with ArabicName HTML-decoded
 * when decoding succeeds.
 */
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word; 
namespace QuranWord
{
    public class Surah
    {
        public int Number { get; set; }
        public string EnglishName { get; set; }
        public string ArabicName { get; set; }
        public int AyatNumber { get; set; }
        public string UthmanTahaName { get; set; }
    }
}
