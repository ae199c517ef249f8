/*
 * Reads surahs and ayat from an OLE DB database and maps the rows into Surah and Ayat objects.
 * Each query method opens its own connection from Connection.GetConnectionString, fills a DataSet
 * through an adapter and hands table 0 to a private mapper. Both the mappers and the query methods
 * return null instead of throwing, so callers get null for an empty result and for a failure
 * alike; only GetAllQuranAyats also shows the error in a message box. GetAyatNumber stands apart
 * and renders a decimal ayah number in Arabic-Indic digits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;
using System.Net;

namespace QuranWord
{
    public class Quran
    {
         
        public static List<Surah> GetSurah()
        {
            DataSet ds = new DataSet();
            try
            {
                // The adapter opens and closes the connection itself during Fill, so no explicit
                // Open call is needed.
                using (OleDbConnection conn = new OleDbConnection(Connection.GetConnectionString()))
                {

                    using (OleDbCommand cmd = new OleDbCommand())
                    {

                        cmd.Connection = conn;
                        cmd.CommandText = "SELECT * FROM Surahs";


                        using (OleDbDataAdapter da = new OleDbDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            da.Fill(ds);
                            return GetSurahFromDataSet(ds);
                        }
                    }
                }
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Builds one Surah per row of table 0, in the order the database returns them, since the
        /// query has no ORDER BY.
        /// </summary>
        private static List<Surah> GetSurahFromDataSet(DataSet ds)
        {
            List<Surah> li = new List<Surah>();
            try
            {

                // No rows gives null, not an empty list.
                if (ds.Tables[0].Rows.Count == 0)
                    return null;
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    Surah srhSurah = new Surah();
                    // Convert.ToInt32 throws on a DBNull surah_id or AyatNumber, which sends the
                    // whole load to the outer catch and returns null rather than a partial list.
                    srhSurah.Number = Convert.ToInt32(r["surah_id"]);
                    srhSurah.ArabicName = r["ArabicName"].ToString();

                    // Entities such as &amp; are decoded; if decoding throws, the undecoded name
                    // is kept.
                    try
                    {
                        srhSurah.ArabicName = WebUtility.HtmlDecode(srhSurah.ArabicName);
                    }
                    catch
                    { }
                    srhSurah.EnglishName = r["EnglishName"].ToString();
                    srhSurah.AyatNumber = Convert.ToInt32(r["AyatNumber"]);
                    srhSurah.UthmanTahaName = r["UthmanTahaName"].ToString();
                    li.Add(srhSurah);
                }
                return li;

            }
            catch
            {
                return null;
            }
        }
        
        /// <summary>
        /// Returns the ayat of one surah in the inclusive range given by ayat, or null when none
        /// match or the query fails.
        /// </summary>
        public static List<Ayat> GetAyat(InsertAyat ayat)
         {
            return GetAyatFromDataBase(ayat); 
        }

        private static List<Ayat> GetAyatFromDataBase(InsertAyat insAyat)
        {
            DataSet ds = new DataSet();
            try
            {
                using (OleDbConnection conn = new OleDbConnection(Connection.GetConnectionString()))
                {

                    using (OleDbCommand cmd = new OleDbCommand())
                    {

                        cmd.Connection = conn;
                        // Both bounds are inclusive, and rows come ordered by surah and then
                        // ayah_id; for example, SurahNumber 2 with first 1 and last 5 returns ayat
                        // 1 through 5 of surah 2. A first number above the last matches no rows
                        // and so yields null.
                        cmd.CommandText = string.Format
                        (@"SELECT *,Surahs.ArabicName AS SurahsName FROM Quran 
                                                                INNER JOIN Surahs ON 
                                Surahs.surah_id = Quran.Surah_Num 
                                WHERE surah_Num = {0} AND ayah_Num >= {1} AND ayah_Num <= {2}
                                ORDER BY  Surah_Num, ayah_id", insAyat.SurahNumber, insAyat.FirstAyatNumber, insAyat.LastAyatNumber);

                        using (OleDbDataAdapter da = new OleDbDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            da.Fill(ds);
                            return GetAyatListFromDataSet(ds);
                            
                        } 
                    }
                }
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Shared by GetAyatFromDataBase and GetAllQuranAyats; the SurahsName column exists only
        /// because both queries alias Surahs.ArabicName to it, so any new query feeding this method
        /// must include that alias.
        /// </summary>
        private static List<Ayat> GetAyatListFromDataSet(DataSet ds)
        {
            List<Ayat> li = new List<Ayat>();
            try
            {
                DataTable dtAyat = ds.Tables[0];
                if (dtAyat.Rows.Count == 0)
                    return null;
                foreach (DataRow r in dtAyat.Rows)
                {
                    Ayat ayat = new Ayat();
                    ayat.Ayat_Arabic = r["Arabic"].ToString();
                    ayat.Ayat_Translate_Persian = r["Persian"].ToString();
                    ayat.Ayat_Translate_English = r["English"].ToString();
                    ayat.Ayat_Translate_Arabic = r["Arabic_Translate"].ToString();
                    ayat.Ayat_Translate_Malay = r["Malay"].ToString();
                    ayat.Ayat_Translate_Turkish = r["Turkish"].ToString();
                    ayat.Ayat_Translate_French = r["French"].ToString();
                    ayat.Ayat_Translate_Urdu = r["Urdu"].ToString();
                    ayat.AyatNumber = r["ayah_Num"].ToString();
                    ayat.PureArabic = r["PureArabic"].ToString();
                    ayat.PureArabicNoMatch = r["PureArabicNoMatch"].ToString();
                    ayat.ArabicNormal = r["ArabicNormal"].ToString();
                    ayat.ArabicNormalNoMatch = r["ArabicNormalNoMatch"].ToString();
                    ayat.SurahNumber = Convert.ToInt32(r["Surah_Num"]);
                    ayat.SurahsName = r["SurahsName"].ToString();
                    li.Add(ayat);
                }
                return li;

            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// Maps each decimal digit to the Arabic-Indic digit at code 1632 + digit, since 48 + 1584
        /// = 1632 (U+0660); for example, "12" becomes the characters 1633 and 1634. An empty string
        /// returns empty, and a non-digit character makes Convert.ToInt32 throw, as does a null
        /// input.
        /// </summary>
        public static string GetAyatNumber(string number)
        {
            string RsNumberAyat = "";
            for(int i = 0; i < number.Length; i++){
                    char digit = number[i];
                    int AyatNumberDigit = Convert.ToInt32(digit.ToString());
                    int PersianNumber = (48 + AyatNumberDigit + 1584);
                    RsNumberAyat += Convert.ToChar(PersianNumber);
             }
 
           return RsNumberAyat;
        }
       

        // Reads every ayah of the Quran, in reading order.
        public static List<Ayat> GetAllQuranAyats()
        {
            DataSet ds = new DataSet();
            try
            {
                using (OleDbConnection conn = new OleDbConnection(Connection.GetConnectionString()))
                {

                    using (OleDbCommand cmd = new OleDbCommand())
                    {

                        cmd.Connection = conn;
                        cmd.CommandText = @"SELECT *,Surahs.ArabicName AS SurahsName 
                                FROM Quran 
                                INNER JOIN Surahs ON 
                                Surahs.surah_id = Quran.Surah_Num 
                                ORDER BY  Surah_Num, ayah_id";
                        using (OleDbDataAdapter da = new OleDbDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            da.Fill(ds);
                            return GetAyatListFromDataSet(ds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the other queries, a failure here is shown to the user before null is
                // returned.
                MessageBox.Show(ex.Message);
                return null;
            }
        }
    }
}
