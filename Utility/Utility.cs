/*
 * Static helper methods for a Windows desktop or service program. They cover checks on decimal and
 * clock-time strings, date and string helpers, a SQL counter, mail sending, Latin-to-Cyrillic
 * transliteration, dated log files, FTP and folder file transfers, connection-string and
 * app.config key editing, SHA-256 hashing, symmetric string encryption and reading hardware
 * serials through WMI. The methods hold no shared state and call one another only in the time
 * validators. CreateLogFile returns the path that WriteIntoLogFile later appends to. EncryptString
 * and DecryptString only round-trip when both are given the same key string.
 */
using IOEx;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Configuration;
using System.IO;
using System.Management;
using System.Net;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Text;

namespace Utility
{
    public static class Utility
    {
        /// <summary>
        /// Public and mutable. EncryptString and DecryptString each take a parameter with this same
        /// name, which hides this field inside them, so no method in this class reads the field.
        /// </summary>
        public static string secretKey = "CHANGE_ME_SECRET_KEY";
       
        /// <summary>
        /// Returns true when decimal.TryParse accepts the text under NumberStyles.Currency, which
        /// also lets a sign, parentheses, group separators and surrounding white space through. The
        /// decimal, group and negative-pattern settings are copied from the current culture, so the
        /// same text can pass on one machine and fail on another. Null or non-numeric text gives
        /// false rather than an exception, because TryParse reports failure instead of throwing.
        /// </summary>
        public static bool ValidacijaBrojcaneDecimalneVrednosti(string iznos)
        {
            bool vrati = false;
            try
            {

                NumberFormatInfo format = new NumberFormatInfo();
                format.NumberDecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                format.NumberGroupSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator;
                format.NumberNegativePattern = CultureInfo.CurrentCulture.NumberFormat.NumberNegativePattern;
                decimal d = new decimal(0);

                vrati = decimal.TryParse(iznos, NumberStyles.Currency, format, out d);
            }
            catch (Exception e)
            {
                throw e;
            }
            return vrati;
        }

        /// <summary>
        /// Unlike ValidacijaVremena, the string is passed by ref, so a four-character value is
        /// rewritten for the caller. For example, "0930" becomes "09:30" before validation, and the
        /// caller keeps "09:30" even if validation then fails. Null, empty, or any length other
        /// than 4 or 5 returns false and leaves the string unchanged.
        /// </summary>
        public static bool ValidacijaZadatogVremena(ref string vreme)
        {
            bool vrati = true;
            if (vreme != null && vreme != string.Empty)
            {
                if (vreme.Length != 5 && vreme.Length != 4)
                    vrati = false;
                else
                {
                    if (vreme.Length == 4)
                    {
                        vreme = vreme.Insert(2, ":");
                    }
                    vrati = ValidacijaVremena(vreme);
                }
            }
            else
                vrati = false;

            return vrati;
        }

        /// <summary>
        /// Accepts "HH:MM" or "HHMM" with exactly two characters on each side, hours 0–23 and
        /// minutes 0–59. The colon insertion below changes only the local copy, because the
        /// parameter is not ref. Example: "2360" becomes "23:60", the hours parse to 23, but
        /// minutes 60 exceed 59, so the result is false.
        /// </summary>
        public static bool ValidacijaVremena(string vreme)
        {
            bool vrati = true;
            if (vreme != null && vreme != string.Empty)
            {
                if (vreme.Length != 5 && vreme.Length != 4)
                    vrati = false;
                else
                {
                    if (!vreme.Contains(":"))
                        vreme = vreme.Insert(2, ":");
                    // Only the first two parts are checked. For "1:2:3" (length 5) the hour part
                    // "1" has length 1 and fails, so extra colons are rejected by the length check
                    // below.
                    string[] split = vreme.Split(':');
                    string satiString = split[0];
                    string minuteString = split[1];
                    if (satiString.Length != 2 || minuteString.Length != 2)
                    {
                        vrati = false;
                    }
                    else
                    {
                        int sati = 0;
                        int minuti = 0;
                        bool parsed1 = Int32.TryParse(satiString, out sati);
                        bool parsed2 = Int32.TryParse(minuteString, out minuti);
                        if (!parsed1 || !parsed2)
                        {
                            vrati = false;
                        }
                        else
                        {
                            // The lower bound still matters: "-1:30" has a two-character hour part
                            // that Int32.TryParse reads as -1.
                            if (sati < 0 || sati > 23)
                                vrati = false;

                            if (minuti < 0 || minuti > 59)
                                vrati = false;
                        }


                    }
                }
            }
            else
                vrati = false;

            return vrati;
        }

        public static DateTime GetDateTimeFromDateAndStringHours(DateTime date, string hours)
        {
            DateTime vrati;
            if (hours != string.Empty)
            {
                string[] s = hours.Split(':');
                string hoursString = s[0];
                string minutsString = s[1];
                double hoursInt = Convert.ToDouble(hoursString);
                double minutsInt = Convert.ToDouble(minutsString);
                vrati = date.AddHours(hoursInt);
                vrati = vrati.AddMinutes(minutsInt);
            }
            else
                vrati = date;

            return vrati;
        }

