/*
 * Converts scale PLU data from two sources: comma-separated text files and an Excel worksheet.
 * Generate_Hyper_PLU turns a UTF-16 CSV straight into a table of PLU values with four hex record
 * strings, one each for the SM100, SM300, SM5500 and SM500 encodings. Hyper_View loads a CSV into
 * a preview table and renames its columns by position. Hyper_AddPLU reads those exact column
 * names, and for each row it builds six records and stores the PLU through the PLU class, first
 * deleting any PLU with the same number in the same main group. Brarito_Input_File reads a
 * worksheet into a table whose rows Brarito_1 uses to delete PLUs, counting successes in the
 * shared Import.Deleted_Count.
 */
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Office.Interop.Excel;
using Microsoft.VisualBasic.FileIO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using DataTable = System.Data.DataTable;

namespace Scales_Cloud
{
	internal partial class Import
	{
		/// <summary>
		/// Builds a table of PLU rows from a comma-separated file. The first line is dropped as a
		/// header. Each later line is split on bare commas into a staging table with columns A to
		/// Z, and each staged row becomes one output row of 36 values. Quotes get no special
		/// handling, so a field that contains a comma shifts every later column.
		/// </summary>
		public DataTable Generate_Hyper_PLU(string Import_Path)
		{
			PLU plu = new PLU();
			CharEncoding charEncoding = new CharEncoding();
			string File_Path = Import_Path;
			// Encoding.Unicode is UTF-16 little-endian. This StreamReader constructor still
			// honours a byte order mark, so a file that starts with a different BOM is read in
			// that encoding instead.
			StreamReader streamReader = new StreamReader(File_Path, System.Text.Encoding.Unicode);
			// The first line is read only to skip the header; the loop below overwrites these
			// fields. On an empty file ReadLine returns null and Split throws.
			string[] Line_Fields = streamReader.ReadLine().Split(new char[]
			{
				','
			});
			DataTable PLU_Table = new DataTable();
			DataTable CSV_Table = new DataTable();
			// The staging columns carry spreadsheet letters so that the conversion loop can
			// address source fields as A, B and so on. A line with more than 26 fields makes the
			// ItemArray assignment throw, and a shorter line leaves its trailing cells as DBNull.
			CSV_Table.Columns.Add("A");
			CSV_Table.Columns.Add("B");
			CSV_Table.Columns.Add("C");
			CSV_Table.Columns.Add("D");
			CSV_Table.Columns.Add("E");
			CSV_Table.Columns.Add("F");
			CSV_Table.Columns.Add("G");
			CSV_Table.Columns.Add("H");
			CSV_Table.Columns.Add("I");
			CSV_Table.Columns.Add("J");
			CSV_Table.Columns.Add("K");
			CSV_Table.Columns.Add("L");
			CSV_Table.Columns.Add("M");
			CSV_Table.Columns.Add("N");
			CSV_Table.Columns.Add("O");
			CSV_Table.Columns.Add("P");
			CSV_Table.Columns.Add("Q");
			CSV_Table.Columns.Add("R");
			CSV_Table.Columns.Add("S");
			CSV_Table.Columns.Add("T");
			CSV_Table.Columns.Add("U");
			CSV_Table.Columns.Add("V");
			CSV_Table.Columns.Add("W");
			CSV_Table.Columns.Add("X");
			CSV_Table.Columns.Add("Y");
			CSV_Table.Columns.Add("Z");
			// The output columns are positional: the object array added at the end of each
			// iteration must list its values in exactly this order. Text placed in an int or
			// decimal column is converted when the row is added, and that throws if the text is
			// not numeric.
			PLU_Table.Columns.Add("PLU_Code", typeof(string));
			PLU_Table.Columns.Add("Unit_Price", typeof(decimal));
			PLU_Table.Columns.Add("Main_Group_ID_FK", typeof(int));
			PLU_Table.Columns.Add("PLU_Type", typeof(string));
			PLU_Table.Columns.Add("PLU_Quantity", typeof(string));
			PLU_Table.Columns.Add("PLU_Symbol", typeof(string));
			PLU_Table.Columns.Add("PLU_Commodity", typeof(string));
			PLU_Table.Columns.Add("Char_Size", typeof(string));
			PLU_Table.Columns.Add("Font_ID_FK", typeof(int));
			PLU_Table.Columns.Add("Barcode_Format_ID_FK", typeof(int));
			PLU_Table.Columns.Add("Flag", typeof(string));
			PLU_Table.Columns.Add("Item_Code", typeof(string));
			PLU_Table.Columns.Add("RS_Data", typeof(string));
			PLU_Table.Columns.Add("Label_Format_ID_FK", typeof(int));
			PLU_Table.Columns.Add("Packed_By_Date", typeof(int));
			PLU_Table.Columns.Add("Packed_By_Date_Print", typeof(int));
			PLU_Table.Columns.Add("Packed_By_Time", typeof(int));
			PLU_Table.Columns.Add("Packed_By_Time_Print", typeof(int));
			PLU_Table.Columns.Add("Sell_By_Date", typeof(int));
			PLU_Table.Columns.Add("Sell_By_Date_Print", typeof(int));
			PLU_Table.Columns.Add("Sell_By_Time", typeof(int));
			PLU_Table.Columns.Add("Sell_By_Time_Print", typeof(int));
			PLU_Table.Columns.Add("Use_By_Date", typeof(int));
			PLU_Table.Columns.Add("Use_By_Date_Print", typeof(int));
			PLU_Table.Columns.Add("Image1", typeof(int));
			PLU_Table.Columns.Add("Image2", typeof(int));
			PLU_Table.Columns.Add("Image3", typeof(int));
			PLU_Table.Columns.Add("Image4", typeof(int));
			PLU_Table.Columns.Add("User_ID_FK", typeof(int));
			PLU_Table.Columns.Add("Setting_ID_FK", typeof(int));
			PLU_Table.Columns.Add("CharEncoding", typeof(string));
			PLU_Table.Columns.Add("EAN_Data", typeof(string));
			PLU_Table.Columns.Add("TWS_BIN_SM100", typeof(string));
			PLU_Table.Columns.Add("TWS_BIN_SM300", typeof(string));
			PLU_Table.Columns.Add("TWS_BIN_SM5500", typeof(string));
			PLU_Table.Columns.Add("TWS_BIN_SM500", typeof(string));
			// Every remaining line becomes a staged row, blank lines included. A blank line splits
			// into one empty field and later fails in int.Parse of column A.
			while (!streamReader.EndOfStream)
			{
				Line_Fields = streamReader.ReadLine().Split(new char[]
				{
					','
				});
				DataRow row = CSV_Table.NewRow();
				row.ItemArray = Line_Fields;
				CSV_Table.Rows.Add(row);
			}
			// Each staged row is converted on its own. Any parse failure throws out of the whole
			// method, so no partial table is returned.
			for (int i = 0; i < CSV_Table.Rows.Count; i++)
			{
				// The PLU number is zero-padded to eight digits, so "42" becomes "00000042". Text
				// that is not an integer throws here.
				string PLU_Field = string.Format("{0,8:00000000}", int.Parse(CSV_Table.Rows[i]["A"].ToString()));
				// Column G is formatted to four digits, so a G of 0 gives "0000" and selects the
				// first status constant below. Any other number selects the second.
				string Type_Status = string.Format("{0,4:0000}", int.Parse(CSV_Table.Rows[i]["G"].ToString()));
				string Use_By_Status = CSV_Table.Rows[i]["H"].ToString();
				string text4 = string.Format("{0,4:0000}", 1);
				if (Type_Status == "0000" || Type_Status == "WEIGH")
				{
					Type_Status = "001D60D6";
				}
				else
				{
					Type_Status = "009D60D6";
				}
				// This compares the raw text of column H, so only an exact "0" selects "54". Text
				// such as "00" or " 0" selects "5C".
				if (Use_By_Status == "0")
				{
					Use_By_Status = "54";
				}
				else
				{
					Use_By_Status = "5C";
				}
				// Surrounding spaces and percent signs are stripped from column E and the price is
				// padded to eight digits, so " 1250%" becomes "00001250". A decimal point makes
				// int.Parse throw.
				string Price_Field = string.Format("{0,8:00000000}", int.Parse(CSV_Table.Rows[i]["E"].ToString().Trim(new char[]
				{
					' ',
					'%'
				})));
				string Label_Format_Field = string.Format("{0:X}", CSV_Table.Rows[i]["I"]);
				// Barcode format 5 in hex is the single character "5", which the record places
				// right after the literal "110".
				string Barcode_Format_Field = string.Format("{0:X}", 5);
				string str3 = string.Format("{0:2:00}", CSV_Table.Rows[i]["J"].ToString() + CSV_Table.Rows[i]["K"].ToString());
				// The column L item code is left-aligned in 11 characters. The next line turns the
				// padding spaces into zeros, so 123 becomes "12300000000". A code longer than 11
				// digits is not cut.
				string Item_Code_Field = string.Format("{0,-11}", int.Parse(CSV_Table.Rows[i]["L"].ToString()));
				// The EAN text is the J and K text followed by the padded item code. The Replace
				// also turns any space inside the J and K text into a zero.
				string EAN_Data = (str3 + Item_Code_Field).Replace(" ", "0");
				string EAN_Field = EAN_Data;
				// Column B supplies the main group, column H supplies both sell-by and use-by, and
				// column G supplies the type again. Each is padded to four digits, so the sell-by
				// and use-by fields always match.
				string Main_Group_Field = string.Format("{0,4:0000}", int.Parse(CSV_Table.Rows[i]["B"].ToString()));
				string Sell_By_Date_Field = string.Format("{0,4:0000}", int.Parse(CSV_Table.Rows[i]["H"].ToString()));
				string Use_By_Date_Field = string.Format("{0,4:0000}", int.Parse(CSV_Table.Rows[i]["H"].ToString()));
				string Type_Field = string.Format("{0,4:0000}", int.Parse(CSV_Table.Rows[i]["G"].ToString()));
				// The font from column F is written with at least one digit. A value of 10 or more
				// widens the field and shifts every later field by one character.
				string Font_Field = string.Format("{0,1:0}", int.Parse(CSV_Table.Rows[i]["F"].ToString()));
				string Record_Length_Field = string.Format("{0:X2}", 66 + charEncoding.Get_Encoding_SM100(CSV_Table.Rows[i]["N"].ToString()).Length / 2);
				// The commodity byte count is the encoded string's length halved, and the fixed 66
				// is added to it for the record length. For example, a 10-character encoding gives
				// 5 bytes and a length of 71, written "47".
				int Commodity_Bytes = charEncoding.Get_Encoding_SM100(CSV_Table.Rows[i]["N"].ToString()).Length / 2;
				// str3 is reused here as the two-hex-digit byte count placed before the encoded
				// commodity. Its earlier J and K value has already gone into EAN_Data.
				str3 = string.Format("{0,2:X2}", Commodity_Bytes);
				int Record_Length = 66 + Commodity_Bytes;
				Record_Length_Field = string.Format("{0:X2}", Record_Length);
				// The fields are joined in a fixed order, with literal segments copied unchanged.
				// The length field near the front counts only the fixed 66 plus the commodity
				// bytes, so any change to another field's width must be matched in that constant.
				string code_sm = PLU_Field + "00" + Record_Length_Field + Use_By_Status + Type_Status + Price_Field + "110" + Barcode_Format_Field + EAN_Field + "0" + Main_Group_Field + Sell_By_Date_Field + Use_By_Date_Field + Type_Field + "010203040000000000000000000000000000000000000" + Font_Field + str3 + charEncoding.Get_Encoding_SM100(CSV_Table.Rows[i]["N"].ToString()) + "0C060557454947480C00";
				// The SM300, SM5500 and SM500 records repeat the same layout. Only the encoding
				// function differs, and with it the commodity bytes and the record length.
				Record_Length_Field = string.Format("{0:X2}", 66 + charEncoding.Get_Encoding_SM300(CSV_Table.Rows[i]["N"].ToString()).Length / 2);
				Commodity_Bytes = charEncoding.Get_Encoding_SM300(CSV_Table.Rows[i]["N"].ToString()).Length / 2;
				str3 = string.Format("{0,2:X2}", Commodity_Bytes);
				Record_Length = 66 + Commodity_Bytes;
				Record_Length_Field = string.Format("{0:X2}", Record_Length);
				string code_sm2 = PLU_Field + "00" + Record_Length_Field + Use_By_Status + Type_Status + Price_Field + "110" + Barcode_Format_Field + EAN_Field + "0" + Main_Group_Field + Sell_By_Date_Field + Use_By_Date_Field + Type_Field + "010203040000000000000000000000000000000000000" + Font_Field + str3 + charEncoding.Get_Encoding_SM300(CSV_Table.Rows[i]["N"].ToString()) + "0C060557454947480C00";
				Record_Length_Field = string.Format("{0:X2}", 66 + charEncoding.Get_Encoding_SM5500(CSV_Table.Rows[i]["N"].ToString()).Length / 2);
				Commodity_Bytes = charEncoding.Get_Encoding_SM5500(CSV_Table.Rows[i]["N"].ToString()).Length / 2;
				str3 = string.Format("{0,2:X2}", Commodity_Bytes);
				Record_Length = 66 + Commodity_Bytes;
				Record_Length_Field = string.Format("{0:X2}", Record_Length);
				string code_sm3 = PLU_Field + "00" + Record_Length_Field + Use_By_Status + Type_Status + Price_Field + "110" + Barcode_Format_Field + EAN_Field + "0" + Main_Group_Field + Sell_By_Date_Field + Use_By_Date_Field + Type_Field + "010203040000000000000000000000000000000000000" + Font_Field + str3 + charEncoding.Get_Encoding_SM5500(CSV_Table.Rows[i]["N"].ToString()) + "0C060557454947480C00";
				Record_Length_Field = string.Format("{0:X2}", 66 + charEncoding.Get_Encoding_SM500(CSV_Table.Rows[i]["N"].ToString()).Length / 2);
				Commodity_Bytes = charEncoding.Get_Encoding_SM500(CSV_Table.Rows[i]["N"].ToString()).Length / 2;
				str3 = string.Format("{0,2:X2}", Commodity_Bytes);
				Record_Length = 66 + Commodity_Bytes;
				Record_Length_Field = string.Format("{0:X2}", Record_Length);
				string code_sm4 = PLU_Field + "00" + Record_Length_Field + Use_By_Status + Type_Status + Price_Field + "110" + Barcode_Format_Field + EAN_Field + "0" + Main_Group_Field + Sell_By_Date_Field + Use_By_Date_Field + Type_Field + "010203040000000000000000000000000000000000000" + Font_Field + str3 + charEncoding.Get_Encoding_SM500(CSV_Table.Rows[i]["N"].ToString()) + "0C060557454947480C00";
				// The values map one-to-one onto the declared columns. They are: the raw column E
				// price (not divided by 100, unlike Hyper_AddPLU), quantity 1, symbol "Kg", the
				// commodity length as char size, barcode format 5, J plus K as the flag, a fixed
				// RS data label, the date and print settings, images 1 to 4, user and setting 1,
				// the SM500 encoding, the EAN text, and the records in SM100, SM300, SM5500, SM500
				// order.
				PLU_Table.Rows.Add(new object[]
				{
					CSV_Table.Rows[i]["A"],
					CSV_Table.Rows[i]["E"],
					CSV_Table.Rows[i]["B"],
					CSV_Table.Rows[i]["G"],
					1,
					"Kg",
					CSV_Table.Rows[i]["N"],
					CSV_Table.Rows[i]["N"].ToString().Length,
					CSV_Table.Rows[i]["F"],
					5,
					CSV_Table.Rows[i]["J"].ToString() + CSV_Table.Rows[i]["K"].ToString(),
					CSV_Table.Rows[i]["L"],
					"Weight/Quantity",
					CSV_Table.Rows[i]["I"],
					0,
					1,
					0,
					1,
					CSV_Table.Rows[i]["H"],
					1,
					0,
					1,
					CSV_Table.Rows[i]["H"],
					1,
					1,
					2,
					3,
					4,
					1,
					1,
					charEncoding.Get_Encoding_SM500(CSV_Table.Rows[i]["N"].ToString()),
					EAN_Data,
					code_sm,
					code_sm2,
					code_sm3,
					code_sm4
				});
			}
			return PLU_Table;
		}

