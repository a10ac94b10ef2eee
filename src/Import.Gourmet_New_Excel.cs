/*
 * Reads spreadsheet rows and turns each one into a record passed to PLU.AddPLU, together with a
 * set of encoded strings, one per scale model. Gourmet_View_New reads the sheet named Scal_Bizabra
 * through the ACE OLE DB provider, renames its columns by position and adds a Packed_By_Date
 * column. Gourmet_AddPLU_New needs exactly that table shape. For each row it normalises the price,
 * section, label and dates, builds fixed-width digit fields, asks BIN_Generator for the encoded
 * records and calls AddPLU. Excel_File reads the first worksheet through Excel automation into a
 * three-column table tagged with the Import_Section_id field. Split_SPMessage is a standalone
 * helper that keeps the trailing half of a space-separated string.
 */
using System;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using System.Data;
using System.Data.OleDb;
using System.Runtime;
using System.Drawing.Printing;

namespace Scales_Cloud
{
    partial class Import
    {
        /// <summary>
        /// Returns the trailing half of the words in Input. For n words it starts at index (n+1)/2
        /// and rejoins the last n/2 words with single spaces, so for an odd count the middle word
        /// stays in the dropped first half. Example: "A B C D E" (n=5) starts at index 3 and gives
        /// "D E". "A B" gives "B", and a single word gives "". Input with no words, or with more
        /// than 42 words, matches no case and also returns "". A null Input throws at Trim.
        /// </summary>
        public string Split_SPMessage(string Input)
        {
            Input = Input.Trim();

            // Splitting on a single space with RemoveEmptyEntries collapses runs of spaces, so "A
            // B" yields two words. Tabs and other whitespace are not separators and stay inside
            // words.
            string[] Splited_Words = Input.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
            string Result_Words = "";

            int Split_Length = Splited_Words.Length;

            // Each case hard-codes the start index (n+1)/2 for its word count n. Any count not
            // listed leaves Result_Words as the empty string set above.
            switch (Split_Length)
            {
                case 1:
                    Result_Words = "";
                    break;

                case 2:
                    Result_Words = Splited_Words[1].Trim();
                    break;
                
                case 3:
                    Result_Words = Splited_Words[2].Trim();
                    break;
                
                case 4:
                    Result_Words = Splited_Words[2].Trim() + " " + Splited_Words[3].Trim();
                    break;

                case 5:
                    Result_Words = Splited_Words[3].Trim() + " " + Splited_Words[4].Trim();
                    break;

                case 6:
                    Result_Words = Splited_Words[3].Trim() + " " + Splited_Words[4].Trim() + " " + Splited_Words[5].Trim();
                    break;

                case 7:
                    Result_Words = Splited_Words[4].Trim() + " " + Splited_Words[5].Trim() + " " + Splited_Words[6].Trim();
                    break;

                case 8:
                    Result_Words = Splited_Words[4].Trim() + " " + Splited_Words[5].Trim() + " " + Splited_Words[6].Trim() + " " + Splited_Words[7].Trim();
                    break;

                case 9:
                    Result_Words = Splited_Words[5].Trim() + " " + Splited_Words[6].Trim() + " " + Splited_Words[7].Trim() + " " + Splited_Words[8].Trim();
                    break;

                case 10:
                    Result_Words = Splited_Words[5].Trim() + " " + Splited_Words[6].Trim() + " " + Splited_Words[7].Trim() + " " + Splited_Words[8].Trim() + " " + Splited_Words[9].Trim();
                    break;

                case 11:
                    Result_Words = Splited_Words[6].Trim() + " " + Splited_Words[7].Trim() + " " + Splited_Words[8].Trim() + " " + Splited_Words[9].Trim() + " " + Splited_Words[10].Trim();
                    break;

                case 12:
                    Result_Words = Splited_Words[6].Trim() + " " + Splited_Words[7].Trim() + " " + Splited_Words[8].Trim() + " " + Splited_Words[9].Trim() + " " + Splited_Words[10].Trim() + " " + Splited_Words[11].Trim();
                    break;

                case 13:
                    Result_Words = Splited_Words[7].Trim() + " " + Splited_Words[8].Trim() + " " + Splited_Words[9].Trim() + " " + Splited_Words[10].Trim() + " " + Splited_Words[11].Trim() + " " + Splited_Words[12].Trim();
                    break;

                case 14:
                    Result_Words = Splited_Words[7].Trim() + " " + Splited_Words[8].Trim() + " " + Splited_Words[9].Trim() + " " + Splited_Words[10].Trim() + " " + Splited_Words[11].Trim() + " " + Splited_Words[12].Trim() + " " + Splited_Words[13].Trim();
                    break;

                case 15:
                    Result_Words = Splited_Words[8].Trim() + " " + Splited_Words[9].Trim() + " " + Splited_Words[10].Trim() + " " + Splited_Words[11].Trim() + " " + Splited_Words[12].Trim() + " " + Splited_Words[13].Trim() + " " + Splited_Words[14].Trim();
                    break;

                case 16:
                    Result_Words = Splited_Words[8].Trim() + " " + Splited_Words[9].Trim() + " " + Splited_Words[10].Trim() + " " + Splited_Words[11].Trim() + " " + Splited_Words[12].Trim() + " " + Splited_Words[13].Trim() + " " + Splited_Words[14].Trim() + " " + Splited_Words[15].Trim();
                    break;

                case 17:
                    Result_Words = Splited_Words[9].Trim() + " " + Splited_Words[10].Trim() + " " + Splited_Words[11].Trim() + " " + Splited_Words[12].Trim() + " " + Splited_Words[13].Trim() + " " + Splited_Words[14].Trim() + " " + Splited_Words[15].Trim() + " " + Splited_Words[16].Trim();
                    break;

                case 18:
                    Result_Words = Splited_Words[9].Trim() + " " + Splited_Words[10].Trim() + " " + Splited_Words[11].Trim() + " " + Splited_Words[12].Trim() + " " + Splited_Words[13].Trim() + " " + Splited_Words[14].Trim() + " " + Splited_Words[15].Trim() + " " + Splited_Words[16].Trim() + " " + Splited_Words[17].Trim();
                    break;

                case 19:
                    Result_Words = Splited_Words[10].Trim() + " " + Splited_Words[11].Trim() + " " + Splited_Words[12].Trim() + " " + Splited_Words[13].Trim() + " " + Splited_Words[14].Trim() + " " + Splited_Words[15].Trim() + " " + Splited_Words[16].Trim() + " " + Splited_Words[17].Trim() + " " + Splited_Words[18].Trim();
                    break;

                case 20:
                    Result_Words = Splited_Words[10].Trim() + " " + Splited_Words[11].Trim() + " " + Splited_Words[12].Trim() + " " + Splited_Words[13].Trim() + " " + Splited_Words[14].Trim() + " " + Splited_Words[15].Trim() + " " + Splited_Words[16].Trim() + " " + Splited_Words[17].Trim() + " " + Splited_Words[18].Trim() + " " + Splited_Words[19].Trim();
                    break;

                case 21:
                    Result_Words = Splited_Words[11].Trim() + " " + Splited_Words[12].Trim() + " " + Splited_Words[13].Trim() + " " + Splited_Words[14].Trim() + " " + Splited_Words[15].Trim() + " " + Splited_Words[16].Trim() + " " + Splited_Words[17].Trim() + " " + Splited_Words[18].Trim() + " " + Splited_Words[19].Trim() + " " + Splited_Words[20].Trim();
                    break;

                case 22:
                    Result_Words = Splited_Words[11].Trim() + " " + Splited_Words[12].Trim() + " " + Splited_Words[13].Trim() + " " + Splited_Words[14].Trim() + " " + Splited_Words[15].Trim() + " " + Splited_Words[16].Trim() + " " + Splited_Words[17].Trim() + " " + Splited_Words[18].Trim() + " " + Splited_Words[19].Trim() + " " + Splited_Words[20].Trim() + " " + Splited_Words[21].Trim();
                    break;

                case 23:
                    Result_Words = Splited_Words[12].Trim() + " " + Splited_Words[13].Trim() + " " + Splited_Words[14].Trim() + " " + Splited_Words[15].Trim() + " " + Splited_Words[16].Trim() + " " + Splited_Words[17].Trim() + " " + Splited_Words[18].Trim() + " " + Splited_Words[19].Trim() + " " + Splited_Words[20].Trim() + " " + Splited_Words[21].Trim() + " " + Splited_Words[22].Trim();
                    break;

                case 24:
                    Result_Words = Splited_Words[12].Trim() + " " + Splited_Words[13].Trim() + " " + Splited_Words[14].Trim() + " " + Splited_Words[15].Trim() + " " + Splited_Words[16].Trim() + " " + Splited_Words[17].Trim() + " " + Splited_Words[18].Trim() + " " + Splited_Words[19].Trim() + " " + Splited_Words[20].Trim() + " " + Splited_Words[21].Trim() + " " + Splited_Words[22].Trim() + " " + Splited_Words[23].Trim();
                    break;

                case 25:
                    Result_Words = Splited_Words[13].Trim() + " " + Splited_Words[14].Trim() + " " + Splited_Words[15].Trim() + " " + Splited_Words[16].Trim() + " " + Splited_Words[17].Trim() + " " + Splited_Words[18].Trim() + " " + Splited_Words[19].Trim() + " " + Splited_Words[20].Trim() + " " + Splited_Words[21].Trim() + " " + Splited_Words[22].Trim() + " " + Splited_Words[23].Trim() + " " + Splited_Words[24].Trim();
                    break;

                case 26:
                    Result_Words = Splited_Words[13].Trim() + " " + Splited_Words[14].Trim() + " " + Splited_Words[15].Trim() + " " + Splited_Words[16].Trim() + " " + Splited_Words[17].Trim() + " " + Splited_Words[18].Trim() + " " + Splited_Words[19].Trim() + " " + Splited_Words[20].Trim() + " " + Splited_Words[21].Trim() + " " + Splited_Words[22].Trim() + " " + Splited_Words[23].Trim() + " " + Splited_Words[24].Trim() + " " + Splited_Words[25].Trim();
                    break;

                case 27:
                    Result_Words = Splited_Words[14].Trim() + " " + Splited_Words[15].Trim() + " " + Splited_Words[16].Trim() + " " + Splited_Words[17].Trim() + " " + Splited_Words[18].Trim() + " " + Splited_Words[19].Trim() + " " + Splited_Words[20].Trim() + " " + Splited_Words[21].Trim() + " " + Splited_Words[22].Trim() + " " + Splited_Words[23].Trim() + " " + Splited_Words[24].Trim() + " " + Splited_Words[25].Trim() + " " + Splited_Words[26].Trim();
                    break;

                case 28:
                    Result_Words = Splited_Words[14].Trim() + " " + Splited_Words[15].Trim() + " " + Splited_Words[16].Trim() + " " + Splited_Words[17].Trim() + " " + Splited_Words[18].Trim() + " " + Splited_Words[19].Trim() + " " + Splited_Words[20].Trim() + " " + Splited_Words[21].Trim() + " " + Splited_Words[22].Trim() + " " + Splited_Words[23].Trim() + " " + Splited_Words[24].Trim() + " " + Splited_Words[25].Trim() + " " + Splited_Words[26].Trim() + " " + Splited_Words[27].Trim();
                    break;

                case 29:
                    Result_Words = Splited_Words[15].Trim() + " " + Splited_Words[16].Trim() + " " + Splited_Words[17].Trim() + " " + Splited_Words[18].Trim() + " " + Splited_Words[19].Trim() + " " + Splited_Words[20].Trim() + " " + Splited_Words[21].Trim() + " " + Splited_Words[22].Trim() + " " + Splited_Words[23].Trim() + " " + Splited_Words[24].Trim() + " " + Splited_Words[25].Trim() + " " + Splited_Words[26].Trim() + " " + Splited_Words[27].Trim() + " " + Splited_Words[28].Trim();
                    break;

                case 30:
                    Result_Words = Splited_Words[15].Trim() + " " + Splited_Words[16].Trim() + " " + Splited_Words[17].Trim() + " " + Splited_Words[18].Trim() + " " + Splited_Words[19].Trim() + " " + Splited_Words[20].Trim() + " " + Splited_Words[21].Trim() + " " + Splited_Words[22].Trim() + " " + Splited_Words[23].Trim() + " " + Splited_Words[24].Trim() + " " + Splited_Words[25].Trim() + " " + Splited_Words[26].Trim() + " " + Splited_Words[27].Trim() + " " + Splited_Words[28].Trim() + " " + Splited_Words[29].Trim();
                    break;

                case 31:
                    Result_Words = Splited_Words[16].Trim() + " " + Splited_Words[17].Trim() + " " + Splited_Words[18].Trim() + " " + Splited_Words[19].Trim() + " " + Splited_Words[20].Trim() + " " + Splited_Words[21].Trim() + " " + Splited_Words[22].Trim() + " " + Splited_Words[23].Trim() + " " + Splited_Words[24].Trim() + " " + Splited_Words[25].Trim() + " " + Splited_Words[26].Trim() + " " + Splited_Words[27].Trim() + " " + Splited_Words[28].Trim() + " " + Splited_Words[29].Trim() + " " + Splited_Words[30].Trim();
                    break;

                case 32:
                    Result_Words = Splited_Words[16].Trim() + " " + Splited_Words[17].Trim() + " " + Splited_Words[18].Trim() + " " + Splited_Words[19].Trim() + " " + Splited_Words[20].Trim() + " " + Splited_Words[21].Trim() + " " + Splited_Words[22].Trim() + " " + Splited_Words[23].Trim() + " " + Splited_Words[24].Trim() + " " + Splited_Words[25].Trim() + " " + Splited_Words[26].Trim() + " " + Splited_Words[27].Trim() + " " + Splited_Words[28].Trim() + " " + Splited_Words[29].Trim() + " " + Splited_Words[30].Trim() + " " + Splited_Words[31].Trim();
                    break;

                case 33:
                    Result_Words = Splited_Words[17].Trim() + " " + Splited_Words[18].Trim() + " " + Splited_Words[19].Trim() + " " + Splited_Words[20].Trim() + " " + Splited_Words[21].Trim() + " " + Splited_Words[22].Trim() + " " + Splited_Words[23].Trim() + " " + Splited_Words[24].Trim() + " " + Splited_Words[25].Trim() + " " + Splited_Words[26].Trim() + " " + Splited_Words[27].Trim() + " " + Splited_Words[28].Trim() + " " + Splited_Words[29].Trim() + " " + Splited_Words[30].Trim() + " " + Splited_Words[31].Trim() + " " + Splited_Words[32].Trim();
                    break;

                case 34:
                    Result_Words = Splited_Words[17].Trim() + " " + Splited_Words[18].Trim() + " " + Splited_Words[19].Trim() + " " + Splited_Words[20].Trim() + " " + Splited_Words[21].Trim() + " " + Splited_Words[22].Trim() + " " + Splited_Words[23].Trim() + " " + Splited_Words[24].Trim() + " " + Splited_Words[25].Trim() + " " + Splited_Words[26].Trim() + " " + Splited_Words[27].Trim() + " " + Splited_Words[28].Trim() + " " + Splited_Words[29].Trim() + " " + Splited_Words[30].Trim() + " " + Splited_Words[31].Trim() + " " + Splited_Words[32].Trim() + " " + Splited_Words[33].Trim();
                    break;

                case 35:
                    Result_Words = Splited_Words[18].Trim() + " " + Splited_Words[19].Trim() + " " + Splited_Words[20].Trim() + " " + Splited_Words[21].Trim() + " " + Splited_Words[22].Trim() + " " + Splited_Words[23].Trim() + " " + Splited_Words[24].Trim() + " " + Splited_Words[25].Trim() + " " + Splited_Words[26].Trim() + " " + Splited_Words[27].Trim() + " " + Splited_Words[28].Trim() + " " + Splited_Words[29].Trim() + " " + Splited_Words[30].Trim() + " " + Splited_Words[31].Trim() + " " + Splited_Words[32].Trim() + " " + Splited_Words[33].Trim() + " " + Splited_Words[34].Trim();
                    break;

                case 36:
                    Result_Words = Splited_Words[18].Trim() + " " + Splited_Words[19].Trim() + " " + Splited_Words[20].Trim() + " " + Splited_Words[21].Trim() + " " + Splited_Words[22].Trim() + " " + Splited_Words[23].Trim() + " " + Splited_Words[24].Trim() + " " + Splited_Words[25].Trim() + " " + Splited_Words[26].Trim() + " " + Splited_Words[27].Trim() + " " + Splited_Words[28].Trim() + " " + Splited_Words[29].Trim() + " " + Splited_Words[30].Trim() + " " + Splited_Words[31].Trim() + " " + Splited_Words[32].Trim() + " " + Splited_Words[33].Trim() + " " + Splited_Words[34].Trim() + " " + Splited_Words[35].Trim();
                    break;

                case 37:
                    Result_Words = Splited_Words[19].Trim() + " " + Splited_Words[20].Trim() + " " + Splited_Words[21].Trim() + " " + Splited_Words[22].Trim() + " " + Splited_Words[23].Trim() + " " + Splited_Words[24].Trim() + " " + Splited_Words[25].Trim() + " " + Splited_Words[26].Trim() + " " + Splited_Words[27].Trim() + " " + Splited_Words[28].Trim() + " " + Splited_Words[29].Trim() + " " + Splited_Words[30].Trim() + " " + Splited_Words[31].Trim() + " " + Splited_Words[32].Trim() + " " + Splited_Words[33].Trim() + " " + Splited_Words[34].Trim() + " " + Splited_Words[35].Trim() + " " + Splited_Words[36].Trim();
                    break;

                case 38:
                    Result_Words = Splited_Words[19].Trim() + " " + Splited_Words[20].Trim() + " " + Splited_Words[21].Trim() + " " + Splited_Words[22].Trim() + " " + Splited_Words[23].Trim() + " " + Splited_Words[24].Trim() + " " + Splited_Words[25].Trim() + " " + Splited_Words[26].Trim() + " " + Splited_Words[27].Trim() + " " + Splited_Words[28].Trim() + " " + Splited_Words[29].Trim() + " " + Splited_Words[30].Trim() + " " + Splited_Words[31].Trim() + " " + Splited_Words[32].Trim() + " " + Splited_Words[33].Trim() + " " + Splited_Words[34].Trim() + " " + Splited_Words[35].Trim() + " " + Splited_Words[36].Trim() + " " + Splited_Words[37].Trim();
                    break;

                case 39:
                    Result_Words = Splited_Words[20].Trim() + " " + Splited_Words[21].Trim() + " " + Splited_Words[22].Trim() + " " + Splited_Words[23].Trim() + " " + Splited_Words[24].Trim() + " " + Splited_Words[25].Trim() + " " + Splited_Words[26].Trim() + " " + Splited_Words[27].Trim() + " " + Splited_Words[28].Trim() + " " + Splited_Words[29].Trim() + " " + Splited_Words[30].Trim() + " " + Splited_Words[31].Trim() + " " + Splited_Words[32].Trim() + " " + Splited_Words[33].Trim() + " " + Splited_Words[34].Trim() + " " + Splited_Words[35].Trim() + " " + Splited_Words[36].Trim() + " " + Splited_Words[37].Trim() + " " + Splited_Words[38].Trim();
                    break;

                case 40:
                    Result_Words = Splited_Words[20].Trim() + " " + Splited_Words[21].Trim() + " " + Splited_Words[22].Trim() + " " + Splited_Words[23].Trim() + " " + Splited_Words[24].Trim() + " " + Splited_Words[25].Trim() + " " + Splited_Words[26].Trim() + " " + Splited_Words[27].Trim() + " " + Splited_Words[28].Trim() + " " + Splited_Words[29].Trim() + " " + Splited_Words[30].Trim() + " " + Splited_Words[31].Trim() + " " + Splited_Words[32].Trim() + " " + Splited_Words[33].Trim() + " " + Splited_Words[34].Trim() + " " + Splited_Words[35].Trim() + " " + Splited_Words[36].Trim() + " " + Splited_Words[37].Trim() + " " + Splited_Words[38].Trim() + " " + Splited_Words[39].Trim();
                    break;

                case 41:
                    Result_Words = Splited_Words[21].Trim() + " " + Splited_Words[22].Trim() + " " + Splited_Words[23].Trim() + " " + Splited_Words[24].Trim() + " " + Splited_Words[25].Trim() + " " + Splited_Words[26].Trim() + " " + Splited_Words[27].Trim() + " " + Splited_Words[28].Trim() + " " + Splited_Words[29].Trim() + " " + Splited_Words[30].Trim() + " " + Splited_Words[31].Trim() + " " + Splited_Words[32].Trim() + " " + Splited_Words[33].Trim() + " " + Splited_Words[34].Trim() + " " + Splited_Words[35].Trim() + " " + Splited_Words[36].Trim() + " " + Splited_Words[37].Trim() + " " + Splited_Words[38].Trim() + " " + Splited_Words[39].Trim() + " " + Splited_Words[40].Trim();
                    break;

                case 42:
                    Result_Words = Splited_Words[21].Trim() + " " + Splited_Words[22].Trim() + " " + Splited_Words[23].Trim() + " " + Splited_Words[24].Trim() + " " + Splited_Words[25].Trim() + " " + Splited_Words[26].Trim() + " " + Splited_Words[27].Trim() + " " + Splited_Words[28].Trim() + " " + Splited_Words[29].Trim() + " " + Splited_Words[30].Trim() + " " + Splited_Words[31].Trim() + " " + Splited_Words[32].Trim() + " " + Splited_Words[33].Trim() + " " + Splited_Words[34].Trim() + " " + Splited_Words[35].Trim() + " " + Splited_Words[36].Trim() + " " + Splited_Words[37].Trim() + " " + Splited_Words[38].Trim() + " " + Splited_Words[39].Trim() + " " + Splited_Words[40].Trim() + " " + Splited_Words[41].Trim();
                    break;
            }


            return Result_Words;
        }
        /// <summary>
        /// Loads the Scal_Bizabra sheet of the workbook at Import_Path into a DataTable whose
        /// columns are renamed to the names Gourmet_AddPLU_New reads. The renames are by position,
        /// so the sheet must have at least 41 columns. Index 40 is the highest one touched, and a
        /// narrower sheet makes the rename throw IndexOutOfRangeException.
        /// </summary>
        public DataTable Gourmet_View_New(string Import_Path)
        {
            // The $ suffix addresses a whole worksheet by name through the ACE provider. A
            // workbook without a sheet of exactly this name makes Fill throw.
            string Query_Commands = "Select * From [Scal_Bizabra$]";

            DataSet ds = new DataSet();
            // HDR=YES makes the provider take the first sheet row as column headers, so that row
            // is not returned as data.
            string Connection_Path = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + Import_Path + ";Extended Properties=\"Excel 12.0;HDR=YES;\"";
            OleDbConnection Oledb_Connection = new OleDbConnection(Connection_Path);

            OleDbDataAdapter oada = new OleDbDataAdapter(Query_Commands, Oledb_Connection);
            // Fill opens the connection itself when it is closed and closes it again afterwards,
            // so no explicit Open is needed.
            oada.Fill(ds);

            // Only the first table of the DataSet is used; the single SELECT fills exactly one.
            DataTable Excel_Table = ds.Tables[0];


            // Headers from the file are overwritten by position. The column order in the sheet,
            // not its header text, decides which field each name points at. Columns not listed
            // keep their header names from the file.
            Excel_Table.Columns[2].ColumnName = "PLU_Name";
            Excel_Table.Columns[3].ColumnName = "Main_Group";
            Excel_Table.Columns[1].ColumnName = "EAN";
            Excel_Table.Columns[6].ColumnName = "Unit_Price";
            Excel_Table.Columns[11].ColumnName = "Use_By_Date";
            Excel_Table.Columns[25].ColumnName = "Commodity";
            Excel_Table.Columns[38].ColumnName = "FLAG";
            Excel_Table.Columns[39].ColumnName = "Label";
            Excel_Table.Columns[20].ColumnName = "Type";
            Excel_Table.Columns[40].ColumnName = "SP_Message";

            // Packed_By_Date is not read from the file. Adding it with a default of "0" gives
            // every existing row the value "0", which Gourmet_AddPLU_New later parses with
            // int.Parse.
            DataColumn Column_Packed_Date = new DataColumn("Packed_By_Date");
            Column_Packed_Date.AllowDBNull = true;
            Column_Packed_Date.DefaultValue = "0";
            Excel_Table.Columns.Add(Column_Packed_Date);

            return Excel_Table;
        }
        /// <summary>
        /// Writes one record through PLU.AddPLU for each row of a table shaped by Gourmet_View_New;
        /// it needs the renamed columns and the added Packed_By_Date. Rows are processed in order
        /// and nothing is rolled back. If a row throws, the earlier rows are already added and the
        /// exception leaves the method.
        /// </summary>
        public int Gourmet_AddPLU_New(DataTable Input)
        {
            // Duplicated_PLU is a field of the partial Import class and is reset to 0 at the start
            // of each import run.
            Duplicated_PLU = 0;

            for (int i = 0; i < Input.Rows.Count; i++)
            {
                // Empty Use_By_Date cells, including DBNull (whose ToString is empty), are
                // rewritten to "0" in the input table itself. This lets the later int.Parse calls
                // on this column succeed for blank cells, so this step must stay before them.
                if (Input.Rows[i]["Use_By_Date"].ToString() == "")
                {
                    Input.Rows[i]["Use_By_Date"] = "0";
                }

                int Import_PLU;
                // TryParse leaves Import_PLU at 0 when PLU_Name is not an integer. The row still
                // goes on to be added with number 0.
                bool isNumericint_Import_PLU = int.TryParse(Input.Rows[i]["PLU_Name"].ToString(), out Import_PLU);

                // Trailing decimal zeros are stripped longest first, then any remaining dot is
                // removed, and the digits are read as hundredths below. Example: "12.50" matches
                // no zero pattern, loses its dot to become "1250" and yields 12.50. Plain "1250"
                // also yields 12.50. The order matters: running ".0" before ".000" would turn
                // "5.000" into "500" instead of "5".
                string Format_price = Input.Rows[i]["Unit_Price"].ToString().Replace(".000", "").Replace(".00", "").Replace(".0", "").Replace(".", "").Trim();

                decimal Import_Unit_Price;
                bool isNumericImport_Unit_Price = decimal.TryParse(Format_price, out Import_Unit_Price);

                // A failed parse leaves 0, so an unreadable price becomes 0.00 after the division.
                Import_Unit_Price = Import_Unit_Price / 100;

                //Class
                Setting S = new Setting();
                BIN_Generator BG = new BIN_Generator();
                CharEncoding Char_Scanner = new CharEncoding();
                MainGroup MG = new MainGroup();

                //Section//
                int Import_Section;
                int Import_Main_Group;
                // The raw Main_Group text is parsed as a section number. When it is not an
                // integer, the lookup runs with 0.
                bool isNumericImport_Section = int.TryParse(Input.Rows[i]["Main_Group"].ToString(), out Import_Section);

                DataTable MainSectionID = MG.QueryMainGroup_ID(Import_Section);

                // When the MainGroup lookup returns a row, its first column is used for both the
                // section and the main group, and that value must parse as int. Otherwise both
                // fall back to 997, which later appears in HexBinary8 as "0997".
                if (MainSectionID.Rows.Count != 0)
                {
                    Import_Section = int.Parse(MainSectionID.Rows[0][0].ToString());
                    Import_Main_Group = int.Parse(MainSectionID.Rows[0][0].ToString());
                }
                else
                {
                    Import_Section = 997;
                    Import_Main_Group = 997;
                }

                PLU P = new PLU();

                // The row's Type text is converted once into S_Type_Func. This value drives the
                // quantity and symbol forms, the status fields, the BIN records and the NON-WEIGH
                // override below.
                string S_Type_Func = BG.Type_Func_Gourmet(Input.Rows[i]["Type"].ToString());

                // The quantity and symbol forms passed to AddPLU are derived from the converted
                // type, so they follow whatever Type_Func_Gourmet returns.
                string S_Quantity_Func = BG.Quantity_Func_Form(S_Type_Func);
                string S_Symbol_Func = BG.Symbol_Func_Form(S_Type_Func);

                string S_Commodity = Input.Rows[i]["Commodity"].ToString();

                // TrimStart followed by TrimEnd removes whitespace at both ends. Whether the
                // result is empty decides Use_By_Set further down.
                string S_SP_Message = Input.Rows[i]["SP_Message"].ToString().TrimStart().TrimEnd();

                // The commodity length is passed on as a decimal string measured on the untrimmed
                // cell text; for example, "Cheese" gives "6".
                string Len_Commodity = S_Commodity.Length.ToString();

                // Settings are reloaded for every row. The first settings row must exist, and its
                // Font, Font_DP and Barcode_Format values must parse as int.
                DataTable Configuration = S.Settings();
                int Font = int.Parse(Configuration.Rows[0]["Font"].ToString());
                int Font_DP = int.Parse(Configuration.Rows[0]["Font_DP"].ToString());
                int Barcode_Format = int.Parse(Configuration.Rows[0]["Barcode_Format"].ToString());
                string Flag = Configuration.Rows[0]["Flag"].ToString();

                // The barcode is the raw Main_Group text followed by the EAN text, not the
                // resolved section. For example, Main_Group "12" and EAN "3456" give "123456".
                string Barcode = Input.Rows[i]["Main_Group"].ToString() + Input.Rows[i]["EAN"].ToString();
                string Type = S_Type_Func;

                // NON-WEIGH rows ignore the configured barcode format and flag and use 8 and "60"
                // instead. The overridden values flow into HexBinary2, HexBinary7, every BIN
                // record and AddPLU.
                if (S_Type_Func == "NON-WEIGH")
                {
                    Barcode_Format = 8;

                    Flag = "60";
                }

                // Label must be an integer string. An empty or non-numeric cell makes int.Parse
                // throw and stops the import at this row.
                int Labelid = int.Parse(Input.Rows[i]["Label"].ToString());

                // Packed_By_Date comes from the column added by Gourmet_View_New, so it is "0"
                // unless the caller changed it.
                int Packed_By_Date = int.Parse(Input.Rows[i]["Packed_By_Date"].ToString());
                int Labelid2 = 0;
                int Labelid3 = 0;
                int Labelid4 = 0;
                // Use_By_Date and Use_By_Date2 are parsed from the same cell, which was set to "0"
                // above when empty. The two print formats are derived from that same text too.
                int Use_By_Date = int.Parse(Input.Rows[i]["Use_By_Date"].ToString());
                int Use_By_Print_Format = BG.Use_By_Print_Form(Input.Rows[i]["Use_By_Date"].ToString());
                int Sorting_Format = 0;
                // TransType, Shop_ID, Sorting_Format, the second to fourth label ids and the four
                // literal zeros in the AddPLU call are fixed for every imported row.
                int TransType = 1;
                int Use_By_Date2 = int.Parse(Input.Rows[i]["Use_By_Date"].ToString());
                int Use_By_Print_Format2 = BG.Use_By_Print_Form(Input.Rows[i]["Use_By_Date"].ToString());
                // The user id is read from the static Users.Userid once for each row.
                int User_ID = Users.Userid;
                int Shop_ID = 1;
                string Summary_Text = Input.Rows[i]["Commodity"].ToString();
                // Main_Group and EAN are joined, then cut or space-padded to exactly 11
                // characters. Every space, whether padding or inside the text, then becomes '0',
                // and the flag plus a trailing "0" are added. Example: flag "60", Main_Group "12"
                // and EAN "3456" give "123456", padded to 11 and zero-filled as "12345600000", and
                // finally "60123456000000".
                string HexBinary2 = (Input.Rows[i]["Main_Group"].ToString() + Input.Rows[i]["EAN"].ToString()).PadRight(11, ' ').Substring(0, 11);


                HexBinary2 = Flag + HexBinary2.Replace(" ", "0") + "0";

                // Label numbers 1 to 35 are shifted up by 16, so 1 becomes 17 and 35 becomes 51.
                // The shift applies both to the int passed to AddPLU and to the two-digit
                // Labelid_Value given to the BIN generators. Any other number keeps its original
                // value for AddPLU, while Labelid_Value stays "00".
                string Labelid_Value = "00";

                switch (Labelid)
                {
                    case 1:
                        // The {0,2:00} format pads to two digits. Every mapped value here already
                        // has two digits, e.g. "17".
                        Labelid_Value = String.Format("{0,2:00}", 17);
                        Labelid = 17;
                        break;

                    case 2:
                        Labelid_Value = String.Format("{0,2:00}", 18);
                        Labelid = 18;
                        break;

                    case 3:
                        Labelid_Value = String.Format("{0,2:00}", 19);
                        Labelid = 19;
                        break;

                    case 4:
                        Labelid_Value = String.Format("{0,2:00}", 20);
                        Labelid = 20;
                        break;

                    case 5:
                        Labelid_Value = String.Format("{0,2:00}", 21);
                        Labelid = 21;
                        break;

                    case 6:
                        Labelid_Value = String.Format("{0,2:00}", 22);
                        Labelid = 22;
                        break;

                    case 7:
                        Labelid_Value = String.Format("{0,2:00}", 23);
                        Labelid = 23;
                        break;

                    case 8:
                        Labelid_Value = String.Format("{0,2:00}", 24);
                        Labelid = 24;
                        break;

                    case 9:
                        Labelid_Value = String.Format("{0,2:00}", 25);
                        Labelid = 25;
                        break;

                    case 10:
                        Labelid_Value = String.Format("{0,2:00}", 26);
                        Labelid = 26;
                        break;

                    case 11:
                        Labelid_Value = String.Format("{0,2:00}", 27);
                        Labelid = 27;
                        break;

                    case 12:
                        Labelid_Value = String.Format("{0,2:00}", 28);
                        Labelid = 28;
                        break;

                    case 13:
                        Labelid_Value = String.Format("{0,2:00}", 29);
                        Labelid = 29;
                        break;

                    case 14:
                        Labelid_Value = String.Format("{0,2:00}", 30);
                        Labelid = 30;
                        break;

                    case 15:
                        Labelid_Value = String.Format("{0,2:00}", 31);
                        Labelid = 31;
                        break;

                    case 16:
                        Labelid_Value = String.Format("{0,2:00}", 32);
                        Labelid = 32;
                        break;

                    case 17:
                        Labelid_Value = String.Format("{0,2:00}", 33);
                        Labelid = 33;
                        break;

                    case 18:
                        Labelid_Value = String.Format("{0,2:00}", 34);
                        Labelid = 34;
                        break;

                    case 19:
                        Labelid_Value = String.Format("{0,2:00}", 35);
                        Labelid = 35;
                        break;

                    case 20:
                        Labelid_Value = String.Format("{0,2:00}", 36);
                        Labelid = 36;
                        break;

                    case 21:
                        Labelid_Value = String.Format("{0,2:00}", 37);
                        Labelid = 37;
                        break;

                    case 22:
                        Labelid_Value = String.Format("{0,2:00}", 38);
                        Labelid = 38;
                        break;

                    case 23:
                        Labelid_Value = String.Format("{0,2:00}", 39);
                        Labelid = 39;
                        break;

                    case 24:
                        Labelid_Value = String.Format("{0,2:00}", 40);
                        Labelid = 40;
                        break;

                    case 25:
                        Labelid_Value = String.Format("{0,2:00}", 41);
                        Labelid = 41;
                        break;

                    case 26:
                        Labelid_Value = String.Format("{0,2:00}", 42);
                        Labelid = 42;
                        break;

                    case 27:
                        Labelid_Value = String.Format("{0,2:00}", 43);
                        Labelid = 43;
                        break;

                    case 28:
                        Labelid_Value = String.Format("{0,2:00}", 44);
                        Labelid = 44;
                        break;

                    case 29:
                        Labelid_Value = String.Format("{0,2:00}", 45);
                        Labelid = 45;
                        break;

                    case 30:
                        Labelid_Value = String.Format("{0,2:00}", 46);
                        Labelid = 46;
                        break;

                    case 31:
                        Labelid_Value = String.Format("{0,2:00}", 47);
                        Labelid = 47;
                        break;

                    case 32:
                        Labelid_Value = String.Format("{0,2:00}", 48);
                        Labelid = 48;
                        break;

                    case 33:
                        Labelid_Value = String.Format("{0,2:00}", 49);
                        Labelid = 49;
                        break;

                    case 34:
                        Labelid_Value = String.Format("{0,2:00}", 50);
                        Labelid = 50;
                        break;

                    case 35:
                        Labelid_Value = String.Format("{0,2:00}", 51);
                        Labelid = 51;
                        break;
                }

                // The PLU number is formatted as eight zero-padded digits; for example, 42 gives
                // "00000042". Numbers above 99999999 produce more than eight characters.
                string HexBinary3 = String.Format("{0,8:00000000}", Import_PLU);

                // HexBinary5 is derived from this first status field, so Status1_Func must run
                // before Status2_Func. Its result is then formatted with the 000000 pattern.
                string HexBinary4 = BG.Status1_Func(S_Type_Func, Use_By_Date);

                string HexBinary5 = String.Format("{0,6:000000}", BG.Status2_Func(HexBinary4));

                // Here the price is read again from the raw cell, not from Import_Unit_Price.
                // Spaces and percent signs are trimmed from both ends, and the rest must be a
                // whole number. So "1250" becomes "00001250", while a value containing a decimal
                // point makes int.Parse throw.
                string HexBinary6 = String.Format("{0,8:00000000}", int.Parse(Input.Rows[i]["Unit_Price"].ToString().Trim(new Char[] { ' ', '%' })));

                // The barcode format becomes two digits; for example, 8 becomes "08" for NON-WEIGH
                // rows.
                string HexBinary7 = String.Format("{0,2:00}", Barcode_Format);

                // The section is the value resolved by the MainGroup lookup, or 997, written as
                // four digits such as "0997".
                string HexBinary8 = String.Format("{0,4:0000}", Import_Section);

                // The use-by and packed values become four-digit zero-padded fields, e.g. 5 gives
                // "0005". HexBinary10 is always "0000".
                string HexBinary9 = String.Format("{0,4:0000}", Use_By_Date);

                string HexBinary10 = String.Format("{0,4:0000}", 0);

                string HexBinary11 = String.Format("{0,4:0000}", Use_By_Date2);

                string HexBinary12 = String.Format("{0,4:0000}", Packed_By_Date);

                // These quantity and symbol fields are built from the raw Type text.
                // S_Quantity_Func and S_Symbol_Func, by contrast, come from the already converted
                // S_Type_Func.
                string HexBinary13 = BG.Quantity_Func(Input.Rows[i]["Type"].ToString());

                string HexBinary14 = BG.Symbol_Func(Input.Rows[i]["Type"].ToString());

                string Use_By_Set = "";

                string Summary_Set = "";

                // Use_By_Set is "1" only when the trimmed SP_Message is non-empty.
                if (S_SP_Message == "")
                {
                    Use_By_Set = "0";
                }
                else
                {
                    Use_By_Set = "1";
                }

                string Section_Set = String.Format("{0,2:00}", 0);

                // Get_Fonts is called before the static Scales_Font font fields are read in the
                // generator calls below. Those per-model fields are read as class members, not
                // through this instance.
                Scales_Font SF = new Scales_Font();
                SF.Get_Fonts();

                string[] Ingredients = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

                // The preset array is replaced by the array Gourmet_Ingrd builds from the
                // Commodity text. That array must have at least 19 entries, because indexes 0 to
                // 18 are read below and passed to AddPLU.
                Ingredients = Gourmet_Ingrd(Input.Rows[i]["Commodity"].ToString());

                // Summary_Set is "0" only when all 19 ingredient entries equal "". The
                // non-short-circuit & evaluates every comparison. A null entry does not throw here
                // but would throw at its ToString call in the AddPLU argument list.
                if (Ingredients[0] == "" & Ingredients[1] == "" & Ingredients[2] == "" & Ingredients[3] == "" & Ingredients[4] == "" & Ingredients[5] == "" & Ingredients[6] == "" & Ingredients[7] == "" & Ingredients[8] == "" & Ingredients[9] == "" & Ingredients[10] == "" & Ingredients[11] == "" & Ingredients[12] == "" & Ingredients[13] == "" & Ingredients[14] == "" & Ingredients[15] == "" & Ingredients[16] == "" & Ingredients[17] == "" & Ingredients[18] == "")
                {
                    Summary_Set = "0";
                }
                else
                {
                    Summary_Set = "1";
                }

                // Six encoded records are built from identical fields; only the three font values
                // differ per scale model.
                string HexBinary15 = BG.SELDAREX_BIN_SM500_Generator(HexBinary3, S_Type_Func, HexBinary13, HexBinary6,
                    Labelid_Value, HexBinary7, Flag, Barcode, HexBinary8, HexBinary9, HexBinary11, Use_By_Print_Format2.ToString(), HexBinary12, Scales_Font.Font_SM500_Commodity, Scales_Font.Font_SM500_SP, Scales_Font.Font_SM500_Ingrd,
                    S_Commodity, S_SP_Message, Use_By_Set, Len_Commodity, Ingredients, Summary_Set);

                string HexBinary16 = BG.SELDAREX_BIN_SM100_Generator(HexBinary3, S_Type_Func, HexBinary13, HexBinary6,
                    Labelid_Value, HexBinary7, Flag, Barcode, HexBinary8, HexBinary9, HexBinary11, Use_By_Print_Format2.ToString(), HexBinary12, Scales_Font.Font_SM100_Commodity, Scales_Font.Font_SM100_SP, Scales_Font.Font_SM100_Ingrd,
                    S_Commodity, S_SP_Message, Use_By_Set, Len_Commodity, Ingredients, Summary_Set);

                string HexBinary17 = BG.SELDAREX_BIN_SM300_Generator(HexBinary3, S_Type_Func, HexBinary13, HexBinary6,
                    Labelid_Value, HexBinary7, Flag, Barcode, HexBinary8, HexBinary9, HexBinary11, Use_By_Print_Format2.ToString(), HexBinary12, Scales_Font.Font_SM300_Commodity, Scales_Font.Font_SM300_SP, Scales_Font.Font_SM300_Ingrd,
                    S_Commodity, S_SP_Message, Use_By_Set, Len_Commodity, Ingredients, Summary_Set);

                string HexBinary18 = BG.SELDAREX_BIN_SM5500_Generator(HexBinary3, S_Type_Func, HexBinary13, HexBinary6,
                    Labelid_Value, HexBinary7, Flag, Barcode, HexBinary8, HexBinary9, HexBinary11, Use_By_Print_Format2.ToString(), HexBinary12, Scales_Font.Font_SM5500_Commodity, Scales_Font.Font_SM5500_SP, Scales_Font.Font_SM5500_Ingrd,
                    S_Commodity, S_SP_Message, Use_By_Set, Len_Commodity, Ingredients, Summary_Set);

                string HexBinary19 = BG.SELDAREX_BIN_DPS_Generator(HexBinary3, S_Type_Func, HexBinary13, HexBinary6,
                    Labelid_Value, HexBinary7, Flag, Barcode, HexBinary8, HexBinary9, HexBinary11, Use_By_Print_Format2.ToString(), HexBinary12, Scales_Font.Font_DPS_Commodity, Scales_Font.Font_DPS_SP, Scales_Font.Font_DPS_Ingrd,
                    S_Commodity, S_SP_Message, Use_By_Set, Len_Commodity, Ingredients, Summary_Set);

                // The merged generator gets the SM5500 font fields rather than a set of its own.
                string HexBinary20 = BG.SELDAREX_BIN_SM_Merged_Generator(HexBinary3, S_Type_Func, HexBinary13, HexBinary6,
                    Labelid_Value, HexBinary7, Flag, Barcode, HexBinary8, HexBinary9, HexBinary11, Use_By_Print_Format2.ToString(), HexBinary12, Scales_Font.Font_SM5500_Commodity, Scales_Font.Font_SM5500_SP, Scales_Font.Font_SM5500_Ingrd,
                    S_Commodity, S_SP_Message, Use_By_Set, Len_Commodity, Ingredients, Summary_Set);

                // The encoded records are passed in the order SM100, SM300, SM5500, SM500, DPS,
                // merged (HexBinary16, 17, 18, 15, 19, 20), which differs from the order they are
                // built in. A change to AddPLU's parameters must keep this mapping. The price goes
                // in as the decimal from the hundredths calculation, while the BIN records carry
                // the integer string in HexBinary6.
                int Result = P.AddPLU(Import_PLU, Import_Unit_Price, Import_Main_Group, S_Type_Func, S_Quantity_Func, S_Symbol_Func,
                    S_Commodity, S_SP_Message,
                    Len_Commodity, Font, Ingredients[0].ToString(), Ingredients[1].ToString(), Ingredients[2].ToString(), Ingredients[3].ToString(),
                    Ingredients[4].ToString(), Ingredients[5].ToString(), Ingredients[6].ToString(), Ingredients[7].ToString(), Ingredients[8].ToString(),
                    Ingredients[9].ToString(), Ingredients[10].ToString(), Ingredients[11].ToString(), Ingredients[12].ToString(), Ingredients[13].ToString(),
                    Ingredients[14].ToString(), Ingredients[15].ToString(), Ingredients[16].ToString(), Ingredients[17].ToString(), Ingredients[18].ToString(),
                    Barcode_Format, Flag, Barcode, Type,
                    Labelid, Packed_By_Date, Labelid2, Labelid3, Labelid4, Use_By_Date, Use_By_Print_Format, Sorting_Format,
                    TransType, Use_By_Date2, Use_By_Print_Format2, 0, 0, 0, 0, User_ID,
                    Shop_ID, Summary_Text, HexBinary2, HexBinary16, HexBinary17, HexBinary18, HexBinary15, HexBinary19, HexBinary20);

            }

            // Returns 1 once every row has been processed; a failing row surfaces only as an
            // exception.
            return 1;
        }
        /// <summary>
        /// Reads the first worksheet of the workbook at Import_Path through Excel automation. It
        /// returns the first three columns as PLU, Commodity and Unit_Price, plus a Main_Group
        /// column holding Import_Section_id. Every used row is read, including the first, so a
        /// header row comes back as data.
        /// </summary>
        public DataTable Excel_File(string Import_Path)
        {
            // Missing.Value stands in for each optional argument of the COM calls.
            object misValue = System.Reflection.Missing.Value;

            string FileNameExcel = Import_Path;
            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook xlWorkbook = excelApp.Workbooks.Open(FileNameExcel,
              misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue,
              misValue, misValue, misValue);
            // Sheets is 1-based in Excel automation, so index 1 is the first sheet in the
            // workbook.
            Microsoft.Office.Interop.Excel._Worksheet xlWorksheet = (Microsoft.Office.Interop.Excel._Worksheet)xlWorkbook.Sheets[1];
            Microsoft.Office.Interop.Excel.Range xlRange = xlWorksheet.UsedRange;

            // Despite its name, Col_Count holds the used-range row count, and it drives the row
            // loop below.
            int Col_Count = xlRange.Rows.Count;
            int Row_Count = xlRange.Columns.Count;

            DataTable Excel_Table = new DataTable();

            Excel_Table.Columns.Add("PLU", typeof(string));
            Excel_Table.Columns.Add("Commodity", typeof(string));
            Excel_Table.Columns.Add("Unit_Price", typeof(string));
            Excel_Table.Columns.Add("EAN", typeof(string));
            Excel_Table.Columns.Add("FLAG", typeof(string));
            Excel_Table.Columns.Add("Type", typeof(string));
            Excel_Table.Columns.Add("Quantity", typeof(string));
            Excel_Table.Columns.Add("Packed_By_Date", typeof(string));
            Excel_Table.Columns.Add("Use_By_Date", typeof(string));
            Excel_Table.Columns.Add("Ingredients", typeof(string));

            List<string[]> Excel_List = new List<string[]>();

            // Rows are addressed by absolute sheet row number, from 1 to the used row count.
            for (int j = 1; j <= Col_Count; j++)
            {
                // Value on a multi-cell Range returns a two-dimensional object array with 1-based
                // indexes. Array row 1 is this sheet row, and array columns 1 to 26 are cells A to
                // Z.
                Array myvalues = (Array)xlWorksheet.Range["A" + j.ToString(), "Z" + j.ToString()].Cells.Value;

                // Blank cells come back as null. The first 11 are replaced by "" so the ToString
                // calls below do not throw on empty cells.
                for (int k = 1; k <= 11; k++)
                {
                    if (myvalues.GetValue(1, k) == null)
                    {
                        myvalues.SetValue("", 1, k);
                    }
                }

                // Only cells A, B and C are kept per row. Numeric cells arrive as double, so
                // ToString gives text such as "12.5" using the current culture's decimal
                // separator.
                Excel_List.Add(new string[] { myvalues.GetValue(1, 1).ToString(), myvalues.GetValue(1, 2).ToString(), myvalues.GetValue(1, 3).ToString() });
                
            }

            // The table prepared above is replaced by ConvertListToDataTable's result. The renames
            // below assume that result has at least three columns in list order.
            Excel_Table = ConvertListToDataTable(Excel_List);

            // Forcing a collection and waiting for finalizers before ReleaseComObject lets the
            // runtime wrappers created for intermediate COM objects, such as each row's Range, be
            // released. This allows the Excel process to exit after Quit.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            // COM objects are released from the innermost outward: range, then worksheet, then
            // workbook, and the application last.
            System.Runtime.InteropServices.Marshal.ReleaseComObject(xlRange);
            System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWorksheet);

            // Passing true to Close saves the workbook back to its file before closing it.
            xlWorkbook.Close(true, misValue, misValue);
            System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWorkbook);

            excelApp.Quit();
            System.Runtime.InteropServices.Marshal.ReleaseComObject(excelApp);


            Excel_Table.Columns[0].ColumnName = "PLU";
            Excel_Table.Columns[1].ColumnName = "Commodity";
            Excel_Table.Columns[2].ColumnName = "Unit_Price";

            // Main_Group is filled from the Import_Section_id field. Adding a column with a
            // DefaultValue to a table that already holds rows gives every existing row that value.
            DataColumn Column_Main_Group = new DataColumn("Main_Group");
            Column_Main_Group.AllowDBNull = true;
            Column_Main_Group.DefaultValue = Import_Section_id;
            Excel_Table.Columns.Add(Column_Main_Group);

            return Excel_Table;
        }
    }



}
