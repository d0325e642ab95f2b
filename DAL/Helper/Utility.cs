/*
 * Helpers for date-period checks, Latin-to-Cyrillic Serbian transliteration, and a table-wide fill
 * of one column from another. KonvertToCirilica maps each character through a lookup table and
 * then merges two-letter Latin digraphs into single Cyrillic letters.
 * InsertCirilicaIntoFieldFromField loads a whole table, writes transliterated text into rows whose
 * target column is empty, and saves the changes through commands generated from the SELECT. No
 * state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Data ;
using System.Data.SqlClient ;

namespace DAL.Helper
{
    public static class Utility
    {
        /// <summary>
        /// Metoda koja proverava da li se neki od zadatih datuma nalazi u intervalu prosledjenih datuma (period od datuma do datuma).
        /// </summary>
        /// <param name="zadatiDatumOd"></param>
        /// <param name="zadatiDatumDo"></param>
        /// <param name="datumOd"></param>
        /// <param name="datumDo"></param>
        /// <returns></returns>
        public static bool ZadatiDatumskiPeriodUpadaUDatumskiPeriod(DateTime zadatiDatumOd, DateTime zadatiDatumDo, DateTime datumOd, DateTime datumDo)
        {
            bool result = false;
            // True when either endpoint of the given period falls inside the second period, with
            // both bounds inclusive. Example: a given period 1–10 against 3–5 returns false,
            // because neither 1 nor 10 lies in 3–5; the enclosing case is what
            // ZadatiDatumskiPeriodSadrziNekiDatumskiPeriod tests.
            if ((zadatiDatumOd >= datumOd && zadatiDatumOd <= datumDo) || (zadatiDatumDo >= datumOd && zadatiDatumDo <= datumDo))
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Metoda koja proverava da li zadati period u potpunosti obuhvata drugi period.
        /// </summary>
        /// <param name="zadatiDatumOd"></param>
        /// <param name="zadatiDatumDo"></param>
        /// <param name="datumOd"></param>
        /// <param name="datumDo"></param>
        /// <returns></returns>
        public static bool ZadatiDatumskiPeriodSadrziNekiDatumskiPeriod(DateTime zadatiDatumOd, DateTime zadatiDatumDo, DateTime datumOd, DateTime datumDo)
        {
            bool result = false;
            // The comparisons are strict, so shared endpoints do not count: a given period 1–10
            // against 1–5 returns false.
            if (zadatiDatumOd < datumOd && zadatiDatumDo > datumDo)
            {
                result = true;
            }
            return result;
        }

        public static string KonvertToCirilica(string word)
        {
            string text = string.Empty;

            // The table is built again on every call and maps each Latin letter, including š, đ,
            // č, ć and ž, to one Cyrillic letter in the same case.
            Dictionary<char, string> ascii = new Dictionary<char, string>();

            ascii.Add('e', "е");
            ascii.Add('r', "р");
            ascii.Add('t', "т");
            ascii.Add('z', "з");
            ascii.Add('u', "у");
            ascii.Add('i', "и");
            ascii.Add('o', "о");
            ascii.Add('p', "п");
            ascii.Add('a', "а");
            ascii.Add('s', "с");
            ascii.Add('d', "д");
            ascii.Add('f', "ф");
            ascii.Add('g', "г");
            ascii.Add('h', "х");
            ascii.Add('j', "ј");
            ascii.Add('k', "к");
            ascii.Add('l', "л");
            ascii.Add('c', "ц");
            ascii.Add('v', "в");
            ascii.Add('b', "б");
            ascii.Add('n', "н");
            ascii.Add('m', "м");
            ascii.Add('š', "ш");
            ascii.Add('đ', "ђ");
            ascii.Add('č', "ч");
            ascii.Add('ć', "ћ");
            ascii.Add('ž', "ж");
            ascii.Add('E', "Е");
            ascii.Add('R', "Р");
            ascii.Add('T', "Т");
            ascii.Add('Z', "З");
            ascii.Add('U', "У");
            ascii.Add('I', "И");
            ascii.Add('O', "О");
            ascii.Add('P', "П");
            ascii.Add('A', "А");
            ascii.Add('S', "С");
            ascii.Add('D', "Д");
            ascii.Add('F', "Ф");
            ascii.Add('G', "Г");
            ascii.Add('H', "Х");
            ascii.Add('J', "Ј");
            ascii.Add('K', "К");
            ascii.Add('L', "Л");
            ascii.Add('C', "Ц");
            ascii.Add('V', "В");
            ascii.Add('B', "Б");
            ascii.Add('N', "Н");
            ascii.Add('M', "М");
            ascii.Add('Š', "Ш");
            ascii.Add('Đ', "Ђ");
            ascii.Add('Č', "Ч");
            ascii.Add('Ć', "Ћ");
            ascii.Add('Ž', "Ж");
            ascii.Add(' ', " ");
            ascii.Add('1', "1");
            ascii.Add('2', "2");
            ascii.Add('3', "3");
            ascii.Add('4', "4");
            ascii.Add('5', "5");
            ascii.Add('6', "6");
            ascii.Add('7', "7");
            ascii.Add('8', "8");
            ascii.Add('9', "9");
            ascii.Add('0', "0");
            ascii.Add('(', "(");
            ascii.Add(')', ")");
            ascii.Add('/', "/");
            ascii.Add('-', "-");

            StringBuilder sb = new StringBuilder();
            // A null word throws here on Length. Characters missing from the table, such as q, w,
            // x, y or a period, are copied unchanged.
            for (int i = 0; i < word.Length; i++)
            {
                char latins = Convert.ToChar(word[i]);
                string cyrilic;
                if (ascii.TryGetValue(latins, out cyrilic))
                    sb.Append(cyrilic);
                else
                    sb.Append(latins);
            }
            // Digraphs are merged only after the per-character pass, on the whole buffer and in
            // this order. Example: "Ljubav" becomes "Лјубав" and then "Љубав"; "LJ" becomes "ЛЈ"
            // and then "Љ". Any adjacent pair is merged, so "dž" always becomes "џ".
            sb.Replace("л" + "ј", "љ");
            sb.Replace("н" + "ј", "њ");
            sb.Replace("Л" + "ј", "Љ");
            sb.Replace("ЛЈ", "Љ");
            sb.Replace("Нј", "Њ");
            sb.Replace("НЈ", "Њ");
            sb.Replace("дж", "џ");
            sb.Replace("Дж", "Џ");
            sb.Replace("ДЖ", "Џ");

            text = sb.ToString();
            return text;
        }

        public static void InsertCirilicaIntoFieldFromField(string fromFieldName, string toFieldName, string tableName)
        {
            try
            {
                // The table name is concatenated into the SELECT text, so only word characters,
                // dots and square brackets are accepted. "dbo.[Osobe]" passes, while a name
                // containing a space or a semicolon is rejected.
                if (!Regex.IsMatch(tableName, @"^[\w\.\[\]]+$"))
                    throw new ArgumentException("Invalid table name.", "tableName");

                DataTable DataTable = new DataTable();
                SqlConnection SqlConnection = new SqlConnection(ConnectionHelper.GetConnectionString());
                SqlDataAdapter SqlDataAdapter = new SqlDataAdapter("SELECT * FROM " + tableName, SqlConnection);
                // The builder derives UPDATE commands from the SELECT's schema. It needs the table
                // to return a primary key or unique column for Update below to work.
                SqlCommandBuilder SqlCommandBuilder = new SqlCommandBuilder(SqlDataAdapter);
                //fill the datatable
                SqlDataAdapter.Fill(DataTable);
                //Update according to operation
                for (int i = 0; i < DataTable.Rows.Count; i++)
                {
                    // A DBNull target gives an empty string through ToString, so both null and ''
                    // targets are filled, and existing text is kept. A null source gives "", which
                    // is written as "".
                    if (DataTable.Rows[i][toFieldName].ToString() == string.Empty)
                    {
                        DataTable.Rows[i][toFieldName] = Utility.KonvertToCirilica(DataTable.Rows[i][fromFieldName].ToString()).ToString();
                    }
                }
                // Only rows modified in the loop are sent back to the database.
                SqlDataAdapter.Update(DataTable);
                SqlDataAdapter.Dispose();                
                SqlConnection.Close();
            }
            catch (Exception ex)
            {
                // Every failure, including the ArgumentException for a bad table name, reaches the
                // caller.
                throw ex;
            }
        }
    }
}