		/// <summary>
		/// Loads a CSV into a preview table for display and for Hyper_AddPLU. Unlike
		/// Generate_Hyper_PLU, it honours quoted fields and reads the file with Encoding.Default
		/// instead of UTF-16.
		/// </summary>
		public DataTable Hyper_View(string csv_file_path)
		{
			DataTable Preview_Table = new DataTable();
			// The using block disposes the parser before the renaming below, which needs only the
			// table.
			using (TextFieldParser textFieldParser = new TextFieldParser(csv_file_path, System.Text.Encoding.Default))
			{
				textFieldParser.SetDelimiters(new string[]
				{
					","
				});
				textFieldParser.HasFieldsEnclosedInQuotes = true;
				// The header line only sets the column count. On an empty file ReadFields returns
				// null and the foreach throws.
				string[] Header_Fields = textFieldParser.ReadFields();
				int Column_Index = 0;
				foreach (string Header_Name in Header_Fields)
				{
					// Each header name gets its index appended, so headers "PLU" and "Price"
					// become "PLU0" and "Price1". Repeated or blank headers therefore still give
					// unique names.
					DataColumn column = new DataColumn(Header_Name)
					{
						AllowDBNull = true
					};
					DataColumnCollection columns = Preview_Table.Columns;
					DataColumn column2 = column;
					string Column_Name;
					if (column == null)
					{
						Column_Name = null;
					}
					else
					{
						Column_Name = column2.ToString();
					}
					columns.Add(Column_Name + Column_Index++.ToString());
				}
				// Three extra unnamed columns let a data row carry up to three more fields than
				// the header has. A row longer than that makes Rows.Add throw, and a shorter row
				// leaves its trailing cells empty.
				Preview_Table.Columns.Add();
				Preview_Table.Columns.Add();
				Preview_Table.Columns.Add();
				while (!textFieldParser.EndOfData)
				{
					DataRowCollection rows = Preview_Table.Rows;
					// Each parsed line becomes one row, in file order, with field n going to
					// column n.
					object[] items = textFieldParser.ReadFields();
					rows.Add(items);
				}
			}
			// Columns are renamed purely by position, so the header text does not matter. The
			// table needs at least 14 columns, extras included, or these indexes throw. These
			// names are the ones Hyper_AddPLU looks up.
			Preview_Table.Columns[0].ColumnName = "PLU";
			Preview_Table.Columns[1].ColumnName = "Section";
			Preview_Table.Columns[4].ColumnName = "Unit_Price";
			Preview_Table.Columns[6].ColumnName = "Type";
			Preview_Table.Columns[7].ColumnName = "Use_By_Date";
			Preview_Table.Columns[9].ColumnName = "FLAG1";
			Preview_Table.Columns[10].ColumnName = "FLAG2";
			Preview_Table.Columns[11].ColumnName = "EAN";
			Preview_Table.Columns[12].ColumnName = "Commodity";
			Preview_Table.Columns[13].ColumnName = "Ingredients";
			return Preview_Table;
		}

