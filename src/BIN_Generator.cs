/*
 * Builds one continuous hex-character record for a PLU (item) in six scale encodings: DPS, SM100,
 * SM300, SM500, SM5500 and a merged SM layout. Each SELDAREX_BIN_*_Generator pads or converts the
 * item's fields into fixed-width digit or hex text and picks status codes through Status1_Func and
 * the Status2 family. It then encodes the commodity name, the optional ingredient lines and the
 * optional special message through the matching CharEncoding table. Finally it prefixes the record
 * with a byte count taken from the total length. The message and ingredient helpers write their
 * output into static fields shared by every instance, and each generator clears its own pair
 * before filling it. The *_Form, Type_Func and print-flag helpers map the same type and day inputs
 * to display values such as Kg or PCS, or to 0/1 flags.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.IO.Ports;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using WeifenLuo.WinFormsUI.Docking;
using Microsoft.Win32;
using System.Xml.Linq;
using System.Collections.Generic;
using ZXing;
using System.Net.Mail;
using System.Data.Sql;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Win32.TaskScheduler;
using System.ServiceProcess;


namespace Scales_Cloud
{
    /// <summary>
    /// Holds no per-instance data; the only state is the static encoding fields below, so creating
    /// a new instance per call does not isolate results from other calls.
    /// </summary>
    class BIN_Generator
    {
        /// <summary>
        /// Last encoded special message per scale model, without the 0C terminator that the
        /// Message_Code_Generator_* methods add to their return value. These fields are static, so
        /// every instance shares them, and each call to the matching message or BIN generator
        /// overwrites them.
        /// </summary>
        public static string Message_Encoding_DPS;
        public static string Message_Encoding_SM100;
        public static string Message_Encoding_SM300;
        public static string Message_Encoding_SM500;
        public static string Message_Encoding_SM5500;
        public static string Message_Encoding_SM_Merged;

        /// <summary>
        /// Last joined ingredient block per model, without the 0C that the BIN generators append.
        /// These fields are static and shared like the message fields, and each ingredient
        /// generator rebuilds its field from an empty string on every call.
        /// </summary>
        public static string Ingrident_Encoding_SM100;
        public static string Ingrident_Encoding_SM300;
        public static string Ingrident_Encoding_DPS;
        public static string Ingrident_Encoding_SM500;
        public static string Ingrident_Encoding_SM5500;
        public static string Ingrident_Encoding_SM_Merged;

        /// <summary>
        /// Encodes one message as Font, then the character count as two hex digits, then the
        /// DPS-encoded text, and appends 0C. For example "HELLO" gives Font + "05" + encoded text +
        /// "0C". Empty input skips the header, so the result is just "0C". A null Input throws on
        /// ToString.
        /// </summary>
        public string Message_Code_Generator_DPS(string Input, string Font)
        {
            CharEncoding CHAR = new CharEncoding();
            Message_Encoding_DPS = "";
            if (Input.ToString() != ""){ 
                // The count is Input.Length in characters, not the length of the encoded output;
                // X2 gives at least two hex digits, so 10 becomes "0A".
                Message_Encoding_DPS = Font + string.Format("{0,2:X2}", Input.Length) + CHAR.Get_Encoding_DPS(Input.ToString());
            }
            return (Message_Encoding_DPS + "0C");
        }

        /// <summary>
        /// Same layout as the DPS version, with the text run through the SM100 table. The BIN
        /// generator appends a further 0C to this result.
        /// </summary>
        public string Message_Code_Generator_SM100(string Input, string Font)
        {
            CharEncoding CHAR = new CharEncoding();
            Message_Encoding_SM100 = "";
            if (Input.ToString() != ""){ 
                Message_Encoding_SM100 = Font + string.Format("{0,2:X2}", Input.Length) + CHAR.Get_Encoding_SM100(Input.ToString());
            }
            return (Message_Encoding_SM100 + "0C");
        }

        /// <summary>
        /// SM300 variant of the message encoder: Font, a two-hex-digit character count and
        /// SM300-encoded text, then 0C. Empty input returns "0C".
        /// </summary>
        public string Message_Code_Generator_SM300(string Input, string Font)
        {
            CharEncoding CHAR = new CharEncoding();
            Message_Encoding_SM300 = "";
            if (Input.ToString() != "")
            {
                Message_Encoding_SM300 = Font + string.Format("{0,2:X2}", Input.Length) + CHAR.Get_Encoding_SM300(Input.ToString());
            }
            return (Message_Encoding_SM300 + "0C");
        }

        /// <summary>
        /// SM500 variant of the message encoder, with the same layout and the same empty-input
        /// result of "0C".
        /// </summary>
        public string Message_Code_Generator_SM500(string Input, string Font)
        {
            CharEncoding CHAR = new CharEncoding();
            Message_Encoding_SM500 = "";
            if (Input.ToString() != "")
            {
                Message_Encoding_SM500 = Font + string.Format("{0,2:X2}", Input.Length) + CHAR.Get_Encoding_SM500(Input.ToString());
            }
            return (Message_Encoding_SM500 + "0C");
        }

        /// <summary>
        /// SM5500 variant of the message encoder; it differs only in the CharEncoding table and the
        /// static field it sets.
        /// </summary>
        public string Message_Code_Generator_SM5500(string Input, string Font)
        {
            CharEncoding CHAR = new CharEncoding();
            Message_Encoding_SM5500 = "";
            if (Input.ToString() != "")
            {
                Message_Encoding_SM5500 = Font + string.Format("{0,2:X2}", Input.Length) + CHAR.Get_Encoding_SM5500(Input.ToString());
            }
            return (Message_Encoding_SM5500 + "0C");
        }

        /// <summary>
        /// Merged-layout variant of the message encoder, using Get_Encoding_SM_Merged for the text.
        /// </summary>
        public string Message_Code_Generator_SM_Merged(string Input, string Font)
        {
            CharEncoding CHAR = new CharEncoding();
            Message_Encoding_SM_Merged = "";
            if (Input.ToString() != "")
            {
                Message_Encoding_SM_Merged = Font + string.Format("{0,2:X2}", Input.Length) + CHAR.Get_Encoding_SM_Merged(Input.ToString());
            }
            return (Message_Encoding_SM_Merged + "0C");
        }

        /// <summary>
        /// Joins ingredient lines into one SM100 block. Exactly indices 0 to 14 are read, so Input
        /// needs at least 15 elements and none may be null, or the indexing or ToString throws.
        /// Each non-empty line adds Font + two-hex-digit length + encoded text + "0D". Empty lines
        /// are skipped completely and leave no gap. For example ["AB", "", "C", then twelve ""]
        /// gives Font 02 enc(AB) 0D Font 01 enc(C).
        /// </summary>
        public string Ingrident_Code_Generator_SM100(string[] Input, string Font)
        {
            CharEncoding CHAR = new CharEncoding();
            Ingrident_Encoding_SM100 = "";
            for (int i = 0; i < 15; i++)
            {
                if (Input[i].ToString() != "")
                {
                    Ingrident_Encoding_SM100 = Ingrident_Encoding_SM100 + Font + string.Format("{0,2:X2}", Input[i].Length) + CHAR.Get_Encoding_SM100(Input[i].ToString()) + "0D";
                }
            }
            // Removes the final "0D", so lines are separated by 0D but the last one is not
            // terminated by it. The length check keeps Remove from throwing when every line was
            // empty; in that case the result is "".
            if (Ingrident_Encoding_SM100.Length >= 2)
            {
                Ingrident_Encoding_SM100 = Ingrident_Encoding_SM100.Remove(Ingrident_Encoding_SM100.Length - 2, 2);
            }
            return Ingrident_Encoding_SM100;
        }

        /// <summary>
        /// SM300 ingredient block. It reads the same 15 entries, skips empty lines, separates lines
        /// with 0D and drops the trailing 0D.
        /// </summary>
        public string Ingrident_Code_Generator_SM300(string[] Input, string Font)
        {
            CharEncoding CHAR = new CharEncoding();
            Ingrident_Encoding_SM300 = "";
            for (int i = 0; i < 15; i++)
            {
                if (Input[i].ToString() != "")
                {
                    Ingrident_Encoding_SM300 = Ingrident_Encoding_SM300 + Font + string.Format("{0,2:X2}", Input[i].Length) + CHAR.Get_Encoding_SM300(Input[i].ToString()) + "0D";
                }
            }
            // The two characters removed here are always the "0D" after the last non-empty line,
            // because every appended line ends with it.
            if (Ingrident_Encoding_SM300.Length >= 2)
            {
                Ingrident_Encoding_SM300 = Ingrident_Encoding_SM300.Remove(Ingrident_Encoding_SM300.Length - 2, 2);
            }

            return Ingrident_Encoding_SM300;
        }

        /// <summary>
        /// DPS ingredient block, built like the SM100 one but encoded with the DPS table.
        /// </summary>
        public string Ingrident_Code_Generator_DPS(string[] Input, string Font)
        {
            CharEncoding CHAR = new CharEncoding();
            Ingrident_Encoding_DPS = "";
            for (int i = 0; i < 15; i++)
            {
                if (Input[i].ToString() != ""){ 
                    Ingrident_Encoding_DPS = Ingrident_Encoding_DPS + Font + string.Format("{0,2:X2}", Input[i].Length) + CHAR.Get_Encoding_DPS(Input[i].ToString()) + "0D";
                }
            }
            // Guards Remove on an all-empty input, which leaves the field as "".
            if (Ingrident_Encoding_DPS.Length >= 2){ 
                Ingrident_Encoding_DPS = Ingrident_Encoding_DPS.Remove(Ingrident_Encoding_DPS.Length - 2, 2);
            }
            return Ingrident_Encoding_DPS;
        }

        /// <summary>
        /// SM500 ingredient block. It needs a 15-element array with no nulls, like the other
        /// ingredient generators.
        /// </summary>
        public string Ingrident_Code_Generator_SM500(string[] Input, string Font)
        {
            CharEncoding CHAR = new CharEncoding();
            Ingrident_Encoding_SM500 = "";
            for (int i = 0; i < 15; i++)
            {
                if (Input[i].ToString() != "")
                {
                    Ingrident_Encoding_SM500 = Ingrident_Encoding_SM500 + Font + string.Format("{0,2:X2}", Input[i].Length) + CHAR.Get_Encoding_SM500(Input[i].ToString()) + "0D";
                }
            }
            if (Ingrident_Encoding_SM500.Length >= 2)
            {
                Ingrident_Encoding_SM500 = Ingrident_Encoding_SM500.Remove(Ingrident_Encoding_SM500.Length - 2, 2);
            }
            return Ingrident_Encoding_SM500;
        }

        /// <summary>
        /// SM5500 ingredient block; only the encoding table and the static field differ from the
        /// SM100 version.
        /// </summary>
        public string Ingrident_Code_Generator_SM5500(string[] Input, string Font)
        {
            CharEncoding CHAR = new CharEncoding();
            Ingrident_Encoding_SM5500 = "";
            for (int i = 0; i < 15; i++)
            {
                if (Input[i].ToString() != "")
                {
                    Ingrident_Encoding_SM5500 = Ingrident_Encoding_SM5500 + Font + string.Format("{0,2:X2}", Input[i].Length) + CHAR.Get_Encoding_SM5500(Input[i].ToString()) + "0D";
                }
            }
            if (Ingrident_Encoding_SM5500.Length >= 2)
            {
                Ingrident_Encoding_SM5500 = Ingrident_Encoding_SM5500.Remove(Ingrident_Encoding_SM5500.Length - 2, 2);
            }
            return Ingrident_Encoding_SM5500;
        }

        /// <summary>
        /// Merged-layout ingredient block. The line format is Font + hex length + encoded text,
        /// with lines joined by 0D.
        /// </summary>
        public string Ingrident_Code_Generator_SM_Merged(string[] Input, string Font)
        {
            CharEncoding CHAR = new CharEncoding();
            Ingrident_Encoding_SM_Merged = "";
            for (int i = 0; i < 15; i++)
            {
                if (Input[i].ToString() != "")
                {
                    Ingrident_Encoding_SM_Merged = Ingrident_Encoding_SM_Merged + Font + string.Format("{0,2:X2}", Input[i].Length) + CHAR.Get_Encoding_SM_Merged(Input[i].ToString()) + "0D";
                }
            }
            if (Ingrident_Encoding_SM_Merged.Length >= 2)
            {
                Ingrident_Encoding_SM_Merged = Ingrident_Encoding_SM_Merged.Remove(Ingrident_Encoding_SM_Merged.Length - 2, 2);
            }
            return Ingrident_Encoding_SM_Merged;
        }

        /// <summary>
        /// Returns "0" for the weighed-type codes ("   G", "WEIGH", "G", "0") and "1" for every
        /// other value, including unknown ones and null. The non-short-circuit | evaluates all four
        /// comparisons but gives the same result as ||.
        /// </summary>
        public string Quantity_Func_Form(string Input)
        {
            string Quantity;
            if (Input == "   G" | Input == "WEIGH" | Input == "G" | Input == "0")
            {
                Quantity = "0";
            }
            else
            {
                Quantity = "1";
            }
            return Quantity;
        }

        /// <summary>
        /// Weighed types give an empty string, so the quantity field is left out of the record.
        /// Other types give "0001". The difference of four characters (two bytes) is picked up by
        /// the Col_Count sum in the generators.
        /// </summary>
        public string Quantity_Func(string Input)
        {
            string Quantity;
            if (Input == "   G" | Input == "WEIGH" | Input == "G" | Input == "0")
            {
                Quantity = "";
            }
            else
            {
                Quantity = string.Format("{0,4:0000}", 1);
            }
            return Quantity;
        }

        /// <summary>
        /// Maps the same weighed codes to "Kg"; every other value, including unrecognised text,
        /// maps to "PCS".
        /// </summary>
        public string Symbol_Func_Form(string Input)
        {
            string Symbol;
            if (Input == "   G" | Input == "WEIGH" | Input == "G" | Input == "0")
            {
                Symbol = "Kg";
            }
            else
            {
                Symbol = "PCS";
            }
            return Symbol;
        }

        /// <summary>
        /// If TryParse fails, Tata is left at 0, so non-numeric or empty input returns 0. Traces:
        /// "5" gives 1, "0" gives 0, "-3" gives 0, "abc" gives 0 and "999" gives 0. Excluding 999
        /// makes this flag and Packed_Print return 1 for disjoint inputs.
        /// </summary>
        public int Use_By_Print_Form(string Input)
        {
            int Use_By_Print;
            int Tata;
            bool result = int.TryParse(Input, out Tata);
            if (Tata > 0 & Tata != 999)
            {
                Use_By_Print = 1;
            }
            else
            {
                Use_By_Print = 0;
            }
            return Use_By_Print;
        }

        /// <summary>
        /// Returns 1 only for input that parses to exactly 999. Everything else returns 0,
        /// including text that does not parse.
        /// </summary>
        public int Packed_Print(string Input)
        {
            int Packed_Print;
            int Tata;
            bool result = int.TryParse(Input, out Tata);
            if (Tata == 999)
            {
                Packed_Print = 1;
            }
            else
            {
                Packed_Print = 0;
            }
            return Packed_Print;
        }

        /// <summary>
        /// Weighed types give an empty symbol field; other types give "01". The two-character
        /// difference is counted in Col_Count like the quantity field.
        /// </summary>
        public string Symbol_Func(string Input)
        {
            string Symbol;
            if (Input == "   G" | Input == "WEIGH" | Input == "G" | Input == "0")
            {
                Symbol = "";
            }
            else
            {
                Symbol = string.Format("{0,2:00}", 1);
            }
            return Symbol;
        }

        /// <summary>
        /// Normalises type codes to "WEIGH" or "NON-WEIGH". "Weight" is also accepted as weighed
        /// here. Anything not listed, such as "H" or "1", becomes "NON-WEIGH".
        /// </summary>
        public string Type_Func(string Input)
        {
            string PLU_Type;
            if (Input == "   G" | Input == "WEIGH" | Input == "G" | Input == "0" | Input == "Weight")
            {
                PLU_Type = "WEIGH";
            }
            else
            {
                PLU_Type = "NON-WEIGH";
            }
            return PLU_Type;
        }

        /// <summary>
        /// Same mapping as Type_Func except that "2" is a weighed code instead of "0". A "0"
        /// therefore yields "NON-WEIGH" here but "WEIGH" in Type_Func.
        /// </summary>
        public string Type_Func_Gourmet(string Input)
        {
            string PLU_Type;
            if (Input == "   G" | Input == "WEIGH" | Input == "G" | Input == "2" | Input == "Weight")
            {
                PLU_Type = "WEIGH";
            }
            else
            {
                PLU_Type = "NON-WEIGH";
            }
            return PLU_Type;
        }

        /// <summary>
        /// Non-weighed codes ("   H", "NON-WEIGH", "H", "1") give 7D00, or 7500 when Use_By_Print
        /// is 0. Every other Type, including unrecognised text, takes the else branch and gives
        /// 7C00, or 7400 when Use_By_Print is 0. Any non-zero Use_By_Print counts like 1. With a
        /// string argument the "0000" format is ignored and only the width of 4 applies, so these
        /// four-character literals pass through unchanged.
        /// </summary>
        public string Status1_Func(string Input, int Use_By_Print)
        {
            string Status;
            if ((Input == "   H" | Input == "NON-WEIGH" | Input == "H" | Input == "1"))
            {
                Status = string.Format("{0,4:0000}", "7D00");
                if (Use_By_Print == 0){ 
                    Status = string.Format("{0,4:0000}", "7500");
                }
            }
            else
            {
                Status = string.Format("{0,4:0000}", "7C00");
                if (Use_By_Print == 0){ 
                    Status = string.Format("{0,4:0000}", "7400");
                }
            }
            return Status;
        }

        /// <summary>
        /// Only the two non-weighed Status1 values, 7D00 and 7500, map to 9D2197; 7C00, 7400 and
        /// anything else map to 1D2097. The generators use this value when neither ingredients nor
        /// a message is attached.
        /// </summary>
        public string Status2_Func(string Input)
        {
            string Status;
            if (Input == "7D00" | Input == "7500")
            {
                Status = "9D2197";
            }
            else
            {
                Status = "1D2097";
            }
            return Status;
        }

        /// <summary>
        /// Ingredient-only counterpart of Status2_Func, chosen by the generators when Ingrd_OK is
        /// "1" and Message_OK is not.
        /// </summary>
        public string Status2_Ingrd_Func(string Input)
        {
            string Status;
            if (Input == "7D00" | Input == "7500")
            {
                Status = "9DA197";
            }
            else
            {
                Status = "1DA097";
            }
            return Status;
        }

        /// <summary>
        /// Used by the generators when both the ingredient and the message sections are present,
        /// with the same Status1 split as Status2_Func.
        /// </summary>
        public string Status2_Message_Func(string Input)
        {
            string Status;
            if (Input == "7D00" | Input == "7500")
            {
                Status = "9DE197";
            }
            else
            {
                Status = "1DE097";
            }
            return Status;
        }

        /// <summary>
        /// Used when only the message section is present. It keeps the same 7D00/7500 versus other
        /// split.
        /// </summary>
        public string Status2_MessageOnly_Func(string Input)
        {
            string Status;
            if (Input == "7D00" | Input == "7500")
            {
                Status = "9D6197";
            }
            else
            {
                Status = "1D6097";
            }
            return Status;
        }

        /// <summary>
        /// Combines the main-group code and the PLU number into one string. The digit split between
        /// them depends on a layout setting. Both inputs are parsed with int.Parse, so non-numeric
        /// text throws FormatException. Neither part is truncated: a value wider than its digit
        /// count keeps all its digits, which makes the result longer than eight characters.
        /// </summary>
        public string Merged_Sections(string PLU_Number, string Main_Group)
        {
            Setting Query = new Setting();
            // Any value other than the three layout codes, including null, falls through to the
            // final 4+4 branch.
            String MultiSection = Query.Query_MultiSection();

            if (MultiSection == "2D4P"){
                // 2D4P: four group digits followed by four PLU digits. For example PLU "12" and
                // group "3" give "00030012".
                string PLUnumber = string.Format("{0,4:0000}", int.Parse(PLU_Number));
                string MainGroup = string.Format("{0,4:0000}", int.Parse(Main_Group));
                PLUnumber = MainGroup + PLUnumber;

                return PLUnumber;
            }
            else if (MultiSection == "1D5P")
            {
                // 1D5P: three group digits then five PLU digits, so PLU "12" and group "3" give
                // "00300012".
                string PLUnumber = string.Format("{0,5:00000}", int.Parse(PLU_Number));
                string MainGroup = string.Format("{0,3:000}", int.Parse(Main_Group));
                PLUnumber = MainGroup + PLUnumber;

                return PLUnumber;
            }
            else if (MultiSection == "3D3P")
            {
                // 3D3P: five group digits then three PLU digits, so PLU "12" and group "3" give
                // "00003012".
                string PLUnumber = string.Format("{0,3:000}", int.Parse(PLU_Number));
                string MainGroup = string.Format("{0,5:00000}", int.Parse(Main_Group));
                PLUnumber = MainGroup + PLUnumber;

                return PLUnumber;
            }
            else
            {
                // Default split, identical to 2D4P: four and four digits.
                string PLUnumber = string.Format("{0,4:0000}", int.Parse(PLU_Number));
                string MainGroup = string.Format("{0,4:0000}", int.Parse(Main_Group));
                PLUnumber = MainGroup + PLUnumber;
                return PLUnumber;
            }
        }

        /// <summary>
        /// Builds the SM100 record. Every numeric input is read with int.Parse, so an empty or
        /// non-numeric PLU_Number, Unit_Price, Label_Format, Barcode_Format, Main_Group, date,
        /// Use_Date_Print, Message_OK or Ingrd_OK throws FormatException before anything is
        /// returned. The output is, in order: header fields, Font, the commodity length and text,
        /// the optional ingredient and message sections, and "00".
        /// </summary>
        public string SELDAREX_BIN_SM100_Generator(string PLU_Number, string Type, string Quantity, string Unit_Price, string Label_Format, string Barcode_Format, string Flag, string Item_Code, string Main_Group, string Sell_By_Date, string Use_By_Date, string Use_Date_Print, string Packed_Date, string Font, string Font_SP, string Font_Ingrd, string Commodity, string SP_Message, string Message_OK, string ComChar, string[] Ingrd, string Ingrd_OK)
        {
            string Status1; string Status2; string Use_By_Platform; string Packed_Platform; string Errors;
            string Symbol; string Message_OK2 = "00"; string Ingrd_OK2 = "00";
            string BarcodeFormat2;
            string ErrorCode; string Error2; string Sell_By_Date2;
            string Message_Flag; string Ingrd_Flag; string Reserved1; string Reserved2;
            // Pads the PLU to eight decimal digits, so "123" becomes "00000123". Numbers longer
            // than eight digits are kept whole.
            PLU_Number = string.Format("{0,8:00000000}", int.Parse(PLU_Number));
            // Status1 has to exist before Status2, because Status2 is derived from it. Status2 is
            // replaced further down once the section flags are known.
            Status1 = Status1_Func(Type, int.Parse(Use_Date_Print));
            Status2 = string.Format("{0,6:000000}", Status2_Func(Status1));
            // Removing the dot before parsing keeps the digits exactly as typed: "12.50" gives
            // 1250 and then "00001250", but "12.5" gives "00000125". The number of decimals in the
            // input therefore sets the scale. Spaces and percent signs are trimmed only at the
            // ends.
            Unit_Price = Unit_Price.Replace(".", "");
            Unit_Price = string.Format("{0,8:00000000}", int.Parse(Unit_Price.Trim(new char[] { ' ', '%' })));
            // Converts the label format from decimal to two hex digits, so 10 becomes "0A" and 255
            // becomes "FF".
            Label_Format = string.Format("{0:X2}", int.Parse(Label_Format));
            Barcode_Format = string.Format("{0,2:00}", int.Parse(Barcode_Format));
            // Flag is a string, so the "00" format is ignored and only the width of 2 applies: "2"
            // becomes " 2". That space turns into "0" two lines below.
            Flag = string.Format("{0,2:00}", Flag);
            // Forces the item code to exactly 12 characters: short codes are padded with spaces
            // and long ones are cut. After the flag is prefixed, every space becomes "0",
            // including spaces inside the code. For example "ABC" with flag "2" gives
            // "02ABC000000000", 14 characters.
            string Item_Code2 = Item_Code.PadRight(12, ' ').Substring(0, 12);
            Item_Code2 = (Flag + Item_Code2).Replace(" ", "0");

            // The incoming Main_Group number is mapped through QueryMainGroup_Code to another
            // code. That code must itself parse as an int before it is padded to four digits.
            MainGroup Gp = new MainGroup();
            Main_Group = Gp.QueryMainGroup_Code(int.Parse(Main_Group));

            Main_Group = string.Format("{0,4:0000}", int.Parse(Main_Group));
            // The sell-by and use-by values are padded to four digits. The second sell-by field
            // and the packed date are always written as "0000".
            Sell_By_Date = string.Format("{0,4:0000}", int.Parse(Sell_By_Date));
            Sell_By_Date2 = string.Format("{0,4:0000}", 0);
            Use_By_Date = string.Format("{0,4:0000}", int.Parse(Use_By_Date));
            Packed_Date = string.Format("{0,4:0000}", 0);
            // Quantity and Symbol are derived from Type, so weighed items leave both fields empty
            // and non-weighed items add "0001" and "01".
            Quantity = Quantity_Func(Type);
            Symbol = Symbol_Func(Type);
            // Message_OK and Ingrd_OK become two-digit flags: "1" gives "01" and "0" gives "00".
            Message_Flag = string.Format("{0,2:00}", int.Parse(Message_OK));
            Ingrd_Flag = string.Format("{0,2:00}", int.Parse(Ingrd_OK));
            // These remaining header fields are fixed "00" values, two characters each, written in
            // the order used by the BINCode concatenation.
            Error2 = string.Format("{0,2:00}", 0);
            ErrorCode = string.Format("{0,2:00}", 0);
            Use_By_Platform = string.Format("{0,2:00}", 0);
            Packed_Platform = string.Format("{0,2:00}", 0);
            Errors = string.Format("{0,2:00}", 0);
            Message_OK2 = string.Format("{0,2:00}", 0);
            Ingrd_OK2 = string.Format("{0,2:00}", 0);
            BarcodeFormat2 = string.Format("{0,2:00}", 0);
            Reserved1 = string.Format("{0,2:00}", 0);
            Reserved2 = string.Format("{0,2:00}", 0);


            CharEncoding CHAR = new CharEncoding();
            // Resets the shared static fields so that text from an earlier call is not carried
            // into this record when no section is chosen.
            Message_Encoding_SM100 = "";
            Ingrident_Encoding_SM100 = "";
            // The three conditions below exclude each other, so at most one branch runs. If
            // neither flag is "1", Status2 keeps the Status2_Func value and both sections stay
            // empty.
            if (Ingrd_OK == "1" & Message_OK != "1")
            {
                Status2 = string.Format("{0,6:000000}", Status2_Ingrd_Func(Status1));
                // Appending 0C after the joined lines closes the ingredient section.
                Ingrident_Encoding_SM100 = Ingrident_Code_Generator_SM100(Ingrd, Font_Ingrd) + "0C";
                Message_Encoding_SM100 = "";
            }
            if (Message_OK == "1" & Ingrd_OK == "1")
            {
                Status2 = string.Format("{0,6:000000}", Status2_Message_Func(Status1));
                Ingrident_Encoding_SM100 = Ingrident_Code_Generator_SM100(Ingrd, Font_Ingrd) + "0C";
                // The message generator already ends its result with 0C, so this extra 0C makes
                // the message section end in 0C0C.
                Message_Encoding_SM100 = Message_Code_Generator_SM100(SP_Message, Font_SP) + "0C";
            }
            if (Message_OK == "1" & Ingrd_OK != "1")
            {
                Status2 = string.Format("{0,6:000000}", Status2_MessageOnly_Func(Status1));
                Ingrident_Encoding_SM100 = " ";
                Message_Encoding_SM100 = Message_Code_Generator_SM100(SP_Message, Font_SP) + "0C";
            }

            // The link number is always "00" and is the last field of the record.
            string Link_Number = string.Format("{0,2:00}", 0);
            // The commodity length counts characters of the plain text, not of the encoding, as
            // two hex digits; 12 characters give "0C". The encoded text follows and is closed by
            // its own 0C.
            string Col_Commodity = string.Format("{0,2:X2}", Commodity.Length);
            string Col_Commodity_Line1 = CHAR.Get_Encoding_SM100(Commodity) + "0C";
            // Adds up the character length of every part of the record, plus 4 for Col_Count's own
            // digits. It halves the total to get a byte count, since there are two hex characters
            // per byte, and writes the count as hex right-aligned in four places with spaces
            // turned into zeros. For example, 600 characters give 300, then "12C", then " 12C",
            // then "012C". Integer division drops the half when the total is odd. Any field added
            // to BINCode must also be added to this sum.
            string Col_Count = string.Format("{0,4:X2}", ((PLU_Number.Length + 4 + Status1.Length + Status2.Length + Unit_Price.Length + Label_Format.Length + Barcode_Format.Length + Item_Code2.Length + Main_Group.Length + Sell_By_Date.Length + Sell_By_Date2.Length + Use_By_Date.Length + Packed_Date.Length + Quantity.Length + Symbol.Length + Message_Flag.Length + Ingrd_Flag.Length + Ingrd_OK2.Length + Message_OK2.Length + Errors.Length + Packed_Platform.Length + Use_By_Platform.Length + Error2.Length + ErrorCode.Length + BarcodeFormat2.Length + Reserved1.Length + Reserved2.Length + Font.Length + Col_Commodity.Length + Col_Commodity_Line1.Length + Message_Encoding_SM100.Length + Ingrident_Encoding_SM100.Length + Link_Number.Length) / 2)).Replace(" ", "0");
            // Field order of the record: PLU number, byte count, status codes, price, then the
            // remaining header fields. The commodity comes next, then ingredients ahead of the
            // message, and finally the link number.
            string BINCode = PLU_Number + Col_Count + Status1 + Status2 + Unit_Price + Label_Format + Barcode_Format + Item_Code2 + Main_Group + Sell_By_Date + Sell_By_Date2 + Use_By_Date + Packed_Date + Quantity + Symbol + Message_Flag + Ingrd_Flag + Ingrd_OK2 + Message_OK2 + Errors + Packed_Platform + Use_By_Platform + Error2 + ErrorCode + BarcodeFormat2 + Reserved1 + Reserved2 + Font + Col_Commodity + Col_Commodity_Line1 + Ingrident_Encoding_SM100 + Message_Encoding_SM100 + Link_Number;
            // Removes every space still left in the concatenated record.
            BINCode = BINCode.Replace(" ", "");
            return BINCode;
        }
        /// <summary>
        /// Builds the SM300 record with the same field layout, parsing rules and byte count as the
        /// SM100 generator. The commodity, ingredients and message go through the SM300 table and
        /// its static fields.
        /// </summary>
        public string SELDAREX_BIN_SM300_Generator(string PLU_Number, string Type, string Quantity, string Unit_Price, string Label_Format, string Barcode_Format, string Flag, string Item_Code, string Main_Group, string Sell_By_Date, string Use_By_Date, string Use_Date_Print, string Packed_Date, string Font, string Font_SP, string Font_Ingrd, string Commodity, string SP_Message, string Message_OK, string ComChar, string[] Ingrd, string Ingrd_OK)
        {
            string Status1; string Status2; string Use_By_Platform; string Packed_Platform; string Errors;
            string Symbol; string Message_OK2 = "00"; string Ingrd_OK2 = "00";
            string BarcodeFormat2;
            string ErrorCode; string Error2; string Sell_By_Date2;
            string Message_Flag; string Ingrd_Flag; string Reserved1; string Reserved2;
            PLU_Number = string.Format("{0,8:00000000}", int.Parse(PLU_Number));
            // As in every generator, Status1 feeds Status2, so this order must stay.
            Status1 = Status1_Func(Type, int.Parse(Use_Date_Print));
            Status2 = string.Format("{0,6:000000}", Status2_Func(Status1));
            Unit_Price = Unit_Price.Replace(".", "");
            Unit_Price = string.Format("{0,8:00000000}", int.Parse(Unit_Price.Trim(new char[] { ' ', '%' })));
            Label_Format = string.Format("{0:X2}", int.Parse(Label_Format));
            Barcode_Format = string.Format("{0,2:00}", int.Parse(Barcode_Format));
            Flag = string.Format("{0,2:00}", Flag);
            string Item_Code2 = Item_Code.PadRight(12, ' ').Substring(0, 12);
            Item_Code2 = (Flag + Item_Code2).Replace(" ", "0");
            MainGroup Gp = new MainGroup();
            Main_Group = Gp.QueryMainGroup_Code(int.Parse(Main_Group));

            Main_Group = string.Format("{0,4:0000}", int.Parse(Main_Group));
            Sell_By_Date = string.Format("{0,4:0000}", int.Parse(Sell_By_Date));
            Sell_By_Date2 = string.Format("{0,4:0000}", 0);
            Use_By_Date = string.Format("{0,4:0000}", int.Parse(Use_By_Date));
            Packed_Date = string.Format("{0,4:0000}", 0);
            Quantity = Quantity_Func(Type);
            Symbol = Symbol_Func(Type);
            Message_Flag = string.Format("{0,2:00}", int.Parse(Message_OK));
            Ingrd_Flag = string.Format("{0,2:00}", int.Parse(Ingrd_OK));
            Error2 = string.Format("{0,2:00}", 0);
            ErrorCode = string.Format("{0,2:00}", 0);
            Use_By_Platform = string.Format("{0,2:00}", 0);
            Packed_Platform = string.Format("{0,2:00}", 0);
            Errors = string.Format("{0,2:00}", 0);
            Message_OK2 = string.Format("{0,2:00}", 0);
            Ingrd_OK2 = string.Format("{0,2:00}", 0);
            BarcodeFormat2 = string.Format("{0,2:00}", 0);
            Reserved1 = string.Format("{0,2:00}", 0);
            Reserved2 = string.Format("{0,2:00}", 0);


            CharEncoding CHAR = new CharEncoding();
            Message_Encoding_SM300 = "";
            Ingrident_Encoding_SM300 = "";
            // Section selection is the same as for SM100. In the message-only case the ingredient
            // section here is an empty string.
            if (Ingrd_OK == "1" & Message_OK != "1")
            {
                Status2 = string.Format("{0,6:000000}", Status2_Ingrd_Func(Status1));
                Ingrident_Encoding_SM300 = Ingrident_Code_Generator_SM300(Ingrd, Font_Ingrd) + "0C";
                Message_Encoding_SM300 = "";
            }
            if (Message_OK == "1" & Ingrd_OK == "1")
            {
                Status2 = string.Format("{0,6:000000}", Status2_Message_Func(Status1));
                Ingrident_Encoding_SM300 = Ingrident_Code_Generator_SM300(Ingrd, Font_Ingrd) + "0C";
                Message_Encoding_SM300 = Message_Code_Generator_SM300(SP_Message, Font_SP) + "0C";
            }
            if (Message_OK == "1" & Ingrd_OK != "1")
            {
                Status2 = string.Format("{0,6:000000}", Status2_MessageOnly_Func(Status1));
                Ingrident_Encoding_SM300 = "";
                Message_Encoding_SM300 = Message_Code_Generator_SM300(SP_Message, Font_SP) + "0C";
            }

            string Link_Number = string.Format("{0,2:00}", 0);
            string Col_Commodity = string.Format("{0,2:X2}", Commodity.Length);
            string Col_Commodity_Line1 = CHAR.Get_Encoding_SM300(Commodity) + "0C";
            // Two hex characters per byte and 4 for the count field itself, padded to four hex
            // digits with zeros.
            string Col_Count = string.Format("{0,4:X2}", ((PLU_Number.Length + 4 + Status1.Length + Status2.Length + Unit_Price.Length + Label_Format.Length + Barcode_Format.Length + Item_Code2.Length + Main_Group.Length + Sell_By_Date.Length + Sell_By_Date2.Length + Use_By_Date.Length + Packed_Date.Length + Quantity.Length + Symbol.Length + Message_Flag.Length + Ingrd_Flag.Length + Ingrd_OK2.Length + Message_OK2.Length + Errors.Length + Packed_Platform.Length + Use_By_Platform.Length + Error2.Length + ErrorCode.Length + BarcodeFormat2.Length + Reserved1.Length + Reserved2.Length + Font.Length + Col_Commodity.Length + Col_Commodity_Line1.Length + Message_Encoding_SM300.Length + Ingrident_Encoding_SM300.Length + Link_Number.Length) / 2)).Replace(" ", "0");
            string BINCode = PLU_Number + Col_Count + Status1 + Status2 + Unit_Price + Label_Format + Barcode_Format + Item_Code2 + Main_Group + Sell_By_Date + Sell_By_Date2 + Use_By_Date + Packed_Date + Quantity + Symbol + Message_Flag + Ingrd_Flag + Ingrd_OK2 + Message_OK2 + Errors + Packed_Platform + Use_By_Platform + Error2 + ErrorCode + BarcodeFormat2 + Reserved1 + Reserved2 + Font + Col_Commodity + Col_Commodity_Line1 + Ingrident_Encoding_SM300 + Message_Encoding_SM300 + Link_Number;
            BINCode = BINCode.Replace(" ", "");

            return BINCode;
        }

        /// <summary>
        /// Builds the SM500 record. Layout, parsing and section selection are the same as for
        /// SM100, with encoding done through Get_Encoding_SM500.
        /// </summary>
        public string SELDAREX_BIN_SM500_Generator(string PLU_Number, string Type, string Quantity, string Unit_Price, string Label_Format, string Barcode_Format, string Flag, string Item_Code, string Main_Group, string Sell_By_Date, string Use_By_Date, string Use_Date_Print, string Packed_Date, string Font, string Font_SP, string Font_Ingrd, string Commodity, string SP_Message, string Message_OK, string ComChar, string[] Ingrd, string Ingrd_OK)
        {
            string Status1; string Status2; string Use_By_Platform; string Packed_Platform; string Errors;
            string Symbol; string Message_OK2 = "00"; string Ingrd_OK2 = "00";
            string BarcodeFormat2;
            string ErrorCode; string Error2; string Sell_By_Date2;
            string Message_Flag; string Ingrd_Flag; string Reserved1; string Reserved2;
            // Eight-digit zero-padded PLU number; a non-numeric value throws FormatException here.
            PLU_Number = string.Format("{0,8:00000000}", int.Parse(PLU_Number));
            Status1 = Status1_Func(Type, int.Parse(Use_Date_Print));
            Status2 = string.Format("{0,6:000000}", Status2_Func(Status1));
            Unit_Price = Unit_Price.Replace(".", "");
            Unit_Price = string.Format("{0,8:00000000}", int.Parse(Unit_Price.Trim(new char[] { ' ', '%' })));
            Label_Format = string.Format("{0:X2}", int.Parse(Label_Format));
            Barcode_Format = string.Format("{0,2:00}", int.Parse(Barcode_Format));
            Flag = string.Format("{0,2:00}", Flag);
            string Item_Code2 = Item_Code.PadRight(12, ' ').Substring(0, 12);
            Item_Code2 = (Flag + Item_Code2).Replace(" ", "0");

            MainGroup Gp = new MainGroup();
            Main_Group = Gp.QueryMainGroup_Code(int.Parse(Main_Group));

            Main_Group = string.Format("{0,4:0000}", int.Parse(Main_Group));
            Sell_By_Date = string.Format("{0,4:0000}", int.Parse(Sell_By_Date));
            Sell_By_Date2 = string.Format("{0,4:0000}", 0);
            Use_By_Date = string.Format("{0,4:0000}", int.Parse(Use_By_Date));
            Packed_Date = string.Format("{0,4:0000}", 0);
            Quantity = Quantity_Func(Type);
            Symbol = Symbol_Func(Type);
            Message_Flag = string.Format("{0,2:00}", int.Parse(Message_OK));
            Ingrd_Flag = string.Format("{0,2:00}", int.Parse(Ingrd_OK));
            Error2 = string.Format("{0,2:00}", 0);
            ErrorCode = string.Format("{0,2:00}", 0);
            Use_By_Platform = string.Format("{0,2:00}", 0);
            Packed_Platform = string.Format("{0,2:00}", 0);
            Errors = string.Format("{0,2:00}", 0);
            Message_OK2 = string.Format("{0,2:00}", 0);
            Ingrd_OK2 = string.Format("{0,2:00}", 0);
            BarcodeFormat2 = string.Format("{0,2:00}", 0);
            Reserved1 = string.Format("{0,2:00}", 0);
            Reserved2 = string.Format("{0,2:00}", 0);

            CharEncoding CHAR = new CharEncoding();
            Message_Encoding_SM500 = "";
            Ingrident_Encoding_SM500 = "";
            // At most one of these three blocks applies. With no flag set to "1", both sections
            // stay empty and Status2 keeps its default.
            if (Ingrd_OK == "1" & Message_OK != "1")
            {
                Status2 = string.Format("{0,6:000000}", Status2_Ingrd_Func(Status1));
                Ingrident_Encoding_SM500 = Ingrident_Code_Generator_SM500(Ingrd, Font_Ingrd) + "0C";
                Message_Encoding_SM500 = "";
            }
            if (Message_OK == "1" & Ingrd_OK == "1")
            {
                Status2 = string.Format("{0,6:000000}", Status2_Message_Func(Status1));
                Ingrident_Encoding_SM500 = Ingrident_Code_Generator_SM500(Ingrd, Font_Ingrd) + "0C";
                Message_Encoding_SM500 = Message_Code_Generator_SM500(SP_Message, Font_SP) + "0C";
            }
            if (Message_OK == "1" & Ingrd_OK != "1")
            {
                Status2 = string.Format("{0,6:000000}", Status2_MessageOnly_Func(Status1));
                Ingrident_Encoding_SM500 = "";
                Message_Encoding_SM500 = Message_Code_Generator_SM500(SP_Message, Font_SP) + "0C";
            }

            string Link_Number = string.Format("{0,2:00}", 0);
            string Col_Commodity = string.Format("{0,2:X2}", Commodity.Length);
            string Col_Commodity_Line1 = CHAR.Get_Encoding_SM500(Commodity) + "0C";
            // The byte count covers every concatenated part, so any field added to the record
            // below has to be added here as well.
            string Col_Count = string.Format("{0,4:X2}", ((PLU_Number.Length + 4 + Status1.Length + Status2.Length + Unit_Price.Length + Label_Format.Length + Barcode_Format.Length + Item_Code2.Length + Main_Group.Length + Sell_By_Date.Length + Sell_By_Date2.Length + Use_By_Date.Length + Packed_Date.Length + Quantity.Length + Symbol.Length + Message_Flag.Length + Ingrd_Flag.Length + Ingrd_OK2.Length + Message_OK2.Length + Errors.Length + Packed_Platform.Length + Use_By_Platform.Length + Error2.Length + ErrorCode.Length + BarcodeFormat2.Length + Reserved1.Length + Reserved2.Length + Font.Length + Col_Commodity.Length + Col_Commodity_Line1.Length + Message_Encoding_SM500.Length + Ingrident_Encoding_SM500.Length + Link_Number.Length) / 2)).Replace(" ", "0");
            string BINCode = PLU_Number + Col_Count + Status1 + Status2 + Unit_Price + Label_Format + Barcode_Format + Item_Code2 + Main_Group + Sell_By_Date + Sell_By_Date2 + Use_By_Date + Packed_Date + Quantity + Symbol + Message_Flag + Ingrd_Flag + Ingrd_OK2 + Message_OK2 + Errors + Packed_Platform + Use_By_Platform + Error2 + ErrorCode + BarcodeFormat2 + Reserved1 + Reserved2 + Font + Col_Commodity + Col_Commodity_Line1 + Ingrident_Encoding_SM500 + Message_Encoding_SM500 + Link_Number;
            BINCode = BINCode.Replace(" ", "");

            return BINCode;
        }
        /// <summary>
        /// Builds the SM5500 record with the SM100 layout, using the SM5500 encoding table and
        /// static fields.
        /// </summary>
        public string SELDAREX_BIN_SM5500_Generator(string PLU_Number, string Type, string Quantity, string Unit_Price, string Label_Format, string Barcode_Format, string Flag, string Item_Code, string Main_Group, string Sell_By_Date, string Use_By_Date, string Use_Date_Print, string Packed_Date, string Font, string Font_SP, string Font_Ingrd, string Commodity, string SP_Message, string Message_OK, string ComChar, string[] Ingrd, string Ingrd_OK)
        {
            string Status1; string Status2; string Use_By_Platform; string Packed_Platform; string Errors;
            string Symbol; string Message_OK2 = "00"; string Ingrd_OK2 = "00";
            string BarcodeFormat2;
            string ErrorCode; string Error2; string Sell_By_Date2;
            string Message_Flag; string Ingrd_Flag; string Reserved1; string Reserved2;
            // The PLU, price, label and barcode conversions match the other generators: decimal
            // padding for the PLU and price, and hex for the label format.
            PLU_Number = string.Format("{0,8:00000000}", int.Parse(PLU_Number));
            Status1 = Status1_Func(Type, int.Parse(Use_Date_Print));
            Status2 = string.Format("{0,6:000000}", Status2_Func(Status1));
            Unit_Price = Unit_Price.Replace(".", "");
            Unit_Price = string.Format("{0,8:00000000}", int.Parse(Unit_Price.Trim(new char[] { ' ', '%' })));
            Label_Format = string.Format("{0:X2}", int.Parse(Label_Format));
            Barcode_Format = string.Format("{0,2:00}", int.Parse(Barcode_Format));
            Flag = string.Format("{0,2:00}", Flag);
            string Item_Code2 = Item_Code.PadRight(12, ' ').Substring(0, 12);
            Item_Code2 = (Flag + Item_Code2).Replace(" ", "0");

            MainGroup Gp = new MainGroup();
            Main_Group = Gp.QueryMainGroup_Code(int.Parse(Main_Group));

            Main_Group = string.Format("{0,4:0000}", int.Parse(Main_Group));
            Sell_By_Date = string.Format("{0,4:0000}", int.Parse(Sell_By_Date));
            Sell_By_Date2 = string.Format("{0,4:0000}", 0);
            Use_By_Date = string.Format("{0,4:0000}", int.Parse(Use_By_Date));
            Packed_Date = string.Format("{0,4:0000}", 0);
            Quantity = Quantity_Func(Type);
            Symbol = Symbol_Func(Type);
            Message_Flag = string.Format("{0,2:00}", int.Parse(Message_OK));
            Ingrd_Flag = string.Format("{0,2:00}", int.Parse(Ingrd_OK));
            Error2 = string.Format("{0,2:00}", 0);
            ErrorCode = string.Format("{0,2:00}", 0);
            Use_By_Platform = string.Format("{0,2:00}", 0);
            Packed_Platform = string.Format("{0,2:00}", 0);
            Errors = string.Format("{0,2:00}", 0);
            Message_OK2 = string.Format("{0,2:00}", 0);
            Ingrd_OK2 = string.Format("{0,2:00}", 0);
            BarcodeFormat2 = string.Format("{0,2:00}", 0);
            Reserved1 = string.Format("{0,2:00}", 0);
            Reserved2 = string.Format("{0,2:00}", 0);

            CharEncoding CHAR = new CharEncoding();
            Message_Encoding_SM5500 = "";
            Ingrident_Encoding_SM5500 = "";
            // Ingredient-only, both, or message-only, each with its own Status2 code; otherwise
            // there are no sections.
            if (Ingrd_OK == "1" & Message_OK != "1")
            {
                Status2 = string.Format("{0,6:000000}", Status2_Ingrd_Func(Status1));
                Ingrident_Encoding_SM5500 = Ingrident_Code_Generator_SM5500(Ingrd, Font_Ingrd) + "0C";
                Message_Encoding_SM5500 = "";
            }
            if (Message_OK == "1" & Ingrd_OK == "1")
            {
                Status2 = string.Format("{0,6:000000}", Status2_Message_Func(Status1));
                Ingrident_Encoding_SM5500 = Ingrident_Code_Generator_SM5500(Ingrd, Font_Ingrd) + "0C";
                Message_Encoding_SM5500 = Message_Code_Generator_SM5500(SP_Message, Font_SP) + "0C";
            }
            if (Message_OK == "1" & Ingrd_OK != "1")
            {
                Status2 = string.Format("{0,6:000000}", Status2_MessageOnly_Func(Status1));
                Ingrident_Encoding_SM5500 = "";
                Message_Encoding_SM5500 = Message_Code_Generator_SM5500(SP_Message, Font_SP) + "0C";
            }

            string Link_Number = string.Format("{0,2:00}", 0);
            string Col_Commodity = string.Format("{0,2:X2}", Commodity.Length);
            string Col_Commodity_Line1 = CHAR.Get_Encoding_SM5500(Commodity) + "0C";
            // Same byte-count formula: total characters including the 4-character count, halved,
            // then hex padded to four digits.
            string Col_Count = string.Format("{0,4:X2}", ((PLU_Number.Length + 4 + Status1.Length + Status2.Length + Unit_Price.Length + Label_Format.Length + Barcode_Format.Length + Item_Code2.Length + Main_Group.Length + Sell_By_Date.Length + Sell_By_Date2.Length + Use_By_Date.Length + Packed_Date.Length + Quantity.Length + Symbol.Length + Message_Flag.Length + Ingrd_Flag.Length + Ingrd_OK2.Length + Message_OK2.Length + Errors.Length + Packed_Platform.Length + Use_By_Platform.Length + Error2.Length + ErrorCode.Length + BarcodeFormat2.Length + Reserved1.Length + Reserved2.Length + Font.Length + Col_Commodity.Length + Col_Commodity_Line1.Length + Message_Encoding_SM5500.Length + Ingrident_Encoding_SM5500.Length + Link_Number.Length) / 2)).Replace(" ", "0");
            string BINCode = PLU_Number + Col_Count + Status1 + Status2 + Unit_Price + Label_Format + Barcode_Format + Item_Code2 + Main_Group + Sell_By_Date + Sell_By_Date2 + Use_By_Date + Packed_Date + Quantity + Symbol + Message_Flag + Ingrd_Flag + Ingrd_OK2 + Message_OK2 + Errors + Packed_Platform + Use_By_Platform + Error2 + ErrorCode + BarcodeFormat2 + Reserved1 + Reserved2 + Font + Col_Commodity + Col_Commodity_Line1 + Ingrident_Encoding_SM5500 + Message_Encoding_SM5500 + Link_Number;
            BINCode = BINCode.Replace(" ", "");

            return BINCode;
        }
        /// <summary>
        /// Builds the DPS record with the same layout, using the DPS encoding for the commodity,
        /// the ingredients and the message.
        /// </summary>
        public string SELDAREX_BIN_DPS_Generator(string PLU_Number, string Type, string Quantity, string Unit_Price, string Label_Format, string Barcode_Format, string Flag, string Item_Code, string Main_Group, string Sell_By_Date, string Use_By_Date, string Use_Date_Print, string Packed_Date, string Font, string Font_SP, string Font_Ingrd, string Commodity, string SP_Message, string Message_OK, string ComChar, string[] Ingrd, string Ingrd_OK)
        {
            string Status1; string Status2; string Use_By_Platform; string Packed_Platform; string Errors;
            string Symbol; string Message_OK2 = "00"; string Ingrd_OK2 = "00";
            string BarcodeFormat2;
            string ErrorCode; string Error2; string Sell_By_Date2;
            string Message_Flag; string Ingrd_Flag; string Reserved1; string Reserved2;
            // Pads the PLU number to eight digits before it is placed first in the record.
            PLU_Number = string.Format("{0,8:00000000}", int.Parse(PLU_Number));
            Status1 = Status1_Func(Type, int.Parse(Use_Date_Print));
            Status2 = string.Format("{0,6:000000}", Status2_Func(Status1));
            Unit_Price = Unit_Price.Replace(".", "");
            Unit_Price = string.Format("{0,8:00000000}", int.Parse(Unit_Price.Trim(new char[] { ' ', '%' })));
            Label_Format = string.Format("{0:X2}", int.Parse(Label_Format));
            Barcode_Format = string.Format("{0,2:00}", int.Parse(Barcode_Format));
            Flag = string.Format("{0,2:00}", Flag);
            string Item_Code2 = Item_Code.PadRight(12, ' ').Substring(0, 12);
            Item_Code2 = (Flag + Item_Code2).Replace(" ", "0");

            MainGroup Gp = new MainGroup();
            Main_Group = Gp.QueryMainGroup_Code(int.Parse(Main_Group));

            Main_Group = string.Format("{0,4:0000}", int.Parse(Main_Group));
            Sell_By_Date = string.Format("{0,4:0000}", int.Parse(Sell_By_Date));
            Sell_By_Date2 = string.Format("{0,4:0000}", 0);
            Use_By_Date = string.Format("{0,4:0000}", int.Parse(Use_By_Date));
            Packed_Date = string.Format("{0,4:0000}", 0);
            Quantity = Quantity_Func(Type);
            Symbol = Symbol_Func(Type);
            Message_Flag = string.Format("{0,2:00}", int.Parse(Message_OK));
            Ingrd_Flag = string.Format("{0,2:00}", int.Parse(Ingrd_OK));
            Error2 = string.Format("{0,2:00}", 0);
            ErrorCode = string.Format("{0,2:00}", 0);
            Use_By_Platform = string.Format("{0,2:00}", 0);
            Packed_Platform = string.Format("{0,2:00}", 0);
            Errors = string.Format("{0,2:00}", 0);
            Message_OK2 = string.Format("{0,2:00}", 0);
            Ingrd_OK2 = string.Format("{0,2:00}", 0);
            BarcodeFormat2 = string.Format("{0,2:00}", 0);
            Reserved1 = string.Format("{0,2:00}", 0);
            Reserved2 = string.Format("{0,2:00}", 0);

            CharEncoding CHAR = new CharEncoding();
            Message_Encoding_DPS = "";
            Ingrident_Encoding_DPS = "";
            // Same exclusive section selection as the other generators. In the message-only case
            // the ingredient section is empty.
            if (Ingrd_OK == "1" & Message_OK != "1")
            {
                Status2 = string.Format("{0,6:000000}", Status2_Ingrd_Func(Status1));
                Ingrident_Encoding_DPS = Ingrident_Code_Generator_DPS(Ingrd, Font_Ingrd) + "0C";
                Message_Encoding_DPS = "";
            }
            if (Message_OK == "1" & Ingrd_OK == "1")
            {
                Status2 = string.Format("{0,6:000000}", Status2_Message_Func(Status1));
                Ingrident_Encoding_DPS = Ingrident_Code_Generator_DPS(Ingrd, Font_Ingrd) + "0C";
                Message_Encoding_DPS = Message_Code_Generator_DPS(SP_Message, Font_SP) + "0C";
            }
            if (Message_OK == "1" & Ingrd_OK != "1")
            {
                Status2 = string.Format("{0,6:000000}", Status2_MessageOnly_Func(Status1));
                Ingrident_Encoding_DPS = "";
                Message_Encoding_DPS = Message_Code_Generator_DPS(SP_Message, Font_SP) + "0C";
            }

            string Link_Number = string.Format("{0,2:00}", 0);
            string Col_Commodity = string.Format("{0,2:X2}", Commodity.Length);
            string Col_Commodity_Line1 = CHAR.Get_Encoding_DPS(Commodity) + "0C";
            // Counts bytes over all parts in the same way as the SM models, so the DPS record
            // header has the same form.
            string Col_Count = string.Format("{0,4:X2}", ((PLU_Number.Length + 4 + Status1.Length + Status2.Length + Unit_Price.Length + Label_Format.Length + Barcode_Format.Length + Item_Code2.Length + Main_Group.Length + Sell_By_Date.Length + Sell_By_Date2.Length + Use_By_Date.Length + Packed_Date.Length + Quantity.Length + Symbol.Length + Message_Flag.Length + Ingrd_Flag.Length + Ingrd_OK2.Length + Message_OK2.Length + Errors.Length + Packed_Platform.Length + Use_By_Platform.Length + Error2.Length + ErrorCode.Length + BarcodeFormat2.Length + Reserved1.Length + Reserved2.Length + Font.Length + Col_Commodity.Length + Col_Commodity_Line1.Length + Message_Encoding_DPS.Length + Ingrident_Encoding_DPS.Length + Link_Number.Length) / 2)).Replace(" ", "0");
            string BINCode = PLU_Number + Col_Count + Status1 + Status2 + Unit_Price + Label_Format + Barcode_Format + Item_Code2 + Main_Group + Sell_By_Date + Sell_By_Date2 + Use_By_Date + Packed_Date + Quantity + Symbol + Message_Flag + Ingrd_Flag + Ingrd_OK2 + Message_OK2 + Errors + Packed_Platform + Use_By_Platform + Error2 + ErrorCode + BarcodeFormat2 + Reserved1 + Reserved2 + Font + Col_Commodity + Col_Commodity_Line1 + Ingrident_Encoding_DPS + Message_Encoding_DPS + Link_Number;
            BINCode = BINCode.Replace(" ", "");

            return BINCode;
        }
        /// <summary>
        /// Builds the merged-layout record. It follows the SM100 steps, but just before the byte
        /// count the PLU field is replaced by the group+PLU string from Merged_Sections.
        /// </summary>
        public string SELDAREX_BIN_SM_Merged_Generator(string PLU_Number, string Type, string Quantity, string Unit_Price, string Label_Format, string Barcode_Format, string Flag, string Item_Code, string Main_Group, string Sell_By_Date, string Use_By_Date, string Use_Date_Print, string Packed_Date, string Font, string Font_SP, string Font_Ingrd, string Commodity, string SP_Message, string Message_OK, string ComChar, string[] Ingrd, string Ingrd_OK)
        {
            string Status1; string Status2; string Use_By_Platform; string Packed_Platform; string Errors;
            string Symbol; string Message_OK2 = "00"; string Ingrd_OK2 = "00";
            string BarcodeFormat2;
            string ErrorCode; string Error2; string Sell_By_Date2;
            string Message_Flag; string Ingrd_Flag; string Reserved1; string Reserved2;
            // Pads the PLU to eight digits here; Merged_Sections parses it again and re-splits it
            // according to the layout setting.
            PLU_Number = string.Format("{0,8:00000000}", int.Parse(PLU_Number));
            Status1 = Status1_Func(Type, int.Parse(Use_Date_Print));
            Status2 = string.Format("{0,6:000000}", Status2_Func(Status1));
            Unit_Price = Unit_Price.Replace(".", "");
            Unit_Price = string.Format("{0,8:00000000}", int.Parse(Unit_Price.Trim(new char[] { ' ', '%' })));
            Label_Format = string.Format("{0:X2}", int.Parse(Label_Format));
            Barcode_Format = string.Format("{0,2:00}", int.Parse(Barcode_Format));
            Flag = string.Format("{0,2:00}", Flag);
            string Item_Code2 = Item_Code.PadRight(12, ' ').Substring(0, 12);
            Item_Code2 = (Flag + Item_Code2).Replace(" ", "0");

            MainGroup Gp = new MainGroup();
            Main_Group = Gp.QueryMainGroup_Code(int.Parse(Main_Group));

            Main_Group = string.Format("{0,4:0000}", int.Parse(Main_Group));
            Sell_By_Date = string.Format("{0,4:0000}", int.Parse(Sell_By_Date));
            Sell_By_Date2 = string.Format("{0,4:0000}", 0);
            Use_By_Date = string.Format("{0,4:0000}", int.Parse(Use_By_Date));
            Packed_Date = string.Format("{0,4:0000}", 0);
            Quantity = Quantity_Func(Type);
            Symbol = Symbol_Func(Type);
            Message_Flag = string.Format("{0,2:00}", int.Parse(Message_OK));
            Ingrd_Flag = string.Format("{0,2:00}", int.Parse(Ingrd_OK));
            Error2 = string.Format("{0,2:00}", 0);
            ErrorCode = string.Format("{0,2:00}", 0);
            Use_By_Platform = string.Format("{0,2:00}", 0);
            Packed_Platform = string.Format("{0,2:00}", 0);
            Errors = string.Format("{0,2:00}", 0);
            Message_OK2 = string.Format("{0,2:00}", 0);
            Ingrd_OK2 = string.Format("{0,2:00}", 0);
            BarcodeFormat2 = string.Format("{0,2:00}", 0);
            Reserved1 = string.Format("{0,2:00}", 0);
            Reserved2 = string.Format("{0,2:00}", 0);

            CharEncoding CHAR = new CharEncoding();
            Message_Encoding_SM_Merged = "";
            Ingrident_Encoding_SM_Merged = "";
            // Section choice and the Status2 codes are the same as in the other generators, with
            // the merged encoding tables.
            if (Ingrd_OK == "1" & Message_OK != "1")
            {
                Status2 = string.Format("{0,6:000000}", Status2_Ingrd_Func(Status1));
                Ingrident_Encoding_SM_Merged = Ingrident_Code_Generator_SM_Merged(Ingrd, Font_Ingrd) + "0C";
                Message_Encoding_SM_Merged = "";
            }
            if (Message_OK == "1" & Ingrd_OK == "1")
            {
                Status2 = string.Format("{0,6:000000}", Status2_Message_Func(Status1));
                Ingrident_Encoding_SM_Merged = Ingrident_Code_Generator_SM_Merged(Ingrd, Font_Ingrd) + "0C";
                Message_Encoding_SM_Merged = Message_Code_Generator_SM_Merged(SP_Message, Font_SP) + "0C";
            }
            if (Message_OK == "1" & Ingrd_OK != "1")
            {
                Status2 = string.Format("{0,6:000000}", Status2_MessageOnly_Func(Status1));
                Ingrident_Encoding_SM_Merged = "";
                Message_Encoding_SM_Merged = Message_Code_Generator_SM_Merged(SP_Message, Font_SP) + "0C";
            }

            //Merged Sections
            PLU_Number = Merged_Sections(PLU_Number, Main_Group);

            // By this point PLU_Number holds the merged group+PLU string built from the looked-up
            // Main_Group. It is set before Col_Count, so its width, which can exceed eight digits,
            // is included in the byte count. Main_Group is still written as its own field after
            // Item_Code2.
            string Link_Number = string.Format("{0,2:00}", 0);
            string Col_Commodity = string.Format("{0,2:X2}", Commodity.Length);
            string Col_Commodity_Line1 = CHAR.Get_Encoding_SM_Merged(Commodity) + "0C";
            // Same byte-count formula as the other generators, applied to the record with the
            // merged PLU field.
            string Col_Count = string.Format("{0,4:X2}", ((PLU_Number.Length + 4 + Status1.Length + Status2.Length + Unit_Price.Length + Label_Format.Length + Barcode_Format.Length + Item_Code2.Length + Main_Group.Length + Sell_By_Date.Length + Sell_By_Date2.Length + Use_By_Date.Length + Packed_Date.Length + Quantity.Length + Symbol.Length + Message_Flag.Length + Ingrd_Flag.Length + Ingrd_OK2.Length + Message_OK2.Length + Errors.Length + Packed_Platform.Length + Use_By_Platform.Length + Error2.Length + ErrorCode.Length + BarcodeFormat2.Length + Reserved1.Length + Reserved2.Length + Font.Length + Col_Commodity.Length + Col_Commodity_Line1.Length + Message_Encoding_SM_Merged.Length + Ingrident_Encoding_SM_Merged.Length + Link_Number.Length) / 2)).Replace(" ", "0");
            string BINCode = PLU_Number + Col_Count + Status1 + Status2 + Unit_Price + Label_Format + Barcode_Format + Item_Code2 + Main_Group + Sell_By_Date + Sell_By_Date2 + Use_By_Date + Packed_Date + Quantity + Symbol + Message_Flag + Ingrd_Flag + Ingrd_OK2 + Message_OK2 + Errors + Packed_Platform + Use_By_Platform + Error2 + ErrorCode + BarcodeFormat2 + Reserved1 + Reserved2 + Font + Col_Commodity + Col_Commodity_Line1 + Ingrident_Encoding_SM_Merged + Message_Encoding_SM_Merged + Link_Number;
            BINCode = BINCode.Replace(" ", "");

            return BINCode;
        }

    }
}
