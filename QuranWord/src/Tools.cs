/*
 * Normalizes Arabic and Persian text so that variants compare equal. One pair of methods folds
 * letter variants, such as hamza-carrying alefs, into a base letter, with or without spaces.
 * Another pair filters a string by character code, keeping Arabic letters, digits and spaces, and
 * the stricter one folds first and also strips harakat. No state is kept between calls.
 */
using System;



namespace QuranWord
{
    public class Tools
    {
        private enum EliminateMode
        {
            Simple,
            ForSearch
        }

        /// <summary>
        /// Replacements run in sequence, so their order matters: ی becomes ي before ئ becomes ی, so
        /// ئ ends as ی here. A null text throws.
        /// </summary>
        public static string Get_No_MatchCaseText(string text)
        {
            text = text.Replace("ة", "ه");
            text = text.Replace("ی", "ي");
            text = text.Replace("ؤ", "و");
            text = text.Replace("ۀ", "ه");
            text = text.Replace("ئ", "ی");
            text = text.Replace("إ", "ا");
            text = text.Replace("آ", "ا");
            text = text.Replace("ٱ", "ا");
            text = text.Replace("أ", "ا"); 
            text = text.Replace("ك", "ک");
            text = text.Replace("ى", "ي");
            return text;
        }
        /// <summary>
        /// Only the ASCII space is removed; tabs, newlines and other space characters stay.
        /// </summary>
        public static string Get_No_MatchCaseText_RemoveSpace(string text)
        {
            text = text.Replace("ة", "ه");
            text = text.Replace("ی", "ي");
            text = text.Replace("ؤ", "و");
            text = text.Replace("ۀ", "ه");
            text = text.Replace("ئ", "ی");
            text = text.Replace("إ", "ا");
            text = text.Replace("آ", "ا");
            text = text.Replace("ٱ", "ا");
            text = text.Replace("أ", "ا"); 
            text = text.Replace("ك", "ک");
            text = text.Replace("ى", "ي");
            text = text.Replace(" ", "");
             
            return text;
        }

        /// <summary>
        /// Keeps a character only if its code falls in the listed ranges and drops the rest, so
        /// punctuation, line breaks and Quranic annotation marks vanish while harakat (up to 1618,
        /// sukun) stay. For example, "ا،ب" becomes "اب" because the Arabic comma is 1548. No
        /// folding is done, and a null text throws.
        /// </summary>
        public static string GetPureArabic(string orginalText)
        {
            //ARABIC LETTER HAMZA(0621)      1569
            //ARABIC LETTER ALF WITH HAMZA ABOVE (0623)   1571
            //ARABIC LETTER WAW WITH HAMZA ABOVE (0624)   1572
            //ARABIC LETTER ALEF WITH HAMZA BELOW (0625)   1573
            //ARABIC LETTER YEH WITH HAMZA ABOVE (0626)   1574
            //ARABIC LETTER ALEF (0627)   1575
            //ARABIC LETTER TEH MARBUTA (0629)   1577
            //ARABIC LETTER TATWEEL (0640)    1600

            string str = "";
            int fI = 0;
            for (int i = 0; i < orginalText.Length; i++)
            {
                fI = Convert.ToInt32(orginalText[i]);
            
                if (((fI >= 1569 && fI <= 1577)
                   || (fI >= 1578 && fI <= 1594)
                   || (fI >= 1600 && fI <= 1618)
                   || (fI >= 48 && fI <= 57)
                   || fI == 1632
                   || fI == 1649
                   || fI==32))
                {
                    str += orginalText[i].ToString();
                }
            }
            return str;
        }
        public static string GetPureArabicNoMatch(string orginalText)
        { 
            if (orginalText != null && orginalText != "")
            {
                // کاراکترهای ثابت
                string str = "";
                // Folding runs before the filter, so variants outside the kept codes, such as ۀ
                // (1728), become letters the filter keeps.
                orginalText = orginalText.Replace("ة", "ه");
                orginalText = orginalText.Replace("ی", "ي");
                orginalText = orginalText.Replace("ؤ", "و");
                orginalText = orginalText.Replace("ۀ", "ه");
                orginalText = orginalText.Replace("ئ", "ی");
                orginalText = orginalText.Replace("إ", "ا");
                orginalText = orginalText.Replace("آ", "ا");
                orginalText = orginalText.Replace("ٱ", "ا");
                orginalText = orginalText.Replace("أ", "ا"); 
                orginalText = orginalText.Replace("ك", "ک");
                orginalText = orginalText.Replace("ى", "ي");
                // This filter stops at 1610, so harakat (1611–1618) are removed, and it adds
                // Persian letters such as پ (1662), چ (1670), ژ (1688), ک (1705), گ (1711) and ی
                // (1740). For example, "بِسْمِ" becomes "بسم", and "ٱللَّهِ" becomes "الله"
                // because ٱ was folded to ا first.
                int fI = 0;
                for (int i = 0; i < orginalText.Length; i++)
                {
                    fI = Convert.ToInt32(orginalText[i]);

                    if ((fI >= 1569 && fI <= 1577)
                       || (fI >= 1578 && fI <= 1594)
                       || (fI >= 1600 && fI <= 1610)
                       || (fI >= 48 && fI <= 57)
                       || fI == 1649 || fI == 1662 || fI == 1670
                       || fI == 1688 || fI == 1740 || fI == 1705
                       || fI == 1711 || fI == 1749
                       || fI == 32
                       )
                    {
                        str += orginalText[i].ToString();
                    }
                }

                // This second folding pass turns the ی produced from ئ in the first pass into ي,
                // so every yeh form ends as ي here, unlike in Get_No_MatchCaseText.
                str = str.Replace("ة", "ه"); //گرد
                str = str.Replace("ی", "ي");
                str = str.Replace("ؤ", "و");
                str = str.Replace("ۀ", "ه");
                str = str.Replace("ئ", "ی");
                str = str.Replace("إ", "ا");
                str = str.Replace("آ", "ا");
                str = str.Replace("ٱ", "ا");   //همزة الوصل
                str = str.Replace("أ", "ا");   //همزة
                str = str.Replace("ك", "ک");
                str = str.Replace("ى", "ي");  //مقصوره
               return str;
            }
            else 
                return "";
        }
     }
}
