/*
 * Keeps the current interface language in one static value shared process-wide.
 */
namespace QuranWord
{
    public class Language
    {
        public  static Languages CurrentLanguage { get; set; }


    }
}
