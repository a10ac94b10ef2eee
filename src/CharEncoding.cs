/*
 * Converts text into strings of upper-case hex digits, two per byte. Get_Encoding_SM5500,
 * Get_Encoding_SM_Merged, Get_Encoding_DPS and Get_Encoding_Unicode emit the bytes of one standard
 * encoding, ISO-8859-6 or UTF-16LE. Get_Encoding_SM100, Get_Encoding_SM300 and Get_Encoding_SM500
 * share one pipeline: reverse the text, take its UTF-16LE hex, split it into words on the hex of a
 * space, rewrite each word through fixed replacement tables with special first and last bytes, and
 * rejoin the words with 20. SM300 and SM500 skip that pipeline and return plain ASCII hex when
 * every char is in a small regex class. These three methods also store their result in a static
 * field, so the latest code is visible to every instance and any later call replaces it. The
 * methods do not call one another and can run in any order; constructing an instance only needs
 * Connection.ConnectionString() to return a usable string.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Scales_Cloud
{

    /// <summary>
    /// The encoding methods read nothing from the instance, so one instance can serve any number of
    /// calls. The only state they share is the three static result fields. Calls from several
    /// threads would overwrite each other's stored code, and Get_Encoding_SM100 can even return
    /// another call's result when its input has more than eight words.
    /// </summary>
    class CharEncoding
    {
        /// <summary>
        /// Made closed by the constructor. The encoding methods below neither open nor close it, so
        /// it holds no server connection while only they are used.
        /// </summary>
        SqlConnection Con;
        /// <summary>
        /// Created with no CommandText and no Connection; both must be assigned before it can be
        /// executed.
        /// </summary>
        SqlCommand Command;
        /// <summary>
        /// Last result of Get_Encoding_SM300, shared by every instance because it is static.
        /// ASCII-only input replaces it in one assignment. Other input first clears it to empty and
        /// then appends one encoded word at a time, so it holds the full code only once the method
        /// returns.
        /// </summary>
        public static string SM_300Code;
        /// <summary>
        /// Holds the last result of Get_Encoding_SM100. Text with no words sets it empty; with more
        /// than eight words the method returns it unchanged, so a caller gets the previous code.
        /// </summary>
        public static string SM_100Code;
        /// <summary>
        /// Filled by Get_Encoding_SM500 the same way SM_300Code is filled by Get_Encoding_SM300.
        /// The two methods run identical steps and tables, so for equal input the two fields end up
        /// holding equal text.
        /// </summary>
        public static string SM_500Code;
        /// <summary>
        /// Builds the database objects for this instance. The encoding methods need none of them,
        /// but construction itself throws if Connection.ConnectionString() fails or returns a
        /// string SqlConnection cannot parse.
        /// </summary>
        public CharEncoding()
        {
            Connection cl = new Connection();
            // SqlConnection only parses the string here and opens nothing, so no server has to be
            // reachable for the object to be made.
            Con = new SqlConnection(cl.ConnectionString());
            Command = new SqlCommand();

        }

        /// <summary>
        /// Encodes a name for the SM100 family in these steps: turn underscores into " - ", reverse
        /// the text, take UTF-16LE hex, split on spaces, map each character to one byte, give each
        /// word special first and last bytes, then rejoin the words with "20". Only one to eight
        /// words are handled. Zero words give an empty code; more than eight leave SM_100Code as it
        /// was, which is null if it was never set.
        /// </summary>
        public string Get_Encoding_SM100(string index)
        {
            // The spaces around the dash make it a word of its own after the split below. "A_B"
            // becomes "A - B", which yields three words; the middle one holds only the dash.
            index = index.Replace("_", " - "); //this is used to replace the underscore used by the program
            // Assigned in every branch from one to eight words before it is read. The other index
            // fields start as empty strings because only the larger branches fill them.
            string index1;
            string index2="";
            string index3="";
            string index4="";
            string index5="";
            string index6="";
            string index7="";
            string index8="";
            
            
            // Reversing before encoding puts the words in reverse order and also reverses the
            // chars within each word: "AB C" becomes "C BA". The joined code therefore starts with
            // the last word of the input.
            string strpy = index;            
            char[] charArray = strpy.ToCharArray();
            Array.Reverse(charArray);
            strpy = new string(charArray);
                 
            // GetEncoding("Unicode") is UTF-16 little-endian, and GetBytes writes no byte-order
            // mark. Each char therefore becomes two bytes, low byte first, that is four hex
            // digits: "A" gives 4100 and a space gives 2000. X2 writes each byte as two upper-case
            // digits.
            string strhx = Encoding.GetEncoding("Unicode").GetBytes(strpy).Aggregate("", (agg, Val) => agg + Val.ToString("X2")).TrimEnd(' ').TrimStart(' ');
            
            
            // Reused for every word: they hold the rewritten first and last two digits of the word
            // currently being spliced.
            string str1,str2;
            string p = strhx;
            // 2000 is the UTF-16LE hex of a space, so splitting on it separates the words of the
            // reversed text.
            string[] stringSeparators = new string[] { "2000" };
            string[] result;
            // RemoveEmptyEntries drops the empty pieces left by leading, trailing or repeated
            // spaces, so "A  B" still counts as two words and " A " as one. The string is split
            // twice, once for a and once for result. Both splits see the same text, so count
            // equals a.
            int a = p.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries).Count();
            result = p.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
            int count = result.Count();
            // Reached for an empty string or one made only of spaces. An underscore on its own
            // does not land here: it becomes " - ", which still leaves the dash as one word.
            if (count == 0)
            {
                SM_100Code = "";
            }
            // One word: map it, then fix its first and last bytes. In this branch the end table
            // has entries for 91, E7 and FA but none for E3, unlike the branches for three or more
            // words.
            if (count == 1)
            {
                index1 = result[0];
                // Main table. Each Replace scans the whole word, including digits written by
                // earlier steps, so the order of the chain is part of the encoding and moving an
                // entry can change the output. A pair with an entry shrinks from four hex digits
                // to two, for example 2D00 becomes 8B and 3100 becomes 31. A char with no entry
                // keeps all four digits, so "A" stays 4100.
                index1 = index1.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                // After mapping, the first two digits are either a one-byte code or the low byte
                // of an unmapped char, for example 41 from 4100.
                str1 = index1.Substring(0, 2);
                // First-byte table: 93 becomes 92, A1 becomes A0, and a value not listed passes
                // through. Keys and value are both two digits, so a key matches only the whole
                // value. No output of this chain equals any of its keys, so a value is rewritten
                // at most once.
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                // The last two digits. For an unmapped final char these are its high byte, such as
                // 00 from 4100, which no end-table key matches.
                str2 = index1.Substring(index1.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E7", "E8").Replace("FA", "FB");
                // Splice: drop the old first two digits, put str1 in front, drop the last two,
                // append str2. On a word that maps to one byte, the first and last two digits are
                // the same pair, so dropping the last two removes str1 and only str2 remains. A
                // word mapped to 93 therefore ends as 93, not 92. A four-digit word such as 4100
                // goes 00, 4100, 41, 4100.
                index1 = index1.Remove(0, 2);
                index1 = str1 + index1;
                index1 = index1.Remove(index1.Length - 2, 2);
                index1 = index1 + str2;
                // The static field and the return value are the same string, so a caller reading
                // SM_100Code afterwards sees exactly what was returned.
                SM_100Code = index1;
            }
            // Two words, with the same per-word steps as one word. The end tables differ by
            // position: the first word has entries only for 91 and E7, while the second also has
            // E3. A word ending in FA keeps FA here, although the one-word branch turns it into
            // FB.
            if (count == 2)
            {
                // result[0] is the last word of the input, because of the reversal above.
                index1 = result[0];
                index1 = index1.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index1.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index1.Substring(index1.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E7", "E8");
                index1 = index1.Remove(0, 2);
                index1 = str1 + index1;
                index1 = index1.Remove(index1.Length - 2, 2);
                index1 = index1 + str2;
                // result[1] came from the first word of the input.
                index2 = result[1];
                index2 = index2.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index2.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index2.Substring(index2.Length - 2, 2);
                // This word also maps E3 to E4. The E7 entry runs afterwards, and E4 is not one of
                // its keys, so an ending E3 ends as E4.
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8");
                index2 = index2.Remove(0, 2);
                index2 = str1 + index2;
                index2 = index2.Remove(index2.Length - 2, 2);
                index2 = index2 + str2;
                // Words are joined with one 20 between them and none at the ends: the words 4200
                // and 4100 give 4200204100.
                index1 = index1 + "20" + index2;
                SM_100Code = index1;
            }
            // Three words. All three use the same end table, with 91, E3 and E7 but no FA. The
            // middle word goes through the same steps as the outer two.
            if (count == 3)
            {
                index1 = result[0];
                index1 = index1.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index1.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index1.Substring(index1.Length - 2, 2);
                // The end byte FA stays FA in all three words here. The FB rewrite only appears
                // for one word and for four or more.
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8");
                index1 = index1.Remove(0, 2);
                index1 = str1 + index1;
                index1 = index1.Remove(index1.Length - 2, 2);
                index1 = index1 + str2;
                index2 = result[1];
                index2 = index2.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index2.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index2.Substring(index2.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8");
                index2 = index2.Remove(0, 2);
                index2 = str1 + index2;
                index2 = index2.Remove(index2.Length - 2, 2);
                index2 = index2 + str2;
                index3 = result[2];
                index3 = index3.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index3.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index3.Substring(index3.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8");
                index3 = index3.Remove(0, 2);
                index3 = str1 + index3;
                index3 = index3.Remove(index3.Length - 2, 2);
                index3 = index3 + str2;
                // For the input "A_B" the three words are 4200, the dash word 8B and 4100. The
                // one-byte dash keeps only its end form, which is also 8B, so the code is
                // 4200208B204100.
                index1 = index1 + "20" + index2 + "20" + index3;
                SM_100Code = index1;
            }
            // From four words up, every word uses the full end table: 91 to 90, E3 to E4, E7 to E8
            // and FA to FB. The branches for four through eight words differ only in how many
            // words they process and join.
            if (count == 4)
            {
                index1 = result[0];
                index1 = index1.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index1.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index1.Substring(index1.Length - 2, 2);
                // With this table an ending FA becomes FB, which the two- and three-word branches
                // do not do.
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index1 = index1.Remove(0, 2);
                index1 = str1 + index1;
                index1 = index1.Remove(index1.Length - 2, 2);
                index1 = index1 + str2;
                index2 = result[1];
                index2 = index2.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index2.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index2.Substring(index2.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index2 = index2.Remove(0, 2);
                index2 = str1 + index2;
                index2 = index2.Remove(index2.Length - 2, 2);
                index2 = index2 + str2;
                index3 = result[2];
                index3 = index3.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index3.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index3.Substring(index3.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index3 = index3.Remove(0, 2);
                index3 = str1 + index3;
                index3 = index3.Remove(index3.Length - 2, 2);
                index3 = index3 + str2;
                // result[3] exists only because count is exactly 4 here; each branch reads exactly
                // as many entries as count guarantees.
                index4 = result[3];
                index4 = index4.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index4.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index4.Substring(index4.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index4 = index4.Remove(0, 2);
                index4 = str1 + index4;
                index4 = index4.Remove(index4.Length - 2, 2);
                index4 = index4 + str2;
                // The four words are joined in array order, which is the reverse of their order in
                // the input.
                index1 = index1 + "20" + index2 + "20" + index3 + "20" + index4;
                SM_100Code = index1;
            }
            // Five words: the same per-word steps as the four-word branch, with one more word
            // before the join.
            if (count == 5)
            {
                index1 = result[0];
                index1 = index1.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index1.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index1.Substring(index1.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index1 = index1.Remove(0, 2);
                index1 = str1 + index1;
                index1 = index1.Remove(index1.Length - 2, 2);
                index1 = index1 + str2;
                index2 = result[1];
                index2 = index2.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index2.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index2.Substring(index2.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index2 = index2.Remove(0, 2);
                index2 = str1 + index2;
                index2 = index2.Remove(index2.Length - 2, 2);
                index2 = index2 + str2;
                index3 = result[2];
                index3 = index3.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index3.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index3.Substring(index3.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index3 = index3.Remove(0, 2);
                index3 = str1 + index3;
                index3 = index3.Remove(index3.Length - 2, 2);
                index3 = index3 + str2;
                index4 = result[3];
                index4 = index4.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index4.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index4.Substring(index4.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index4 = index4.Remove(0, 2);
                index4 = str1 + index4;
                index4 = index4.Remove(index4.Length - 2, 2);
                index4 = index4 + str2;
                index5 = result[4];
                index5 = index5.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index5.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index5.Substring(index5.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index5 = index5.Remove(0, 2);
                index5 = str1 + index5;
                index5 = index5.Remove(index5.Length - 2, 2);
                index5 = index5 + str2;
                // The separator 20 sits between words only, so five words give four separators.
                index1 = index1 + "20" + index2 + "20" + index3 + "20" + index4 + "20" + index5;
                SM_100Code = index1;


            }
            // Six words: the same steps, with result[5] handled as the sixth word.
            if (count == 6)
            {
                index1 = result[0];
                index1 = index1.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index1.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index1.Substring(index1.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index1 = index1.Remove(0, 2);
                index1 = str1 + index1;
                index1 = index1.Remove(index1.Length - 2, 2);
                index1 = index1 + str2;
                index2 = result[1];
                index2 = index2.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index2.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index2.Substring(index2.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index2 = index2.Remove(0, 2);
                index2 = str1 + index2;
                index2 = index2.Remove(index2.Length - 2, 2);
                index2 = index2 + str2;
                index3 = result[2];
                index3 = index3.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index3.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index3.Substring(index3.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index3 = index3.Remove(0, 2);
                index3 = str1 + index3;
                index3 = index3.Remove(index3.Length - 2, 2);
                index3 = index3 + str2;
                index4 = result[3];
                index4 = index4.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index4.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index4.Substring(index4.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index4 = index4.Remove(0, 2);
                index4 = str1 + index4;
                index4 = index4.Remove(index4.Length - 2, 2);
                index4 = index4 + str2;
                index5 = result[4];
                index5 = index5.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index5.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index5.Substring(index5.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index5 = index5.Remove(0, 2);
                index5 = str1 + index5;
                index5 = index5.Remove(index5.Length - 2, 2);
                index5 = index5 + str2;

                // result[5] holds the first word of the input when there are exactly six words.
                index6 = result[5];
                index6 = index6.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index6.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index6.Substring(index6.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index6 = index6.Remove(0, 2);
                index6 = str1 + index6;
                index6 = index6.Remove(index6.Length - 2, 2);
                index6 = index6 + str2;
                // The join covers index1 to index6; index7 and index8 keep their initial empty
                // values here and are not used.
                index1 = index1 + "20" + index2 + "20" + index3 + "20" + index4 + "20" + index5 + "20" + index6;
                SM_100Code = index1;
            }
            // Seven words: the same steps, with one more word processed.
            if (count == 7)
            {
                index1 = result[0];
                index1 = index1.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index1.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index1.Substring(index1.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index1 = index1.Remove(0, 2);
                index1 = str1 + index1;
                index1 = index1.Remove(index1.Length - 2, 2);
                index1 = index1 + str2;
                index2 = result[1];
                index2 = index2.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index2.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index2.Substring(index2.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index2 = index2.Remove(0, 2);
                index2 = str1 + index2;
                index2 = index2.Remove(index2.Length - 2, 2);
                index2 = index2 + str2;
                index3 = result[2];
                index3 = index3.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index3.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index3.Substring(index3.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index3 = index3.Remove(0, 2);
                index3 = str1 + index3;
                index3 = index3.Remove(index3.Length - 2, 2);
                index3 = index3 + str2;
                index4 = result[3];
                index4 = index4.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index4.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index4.Substring(index4.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index4 = index4.Remove(0, 2);
                index4 = str1 + index4;
                index4 = index4.Remove(index4.Length - 2, 2);
                index4 = index4 + str2;
                index5 = result[4];
                // This chain lists 2106 before 4906, the reverse of the other words. Neither
                // output, 8F or FC, can form either key, and neither key can form the other, so
                // this word maps the same way as the rest.
                index5 = index5.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("2106", "8F").Replace("4906", "FC").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index5.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index5.Substring(index5.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index5 = index5.Remove(0, 2);
                index5 = str1 + index5;
                index5 = index5.Remove(index5.Length - 2, 2);
                index5 = index5 + str2;
                index6 = result[5];
                index6 = index6.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index6.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index6.Substring(index6.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index6 = index6.Remove(0, 2);
                index6 = str1 + index6;
                index6 = index6.Remove(index6.Length - 2, 2);
                index6 = index6 + str2;
                index7 = result[6];
                index7 = index7.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index7.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index7.Substring(index7.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index7 = index7.Remove(0, 2);
                index7 = str1 + index7;
                index7 = index7.Remove(index7.Length - 2, 2);
                index7 = index7 + str2;
                // Seven words joined with six separators.
                index1 = index1 + "20" + index2 + "20" + index3 + "20" + index4 + "20" + index5 + "20" + index6 + "20" + index7;
                SM_100Code = index1;
            }
            // Eight words is the largest count handled. Input with nine or more words matches no
            // branch and goes straight to the return below.
            if (count == 8)
            {
                index1 = result[0];
                index1 = index1.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index1.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index1.Substring(index1.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index1 = index1.Remove(0, 2);
                index1 = str1 + index1;
                index1 = index1.Remove(index1.Length - 2, 2);
                index1 = index1 + str2;
                index2 = result[1];
                index2 = index2.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index2.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index2.Substring(index2.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index2 = index2.Remove(0, 2);
                index2 = str1 + index2;
                index2 = index2.Remove(index2.Length - 2, 2);
                index2 = index2 + str2;
                index3 = result[2];
                index3 = index3.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index3.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index3.Substring(index3.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index3 = index3.Remove(0, 2);
                index3 = str1 + index3;
                index3 = index3.Remove(index3.Length - 2, 2);
                index3 = index3 + str2;
                index4 = result[3];
                index4 = index4.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index4.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index4.Substring(index4.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index4 = index4.Remove(0, 2);
                index4 = str1 + index4;
                index4 = index4.Remove(index4.Length - 2, 2);
                index4 = index4 + str2;
                index5 = result[4];
                index5 = index5.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index5.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index5.Substring(index5.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index5 = index5.Remove(0, 2);
                index5 = str1 + index5;
                index5 = index5.Remove(index5.Length - 2, 2);
                index5 = index5 + str2;
                index6 = result[5];
                index6 = index6.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index6.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index6.Substring(index6.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index6 = index6.Remove(0, 2);
                index6 = str1 + index6;
                index6 = index6.Remove(index6.Length - 2, 2);
                index6 = index6 + str2;
                index7 = result[6];
                index7 = index7.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index7.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index7.Substring(index7.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index7 = index7.Remove(0, 2);
                index7 = str1 + index7;
                index7 = index7.Remove(index7.Length - 2, 2);
                index7 = index7 + str2;
                // result[7] is the first word of the input when there are exactly eight words.
                index8 = result[7];
                index8 = index8.Replace("2306", "90").Replace("2706", "91").Replace("2806", "93").Replace("2A06", "97").Replace("2B06", "99").Replace("2C06", "9B").Replace("2D06", "9F").Replace("2E06", "A1").Replace("2F06", "A2").Replace("3006", "A3").Replace("3106", "A4").Replace("3206", "A5").Replace("3306", "A8").Replace("3406", "AA").Replace("3506", "AC").Replace("3606", "AE").Replace("3706", "AF").Replace("3806", "E0").Replace("3906", "E4").Replace("3A06", "E8").Replace("4106", "EA").Replace("4206", "EC").Replace("4306", "EE").Replace("4406", "F3").Replace("4506", "F5").Replace("4606", "F7").Replace("4806", "F8").Replace("4706", "FA").Replace("4A06", "FE").Replace("2D00", "8B").Replace("2906", "F9").Replace("4906", "FC").Replace("2106", "8F").Replace("3000", "30").Replace("3100", "31").Replace("3200", "32").Replace("3300", "33").Replace("3400", "34").Replace("3500", "35").Replace("3600", "36").Replace("3700", "37").Replace("3800", "38").Replace("3900", "39").Replace("2606", "8E").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C");
                str1 = index8.Substring(0, 2);
                str1 = str1.Replace("93", "92").Replace("97", "96").Replace("9B", "9A").Replace("9F", "9E").Replace("A1", "A0").Replace("A8", "A7").Replace("AA", "A9").Replace("AC", "AB").Replace("AE", "AD").Replace("E3", "E2").Replace("F7", "F6").Replace("EA", "E9").Replace("EC", "EB").Replace("EE", "ED").Replace("F3", "F1").Replace("F5", "F4").Replace("F7", "E6").Replace("FA", "F9").Replace("FE", "FD").Replace("FA", "F9").Replace("E4", "E2");
                str2 = index8.Substring(index8.Length - 2, 2);
                str2 = str2.Replace("91", "90").Replace("E3", "E4").Replace("E7", "E8").Replace("FA", "FB");
                index8 = index8.Remove(0, 2);
                index8 = str1 + index8;
                index8 = index8.Remove(index8.Length - 2, 2);
                index8 = index8 + str2;
                
                // Eight words joined with seven separators. This is the last place in the method
                // that assigns SM_100Code.
                index1 = index1 + "20" + index2 + "20" + index3 + "20" + index4 + "20" + index5 + "20" + index6 + "20" + index7 + "20" + index8;
                SM_100Code = index1;
            }

            // For more than eight words, this returns whatever an earlier call left in SM_100Code.
            return SM_100Code;
        }

        /// <summary>
        /// Returns the ISO-8859-6 bytes of the input as hex, two digits per byte, with no reversal
        /// and no word handling. "A1" gives 4131, because that code page encodes the ASCII range to
        /// the same bytes. Chars the code page lacks are written with the encoding's fallback
        /// instead of throwing. An empty string gives an empty result, and a null argument throws
        /// at ToCharArray.
        /// </summary>
        public string Get_Encoding_SM5500(string index)
        {
            string index1;
            string x = index;
            char[] charArray = x.ToCharArray();
            // Copying through a char array gives a string equal to x, so the bytes encoded are
            // those of the argument as passed in.
            string s = new string(charArray);
            // GetEncoding throws if the runtime cannot supply the ISO-8859-6 code page, so all
            // three methods that use it depend on that code page being available.
            index1 = Encoding.GetEncoding("iso-8859-6").GetBytes(s).Aggregate("", (agg, Val) => agg + Val.ToString("X2")).TrimEnd(' ').TrimStart(' ');
            return index1;
        }

        /// <summary>
        /// Same body as Get_Encoding_SM5500, so both return identical hex for any input. Changing
        /// one does not change the other.
        /// </summary>
        public string Get_Encoding_SM_Merged(string index)
        {


            string index1;
            string x = index;
            char[] charArray = x.ToCharArray();
            string s = new string(charArray);
            index1 = Encoding.GetEncoding("iso-8859-6").GetBytes(s).Aggregate("", (agg, Val) => agg + Val.ToString("X2")).TrimEnd(' ').TrimStart(' ');
            return index1;
        }

        /// <summary>
        /// Takes one of two paths. If every char is in the regex class, the result is plain ASCII
        /// hex. Otherwise the text goes through the reversed, word-by-word mapping, using tables
        /// different from Get_Encoding_SM100's and with no limit on the number of words. Either way
        /// the result is stored in SM_500Code and returned.
        /// </summary>
        public string Get_Encoding_SM500(string inputstring)
        {
            // The class matches one char at a time. Inside it, ",-=" is a range from comma to
            // equals sign, so the chars between them also count, such as / : ; < and the digits.
            // Underscore, letters outside A–Z and a–z, and most other symbols are outside the
            // class.
            Regex r = new Regex(@"[A-Za-z0-9 .,-=+(){}\[\]\\]");
            // Each match covers exactly one qualifying char. A null argument throws here.
            MatchCollection m = r.Matches(inputstring);

            char[] charArray = null;
            // Equal counts mean every char matched. Empty input gives 0 equals 0 and takes this
            // path, returning an empty code.
            if (m.Count.Equals(inputstring.Length))
            {
                charArray = inputstring.ToCharArray();
                string s = new string(charArray);

                // Two hex digits per char: "A1" gives 4131. The regex admits only ASCII chars, so
                // no fallback byte can appear in this path.
                SM_500Code = Encoding.GetEncoding("ASCII").GetBytes(s).Aggregate("", (agg, Val) => agg + Val.ToString("X2")).TrimEnd(' ').TrimStart(' ');
                return SM_500Code;
            }
            else
            {



                // Cleared first because the loop below appends to it. Without this, the previous
                // call's code would end up in front of the new one.
                SM_500Code = "";
                // In this path a comma splits words instead of being encoded, while in the ASCII
                // path it is kept as 2C.
                string index = inputstring.Replace(',', ' ');
                string index1 = null;
                charArray = index.ToCharArray();
                // Same reversal and UTF-16LE hex as Get_Encoding_SM100, but without its underscore
                // step, so an underscore stays inside its word as 5F00.
                Array.Reverse(charArray);
                string strpy = new string(charArray);

                strpy = Encoding.GetEncoding("Unicode").GetBytes(strpy).Aggregate("", (agg, Val) => agg + Val.ToString("X2")).TrimEnd(' ').TrimStart(' ');
                string[] stringSeparators = new string[] { "2000" };
                string[] result;
                // Split twice, as in Get_Encoding_SM100, and count drives the loop. Empty pieces
                // from doubled spaces or commas are dropped, so ",," between two words still
                // yields two words.
                int count = strpy.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries).Count();
                result = strpy.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
                // Handles any number of words, in array order, which is the reverse of input
                // order.
                for (int i = 0; i < count; i++)
                {
                    index1 = result[i];
                    // Own table for this path: hex 3000 becomes 1C here, while the ASCII path
                    // writes 30. Some keys appear twice in the chain, such as 2800, 2C00 and 2F00;
                    // the earlier entry takes their matches first. For "A_B" the single word
                    // 42005F004100 becomes 42005F4100, because only 5F00 has an entry.
                    index1 = index1.Replace("2306", "8F").Replace("2706", "8F").Replace("2806", "93").Replace("2A06", "99").Replace("2B06", "9D").Replace("2C06", "A1").Replace("2D06", "A5").Replace("2E06", "A9").Replace("2F06", "AB").Replace("3006", "AD").Replace("3106", "AF").Replace("3206", "B1").Replace("3306", "B5").Replace("3406", "B9").Replace("3506", "BD").Replace("3606", "C1").Replace("3706", "C5").Replace("3806", "C9").Replace("3906", "CD").Replace("3A06", "D1").Replace("4106", "D5").Replace("4206", "D9").Replace("4306", "DD").Replace("4406", "E1").Replace("4506", "E5").Replace("4606", "E9").Replace("2C00", "0A").Replace("4706", "ED").Replace("4A06", "F4").Replace("2D00", "0B").Replace("2906", "EA").Replace("4906", "F4").Replace("2106", "81").Replace("3000", "1C").Replace("3100", "1D").Replace("3200", "1E").Replace("3300", "1F").Replace("3400", "5B").Replace("3500", "5C").Replace("3600", "5D").Replace("3700", "60").Replace("3800", "7B").Replace("3900", "7C").Replace("3A00", "3A").Replace("2606", "8E").Replace("2F00", "0D").Replace("5C00", "0D").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C").Replace("2000", "20").Replace("2100", "21").Replace("2200", "22").Replace("2300", "23").Replace("2400", "24").Replace("2500", "25").Replace("2600", "26").Replace("2700", "27").Replace("2800", "08").Replace("2900", "09").Replace("2A00", "2A").Replace("2B00", "2B").Replace("2C00", "2C").Replace("2D00", "2D").Replace("2E00", "2E").Replace("2F00", "2F").Replace("3A00", "3A").Replace("3B00", "3B").Replace("2C00", "3C").Replace("3D00", "3D").Replace("3E00", "3E").Replace("3F00", "3F").Replace("2D00", "2D").Replace("5F00", "5F").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2B00", "2B").Replace("2A00", "2A").Replace("4806", "EF").Replace("2E00", "0E");
                    string str1 = index1.Substring(0, 2);
                    // First-byte table: ED and EC become EB, A1 becomes 9F. The 93 to 92 entry
                    // runs before the 93 to 91 entry, so a leading 93 ends as 92. No output equals
                    // a later key, so each value changes at most once.
                    str1 = str1.Replace("ED", "EB").Replace("EC", "EB").Replace("93", "92").Replace("F5", "F3").Replace("93", "91").Replace("99", "97").Replace("9D", "9B").Replace("A1", "9F").Replace("A5", "A3").Replace("A9", "A7").Replace("B5", "B3").Replace("B9", "B7").Replace("BD", "BB").Replace("C1", "BF").Replace("C5", "C3").Replace("C9", "C7").Replace("CD", "CB").Replace("D1", "CF").Replace("D5", "D3").Replace("D9", "D7").Replace("DD", "DB").Replace("E1", "DF").Replace("E5", "E3").Replace("E9", "E7");
                    string str2 = index1.Substring(index1.Length - 2, 2);
                    // End-byte table: for example 99 becomes 98 and 8F becomes 8E. B9 appears
                    // twice; the first entry rewrites it to B8, so the later B9 to B7 entry finds
                    // nothing. For "A_B" the first and last digits, 42 and 00, have no entries and
                    // stay as they are.
                    str2 = str2.Replace("99", "98").Replace("9D", "9C").Replace("A1", "A0").Replace("A5", "A4").Replace("A9", "A8").Replace("B5", "B4").Replace("B9", "B8").Replace("BD", "BC").Replace("C1", "C0").Replace("C5", "C4").Replace("B9", "B7").Replace("C9", "C8").Replace("CD", "CC").Replace("D1", "D0").Replace("D5", "D4").Replace("D9", "D8").Replace("DD", "DC").Replace("E1", "E0").Replace("F5", "F4").Replace("E5", "E4").Replace("E9", "E8").Replace("ED", "EC").Replace("8F", "8E");
                    // Same splice as in Get_Encoding_SM100: a word that maps to one byte keeps
                    // only its end-table form.
                    index1 = index1.Remove(0, 2);
                    index1 = str1 + index1;
                    index1 = index1.Remove(index1.Length - 2, 2);
                    index1 = index1 + str2;
                    // Adds 20 after every word except the last, so the code neither starts nor
                    // ends with a separator.
                    if (i < count - 1)
                    {
                        index1 = index1 + "20";
                    }

                    // SM_500Code grows word by word and holds the full code only after the last
                    // pass.
                    SM_500Code = SM_500Code + index1;
                }
                return SM_500Code;
            }
        }

        /// <summary>
        /// Same ISO-8859-6 hex as Get_Encoding_SM5500 and Get_Encoding_SM_Merged. Three methods
        /// share this body, so editing one leaves the other two unchanged.
        /// </summary>
        public string Get_Encoding_DPS(string index)
        {
            string index1;
            string x = index;
            char[] charArray = x.ToCharArray();
            string s = new string(charArray);
            index1 = Encoding.GetEncoding("iso-8859-6").GetBytes(s).Aggregate("", (agg, Val) => agg + Val.ToString("X2")).TrimEnd(' ').TrimStart(' ');
            return index1;
        }

        /// <summary>
        /// UTF-16LE hex, four digits per char, with no reversal and no splitting: "AB" gives
        /// 41004200. Get_Encoding_SM100 builds the same form, but only after reversing the text.
        /// </summary>
        public string Get_Encoding_Unicode(string index)
        {
            string index1;
            string x = index;
            char[] charArray = x.ToCharArray();
            string s = new string(charArray);
            index1 = Encoding.GetEncoding("Unicode").GetBytes(s).Aggregate("", (agg, Val) => agg + Val.ToString("X2")).TrimEnd(' ').TrimStart(' ');
            return index1;
        }
        /// <summary>
        /// Same regex, tables and steps as Get_Encoding_SM500, but the result is stored in
        /// SM_300Code. For equal input both methods return equal text.
        /// </summary>
        public string Get_Encoding_SM300(string inputstring)
        {

            // Example: "A,B" is entirely in the class, so it is returned as ASCII 412C42 with the
            // comma kept as a byte.
            Regex r = new Regex(@"[A-Za-z0-9 .,-=+(){}\[\]\\]");
            MatchCollection m = r.Matches(inputstring);

            char[] charArray = null;
            // A space is in the class, so input made only of spaces takes this path: two spaces
            // give 2020 rather than an empty code.
            if (m.Count.Equals(inputstring.Length))
            {
                charArray = inputstring.ToCharArray();
                string s = new string(charArray);

                // Stored before returning, so SM_300Code holds exactly the string returned.
                SM_300Code = Encoding.GetEncoding("ASCII").GetBytes(s).Aggregate("", (agg, Val) => agg + Val.ToString("X2")).TrimEnd(' ').TrimStart(' ');
                return SM_300Code;
            }
            else
            {


                // Reset before the loop appends, so only this call's words end up in the field.
                SM_300Code = "";
                // Example: "A,_" has an underscore outside the class and comes here. The comma
                // becomes a space, giving "A _".
                string index = inputstring.Replace(',', ' ');
                string index1 = null;
                charArray = index.ToCharArray();
                Array.Reverse(charArray);
                // "A _" reversed is "_ A", whose hex is 5F0020004100.
                string strpy = new string(charArray);

                strpy = Encoding.GetEncoding("Unicode").GetBytes(strpy).Aggregate("", (agg, Val) => agg + Val.ToString("X2")).TrimEnd(' ').TrimStart(' ');
                string[] stringSeparators = new string[] { "2000" };
                string[] result;
                // That hex splits into the two words 5F00 and 4100.
                int count = strpy.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries).Count();
                result = strpy.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < count; i++)
                {
                    index1 = result[i];
                    // 5F00 has an entry and becomes 5F; 4100 has none and keeps all four digits.
                    index1 = index1.Replace("2306", "8F").Replace("2706", "8F").Replace("2806", "93").Replace("2A06", "99").Replace("2B06", "9D").Replace("2C06", "A1").Replace("2D06", "A5").Replace("2E06", "A9").Replace("2F06", "AB").Replace("3006", "AD").Replace("3106", "AF").Replace("3206", "B1").Replace("3306", "B5").Replace("3406", "B9").Replace("3506", "BD").Replace("3606", "C1").Replace("3706", "C5").Replace("3806", "C9").Replace("3906", "CD").Replace("3A06", "D1").Replace("4106", "D5").Replace("4206", "D9").Replace("4306", "DD").Replace("4406", "E1").Replace("4506", "E5").Replace("4606", "E9").Replace("2C00", "0A").Replace("4706", "ED").Replace("4A06", "F4").Replace("2D00", "0B").Replace("2906", "EA").Replace("4906", "F4").Replace("2106", "81").Replace("3000", "1C").Replace("3100", "1D").Replace("3200", "1E").Replace("3300", "1F").Replace("3400", "5B").Replace("3500", "5C").Replace("3600", "5D").Replace("3700", "60").Replace("3800", "7B").Replace("3900", "7C").Replace("3A00", "3A").Replace("2606", "8E").Replace("2F00", "0D").Replace("5C00", "0D").Replace("2800", "28").Replace("2900", "29").Replace("2E00", "2E").Replace("2C00", "2C").Replace("2000", "20").Replace("2100", "21").Replace("2200", "22").Replace("2300", "23").Replace("2400", "24").Replace("2500", "25").Replace("2600", "26").Replace("2700", "27").Replace("2800", "08").Replace("2900", "09").Replace("2A00", "2A").Replace("2B00", "2B").Replace("2C00", "2C").Replace("2D00", "2D").Replace("2E00", "2E").Replace("2F00", "2F").Replace("3A00", "3A").Replace("3B00", "3B").Replace("2C00", "3C").Replace("3D00", "3D").Replace("3E00", "3E").Replace("3F00", "3F").Replace("2D00", "2D").Replace("5F00", "5F").Replace("2F00", "2F").Replace("5C00", "5C").Replace("2B00", "2B").Replace("2A00", "2A").Replace("4806", "EF").Replace("2E00", "0E");
                    string str1 = index1.Substring(0, 2);
                    str1 = str1.Replace("ED", "EB").Replace("EC", "EB").Replace("93", "92").Replace("F5", "F3").Replace("93", "91").Replace("99", "97").Replace("9D", "9B").Replace("A1", "9F").Replace("A5", "A3").Replace("A9", "A7").Replace("B5", "B3").Replace("B9", "B7").Replace("BD", "BB").Replace("C1", "BF").Replace("C5", "C3").Replace("C9", "C7").Replace("CD", "CB").Replace("D1", "CF").Replace("D5", "D3").Replace("D9", "D7").Replace("DD", "DB").Replace("E1", "DF").Replace("E5", "E3").Replace("E9", "E7");
                    string str2 = index1.Substring(index1.Length - 2, 2);
                    str2 = str2.Replace("99", "98").Replace("9D", "9C").Replace("A1", "A0").Replace("A5", "A4").Replace("A9", "A8").Replace("B5", "B4").Replace("B9", "B8").Replace("BD", "BC").Replace("C1", "C0").Replace("C5", "C4").Replace("B9", "B7").Replace("C9", "C8").Replace("CD", "CC").Replace("D1", "D0").Replace("D5", "D4").Replace("D9", "D8").Replace("DD", "DC").Replace("E1", "E0").Replace("F5", "F4").Replace("E5", "E4").Replace("E9", "E8").Replace("ED", "EC").Replace("8F", "8E");
                    index1 = index1.Remove(0, 2);
                    index1 = str1 + index1;
                    index1 = index1.Remove(index1.Length - 2, 2);
                    // The one-byte word 5F reduces to its end form, which is also 5F; the word
                    // 4100 is rebuilt unchanged.
                    index1 = index1 + str2;
                    if (i < count - 1)
                    {
                        index1 = index1 + "20";
                    }

                    // For "A,_" the result is 5F, then the separator 20, then 4100, giving
                    // 5F204100.
                    SM_300Code = SM_300Code + index1;
                }
                // The method returns the text built up in SM_300Code.
                return SM_300Code;

            }

        }
    }
}
