/*
 * Data holder pairing an ayah's number, in int and AyatNumber_UthmanTaha forms, with its surah's
 * number, name and ContainText.
 */
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word; 
namespace QuranWord
{
    public class SearchResult
    {
        public string AyatNumber_UthmanTaha { get; set; }
        public int AyatNumber { get; set; }
        public int SurahsNumber { get; set; }
        public string SurahsName { get; set; }
        public string ContainText { get; set; }
    }
}
