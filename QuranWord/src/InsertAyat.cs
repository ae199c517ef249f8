/*
 * Selects ayat FirstAyatNumber through LastAyatNumber, both inclusive, of surah SurahNumber for
 * Quran.GetAyat.
 */
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word; 
  
namespace QuranWord
{
    public class InsertAyat
    {
        public int SurahNumber { get; set; }
        public int FirstAyatNumber { get; set; }
        public int LastAyatNumber { get; set; }

        public Surah Ins_Surah { get; set; }
    }
}