		/// <summary>
		/// Stores each preview row as a PLU. For each row it builds records for SM500, SM100,
		/// SM300, SM5500, DPS and a merged form. It returns 1 whatever AddPLU reports. Parse or
		/// lookup failures throw, and rows already handled are not undone here.
		/// </summary>
		public int Hyper_AddPLU(DataTable Input)
		{
			// Holds 19 ingredient lines, which AddPLU reads by index 0 to 18. The array returned
			// by Ingredients_Function_Hyper must have at least 19 entries or that call throws.
			string[] Ingredients = new string[]
			{
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				""
			};
			for (int i = 0; i < Input.Rows.Count; i++)
			{
				int PLU_Number;
				// A non-numeric PLU or Section is ignored and leaves 0. The price text must still
				// be an integer, though, because Price_Field parses it again with int.Parse.
				bool PLU_Parsed = int.TryParse(Input.Rows[i]["PLU"].ToString(), out PLU_Number);
				decimal Unit_Price;
				bool Price_Parsed = decimal.TryParse(Input.Rows[i]["Unit_Price"].ToString(), out Unit_Price);
				// The stored unit price is the input divided by 100, so "1250" becomes 12.50.
				Unit_Price /= 100m;
				Setting setting = new Setting();
				BIN_Generator bin_Generator = new BIN_Generator();
				CharEncoding charEncoding = new CharEncoding();
				MainGroup mainGroup = new MainGroup();
				int Section_Number;
				bool Section_Parsed = int.TryParse(Input.Rows[i]["Section"].ToString(), out Section_Number);
				// The section number is looked up as a main group, and the ID is the first cell of
				// the first result row. When there is no match, both ID and section fall back to
				// 997, so the record's section field agrees with the stored group.
				DataTable Main_Group_Table = mainGroup.QueryMainGroup_ID(Section_Number);
				int Main_Group_ID;
				if (Main_Group_Table.Rows.Count != 0)
				{
					Main_Group_ID = int.Parse(Main_Group_Table.Rows[0][0].ToString());
				}
				else
				{
					Main_Group_ID = 997;
					Section_Number = 997;
				}
				PLU plu = new PLU();
				// A PLU with the same number in the same main group is deleted first, so importing
				// again replaces PLUs instead of doubling them. A returned 0 is treated as none
				// found.
				int Existing_PLU_ID = plu.PLU_ID_Return(Main_Group_ID, PLU_Number);
				if (Existing_PLU_ID != 0)
				{
					plu.Delete_PLU(Existing_PLU_ID);
				}
				// The normalised type drives quantity, symbol, RS data type and the status field.
				// Quantity_Field and Symbol_Field below use the raw Type text instead.
				string type_inp = bin_Generator.Type_Func(Input.Rows[i]["Type"].ToString());
				string PLU_Quantity = bin_Generator.Quantity_Func_Form(type_inp);
				string PLU_Symbol = bin_Generator.Symbol_Func_Form(type_inp);
				string plu_commodity = Input.Rows[i]["Commodity"].ToString();
				string char_size_inp = "";
				string Commodity_Length = plu_commodity.Length.ToString();
				// Settings are read again for every row, and only the first settings row is used.
				// A missing or non-numeric font, barcode format, label format, pack time or
				// ingredient font throws.
				DataTable Settings_Table = setting.Settings();
				int font_id_fk = int.Parse(Settings_Table.Rows[0]["Font"].ToString());
				int barcode_format_id_fk = int.Parse(Settings_Table.Rows[0]["Barcode_Format"].ToString());
				// The two flag columns are joined as text, so "2" and "1" give "21".
				string flag_inp = Input.Rows[i]["FLAG1"].ToString() + Input.Rows[i]["FLAG2"].ToString();
				string rs_data_inp = Input.Rows[i]["EAN"].ToString();
				string RS_Data_Type = type_inp;
				int label_format_id_fk = int.Parse(Settings_Table.Rows[0]["Label_Format"].ToString());
				int packed_by_date_inp = int.Parse(Settings_Table.Rows[0]["Pack_Time"].ToString());
				int packed_by_date_print_inp = 0;
				int packed_by_time_inp = 0;
				int packed_by_time_print_inp = 0;
				// Use_By_Date feeds both the use-by and the sell-by-time values, each with a print
				// flag from Use_By_Print_Form. The sell-by date is fixed at 0 with print flag 1.
				int use_by_date_inp = int.Parse(Input.Rows[i]["Use_By_Date"].ToString());
				int Use_By_Date_Print = bin_Generator.Use_By_Print_Form(Input.Rows[i]["Use_By_Date"].ToString());
				int sell_by_date_inp = 0;
				int sell_by_date_print_inp = 1;
				int sell_by_time_inp = int.Parse(Input.Rows[i]["Use_By_Date"].ToString());
				int Sell_By_Time_Print = bin_Generator.Use_By_Print_Form(Input.Rows[i]["Use_By_Date"].ToString());
				int user_id_fk_inp = Users.Userid;
				int setting_id_fk_inp = 1;
				string plu_commodity2 = Input.Rows[i]["Commodity"].ToString();
				// The EAN is padded or cut to exactly 11 characters, and the next line turns
				// spaces into zeros, puts the flags in front and adds a trailing "0". Flags "21"
				// and EAN "12345" give "21123450000000". rs_data_inp keeps the raw EAN for the RS
				// data argument.
				string rs_data = Input.Rows[i]["EAN"].ToString().PadRight(11).Substring(0, 11);
				rs_data = flag_inp + rs_data.Replace(" ", "0") + "0";
				int fontST = int.Parse(Settings_Table.Rows[0]["Font_Ingrdeint"].ToString());
				string Ingredient_Font = string.Format("{0,2:00}", fontST);
				string plu_commodity3 = Input.Rows[i]["Ingredients"].ToString().Trim();
				// The trimmed ingredients text is turned into the line array that replaces the 19
				// blanks.
				Ingredients = Ingredients_Function_Hyper(plu_commodity3);
				string PLU_Field = string.Format("{0,8:00000000}", PLU_Number);
				// Status1 depends on the normalised type and the sell-by-time value. The six-digit
				// Status2 field is derived from Status1.
				string Status1_Field = bin_Generator.Status1_Func(type_inp, sell_by_time_inp);
				string input_via_scale = string.Format("{0,6:000000}", bin_Generator.Status2_Ingrd_Func(Status1_Field));
				// The price is parsed again from the raw text and left unscaled, so "1250" gives
				// "00001250" in the records while 12.50 is stored.
				string Price_Field = string.Format("{0,8:00000000}", int.Parse(Input.Rows[i]["Unit_Price"].ToString().Trim(new char[]
				{
					' ',
					'%'
				})));
				// The label format is written as two hex digits (10 becomes "0A"). The barcode
				// format is written as two decimal digits (10 stays "10").
				string Label_Format_Field = string.Format("{0:X2}", label_format_id_fk);
				string Barcode_Format_Field = string.Format("{0,2:00}", barcode_format_id_fk);
				string Section_Field = string.Format("{0,4:0000}", Section_Number);
				string Use_By_Date_Field = string.Format("{0,4:0000}", use_by_date_inp);
				string Sell_By_Date_Field = string.Format("{0,4:0000}", 0);
				string Sell_By_Time_Field = string.Format("{0,4:0000}", sell_by_time_inp);
				string Packed_By_Date_Field = string.Format("{0,4:0000}", packed_by_date_inp);
				string Quantity_Field = bin_Generator.Quantity_Func(Input.Rows[i]["Type"].ToString());
				string Symbol_Field = bin_Generator.Symbol_Func(Input.Rows[i]["Type"].ToString());
				string Message_Flag_Field = string.Format("{0,2:00}", 0);
				string Ingredient_Flag_Field = string.Format("{0,2:00}", 1);
				string Font_Field = string.Format("{0,2:00}", font_id_fk);
				string Ingredient_Code_SM500 = "";
				// The SM500 ingredient block is built from the line array using the ingredient
				// font. The commodity is encoded separately, and its byte count is half the
				// encoding's length.
				Ingredient_Code_SM500 = bin_Generator.Ingrident_Code_Generator_SM500(Ingredients, Ingredient_Font);
				string Commodity_Bytes_SM500 = string.Format("{0,2:X2}", charEncoding.Get_Encoding_SM500(Input.Rows[i]["Commodity"].ToString()).Length / 2);
				string encoding_SM = charEncoding.Get_Encoding_SM500(Input.Rows[i]["Commodity"].ToString());
				// The record length sums the character lengths of the pieces, plus constants for
				// literal parts such as the twenty-zero block (20) and the "0C" and "0C00"
				// terminators (6). The sum is halved and written as hex, so 200 characters give
				// "64".
				string Record_Length_SM500 = string.Format("{0:X2}", (PLU_Field.Length + 4 + Status1_Field.Length + input_via_scale.Length + Price_Field.Length + Barcode_Format_Field.Length + flag_inp.Length + rs_data.Length + Section_Field.Length + Use_By_Date_Field.Length + Sell_By_Date_Field.Length + Sell_By_Time_Field.Length + Packed_By_Date_Field.Length + Quantity_Field.Length + Symbol_Field.Length + Message_Flag_Field.Length + Ingredient_Flag_Field.Length + 20 + Font_Field.Length + 2 + encoding_SM.Length + Ingredient_Code_SM500.Length + 6) / 2).Replace(" ", "0");
				// Spaces anywhere in the assembled record are removed before it is stored.
				string code_sm = (PLU_Field + "00" + Record_Length_SM500 + Status1_Field + input_via_scale + Price_Field + Label_Format_Field + Barcode_Format_Field + rs_data + Section_Field + Use_By_Date_Field + Sell_By_Date_Field + Sell_By_Time_Field + Packed_By_Date_Field + Quantity_Field + Symbol_Field + Message_Flag_Field + Ingredient_Flag_Field + "00000000000000000000" + Font_Field + Commodity_Bytes_SM500 + encoding_SM + "0C" + Ingredient_Code_SM500 + "0C00").Replace(" ", "");
				string Ingredient_Code_SM100 = "";
				// The SM100, SM300, SM5500, DPS and merged records repeat the SM500 layout, each
				// with its own ingredient generator and encoding call.
				Ingredient_Code_SM100 = bin_Generator.Ingrident_Code_Generator_SM100(Ingredients, Ingredient_Font);
				string Ingredients_Bytes_SM100 = string.Format("{0,2:X2}", charEncoding.Get_Encoding_SM100(Input.Rows[i]["Ingredients"].ToString()).Length / 2);
				string encoding_SM2 = charEncoding.Get_Encoding_SM100(Input.Rows[i]["Ingredients"].ToString());
				string Record_Length_SM100 = string.Format("{0:X2}", (PLU_Field.Length + 4 + Status1_Field.Length + input_via_scale.Length + Price_Field.Length + Barcode_Format_Field.Length + flag_inp.Length + rs_data.Length + Section_Field.Length + Use_By_Date_Field.Length + Sell_By_Date_Field.Length + Sell_By_Time_Field.Length + Packed_By_Date_Field.Length + Quantity_Field.Length + Symbol_Field.Length + Message_Flag_Field.Length + Ingredient_Flag_Field.Length + 20 + Font_Field.Length + 2 + encoding_SM2.Length + Ingredient_Code_SM100.Length + 6) / 2).Replace(" ", "0");
				string code_sm2 = (PLU_Field + "00" + Record_Length_SM100 + Status1_Field + input_via_scale + Price_Field + Label_Format_Field + Barcode_Format_Field + rs_data + Section_Field + Use_By_Date_Field + Sell_By_Date_Field + Sell_By_Time_Field + Packed_By_Date_Field + Quantity_Field + Symbol_Field + Message_Flag_Field + Ingredient_Flag_Field + "00000000000000000000" + Font_Field + Ingredients_Bytes_SM100 + encoding_SM2 + "0C" + Ingredient_Code_SM100 + "0C00").Replace(" ", "");
				string Ingredient_Code_SM300 = "";
				Ingredient_Code_SM300 = bin_Generator.Ingrident_Code_Generator_SM300(Ingredients, Ingredient_Font);
				string Commodity_Bytes_SM300 = string.Format("{0,2:X2}", charEncoding.Get_Encoding_SM300(Input.Rows[i]["Commodity"].ToString()).Length / 2);
				string encoding_SM3 = charEncoding.Get_Encoding_SM300(Input.Rows[i]["Commodity"].ToString());
				string Record_Length_SM300 = string.Format("{0:X2}", (PLU_Field.Length + 4 + Status1_Field.Length + input_via_scale.Length + Price_Field.Length + Barcode_Format_Field.Length + flag_inp.Length + rs_data.Length + Section_Field.Length + Use_By_Date_Field.Length + Sell_By_Date_Field.Length + Sell_By_Time_Field.Length + Packed_By_Date_Field.Length + Quantity_Field.Length + Symbol_Field.Length + Message_Flag_Field.Length + Ingredient_Flag_Field.Length + 20 + Font_Field.Length + 2 + encoding_SM3.Length + Ingredient_Code_SM300.Length + 6) / 2).Replace(" ", "0");
				string code_sm3 = (PLU_Field + "00" + Record_Length_SM300 + Status1_Field + input_via_scale + Price_Field + Label_Format_Field + Barcode_Format_Field + rs_data + Section_Field + Use_By_Date_Field + Sell_By_Date_Field + Sell_By_Time_Field + Packed_By_Date_Field + Quantity_Field + Symbol_Field + Message_Flag_Field + Ingredient_Flag_Field + "00000000000000000000" + Font_Field + Commodity_Bytes_SM300 + encoding_SM3 + "0C" + Ingredient_Code_SM300 + "0C00").Replace(" ", "");
				string Ingredient_Code_SM5500 = "";
				Ingredient_Code_SM5500 = bin_Generator.Ingrident_Code_Generator_SM5500(Ingredients, Ingredient_Font);
				string Commodity_Bytes_SM5500 = string.Format("{0,2:X2}", charEncoding.Get_Encoding_SM5500(Input.Rows[i]["Commodity"].ToString()).Length / 2);
				string encoding_SM4 = charEncoding.Get_Encoding_SM5500(Input.Rows[i]["Commodity"].ToString());
				string Record_Length_SM5500 = string.Format("{0:X2}", (PLU_Field.Length + 4 + Status1_Field.Length + input_via_scale.Length + Price_Field.Length + Barcode_Format_Field.Length + flag_inp.Length + rs_data.Length + Section_Field.Length + Use_By_Date_Field.Length + Sell_By_Date_Field.Length + Sell_By_Time_Field.Length + Packed_By_Date_Field.Length + Quantity_Field.Length + Symbol_Field.Length + Message_Flag_Field.Length + Ingredient_Flag_Field.Length + 20 + Font_Field.Length + 2 + encoding_SM4.Length + Ingredient_Code_SM5500.Length + 6) / 2).Replace(" ", "0");
				string code_sm4 = (PLU_Field + "00" + Record_Length_SM5500 + Status1_Field + input_via_scale + Price_Field + Label_Format_Field + Barcode_Format_Field + rs_data + Section_Field + Use_By_Date_Field + Sell_By_Date_Field + Sell_By_Time_Field + Packed_By_Date_Field + Quantity_Field + Symbol_Field + Message_Flag_Field + Ingredient_Flag_Field + "00000000000000000000" + Font_Field + Commodity_Bytes_SM5500 + encoding_SM4 + "0C" + Ingredient_Code_SM5500 + "0C00").Replace(" ", "");
				string Ingredient_Code_DPS = "";
				Ingredient_Code_DPS = bin_Generator.Ingrident_Code_Generator_DPS(Ingredients, Ingredient_Font);
				string Commodity_Bytes_DPS = string.Format("{0,2:X2}", charEncoding.Get_Encoding_DPS(Input.Rows[i]["Commodity"].ToString()).Length / 2);
				string encoding_SM5 = charEncoding.Get_Encoding_DPS(Input.Rows[i]["Commodity"].ToString());
				string Record_Length_DPS = string.Format("{0:X2}", (PLU_Field.Length + 4 + Status1_Field.Length + input_via_scale.Length + Price_Field.Length + Barcode_Format_Field.Length + flag_inp.Length + rs_data.Length + Section_Field.Length + Use_By_Date_Field.Length + Sell_By_Date_Field.Length + Sell_By_Time_Field.Length + Packed_By_Date_Field.Length + Quantity_Field.Length + Symbol_Field.Length + Message_Flag_Field.Length + Ingredient_Flag_Field.Length + 20 + Font_Field.Length + 2 + encoding_SM5.Length + Ingredient_Code_DPS.Length + 6) / 2).Replace(" ", "0");
				string handler_format = (PLU_Field + "00" + Record_Length_DPS + Status1_Field + input_via_scale + Price_Field + Label_Format_Field + Barcode_Format_Field + rs_data + Section_Field + Use_By_Date_Field + Sell_By_Date_Field + Sell_By_Time_Field + Packed_By_Date_Field + Quantity_Field + Symbol_Field + Message_Flag_Field + Ingredient_Flag_Field + "00000000000000000000" + Font_Field + Commodity_Bytes_DPS + encoding_SM5 + "0C" + Ingredient_Code_DPS + "0C00").Replace(" ", "");
				string Ingredient_Code_Merged = "";
				Ingredient_Code_Merged = bin_Generator.Ingrident_Code_Generator_SM_Merged(Ingredients, Ingredient_Font);
				string Commodity_Bytes_Merged = string.Format("{0,2:X2}", charEncoding.Get_Encoding_SM_Merged(Input.Rows[i]["Commodity"].ToString()).Length / 2);
				string encoding_SM6 = charEncoding.Get_Encoding_SM5500(Input.Rows[i]["Commodity"].ToString());
				string Record_Length_Merged = string.Format("{0:X2}", (PLU_Field.Length + 4 + Status1_Field.Length + input_via_scale.Length + Price_Field.Length + Barcode_Format_Field.Length + flag_inp.Length + rs_data.Length + Section_Field.Length + Use_By_Date_Field.Length + Sell_By_Date_Field.Length + Sell_By_Time_Field.Length + Packed_By_Date_Field.Length + Quantity_Field.Length + Symbol_Field.Length + Message_Flag_Field.Length + Ingredient_Flag_Field.Length + 20 + Font_Field.Length + 2 + encoding_SM6.Length + Ingredient_Code_Merged.Length + 6) / 2).Replace(" ", "0");
				string scales_cloudformat = (PLU_Field + "00" + Record_Length_Merged + Status1_Field + input_via_scale + Price_Field + Label_Format_Field + Barcode_Format_Field + rs_data + Section_Field + Use_By_Date_Field + Sell_By_Date_Field + Sell_By_Time_Field + Packed_By_Date_Field + Quantity_Field + Symbol_Field + Message_Flag_Field + Ingredient_Flag_Field + "00000000000000000000" + Font_Field + Commodity_Bytes_Merged + encoding_SM6 + "0C" + Ingredient_Code_Merged + "0C00").Replace(" ", "");
				// AddPLU receives the records in the order SM100, SM300, SM5500, SM500, DPS,
				// merged, which is not the order they were built in. The four image arguments are
				// 0, and the built rs_data follows the second commodity copy.
				int Add_Result = plu.AddPLU(PLU_Number, Unit_Price, Main_Group_ID, type_inp, PLU_Quantity, PLU_Symbol, plu_commodity, char_size_inp, Commodity_Length.ToString(), font_id_fk, Ingredients[0], Ingredients[1], Ingredients[2], Ingredients[3], Ingredients[4], Ingredients[5], Ingredients[6], Ingredients[7], Ingredients[8], Ingredients[9], Ingredients[10], Ingredients[11], Ingredients[12], Ingredients[13], Ingredients[14], Ingredients[15], Ingredients[16], Ingredients[17], Ingredients[18], barcode_format_id_fk, flag_inp, rs_data_inp, RS_Data_Type, label_format_id_fk, packed_by_date_inp, packed_by_date_print_inp, packed_by_time_inp, packed_by_time_print_inp, use_by_date_inp, Use_By_Date_Print, sell_by_date_inp, sell_by_date_print_inp, sell_by_time_inp, Sell_By_Time_Print, 0, 0, 0, 0, user_id_fk_inp, setting_id_fk_inp, plu_commodity2, rs_data, code_sm2, code_sm3, code_sm4, code_sm, handler_format, scales_cloudformat);
			}
			return 1;
		}

