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
		public DataTable Generate_Hyper_PLU(string Import_Path)
		{
			PLU plu = new PLU();
			CharEncoding charEncoding = new CharEncoding();
			string text = Import_Path;
			// The file is read as UTF-16 (Encoding.Unicode), and the first line is taken as the
			// header and never stored. An export saved in another encoding will not split into the
			// expected fields.
			StreamReader streamReader = new StreamReader(text, System.Text.Encoding.Unicode);
			string[] array = streamReader.ReadLine().Split(new char[]
			{
				','
			});
			DataTable dataTable = new DataTable();
			DataTable dataTable2 = new DataTable();
			dataTable2.Columns.Add("A");
			dataTable2.Columns.Add("B");
			dataTable2.Columns.Add("C");
			dataTable2.Columns.Add("D");
			dataTable2.Columns.Add("E");
			dataTable2.Columns.Add("F");
			dataTable2.Columns.Add("G");
			dataTable2.Columns.Add("H");
			dataTable2.Columns.Add("I");
			dataTable2.Columns.Add("J");
			dataTable2.Columns.Add("K");
			dataTable2.Columns.Add("L");
			dataTable2.Columns.Add("M");
			dataTable2.Columns.Add("N");
			dataTable2.Columns.Add("O");
			dataTable2.Columns.Add("P");
			dataTable2.Columns.Add("Q");
			dataTable2.Columns.Add("R");
			dataTable2.Columns.Add("S");
			dataTable2.Columns.Add("T");
			dataTable2.Columns.Add("U");
			dataTable2.Columns.Add("V");
			dataTable2.Columns.Add("W");
			dataTable2.Columns.Add("X");
			dataTable2.Columns.Add("Y");
			dataTable2.Columns.Add("Z");
			dataTable.Columns.Add("PLU_Code", typeof(string));
			dataTable.Columns.Add("Unit_Price", typeof(decimal));
			dataTable.Columns.Add("Main_Group_ID_FK", typeof(int));
			dataTable.Columns.Add("PLU_Type", typeof(string));
			dataTable.Columns.Add("PLU_Quantity", typeof(string));
			dataTable.Columns.Add("PLU_Symbol", typeof(string));
			dataTable.Columns.Add("PLU_Commodity", typeof(string));
			dataTable.Columns.Add("Char_Size", typeof(string));
			dataTable.Columns.Add("Font_ID_FK", typeof(int));
			dataTable.Columns.Add("Barcode_Format_ID_FK", typeof(int));
			dataTable.Columns.Add("Flag", typeof(string));
			dataTable.Columns.Add("Item_Code", typeof(string));
			dataTable.Columns.Add("RS_Data", typeof(string));
			dataTable.Columns.Add("Label_Format_ID_FK", typeof(int));
			dataTable.Columns.Add("Packed_By_Date", typeof(int));
			dataTable.Columns.Add("Packed_By_Date_Print", typeof(int));
			dataTable.Columns.Add("Packed_By_Time", typeof(int));
			dataTable.Columns.Add("Packed_By_Time_Print", typeof(int));
			dataTable.Columns.Add("Sell_By_Date", typeof(int));
			dataTable.Columns.Add("Sell_By_Date_Print", typeof(int));
			dataTable.Columns.Add("Sell_By_Time", typeof(int));
			dataTable.Columns.Add("Sell_By_Time_Print", typeof(int));
			dataTable.Columns.Add("Use_By_Date", typeof(int));
			dataTable.Columns.Add("Use_By_Date_Print", typeof(int));
			dataTable.Columns.Add("Image1", typeof(int));
			dataTable.Columns.Add("Image2", typeof(int));
			dataTable.Columns.Add("Image3", typeof(int));
			dataTable.Columns.Add("Image4", typeof(int));
			dataTable.Columns.Add("User_ID_FK", typeof(int));
			dataTable.Columns.Add("Setting_ID_FK", typeof(int));
			dataTable.Columns.Add("CharEncoding", typeof(string));
			dataTable.Columns.Add("EAN_Data", typeof(string));
			dataTable.Columns.Add("TWS_BIN_SM100", typeof(string));
			dataTable.Columns.Add("TWS_BIN_SM300", typeof(string));
			dataTable.Columns.Add("TWS_BIN_SM5500", typeof(string));
			dataTable.Columns.Add("TWS_BIN_SM500", typeof(string));
			while (!streamReader.EndOfStream)
			{
				array = streamReader.ReadLine().Split(new char[]
				{
					','
				});
				DataRow row = dataTable2.NewRow();
				// Assigning ItemArray throws if a line has more than the 26 fields A to Z. Fewer
				// fields leave the remaining columns null.
				row.ItemArray = array;
				dataTable2.Rows.Add(row);
			}
			for (int i = 0; i < dataTable2.Rows.Count; i++)
			{
				// The PLU number is zero-padded to eight digits, so 42 becomes "00000042". A
				// non-numeric value here makes int.Parse throw and stops the whole import.
				string str = string.Format("{0,8:00000000}", int.Parse(dataTable2.Rows[i]["A"].ToString()));
				string text2 = string.Format("{0,4:0000}", int.Parse(dataTable2.Rows[i]["G"].ToString()));
				string text3 = dataTable2.Rows[i]["H"].ToString();
				string text4 = string.Format("{0,4:0000}", 1);
				if (text2 == "0000" || text2 == "WEIGH")
				{
					text2 = "001D60D6";
				}
				else
				{
					text2 = "009D60D6";
				}
				if (text3 == "0")
				{
					text3 = "54";
				}
				else
				{
					text3 = "5C";
				}
				// Spaces and '%' are trimmed from the price before parsing, so " 1250%" becomes
				// "00001250".
				string text5 = string.Format("{0,8:00000000}", int.Parse(dataTable2.Rows[i]["E"].ToString().Trim(new char[]
				{
					' ',
					'%'
				})));
				string str2 = string.Format("{0:X}", dataTable2.Rows[i]["I"]);
				string text6 = string.Format("{0:X}", 5);
				string str3 = string.Format("{0:2:00}", dataTable2.Rows[i]["J"].ToString() + dataTable2.Rows[i]["K"].ToString());
				string str4 = string.Format("{0,-11}", int.Parse(dataTable2.Rows[i]["L"].ToString()));
				// "{0,-11}" pads on the right with spaces, and those spaces then become zeros. For
				// example, 123 becomes "123        " and then "12300000000", so the barcode part
				// keeps a fixed width of 11.
				string str5 = (str3 + str4).Replace(" ", "0");
				string str6 = str5;
				string text7 = string.Format("{0,4:0000}", int.Parse(dataTable2.Rows[i]["B"].ToString()));
				string text8 = string.Format("{0,4:0000}", int.Parse(dataTable2.Rows[i]["H"].ToString()));
				string text9 = string.Format("{0,4:0000}", int.Parse(dataTable2.Rows[i]["H"].ToString()));
				string text10 = string.Format("{0,4:0000}", int.Parse(dataTable2.Rows[i]["G"].ToString()));
				string text11 = string.Format("{0,1:0}", int.Parse(dataTable2.Rows[i]["F"].ToString()));
				// The encoders return hex text, two characters per byte, so Length / 2 is the byte
				// count. The length byte is 66 plus that count. A 10-byte commodity gives 76,
				// which is "4C".
				string text12 = string.Format("{0:X2}", 66 + charEncoding.Get_Encoding_SM100(dataTable2.Rows[i]["N"].ToString()).Length / 2);
				int num = charEncoding.Get_Encoding_SM100(dataTable2.Rows[i]["N"].ToString()).Length / 2;
				str3 = string.Format("{0,2:X2}", num);
				int num2 = 66 + num;
				text12 = string.Format("{0:X2}", num2);
				// Segment order and width make up the record layout the scale reads. The SM300,
				// SM5500 and SM500 variants below differ only in the commodity encoding and the
				// length bytes taken from it.
				string code_sm = str + "00" + text12 + text3 + text2 + text5 + "110" + text6 + str6 + "0" + text7 + text8 + text9 + text10 + "010203040000000000000000000000000000000000000" + text11 + str3 + charEncoding.Get_Encoding_SM100(dataTable2.Rows[i]["N"].ToString()) + "0C060557454947480C00";
				text12 = string.Format("{0:X2}", 66 + charEncoding.Get_Encoding_SM300(dataTable2.Rows[i]["N"].ToString()).Length / 2);
				num = charEncoding.Get_Encoding_SM300(dataTable2.Rows[i]["N"].ToString()).Length / 2;
				str3 = string.Format("{0,2:X2}", num);
				num2 = 66 + num;
				text12 = string.Format("{0:X2}", num2);
				string code_sm2 = str + "00" + text12 + text3 + text2 + text5 + "110" + text6 + str6 + "0" + text7 + text8 + text9 + text10 + "010203040000000000000000000000000000000000000" + text11 + str3 + charEncoding.Get_Encoding_SM300(dataTable2.Rows[i]["N"].ToString()) + "0C060557454947480C00";
				text12 = string.Format("{0:X2}", 66 + charEncoding.Get_Encoding_SM5500(dataTable2.Rows[i]["N"].ToString()).Length / 2);
				num = charEncoding.Get_Encoding_SM5500(dataTable2.Rows[i]["N"].ToString()).Length / 2;
				str3 = string.Format("{0,2:X2}", num);
				num2 = 66 + num;
				text12 = string.Format("{0:X2}", num2);
				string code_sm3 = str + "00" + text12 + text3 + text2 + text5 + "110" + text6 + str6 + "0" + text7 + text8 + text9 + text10 + "010203040000000000000000000000000000000000000" + text11 + str3 + charEncoding.Get_Encoding_SM5500(dataTable2.Rows[i]["N"].ToString()) + "0C060557454947480C00";
				text12 = string.Format("{0:X2}", 66 + charEncoding.Get_Encoding_SM500(dataTable2.Rows[i]["N"].ToString()).Length / 2);
				num = charEncoding.Get_Encoding_SM500(dataTable2.Rows[i]["N"].ToString()).Length / 2;
				str3 = string.Format("{0,2:X2}", num);
				num2 = 66 + num;
				text12 = string.Format("{0:X2}", num2);
				string code_sm4 = str + "00" + text12 + text3 + text2 + text5 + "110" + text6 + str6 + "0" + text7 + text8 + text9 + text10 + "010203040000000000000000000000000000000000000" + text11 + str3 + charEncoding.Get_Encoding_SM500(dataTable2.Rows[i]["N"].ToString()) + "0C060557454947480C00";
				// Values are positional and must stay in the same order as the columns added
				// above.
				dataTable.Rows.Add(new object[]
				{
					dataTable2.Rows[i]["A"],
					dataTable2.Rows[i]["E"],
					dataTable2.Rows[i]["B"],
					dataTable2.Rows[i]["G"],
					1,
					"Kg",
					dataTable2.Rows[i]["N"],
					dataTable2.Rows[i]["N"].ToString().Length,
					dataTable2.Rows[i]["F"],
					5,
					dataTable2.Rows[i]["J"].ToString() + dataTable2.Rows[i]["K"].ToString(),
					dataTable2.Rows[i]["L"],
					"Weight/Quantity",
					dataTable2.Rows[i]["I"],
					0,
					1,
					0,
					1,
					dataTable2.Rows[i]["H"],
					1,
					0,
					1,
					dataTable2.Rows[i]["H"],
					1,
					1,
					2,
					3,
					4,
					1,
					1,
					charEncoding.Get_Encoding_SM500(dataTable2.Rows[i]["N"].ToString()),
					str5,
					code_sm,
					code_sm2,
					code_sm3,
					code_sm4
				});
			}
			return dataTable;
		}

		/// <summary>
		/// Builds a preview table from a quoted CSV in the system default encoding. Fields are then
		/// renamed by position, so the file needs at least 14 columns.
		/// </summary>
		public DataTable Hyper_View(string csv_file_path)
		{
			DataTable dataTable = new DataTable();
			using (TextFieldParser textFieldParser = new TextFieldParser(csv_file_path, System.Text.Encoding.Default))
			{
				textFieldParser.SetDelimiters(new string[]
				{
					","
				});
				textFieldParser.HasFieldsEnclosedInQuotes = true;
				string[] array = textFieldParser.ReadFields();
				int num = 0;
				foreach (string text in array)
				{
					DataColumn column = new DataColumn(text)
					{
						AllowDBNull = true
					};
					DataColumnCollection columns = dataTable.Columns;
					DataColumn column2 = column;
					string text2;
					if (column == null)
					{
						text2 = null;
					}
					else
					{
						text2 = column2.ToString();
					}
					// The column index is appended to each header name so duplicate or empty
					// headers do not collide. For example, "Price" in position 4 becomes "Price4".
					columns.Add(text2 + num++.ToString());
				}
				// Three extra unnamed columns let data rows carry up to three more fields than the
				// header. A row with even more fields makes Rows.Add throw.
				dataTable.Columns.Add();
				dataTable.Columns.Add();
				dataTable.Columns.Add();
				while (!textFieldParser.EndOfData)
				{
					DataRowCollection rows = dataTable.Rows;
					object[] items = textFieldParser.ReadFields();
					rows.Add(items);
				}
			}
			dataTable.Columns[0].ColumnName = "PLU";
			dataTable.Columns[1].ColumnName = "Section";
			dataTable.Columns[4].ColumnName = "Unit_Price";
			dataTable.Columns[6].ColumnName = "Type";
			dataTable.Columns[7].ColumnName = "Use_By_Date";
			dataTable.Columns[9].ColumnName = "FLAG1";
			dataTable.Columns[10].ColumnName = "FLAG2";
			dataTable.Columns[11].ColumnName = "EAN";
			dataTable.Columns[12].ColumnName = "Commodity";
			dataTable.Columns[13].ColumnName = "Ingredients";
			return dataTable;
		}

		/// <summary>
		/// Replaces each row's PLU in storage. Any existing record with the same main group and PLU
		/// number is deleted first, then a new one is added with scale codes built for every model.
		/// The method always returns 1.
		/// </summary>
		public int Hyper_AddPLU(DataTable Input)
		{
			string[] array = new string[]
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
				int num;
				// A failed TryParse leaves the PLU number at 0 and the import carries on. The same
				// happens for price and section below.
				bool flag = int.TryParse(Input.Rows[i]["PLU"].ToString(), out num);
				decimal num2;
				bool flag2 = decimal.TryParse(Input.Rows[i]["Unit_Price"].ToString(), out num2);
				// The CSV stores prices in minor units, so 1250 is saved as 12.50.
				num2 /= 100m;
				Setting setting = new Setting();
				BIN_Generator bin_Generator = new BIN_Generator();
				CharEncoding charEncoding = new CharEncoding();
				MainGroup mainGroup = new MainGroup();
				int num3;
				bool flag3 = int.TryParse(Input.Rows[i]["Section"].ToString(), out num3);
				DataTable dataTable = mainGroup.QueryMainGroup_ID(num3);
				int num4;
				if (dataTable.Rows.Count != 0)
				{
					num4 = int.Parse(dataTable.Rows[0][0].ToString());
				}
				else
				{
					// If the section matches no main group, the row is filed under group 997.
					// Section 997 is also written into the scale record.
					num4 = 997;
					num3 = 997;
				}
				PLU plu = new PLU();
				int num5 = plu.PLU_ID_Return(num4, num);
				// Deleting before adding makes a re-import overwrite the entry instead of creating
				// a duplicate.
				if (num5 != 0)
				{
					plu.Delete_PLU(num5);
				}
				string type_inp = bin_Generator.Type_Func(Input.Rows[i]["Type"].ToString());
				string str = bin_Generator.Quantity_Func_Form(type_inp);
				string str2 = bin_Generator.Symbol_Func_Form(type_inp);
				string plu_commodity = Input.Rows[i]["Commodity"].ToString();
				string char_size_inp = "";
				string text = plu_commodity.Length.ToString();
				// The first settings row supplies the font, barcode and label formats and the pack
				// time. If the settings table is empty, this throws.
				DataTable dataTable2 = setting.Settings();
				int font_id_fk = int.Parse(dataTable2.Rows[0]["Font"].ToString());
				int barcode_format_id_fk = int.Parse(dataTable2.Rows[0]["Barcode_Format"].ToString());
				string flag_inp = Input.Rows[i]["FLAG1"].ToString() + Input.Rows[i]["FLAG2"].ToString();
				string rs_data_inp = Input.Rows[i]["EAN"].ToString();
				string str3 = type_inp;
				int label_format_id_fk = int.Parse(dataTable2.Rows[0]["Label_Format"].ToString());
				int packed_by_date_inp = int.Parse(dataTable2.Rows[0]["Pack_Time"].ToString());
				int packed_by_date_print_inp = 0;
				int packed_by_time_inp = 0;
				int packed_by_time_print_inp = 0;
				// The use-by value must be an integer, or int.Parse throws. The same value is also
				// used as the sell-by time below.
				int use_by_date_inp = int.Parse(Input.Rows[i]["Use_By_Date"].ToString());
				int num6 = bin_Generator.Use_By_Print_Form(Input.Rows[i]["Use_By_Date"].ToString());
				int sell_by_date_inp = 0;
				int sell_by_date_print_inp = 1;
				int sell_by_time_inp = int.Parse(Input.Rows[i]["Use_By_Date"].ToString());
				int num7 = bin_Generator.Use_By_Print_Form(Input.Rows[i]["Use_By_Date"].ToString());
				int user_id_fk_inp = Users.Userid;
				int setting_id_fk_inp = 1;
				string plu_commodity2 = Input.Rows[i]["Commodity"].ToString();
				// The EAN is forced to exactly 11 characters, with spaces turned into zeros. Then
				// the flags are put in front and a "0" is added at the end. With flags "2" and "1"
				// and EAN "12345", the result is "21123450000000".
				string rs_data = Input.Rows[i]["EAN"].ToString().PadRight(11).Substring(0, 11);
				rs_data = flag_inp + rs_data.Replace(" ", "0") + "0";
				int fontST = int.Parse(dataTable2.Rows[0]["Font_Ingrdeint"].ToString());
				string text2 = string.Format("{0,2:00}", fontST);
				string plu_commodity3 = Input.Rows[i]["Ingredients"].ToString().Trim();
				// The ingredients text becomes the 19 strings passed to AddPLU. These replace the
				// empty defaults above.
				array = Ingredients_Function_Hyper(plu_commodity3);
				// The PLU number is zero-padded to eight digits to begin every scale record.
				string text3 = string.Format("{0,8:00000000}", num);
				string str4 = bin_Generator.Status1_Func(type_inp, sell_by_time_inp);
				string input_via_scale = string.Format("{0,6:000000}", bin_Generator.Status2_Ingrd_Func(str4));
				string str5 = string.Format("{0,8:00000000}", int.Parse(Input.Rows[i]["Unit_Price"].ToString().Trim(new char[]
				{
					' ',
					'%'
				})));
				string str6 = string.Format("{0:X2}", label_format_id_fk);
				string text4 = string.Format("{0,2:00}", barcode_format_id_fk);
				string text5 = string.Format("{0,4:0000}", num3);
				string text6 = string.Format("{0,4:0000}", use_by_date_inp);
				string text7 = string.Format("{0,4:0000}", 0);
				string text8 = string.Format("{0,4:0000}", sell_by_time_inp);
				string text9 = string.Format("{0,4:0000}", packed_by_date_inp);
				string text10 = bin_Generator.Quantity_Func(Input.Rows[i]["Type"].ToString());
				string text11 = bin_Generator.Symbol_Func(Input.Rows[i]["Type"].ToString());
				string text12 = string.Format("{0,2:00}", 0);
				string text13 = string.Format("{0,2:00}", 1);
				string text14 = string.Format("{0,2:00}", font_id_fk);
				string text15 = "";
				text15 = bin_Generator.Ingrident_Code_Generator_SM500(array, text2);
				string text16 = string.Format("{0,2:X2}", charEncoding.Get_Encoding_SM500(Input.Rows[i]["Commodity"].ToString()).Length / 2);
				string encoding_SM = charEncoding.Get_Encoding_SM500(Input.Rows[i]["Commodity"].ToString());
				// This is the record length byte: the hex character count of the record body
				// divided by 2. Two hex digits cover up to 255 bytes. A longer record gives a
				// wider field and shifts everything after it.
				string text17 = string.Format("{0:X2}", (text3.Length + 4 + str4.Length + input_via_scale.Length + str5.Length + text4.Length + flag_inp.Length + rs_data.Length + text5.Length + text6.Length + text7.Length + text8.Length + text9.Length + text10.Length + text11.Length + text12.Length + text13.Length + 20 + text14.Length + 2 + encoding_SM.Length + text15.Length + 6) / 2).Replace(" ", "0");
				// Spaces are stripped from the finished record so it holds only hex digits.
				string code_sm = (text3 + "00" + text17 + str4 + input_via_scale + str5 + str6 + text4 + rs_data + text5 + text6 + text7 + text8 + text9 + text10 + text11 + text12 + text13 + "00000000000000000000" + text14 + text16 + encoding_SM + "0C" + text15 + "0C00").Replace(" ", "");
				string text18 = "";
				// The SM100 variant encodes the ingredients text, not the commodity, in the name
				// slot. Its length byte follows that encoding.
				text18 = bin_Generator.Ingrident_Code_Generator_SM100(array, text2);
				string text19 = string.Format("{0,2:X2}", charEncoding.Get_Encoding_SM100(Input.Rows[i]["Ingredients"].ToString()).Length / 2);
				string encoding_SM2 = charEncoding.Get_Encoding_SM100(Input.Rows[i]["Ingredients"].ToString());
				string text20 = string.Format("{0:X2}", (text3.Length + 4 + str4.Length + input_via_scale.Length + str5.Length + text4.Length + flag_inp.Length + rs_data.Length + text5.Length + text6.Length + text7.Length + text8.Length + text9.Length + text10.Length + text11.Length + text12.Length + text13.Length + 20 + text14.Length + 2 + encoding_SM2.Length + text18.Length + 6) / 2).Replace(" ", "0");
				string code_sm2 = (text3 + "00" + text20 + str4 + input_via_scale + str5 + str6 + text4 + rs_data + text5 + text6 + text7 + text8 + text9 + text10 + text11 + text12 + text13 + "00000000000000000000" + text14 + text19 + encoding_SM2 + "0C" + text18 + "0C00").Replace(" ", "");
				string text21 = "";
				text21 = bin_Generator.Ingrident_Code_Generator_SM300(array, text2);
				string text22 = string.Format("{0,2:X2}", charEncoding.Get_Encoding_SM300(Input.Rows[i]["Commodity"].ToString()).Length / 2);
				string encoding_SM3 = charEncoding.Get_Encoding_SM300(Input.Rows[i]["Commodity"].ToString());
				string text23 = string.Format("{0:X2}", (text3.Length + 4 + str4.Length + input_via_scale.Length + str5.Length + text4.Length + flag_inp.Length + rs_data.Length + text5.Length + text6.Length + text7.Length + text8.Length + text9.Length + text10.Length + text11.Length + text12.Length + text13.Length + 20 + text14.Length + 2 + encoding_SM3.Length + text21.Length + 6) / 2).Replace(" ", "0");
				string code_sm3 = (text3 + "00" + text23 + str4 + input_via_scale + str5 + str6 + text4 + rs_data + text5 + text6 + text7 + text8 + text9 + text10 + text11 + text12 + text13 + "00000000000000000000" + text14 + text22 + encoding_SM3 + "0C" + text21 + "0C00").Replace(" ", "");
				string text24 = "";
				text24 = bin_Generator.Ingrident_Code_Generator_SM5500(array, text2);
				string text25 = string.Format("{0,2:X2}", charEncoding.Get_Encoding_SM5500(Input.Rows[i]["Commodity"].ToString()).Length / 2);
				string encoding_SM4 = charEncoding.Get_Encoding_SM5500(Input.Rows[i]["Commodity"].ToString());
				string text26 = string.Format("{0:X2}", (text3.Length + 4 + str4.Length + input_via_scale.Length + str5.Length + text4.Length + flag_inp.Length + rs_data.Length + text5.Length + text6.Length + text7.Length + text8.Length + text9.Length + text10.Length + text11.Length + text12.Length + text13.Length + 20 + text14.Length + 2 + encoding_SM4.Length + text24.Length + 6) / 2).Replace(" ", "0");
				string code_sm4 = (text3 + "00" + text26 + str4 + input_via_scale + str5 + str6 + text4 + rs_data + text5 + text6 + text7 + text8 + text9 + text10 + text11 + text12 + text13 + "00000000000000000000" + text14 + text25 + encoding_SM4 + "0C" + text24 + "0C00").Replace(" ", "");
				string text27 = "";
				// The DPS and merged formats use the same layout as the scale formats above, with
				// their own ingredient and commodity encodings.
				text27 = bin_Generator.Ingrident_Code_Generator_DPS(array, text2);
				string text28 = string.Format("{0,2:X2}", charEncoding.Get_Encoding_DPS(Input.Rows[i]["Commodity"].ToString()).Length / 2);
				string encoding_SM5 = charEncoding.Get_Encoding_DPS(Input.Rows[i]["Commodity"].ToString());
				string text29 = string.Format("{0:X2}", (text3.Length + 4 + str4.Length + input_via_scale.Length + str5.Length + text4.Length + flag_inp.Length + rs_data.Length + text5.Length + text6.Length + text7.Length + text8.Length + text9.Length + text10.Length + text11.Length + text12.Length + text13.Length + 20 + text14.Length + 2 + encoding_SM5.Length + text27.Length + 6) / 2).Replace(" ", "0");
				string handler_format = (text3 + "00" + text29 + str4 + input_via_scale + str5 + str6 + text4 + rs_data + text5 + text6 + text7 + text8 + text9 + text10 + text11 + text12 + text13 + "00000000000000000000" + text14 + text28 + encoding_SM5 + "0C" + text27 + "0C00").Replace(" ", "");
				string text30 = "";
				text30 = bin_Generator.Ingrident_Code_Generator_SM_Merged(array, text2);
				string text31 = string.Format("{0,2:X2}", charEncoding.Get_Encoding_SM_Merged(Input.Rows[i]["Commodity"].ToString()).Length / 2);
				string encoding_SM6 = charEncoding.Get_Encoding_SM5500(Input.Rows[i]["Commodity"].ToString());
				string text32 = string.Format("{0:X2}", (text3.Length + 4 + str4.Length + input_via_scale.Length + str5.Length + text4.Length + flag_inp.Length + rs_data.Length + text5.Length + text6.Length + text7.Length + text8.Length + text9.Length + text10.Length + text11.Length + text12.Length + text13.Length + 20 + text14.Length + 2 + encoding_SM6.Length + text30.Length + 6) / 2).Replace(" ", "0");
				string scales_cloudformat = (text3 + "00" + text32 + str4 + input_via_scale + str5 + str6 + text4 + rs_data + text5 + text6 + text7 + text8 + text9 + text10 + text11 + text12 + text13 + "00000000000000000000" + text14 + text31 + encoding_SM6 + "0C" + text30 + "0C00").Replace(" ", "");
				// The argument order must match AddPLU's parameters. SM100, SM300, SM5500 and
				// SM500 are passed in that order, followed by the DPS and merged records.
				int num8 = plu.AddPLU(num, num2, num4, type_inp, str, str2, plu_commodity, char_size_inp, text.ToString(), font_id_fk, array[0], array[1], array[2], array[3], array[4], array[5], array[6], array[7], array[8], array[9], array[10], array[11], array[12], array[13], array[14], array[15], array[16], array[17], array[18], barcode_format_id_fk, flag_inp, rs_data_inp, str3, label_format_id_fk, packed_by_date_inp, packed_by_date_print_inp, packed_by_time_inp, packed_by_time_print_inp, use_by_date_inp, num6, sell_by_date_inp, sell_by_date_print_inp, sell_by_time_inp, num7, 0, 0, 0, 0, user_id_fk_inp, setting_id_fk_inp, plu_commodity2, rs_data, code_sm2, code_sm3, code_sm4, code_sm, handler_format, scales_cloudformat);
			}
			return 1;
		}

		/// <summary>
		/// Reads the first worksheet of a workbook through Excel interop and returns its rows as 16
		/// named columns.
		/// </summary>
		public DataTable Brarito_Input_File(string Import_Path)
		{
			object value = Missing.Value;
			string text = Import_Path;
			Microsoft.Office.Interop.Excel.Application application = new Microsoft.Office.Interop.Excel.Application();
			Workbook workbook = application.Workbooks.Open(text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
			_Worksheet worksheet = workbook.Sheets[1];
			Microsoft.Office.Interop.Excel.Range range = worksheet.UsedRange;
			int count = range.Rows.Count;
			int count2 = range.Columns.Count;
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("Process_Code", typeof(string));
			dataTable.Columns.Add("EAN", typeof(string));
			dataTable.Columns.Add("Main_Group", typeof(string));
			dataTable.Columns.Add("PLU", typeof(string));
			dataTable.Columns.Add("Commodity", typeof(string));
			dataTable.Columns.Add("CFAMS1", typeof(string));
			dataTable.Columns.Add("Type", typeof(string));
			dataTable.Columns.Add("PO73S1", typeof(string));
			dataTable.Columns.Add("PO74S1", typeof(string));
			dataTable.Columns.Add("PO75S1", typeof(string));
			dataTable.Columns.Add("PO76S1", typeof(string));
			dataTable.Columns.Add("Unit_Price", typeof(string));
			dataTable.Columns.Add("Use_By_Date", typeof(string));
			dataTable.Columns.Add("TARES1", typeof(string));
			dataTable.Columns.Add("PS7PS1", typeof(string));
			dataTable.Columns.Add("COIDS1", typeof(string));
			List<string[]> list = new List<string[]>();
			// Row 1 is taken as the header. Data starts at row 2 and runs to the last row of the
			// used range.
			for (int i = 2; i <= count; i++)
			{
				// The range value is a 1-based two-dimensional array. Columns A to Z are read, but
				// only the first 16 are kept. An empty cell gives null, and its ToString throws.
				Array array = worksheet.Range["A" + i, "Z" + i].Cells.Value;
				list.Add(new string[]
				{
					array.GetValue(1, 1).ToString(),
					array.GetValue(1, 2).ToString(),
					array.GetValue(1, 3).ToString(),
					array.GetValue(1, 4).ToString(),
					array.GetValue(1, 5).ToString(),
					array.GetValue(1, 6).ToString(),
					array.GetValue(1, 7).ToString(),
					array.GetValue(1, 8).ToString(),
					array.GetValue(1, 9).ToString(),
					array.GetValue(1, 10).ToString(),
					array.GetValue(1, 11).ToString(),
					array.GetValue(1, 12).ToString(),
					array.GetValue(1, 13).ToString(),
					array.GetValue(1, 14).ToString(),
					array.GetValue(1, 15).ToString(),
					array.GetValue(1, 16).ToString()
				});
			}
			// Replaces the table built above, so the columns are renamed afterwards to match it.
			dataTable = ConvertListToDataTable(list);
			// Forcing collection and finalizers before releasing the COM objects frees leftover
			// interop references. Otherwise the Excel process may stay running.
			GC.Collect();
			GC.WaitForPendingFinalizers();
			Marshal.ReleaseComObject(range);
			Marshal.ReleaseComObject(worksheet);
			// The workbook is closed with changes saved before Excel quits.
			workbook.Close(true, value, value);
			Marshal.ReleaseComObject(workbook);
			application.Quit();
			Marshal.ReleaseComObject(application);
			dataTable.Columns[0].ColumnName = "Process_Code";
			dataTable.Columns[1].ColumnName = "EAN";
			dataTable.Columns[2].ColumnName = "Main_Group";
			dataTable.Columns[3].ColumnName = "PLU";
			dataTable.Columns[4].ColumnName = "Commodity";
			dataTable.Columns[5].ColumnName = "CFAMS1";
			dataTable.Columns[6].ColumnName = "Type";
			dataTable.Columns[7].ColumnName = "PO73S1";
			dataTable.Columns[8].ColumnName = "PO74S1";
			dataTable.Columns[9].ColumnName = "PO75S1";
			dataTable.Columns[10].ColumnName = "PO76S1";
			dataTable.Columns[11].ColumnName = "Unit_Price";
			dataTable.Columns[12].ColumnName = "Use_By_Date";
			dataTable.Columns[13].ColumnName = "TARES1";
			dataTable.Columns[14].ColumnName = "PS7PS1";
			dataTable.Columns[15].ColumnName = "COIDS1";
			return dataTable;
		}

		/// <summary>
		/// Deletes one PLU found from a Brarito row, its main group looked up by the sheet's code.
		/// The shared counter goes up only when the delete reports a nonzero result.
		/// </summary>
		public void Brarito_1(DataRow Input)
		{
			PLU plu = new PLU();
			int main_group_id = int.Parse(new MainGroup().QueryMainGroup_ID(int.Parse(Input["Main_Group"].ToString())).Rows[0][0].ToString());
			int num = plu.PLU_ID_Return(main_group_id, int.Parse(Input["PLU"].ToString()));
			int num2 = plu.Delete_PLU(num);
			if (num2 != 0)
			{
				Import.Deleted_Count++;
			}
		}
	}
}