        /// <summary>
        /// Left-pads the shorter of the two strings with '0' until both lengths are equal. For
        /// example, "7" and "123" become "007" and "123". Equal lengths take the first branch with
        /// a count of 0 and change nothing. If either string is empty, both are left as they are.
        /// Null passes the empty-string test and then throws when Length is read.
        /// </summary>
        public static void IzjednaciDuzineStringa(ref string string1, ref string string2)
        {
            if (string1 != string.Empty && string2 != string.Empty)
            {
                int duzinaString1 = string1.Length;
                int duzinaString2 = string2.Length;
                int maximalnaDuzina = 0;
                if (duzinaString2 > duzinaString1)
                    maximalnaDuzina = duzinaString2;
                else
                    maximalnaDuzina = duzinaString1;

                if (maximalnaDuzina != 0)
                {
                    int ukupanBroj = 0;
                    if (maximalnaDuzina == duzinaString2)
                    {
                        ukupanBroj = duzinaString2 - duzinaString1;
                        for (int i = 0; i < ukupanBroj; i++)
                        {
                            string1 = "0" + string1;
                        }
                    }
                    else
                    {
                        ukupanBroj = duzinaString1 - duzinaString2;
                        for (int i = 0; i < ukupanBroj; i++)
                        {
                            string2 = "0" + string2;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Increments the named column on every row of the table and then reads MAX(column)+1, both
        /// inside one RepeatableRead transaction. The returned number is therefore one above the
        /// largest stored value after the update. For example, a single row holding 41 is updated
        /// to 42 and the method returns 43. The table and column names are pasted into the SQL
        /// text, so they must be valid identifiers.
        /// </summary>
        public static long GetBrojac(string tableName, string brojacName, string connectionString)
        {
            long broj = 0;
            SqlConnection conn = new SqlConnection(connectionString);
            SqlTransaction trans = null;

            string query = "update " + tableName + " set " + brojacName + " = " + brojacName + " + 1";
            string query2 = "SELECT MAX(" + brojacName + ")+1 FROM " + tableName;
            try
            {
                conn.Open();
                trans = conn.BeginTransaction(System.Data.IsolationLevel.RepeatableRead);
                SqlCommand command = new SqlCommand();
                command.Connection = conn;
                command.Transaction = trans;
                command.CommandText = query;
                command.ExecuteScalar();

                command.CommandText = query2;
                // If the table has no rows, MAX is NULL, ToString yields an empty string, and
                // int.Parse throws. A value outside the int range also throws. Either way the
                // catch rolls back the increment and rethrows.
                broj = int.Parse(command.ExecuteScalar().ToString());
                trans.Commit();


            }
            catch (Exception e)
            {
                if (trans != null)
                    trans.Rollback();
                throw e;

            }
            finally
            {
                // Runs on both success and failure, so the connection is closed even after a
                // rollback and rethrow.
                conn.Close();
            }
            return broj;
        }

        /// <summary>
        /// Accepts a non-negative number that uses a comma as the decimal separator and has one or
        /// two decimal digits. Examples: "12,5" and "7" give true; "12,345" (three decimals), "12,"
        /// (empty fraction), "1,2,3" (three parts), ",5" (empty integer part) and "-5" (negative)
        /// give false. The integer part must fit in Int32, so "3000000000" gives false. Null or
        /// empty gives false.
        /// </summary>
        public static bool ValidacijaDecimalnogBroja(string broj)
        {
            bool vrati = false;

            try
            {
                bool ispravan = true;
                if (broj != null && broj != string.Empty)
                {
                    // Split runs before the comma test, so without a comma deli holds the whole
                    // string as its only element, and the integer check below reads it from
                    // deli[0].
                    string[] deli = broj.Split(',');
                    if (broj.Contains(",") == true)
                    {
                        if (deli.Length != 2)
                            ispravan = false;
                        else
                        {
                            string deoPosleZareza = deli[1];
                            if (deoPosleZareza.Length > 2 || deoPosleZareza == string.Empty)
                                ispravan = false;
                            else
                            {
                                ispravan = Int32.TryParse(deoPosleZareza, out Int32 decimale);
                            }
                        }
                    }
                    if (ispravan == true)
                    {
                        string deoPreZareza = deli[0];
                        ispravan = Int32.TryParse(deoPreZareza, out Int32 celobrojni);
                        if (ispravan == true)
                            ispravan = celobrojni >= 0;
                    }
                }
                else
                    ispravan = false;

                if (ispravan == true)
                    vrati = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }


            return vrati;
        }

        /// <summary>
        /// Returns every day from DatumOd through DatumDo inclusive, each keeping DatumOd's time of
        /// day. When DatumDo is before DatumOd the list is empty. The time of day counts in the
        /// comparison: a range from 10:00 on day 1 to 09:00 on day 3 yields only days 1 and 2.
        /// </summary>
        public static List<DateTime> GetListaDatuma(DateTime DatumOd, DateTime DatumDo)
        {
            List<DateTime> vrati = new List<DateTime>();
            for (DateTime date = DatumOd; date <= DatumDo; date = date.AddDays(1))
            {
                vrati.Add(date);
            }
            return vrati;
        }

        /// <summary>
        /// Sends one plain-text message through the given SMTP host, authenticating as the Windows
        /// account the process runs under. Send is synchronous and throws if the server rejects the
        /// message or cannot be reached.
        /// </summary>
        public static void SendMail(string subject, string body, string mailfrom, string mailto, string smtpClientHost)
        {
            MailMessage mail = new MailMessage();
            mail.From = new MailAddress(mailfrom);
            mail.To.Add(mailto);
            mail.Subject = subject;
            mail.Body = body;
            SmtpClient smpt = new SmtpClient();
            smpt.Host = smtpClientHost;
            smpt.UseDefaultCredentials = true;
            smpt.Send(mail);
        }

        /// <summary>
        /// Transliterates Latin text to Serbian Cyrillic in two passes. First, each character found
        /// in the map is replaced, and any other character (such as '.', ',', 'q', 'w', 'x' or 'y')
        /// is copied unchanged. Then the Cyrillic pairs produced for lj, nj and dž are merged into
        /// single letters. The map is rebuilt on every call. Null input throws when Length is read.
        /// </summary>
        public static string KonvertToCirilica(string word)
        {
            string vrati = string.Empty;
            Dictionary<char, string> dictionary = new Dictionary<char, string>();
            dictionary.Add('e', "е");
            dictionary.Add('r', "р");
            dictionary.Add('t', "т");
            dictionary.Add('z', "з");
            dictionary.Add('u', "у");
            dictionary.Add('i', "и");
            dictionary.Add('o', "о");
            dictionary.Add('p', "п");
            dictionary.Add('a', "а");
            dictionary.Add('s', "с");
            dictionary.Add('d', "д");
            dictionary.Add('f', "ф");
            dictionary.Add('g', "г");
            dictionary.Add('h', "х");
            dictionary.Add('j', "ј");
            dictionary.Add('k', "к");
            dictionary.Add('l', "л");
            dictionary.Add('c', "ц");
            dictionary.Add('v', "в");
            dictionary.Add('b', "б");
            dictionary.Add('n', "н");
            dictionary.Add('m', "м");
            dictionary.Add('š', "ш");
            dictionary.Add('đ', "ђ");
            dictionary.Add('č', "ч");
            dictionary.Add('ć', "ћ");
            dictionary.Add('ž', "ж");

            dictionary.Add('E', "Е");
            dictionary.Add('R', "Р");
            dictionary.Add('T', "Т");
            dictionary.Add('Z', "З");
            dictionary.Add('U', "У");
            dictionary.Add('I', "И");
            dictionary.Add('O', "О");
            dictionary.Add('P', "П");
            dictionary.Add('A', "А");
            dictionary.Add('S', "С");
            dictionary.Add('D', "Д");
            dictionary.Add('F', "Ф");
            dictionary.Add('G', "Г");
            dictionary.Add('H', "Х");
            dictionary.Add('J', "Ј");
            dictionary.Add('K', "К");
            dictionary.Add('L', "Л");
            dictionary.Add('C', "Ц");
            dictionary.Add('V', "В");
            dictionary.Add('B', "Б");
            dictionary.Add('N', "Н");
            dictionary.Add('M', "М");
            dictionary.Add('Š', "Ш");
            dictionary.Add('Đ', "Ђ");
            dictionary.Add('Č', "Ч");
            dictionary.Add('Ć', "Ћ");
            dictionary.Add('Ž', "Ж");
            dictionary.Add(' ', " ");
            dictionary.Add('1', "1");
            dictionary.Add('2', "2");
            dictionary.Add('3', "3");
            dictionary.Add('4', "4");
            dictionary.Add('5', "5");
            dictionary.Add('6', "6");
            dictionary.Add('7', "7");
            dictionary.Add('8', "8");
            dictionary.Add('9', "9");
            dictionary.Add('0', "0");
            dictionary.Add('(', "(");
            dictionary.Add(')', ")");
            dictionary.Add('/', "/");
            dictionary.Add('-', "-");

            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < word.Length; i++)
            {
                char charEng = Convert.ToChar(word[i]);
                string charCir = string.Empty;
                if (dictionary.TryGetValue(charEng, out charCir))
                {
                    builder.Append(charCir);

                }
                else
                    builder.Append(charEng);
            }
            // Runs after the per-character pass, so it matches Cyrillic pairs, not Latin ones. For
            // example, "Njiva" first becomes "Нјива", and this step turns it into "Њива". A
            // capitalised first letter gives the capital ligature, while a lowercase first letter
            // gives the lowercase ligature, whatever the case of the second letter.
            builder.Replace("Лј", "Љ");
            builder.Replace("лј", "љ");
            builder.Replace("лЈ", "љ");
            builder.Replace("Нј", "Њ");
            builder.Replace("нј", "њ");
            builder.Replace("нЈ", "њ");
            builder.Replace("Дж", "Џ");
            builder.Replace("дж", "џ");
            builder.Replace("дЖ", "џ");
            vrati = builder.ToString();
            return vrati;
        }
        /// <summary>
        /// Creates an empty .txt file in a folder named after the current month and year, and
        /// returns its full path. The file name is the given name, then the culture's short date,
        /// then the short time. '/' becomes '_', spaces are dropped and ':' becomes '-', so a time
        /// of 1:52 AM ends in "1-52AM". Because FileMode.Create truncates, two calls in the same
        /// minute with the same arguments return the same path and empty that file. Each catch
        /// rethrows the same exception, so callers see the original exception types.
        /// </summary>
        public static string CreateLogFile(string logFileName, string logDirectory)
        {
            string vrati = string.Empty;
            try
            {
                // Only the empty string gets the default. Null skips it, and null += "/" gives
                // "/", so the name then starts with '_' and has no prefix.
                if (logFileName == string.Empty)
                    logFileName = "LogFile";

                logFileName += "/";
                logFileName += DateTime.Now.ToShortDateString();   // 11.17.2016.
                logFileName += "/";
                logFileName += DateTime.Now.ToShortTimeString();   // 1:52 AM
                // Zamenjujemo sve znake koji se nalaze u stringu koji se odnosi na ime datoteke, a koji su zabranjeni.  
                logFileName = logFileName.Replace('/', '_');         // Filename je nemoguce kreirati ukoliko se u stringu nalazi '/' kada se kreira putanja (recimo C:\FOLDER\01_11_2016.txt'.
                logFileName = logFileName.Replace(" ", string.Empty);
                logFileName = logFileName.Replace(':', '-');         // Filename je nemoguce kreirati ukoliko se u stringu nalazi ':' kada se kreira putanja (recimo C:\FOLDER\01(1:52PM).txt'. 
                string fileName = logFileName + ".txt";

                // Obradujemo logDirectory string. Ako nista ne izaberemo, iskreira se 'LogFileFolder' folder.
                if (logDirectory == string.Empty)
                    logDirectory = "LogFileFolder";
                // The month has no leading zero and is followed by "_" and the year, as the
                // existing examples show. A relative folder name is resolved against the current
                // working directory.
                logDirectory += DateTime.Now.Month.ToString();  // npr. LogFileFolder12
                logDirectory += "_";
                logDirectory += DateTime.Now.Year.ToString();   // npr. LogFileFolder12_2014

                DirectoryInfo info;
                // Ukoliko folder ne postoji, pokusavamo da ga iskreiramo - kreiramo DirectoryInfo instancu.
                if (!Directory.Exists(logDirectory))
                {
                    info = Directory.CreateDirectory(logDirectory);
                    // Ukoliko ne uspe da iskreira folder, pokusavamo da ga iskreiramo pod podrazumevanim imenom.
                    if (info.Exists == false)
                    {
                        logDirectory = "LogFileFolder";
                        logDirectory += DateTime.Now.Month.ToString();  // npr. LogFileFolder12
                        logDirectory += "_";
                        logDirectory += DateTime.Now.Year.ToString();
                        info = Directory.CreateDirectory(logDirectory);
                    }
                }
                else
                {
                    // Folder postoji, medjutim nemamo reference na njega, pa mu kreiramo referencu.
                    info = new DirectoryInfo(logDirectory);
                }

                // FileInfo.Name keeps only the last path segment, so a backslash inside the given
                // name drops everything before it.
                FileInfo inf = new FileInfo(fileName);
                fileName = info.FullName + "\\" + inf.Name;

                vrati = fileName;

                // Creating and closing the stream right away leaves an empty file, so the returned
                // path already exists when WriteIntoLogFile opens it for append.
                FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite);
                fs.Close();
            }
            catch (System.UnauthorizedAccessException ex)
            {
                throw ex;
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                throw ex;
            }
            catch (System.ArgumentException ex)
            {
                throw ex;
            }
            catch (System.Security.SecurityException ex)
            {
                throw ex;
            }
            catch (System.IO.IOException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return vrati;
        }

        /// <summary>
        /// Metoda koja se koristi da cisti log fajlove
        /// </summary>
        /// <param name="logDirectory">folder u kojem se nalaze log fajlovi</param>
        public static void DeleteLogFiles(string logDirectory)
        {
            try
            {
                // Folders whose CreationTime is earlier than this many months before now are
                // removed. Age comes from the file-system timestamp, not from the month and year
                // in the folder name.
                int monthsNumber = Convert.ToInt32(7);

                DirectoryInfo di = new DirectoryInfo(logDirectory);
                if (di.Exists)
                {
                  
                    // Only the immediate subfolders are checked. Each one is deleted together with
                    // all its contents, while files lying directly in logDirectory are kept. If
                    // logDirectory does not exist, the method returns without doing anything.
                    DirectoryInfo[] dirs = di.GetDirectories();
                    for (int i = 0; i < dirs.Length; i++)
                    {
                        if (dirs[i].CreationTime < DateTime.Now.AddMonths(monthsNumber * -1))
                        {
                            Directory.Delete(dirs[i].FullName, true);
                        }
                    }

                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Appends one line to the file, creating the file when it is missing. The folder must
        /// already exist, or a DirectoryNotFoundException is raised. A null or empty message writes
        /// a blank line. Otherwise the line starts with the current local time in the culture's
        /// default format, followed by ": ".
        /// </summary>
        public static void WriteIntoLogFile(string message, string logFilePath)
        {
            StreamWriter sw = null;
            try
            {
                sw = new StreamWriter(logFilePath, true);
                if (String.IsNullOrEmpty(message))
                {
                    sw.WriteLine();
                }
                else
                {
                    // DateTime.Now.ToString() already produces a string, so the "G" format item
                    // has no effect, and the timestamp's format comes from the current culture.
                    sw.Write(String.Format("{0:G}: ", DateTime.Now.ToString()));
                    sw.WriteLine(message);
                }
                sw.Flush();
            }
            catch (System.IO.DirectoryNotFoundException ex)
            {
                throw ex;
            }
            catch (System.IO.PathTooLongException ex)
            {
                throw ex;
            }
            catch (System.IO.IOException ex)
            {
                throw ex;
            }
            catch (System.ArgumentNullException ex)
            {
                throw ex;
            }
            catch (System.Security.SecurityException ex)
            {
                throw ex;
            }
            catch (System.UnauthorizedAccessException ex)
            {
                throw ex;
            }
            catch (System.ArgumentException ex)
            {
                throw ex;
            }
            catch (System.FormatException ex)
            {
                throw ex;
            }
            catch (System.ObjectDisposedException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closes the writer whether the write succeeded or threw, so the file handle is
                // released before the exception reaches the caller.
                if (sw != null)
                    sw.Close();
            }
        }

        /// <summary>
        /// Replaces certain two-character sequences with the single letters Ć, Č, Ž and Š, and
        /// copies all other characters unchanged. Only these four uppercase letters are produced.
        /// </summary>
        public static string ConvertNames(string name)
        {
            string vrati = string.Empty;
            StringBuilder b = new StringBuilder();
            char[] characters = name.ToCharArray();
            bool skipNext = false;
            for (int i = 0; i < characters.Length; i++)
            {
                if (skipNext == false)
                {
                    char charAt = characters[i];
                    char charAfter = ' ';
                    if (i + 1 < characters.Length)
                    {
                        charAfter = characters[i + 1];
                    }
                    switch (charAt)
                    {
                        // A lead character 'Ä' or 'Ĺ' whose next character matches none of the
                        // listed partners is dropped, and the next character is processed
                        // normally. This also happens at the end of the string, where charAfter
                        // defaults to a space.
                        case 'Ä':
                            if (charAfter == '†')
                            {
                                b.Append('Ć');
                                // Setting skipNext makes the next loop iteration consume the
                                // partner character without appending it, then clear the flag.
                                skipNext = true;
                            }
                            else if (charAfter == 'Ś')
                            {
                                b.Append('Č');
                                skipNext = true;
                            }
                            break;
                        case 'Ĺ':
                            if (charAfter == '˝')
                            {
                                b.Append('Ž');
                                skipNext = true;
                            }
                            else if (charAfter == '\u00A0')
                            {
                                b.Append('Š');
                                skipNext = true;
                            }
                            break;
                        default:
                            b.Append(charAt);
                            break;
                    }
                }
                else
                {
                    skipNext = false;
                }
            }
            vrati = b.ToString();
            return vrati;
        }

        /// <summary>
        /// Lists the names in an FTP directory, keeps those whose extension matches, and downloads
        /// into localFolder each matching file that is not already there. Unlike
        /// DeleteFilesFromFolder, the filter is compared with FileInfo.Extension, so it must
        /// include the dot, as in ".xml". An empty filter keeps every name. The returned list holds
        /// every matching name, including files that were already present or were skipped, and is
        /// null when the listing is empty.
        /// </summary>
        public static List<string> DownloadFilesFromFolderViaFTP(string ftpAddress, string localFolder, string ftpUser, string ftpPassword, string extensionFilter)
        {
            List<string> vrati = null;
            try
            {
                // A trailing '/' lets each listed name be appended directly to build the remote
                // file URL further down.
                if (!ftpAddress.EndsWith("/"))
                    ftpAddress += "/";

                FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(ftpAddress);

                // ListDirectory returns bare names, one per line, and the loop below reads them as
                // such.
                ftpRequest.Method = System.Net.WebRequestMethods.Ftp.ListDirectory;

                ftpRequest.Credentials = new NetworkCredential(ftpUser, ftpPassword);
                FtpWebResponse response = (FtpWebResponse)ftpRequest.GetResponse();
                Stream responseStream = response.GetResponseStream();

                StreamReader reader = new StreamReader(responseStream);
                if (reader != null)
                {
                    if (!reader.EndOfStream)
                    {
                        // The list is created only when at least one line arrives, which is why
                        // the download loop also tests vrati for null.
                        vrati = new List<string>();
                    }
                }

                while (!reader.EndOfStream)
                {
                    string fileOntheDirectory = reader.ReadLine().ToString();
                    FileInfo fi = new FileInfo(fileOntheDirectory);
                    if (extensionFilter != string.Empty)
                    {
                        if (fi.Extension == extensionFilter)
                            vrati.Add(fileOntheDirectory);
                    }
                    else
                        vrati.Add(fileOntheDirectory);
                }

                response.Close();
                responseStream.Close();
                reader.Close();

                using (WebClient client = new WebClient())
                {
                    client.Credentials = new NetworkCredential(ftpUser, ftpPassword);
                    for (int i = 0; vrati != null && i <= vrati.Count - 1; i++)
                    {
                        string remoteFile = ftpAddress + vrati[i];

                        if (!localFolder.EndsWith("\\"))
                            localFolder += "\\";

                        string path = localFolder + vrati[i];

                        // Each target path is resolved and compared with the full path of
                        // localFolder. An entry whose resolved path falls outside that folder is
                        // skipped without downloading, but stays in the returned list.
                        string basePath = Path.GetFullPath(localFolder);
                        FileInfo fileInfo = new FileInfo(path);
                        if (!fileInfo.FullName.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                            continue;

                        // Creates any subfolders named in the listed entry before downloading into
                        // them.
                        if (!fileInfo.Directory.Exists)
                        {
                            Directory.CreateDirectory(fileInfo.Directory.FullName);
                        }

                        // An existing local file is never overwritten, so a remote file that
                        // changed after an earlier run is not downloaded again.
                        if (!fileInfo.Exists)
                            client.DownloadFile(remoteFile, path);
                    }
                }

                return vrati;
            }
            catch (WebException ex)
            {
                // Both status branches do the same thing: they close the response and return
                // vrati. That is null if the listing itself failed, or the list collected so far
                // if a download failed.
                FtpWebResponse response = (FtpWebResponse)ex.Response;
                if (response.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
                {
                    response.Close();
                    return vrati;
                }
                else
                {
                    response.Close();
                    return vrati;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Tries to create the remote directory first, then uploads each file under its own name
        /// into that directory. Returns true once every upload has finished. Any failure during the
        /// uploads is rethrown, so the method never returns false.
        /// </summary>
        public static bool UploadFilesToFtpFolder(List<FileInfo> localFolderFiles, string ftpAddress, string ftpUser, string ftpPassword)
        {
            bool vrati = false;
            try
            {
                if (!ftpAddress.EndsWith("/"))
                    ftpAddress += "/";
                try
                {
                    FtpWebResponse response = null;
                    FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(ftpAddress);
                    ftpRequest.Method = WebRequestMethods.Ftp.MakeDirectory;
                    ftpRequest.Credentials = new NetworkCredential(ftpUser, ftpPassword);
                    response = (FtpWebResponse)ftpRequest.GetResponse();
                    FtpStatusCode code = response.StatusCode;

                    response.Close();
                }
                catch (WebException ex)
                {
                    // Every WebException from the directory creation is ignored, including the one
                    // for a directory that already exists, so the uploads always go ahead.
                    string odgovor = ex.Message;
                }


                using (WebClient client = new WebClient())
                {
                    client.Credentials = new NetworkCredential(ftpUser, ftpPassword);
                    for (int i = 0; i <= localFolderFiles.Count - 1; i++)
                    {
                        string remoteFile = ftpAddress + localFolderFiles[i].Name;
                        string localFile = localFolderFiles[i].FullName;

                        client.UploadFile(remoteFile, localFile);
                    }
                }
                vrati = true;
                return vrati;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Appends a local file's contents to a remote FTP file, creating the remote file if it is
        /// missing. Returns true only when the final status equals CommandOK; any other status
        /// returns false. Exceptions from the request are not caught.
        /// </summary>
        public static bool UploadFileToFTPDirectory(string ftpAddressOfFile, string fileToUpload, string ftpUser, string ftpPassword)
        {
            bool vrati = false;
            FtpWebRequest request = (FtpWebRequest)FtpWebRequest.Create(ftpAddressOfFile);

            request.Method = WebRequestMethods.Ftp.AppendFile;
            request.Credentials = new NetworkCredential(ftpUser, ftpPassword);
            StreamReader sourceStream = new StreamReader(fileToUpload);
            // The file is read as text and re-encoded as UTF-8, so the bytes sent are the UTF-8
            // form of the text that StreamReader decoded.
            byte[] fileContents = Encoding.UTF8.GetBytes(sourceStream.ReadToEnd());
            sourceStream.Close();
            request.ContentLength = fileContents.Length;
            Stream requestStream = request.GetRequestStream();
            requestStream.Write(fileContents, 0, fileContents.Length);
            requestStream.Close();
            FtpWebResponse response = (FtpWebResponse)request.GetResponse();
            if (response.StatusCode == FtpStatusCode.CommandOK)
            {
                vrati = true;
            }
            response.Close();
            return vrati;
        }

        /// <summary>
        /// Deletes one remote file given by its full FTP URL. Returns true only for a FileActionOK
        /// status. A failure such as a missing file surfaces as a WebException, which is rethrown.
        /// </summary>
        public static bool DeleteFileFromFTPDirectory(string ftpAddressOfFile, string ftpUser, string ftpPassword)
        {
            bool vrati = false;
            try
            {
                FtpWebRequest request = (FtpWebRequest)FtpWebRequest.Create(ftpAddressOfFile);
                request.Method = WebRequestMethods.Ftp.DeleteFile;
                request.Credentials = new NetworkCredential(ftpUser, ftpPassword);
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                if (response.StatusCode == FtpStatusCode.FileActionOK)
                {
                    vrati = true;
                }
                response.Close();
            }
            catch (WebException ex)
            {
                throw ex;
            }

            return vrati;
        }

        /// <summary>
        /// Deletes the files directly inside the folder, leaving subfolders alone. Here the filter
        /// is given without a dot: "log" becomes the pattern "*.log", and an empty filter deletes
        /// every file. The first failure stops the loop, leaves the remaining files in place and is
        /// rethrown.
        /// </summary>
        public static void DeleteFilesFromFolder(DirectoryInfo di, string extensionFilter)
        {
            try
            {
                string pattern = string.Empty;
                if (extensionFilter != string.Empty)
                {
                    pattern = "*." + extensionFilter;
                }
                FileInfo[] fi;
                if (pattern == string.Empty)
                    fi = di.GetFiles();
                else
                    fi = di.GetFiles(pattern);
                for (int i = 0; i < fi.Length; i++)
                {
                    fi[i].Delete();
                }
            }
            catch (System.IO.DirectoryNotFoundException ex)
            {
                throw ex;
            }
            catch (System.IO.IOException ex)
            {
                throw ex;
            }
            catch (System.Security.SecurityException ex)
            {
                throw ex;
            }
            catch (System.UnauthorizedAccessException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same selection as DeleteFilesFromFolder, but a file is deleted only when its
        /// CreationTime is strictly earlier than date. For example, passing now minus 30 days keeps
        /// any file created within the last 30 days.
        /// </summary>
        public static void DeleteFilesFromFolderOlderThan(DateTime date, DirectoryInfo di, string extensionFilter)
        {
            try
            {
                string pattern = string.Empty;
                if (extensionFilter != string.Empty)
                {
                    pattern = "*." + extensionFilter;
                }
                FileInfo[] fi;
                if (pattern == string.Empty)
                    fi = di.GetFiles();
                else
                    fi = di.GetFiles(pattern);
                for (int i = 0; i < fi.Length; i++)
                {
                    if (fi[i].CreationTime < date)
                        fi[i].Delete();
                }
            }
            catch (System.IO.DirectoryNotFoundException ex)
            {
                throw ex;
            }
            catch (System.IO.IOException ex)
            {
                throw ex;
            }
            catch (System.Security.SecurityException ex)
            {
                throw ex;
            }
            catch (System.UnauthorizedAccessException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Copies matching files from a folder (a local or network path) into localFolder,
        /// overwriting any files already there, and returns the copied names. Paths are built by
        /// plain concatenation, so both address and localFolder must end with a separator. Returns
        /// null when the source folder is missing or has no matching files. If a copy fails, the
        /// exception is rethrown and the names copied so far are not returned.
        /// </summary>
        public static List<string> DownloadFilesFromFolder(string address, string localFolder, string extensionFilter)
        {
            List<string> vrati = null;
            try
            {
                DirectoryInfo dively = new DirectoryInfo(address);
                FileInfo[] files = null;
                string destinationFile = string.Empty;
                string sourceFile = string.Empty;
                if (dively.Exists)
                {
                    string pattern = string.Empty;
                    if (extensionFilter != string.Empty)
                    {
                        pattern = "*." + extensionFilter;
                    }
                    if (pattern == string.Empty)
                        files = dively.GetFiles();
                    else
                        files = dively.GetFiles(pattern);
                    if (files != null && files.Length > 0)
                    {
                        vrati = new List<string>();
                        for (int i = 0; i < files.Length; i++)
                        {
                            destinationFile = localFolder + files[i].Name;
                            sourceFile = address + files[i].Name;
                            File.Copy(sourceFile, destinationFile, true);
                            vrati.Add(files[i].Name);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return vrati;
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of the password with SHA-256, without a salt, so the same input
        /// always gives the same output. BitConverter.ToString writes the 32 hash bytes as
        /// uppercase hex pairs joined by '-', which is 95 characters. A stored hash therefore only
        /// matches when it was produced in this exact format.
        /// </summary>
        public static string GetHashPassword(string inputPassword)
        {
            string vrati = string.Empty;
            byte[] bytes = UTF8Encoding.UTF8.GetBytes(inputPassword);
            SHA256Managed hashstring = new SHA256Managed();
            byte[] hash = hashstring.ComputeHash(bytes);
            vrati = BitConverter.ToString(hash);
            return vrati;
        }

        /// <summary>
        /// Returns the value of the first segment whose key equals the given key, ignoring case;
        /// returns an empty string when no key matches. Keys are not trimmed, so a segment written
        /// as " Initial Catalog=db" does not match "Initial Catalog". Example: "Data
        /// Source=srv;Initial Catalog=db" with key "initial catalog" returns "db".
        /// </summary>
        public static string GetKeyValueFromConnectionString(string key, string connectionString)
        {
            string vrati = string.Empty;
            string[] split = connectionString.Split(';');
            string[] splitDeo;
            foreach (string deo in split)
            {
                splitDeo = deo.Split('=');
                // An empty segment (an empty string, or the text after a trailing ';') holds no key.
                if (splitDeo.Length < 2)
                    continue;
                string keyOfValue = splitDeo[0];
                string value = string.Empty;
                if (keyOfValue.ToUpper() == "PROVIDER")
                {
                    // A Provider value can itself contain '=', so instead of the second split part
                    // it takes everything after the first nine characters, which is the length of
                    // "Provider=". This assumes the segment starts with exactly that text.
                    value = deo.Substring(9);
                }
                else
                    value = splitDeo[1];

                if (keyOfValue.ToUpper() == key.ToUpper())
                {
                    vrati = value;
                    break;
                }

            }
            return vrati;
        }

        /// <summary>
        /// Rebuilds the connection string with the value replaced in every segment whose key
        /// matches the given key, ignoring case. The original spelling of the key is kept. Example:
        /// "A=1;B=2" with key "b" and value "3" returns "A=1;B=3;". Every kept segment is followed
        /// by ';', and empty segments are dropped. A key that is not present is not added. A
        /// non-empty segment without '=' throws when splitDeo[1] is read.
        /// </summary>
        public static string SetKeyValueInConnectionString(string key, string value, string connectionString)
        {
            string vrati = string.Empty;
            StringBuilder builder = new StringBuilder();
            string[] split = connectionString.Split(';');
            string[] splitDeo;
            foreach (string deo in split)
            {

                if (deo != string.Empty)
                {
                    splitDeo = deo.Split('=');
                    string keyOfValue = splitDeo[0];
                    string valueOfKey = splitDeo[1];

                    if (keyOfValue.ToUpper() == key.ToUpper())
                    {
                        valueOfKey = value;

                        builder.Append(keyOfValue);
                        builder.Append('=');
                        builder.Append(valueOfKey);
                        builder.Append(';');
                    }
                    else
                    {
                        builder.Append(deo);
                        builder.Append(';');
                    }
                }


            }
            vrati = builder.ToString();


            return vrati;
        }

        /// <summary>
        /// Changes an existing appSettings entry in the executable's config file. A key that is not
        /// present makes Settings[key] null and throws; AddUpdateAppSettings handles that case by
        /// adding the key.
        /// </summary>
        public static void SetKeyValueInAppSettings(string key, string value)
        {
            //update
            System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
            config.AppSettings.Settings[key].Value = value;
            config.Save();

            //refresh
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>
        /// Adds the key when it is missing, otherwise overwrites its value, then saves only the
        /// modified parts and refreshes the section. A ConfigurationErrorsException is reported on
        /// the console and swallowed, so the caller cannot tell whether the save succeeded. Other
        /// exceptions propagate.
        /// </summary>
        public static void AddUpdateAppSettings(string key, string value)
        {
            try
            {
                System.Configuration.Configuration configFile = ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                KeyValueConfigurationCollection settings = configFile.AppSettings.Settings;
                if (settings[key] == null)
                {
                    settings.Add(key, value);
                }
                else
                {
                    settings[key].Value = value;
                }
                configFile.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection(configFile.AppSettings.SectionInformation.Name);
            }
            catch (ConfigurationErrorsException)
            {
                Console.WriteLine("Error writing app settings");
            }
        }

        /// <summary>
        /// Reads the value from the config file itself, via OpenExeConfiguration, rather than from
        /// the cached ConfigurationManager.AppSettings. A missing key and any exception both give
        /// an empty string; an exception also writes a console message.
        /// </summary>
        public static string GetAppSettings(string key)
        {
            string vrati = string.Empty;
            try
            {
                Configuration configFile = ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                KeyValueConfigurationCollection settings = configFile.AppSettings.Settings;
                if (settings[key] != null)
                {
                    vrati = settings[key].Value;
                }

            }
            catch (Exception)
            {
                Console.WriteLine("Error reading app settings");
            }
            return vrati;
        }

        /// <summary>
        /// Encrypts the UTF-16 bytes of the text with RijndaelManaged and returns Base64. Both the
        /// key and the IV come from PasswordDeriveBytes over secretKey, with a salt made only from
        /// the ASCII digits of the key's length (a 20-character key gives the salt "20"). The same
        /// text and key therefore always produce the same ciphertext.
        /// </summary>
        public static string EncryptString(string InputText, string secretKey)
        {
            RijndaelManaged RijndaelCipher = new RijndaelManaged();

            byte[] PlainText = System.Text.Encoding.Unicode.GetBytes(InputText);
            byte[] Salt = Encoding.ASCII.GetBytes(secretKey.Length.ToString());

            PasswordDeriveBytes SecretKey = new PasswordDeriveBytes(secretKey, Salt);
            // Two successive GetBytes(16) calls continue the same derived stream: the first 16
            // bytes become the key and the next 16 the IV. DecryptString must request them in the
            // same order to rebuild both.
            ICryptoTransform Encryptor = RijndaelCipher.CreateEncryptor(SecretKey.GetBytes(16), SecretKey.GetBytes(16));

            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, Encryptor, CryptoStreamMode.Write);
            cryptoStream.Write(PlainText, 0, PlainText.Length);
            // FlushFinalBlock writes the padded last block. The memory stream is read only after
            // this, so the ciphertext is complete.
            cryptoStream.FlushFinalBlock();

            byte[] CipherBytes = memoryStream.ToArray();

            memoryStream.Close();
            cryptoStream.Close();

            string CipherText = Convert.ToBase64String(CipherBytes);

            return CipherText;
        }

        /// <summary>
        /// Reverses EncryptString using the same key and IV derivation. Invalid Base64 or a
        /// different key makes the conversion or the decryption throw, and the exception is
        /// rethrown.
        /// </summary>
        public static string DecryptString(string InputText, string secretKey)
        {
            try
            {
                RijndaelManaged RijndaelCipher = new RijndaelManaged();

                byte[] EncryptedData = Convert.FromBase64String(InputText);
                byte[] Salt = Encoding.ASCII.GetBytes(secretKey.Length.ToString());

                PasswordDeriveBytes SecretKey = new PasswordDeriveBytes(secretKey, Salt);
                ICryptoTransform Decryptor = RijndaelCipher.CreateDecryptor(SecretKey.GetBytes(16), SecretKey.GetBytes(16));

                MemoryStream memoryStream = new MemoryStream(EncryptedData);
                CryptoStream cryptoStream = new CryptoStream(memoryStream, Decryptor, CryptoStreamMode.Read);

                // After padding is removed, the plaintext can never be longer than the ciphertext,
                // so a buffer of the ciphertext's length is large enough. Only DecryptedCount
                // bytes from the single Read are turned back into UTF-16 text.
                byte[] PlainText = new byte[EncryptedData.Length];

                int DecryptedCount = cryptoStream.Read(PlainText, 0, PlainText.Length);

                memoryStream.Close();
                cryptoStream.Close();

                string DecryptedData = Encoding.Unicode.GetString(PlainText, 0, DecryptedCount);

                return DecryptedData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Adds a "CPU" entry and then an "HDD" entry, each holding the serial that was found or an
        /// empty string. The CPU lookup swallows every error. The disk lookup falls through a chain
        /// of attempts, and its last fallback, DriveListEx, is not guarded, so an error there
        /// leaves this method.
        /// </summary>
        public static Dictionary<string, string> GetHardwareSerials()
        {
            Dictionary<string, string> vrati = new Dictionary<string, string>();
            // CPU ID Access
            string cpuInfo = string.Empty;
            try
            {
                // Reads ProcessorId from the first object returned. An empty result makes
                // mboArray[0] throw, and that exception, like any WMI error, is caught below and
                // leaves cpuInfo empty.
                ManagementObjectSearcher mos = new ManagementObjectSearcher("Select * From Win32_processor", "SELECT ProcessorId FROM Win32_processor WHERE ProcessorId = 'BFEBFBFF000306C3'");
                ManagementObjectCollection moc = mos.Get();
                ManagementBaseObject[] mboArray = new ManagementBaseObject[moc.Count];
                moc.CopyTo(mboArray, 0);
                ManagementObject mo = (ManagementObject)mboArray[0];
                cpuInfo = mo.GetPropertyValue("ProcessorId").ToString();
            }
            catch
            {
                cpuInfo = String.Empty;
            }
            if (!String.IsNullOrEmpty(cpuInfo))
            {
                vrati.Add("CPU", cpuInfo);
            }
            else
            {
                vrati.Add("CPU", string.Empty);
            }


            // HardDiskDrive ID Access
            string hddInfo = string.Empty;
            try
            {
                ManagementObjectSearcher diskDriveSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_LogicalDiskToPartition");
                ManagementObjectCollection diskDriveCollection = diskDriveSearcher.Get();
                ManagementBaseObject[] mbo = new ManagementBaseObject[diskDriveCollection.Count];
                diskDriveCollection.CopyTo(mbo, 0);
                ManagementObject disk = (ManagementObject)mbo[0];
                ManagementObject driveInfo = new ManagementObject(disk["Antecedent"].ToString());
                ManagementObject partInfo = new ManagementObject(disk["Dependent"].ToString());
                // A serial is taken from WMI only when the first association's Dependent object
                // reports the drive letter "E:". In every other case hddInfo stays empty, and the
                // first entry loaded by DriveListEx supplies the serial.
                if (partInfo["DriveLetter"].ToString() == "E:")
                {
                    hddInfo = driveInfo["SerialNumber"].ToString();
                }
                if (hddInfo == string.Empty)
                {
                    DriveListEx driveList = new DriveListEx();
                    driveList.Load();
                    hddInfo = driveList[0].SerialNumber;

                }
            }
            catch
            {
                // Reached after any exception from the first disk lookup. It tries a second WMI
                // query and, if that returns an empty serial, falls back to DriveListEx as well.
                try
                {
                    ManagementObjectSearcher mos = new ManagementObjectSearcher("Select * From Win32_processor", "SELECT SerialNumber FROM Win32_PhysicalMedia WHERE SerialNumber = 'WD-WX31D2181669 '");
                    ManagementObjectCollection moc = mos.Get();
                    ManagementBaseObject[] mboArray = new ManagementBaseObject[moc.Count];
                    moc.CopyTo(mboArray, 0);
                    ManagementObject mo = (ManagementObject)mboArray[0];
                    hddInfo = mo.GetPropertyValue("SerialNumber").ToString();
                    if (hddInfo == string.Empty)
                    {
                        DriveListEx driveList = new DriveListEx();
                        driveList.Load();
                        hddInfo = driveList[0].SerialNumber;


                    }
                }
                catch
                {
                    // The last fallback. It sits inside a catch block, so an exception here
                    // propagates to the caller.
                    DriveListEx driveList = new DriveListEx();
                    driveList.Load();
                    hddInfo = driveList[0].SerialNumber;
                }

            }

            if (!String.IsNullOrEmpty(hddInfo))
            {
                vrati.Add("HDD", hddInfo);
            }
            else
            {
                vrati.Add("HDD", string.Empty);
            }



            return vrati;
        }

        /// <summary>
        /// Keeps only the file name, so any directory part of the input is dropped, and inserts "_"
        /// plus a 14-digit local timestamp before the extension. Example: "C:\logs\report.txt"
        /// becomes "report_" followed by the timestamp and ".txt". A name without an extension just
        /// gets the suffix.
        /// </summary>
        public static string AppendTimeStamp(string fileName)
        {
            return System.IO.Path.GetFileNameWithoutExtension(fileName)
               + "_"
               + DateTime.Now.ToString("yyyyMMddHHmmss")
               + System.IO.Path.GetExtension(fileName);
        }
        /// <summary>
        /// Each member returns a fixed string that matches one of SendMail's parameters: the
        /// sender, the recipient and the SMTP host.
        /// </summary>
        public class Mail
        {
            public static string MailFrom()
            {
                return "support@company.example";
            }
            public static string MailTo()
            {
                return "developer@company.example";
            }
            public static string MailHost()
            {
                return "mail.company.example";
            }
        }
    }
}
