/*
 * Returns Word's major version by parsing the first two characters of Application.Version; for
 * example, "16.0" gives 16.
 */
using System;


namespace QuranWord
{
    public class OfficeVersion
    {
        public static int Version
        {
            get
            {
                return Convert.ToInt32(Globals.ThisAddIn.Application.Version.Substring(0, 2));
            }
        }
    }
}