		/// <summary>
		/// Reads the first worksheet of an Excel workbook through Office interop, so Excel must be
		/// installed. Data starts on row 2, and only columns A to P of each row are kept.
		/// </summary>
		public DataTable Brarito_Input_File(string Import_Path)
		{
			object Missing_Value = Missing.Value;
			string File_Path = Import_Path;
			Microsoft.Office.Interop.Excel.Application application = new Microsoft.Office.Interop.Excel.Application();
			Workbook workbook = application.Workbooks.Open(File_Path, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
			// Interop collections are 1-based, so Sheets[1] is the first sheet. The row loop uses
			// absolute row numbers up to the used range's row count, so it takes the data to begin
			// in row 1.
			_Worksheet worksheet = workbook.Sheets[1];
			Microsoft.Office.Interop.Excel.Range range = worksheet.UsedRange;
			int Row_Count = range.Rows.Count;
			int Col_Count = range.Columns.Count;
			DataTable Excel_Table = new DataTable();
			Excel_Table.Columns.Add("Process_Code", typeof(string));
			Excel_Table.Columns.Add("EAN", typeof(string));
			Excel_Table.Columns.Add("Main_Group", typeof(string));
			Excel_Table.Columns.Add("PLU", typeof(string));
			Excel_Table.Columns.Add("Commodity", typeof(string));
			Excel_Table.Columns.Add("CFAMS1", typeof(string));
			Excel_Table.Columns.Add("Type", typeof(string));
			Excel_Table.Columns.Add("PO73S1", typeof(string));
			Excel_Table.Columns.Add("PO74S1", typeof(string));
			Excel_Table.Columns.Add("PO75S1", typeof(string));
			Excel_Table.Columns.Add("PO76S1", typeof(string));
			Excel_Table.Columns.Add("Unit_Price", typeof(string));
			Excel_Table.Columns.Add("Use_By_Date", typeof(string));
			Excel_Table.Columns.Add("TARES1", typeof(string));
			Excel_Table.Columns.Add("PS7PS1", typeof(string));
			Excel_Table.Columns.Add("COIDS1", typeof(string));
			List<string[]> Sheet_Rows = new List<string[]>();
			for (int i = 2; i <= Row_Count; i++)
			{
				// Value on a multi-cell range returns a 1-based two-dimensional array, so
				// GetValue(1, n) is column n of this row. An empty cell gives null, and its
				// ToString throws before the Excel cleanup below runs.
				Array Row_Cells = worksheet.Range["A" + i, "Z" + i].Cells.Value;
				Sheet_Rows.Add(new string[]
				{
					Row_Cells.GetValue(1, 1).ToString(),
					Row_Cells.GetValue(1, 2).ToString(),
					Row_Cells.GetValue(1, 3).ToString(),
					Row_Cells.GetValue(1, 4).ToString(),
					Row_Cells.GetValue(1, 5).ToString(),
					Row_Cells.GetValue(1, 6).ToString(),
					Row_Cells.GetValue(1, 7).ToString(),
					Row_Cells.GetValue(1, 8).ToString(),
					Row_Cells.GetValue(1, 9).ToString(),
					Row_Cells.GetValue(1, 10).ToString(),
					Row_Cells.GetValue(1, 11).ToString(),
					Row_Cells.GetValue(1, 12).ToString(),
					Row_Cells.GetValue(1, 13).ToString(),
					Row_Cells.GetValue(1, 14).ToString(),
					Row_Cells.GetValue(1, 15).ToString(),
					Row_Cells.GetValue(1, 16).ToString()
				});
			}
			// The collected rows become the returned table, and its columns are named by position
			// further down.
			Excel_Table = ConvertListToDataTable(Sheet_Rows);
			// Collecting and waiting for finalizers before releasing lets the interop wrappers go.
			// The objects are released in range, sheet, workbook, application order. Close(true,
			// ...) saves the workbook if Excel marks it changed, and Quit ends the Excel process.
			GC.Collect();
			GC.WaitForPendingFinalizers();
			Marshal.ReleaseComObject(range);
			Marshal.ReleaseComObject(worksheet);
			workbook.Close(true, Missing_Value, Missing_Value);
			Marshal.ReleaseComObject(workbook);
			application.Quit();
			Marshal.ReleaseComObject(application);
			// The 16 names are applied by position, so the conversion must yield at least 16
			// columns or these indexes throw.
			Excel_Table.Columns[0].ColumnName = "Process_Code";
			Excel_Table.Columns[1].ColumnName = "EAN";
			Excel_Table.Columns[2].ColumnName = "Main_Group";
			Excel_Table.Columns[3].ColumnName = "PLU";
			Excel_Table.Columns[4].ColumnName = "Commodity";
			Excel_Table.Columns[5].ColumnName = "CFAMS1";
			Excel_Table.Columns[6].ColumnName = "Type";
			Excel_Table.Columns[7].ColumnName = "PO73S1";
			Excel_Table.Columns[8].ColumnName = "PO74S1";
			Excel_Table.Columns[9].ColumnName = "PO75S1";
			Excel_Table.Columns[10].ColumnName = "PO76S1";
			Excel_Table.Columns[11].ColumnName = "Unit_Price";
			Excel_Table.Columns[12].ColumnName = "Use_By_Date";
			Excel_Table.Columns[13].ColumnName = "TARES1";
			Excel_Table.Columns[14].ColumnName = "PS7PS1";
			Excel_Table.Columns[15].ColumnName = "COIDS1";
			return Excel_Table;
		}

		/// <summary>
		/// Deletes one PLU found from a Brarito row, its main group looked up by the sheet's code.
		/// The shared counter goes up only when the delete reports a nonzero result.
		/// </summary>
		public void Brarito_1(DataRow Input)
		{
			PLU plu = new PLU();
			// The sheet's main group code is mapped to its ID. No match makes Rows[0] throw, and
			// non-numeric Main_Group or PLU text makes int.Parse throw.
			int main_group_id = int.Parse(new MainGroup().QueryMainGroup_ID(int.Parse(Input["Main_Group"].ToString())).Rows[0][0].ToString());
			int PLU_ID = plu.PLU_ID_Return(main_group_id, int.Parse(Input["PLU"].ToString()));
			int Delete_Result = plu.Delete_PLU(PLU_ID);
			if (Delete_Result != 0)
			{
				// Deleted_Count is static and is not reset here, so a caller reading it as a
				// per-run total must clear it first.
				Import.Deleted_Count++;
			}
		}
	}
}
